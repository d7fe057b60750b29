// Stand-in for SolidWorks.Interop.sldworks.ModelDoc2, a SolidWorks part (SolidWorks, the CAD host, is not on
// these machines). It keeps the feature tree, the open sketch and the selection, so that a later call finds by
// name what an earlier one made, and writes a line to standard output for each feature made and each file
// inserted. It has no geometry kernel, no solids and no constraint solving; the view calls do nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SolidWorks.Interop.sldworks
{
    public class ModelDoc2
    {
        internal readonly List<Feature> Features = new List<Feature>();
        internal readonly List<KeyValuePair<object, int>> Selection = new List<KeyValuePair<object, int>>();
        internal Feature OpenSketch;
        private Segment openSpline;
        private readonly Dictionary<string, int> counts = new Dictionary<string, int>();

        internal ModelDoc2()
        {
            foreach (string plane in new[] { "前视基准面", "上视基准面", "右视基准面" })
                Features.Add(new Feature(this, plane, "RefPlane"));
            Extension = new ModelDocExtension(this);
            SketchManager = new SketchManager(this);
            FeatureManager = new FeatureManager(this);
        }

        public ModelDocExtension Extension { get; }

        public SketchManager SketchManager { get; }

        public FeatureManager FeatureManager { get; }

        public string[] GetConfigurationNames()
        {
            return new[] { "默认" };
        }

        public object FirstFeature()
        {
            return Features.FirstOrDefault();
        }

        /// <summary>
        /// Adds a point to the spline being drawn, or starts one; PointsLeft 0 ends it.
        /// </summary>
        public bool SketchSpline(int PointsLeft, double X, double Y, double Z)
        {
            if (OpenSketch == null) return false;
            if (openSpline == null)
            {
                openSpline = new Segment(OpenSketch, "Spline" + (OpenSketch.Segments.Count(s => s.Name.StartsWith("Spline")) + 1), false);
                OpenSketch.Segments.Add(openSpline);
            }
            openSpline.Points.Add(new[] { X, Y });
            if (PointsLeft == 0) openSpline = null;
            return true;
        }

        public object CreateLine2(double X1, double Y1, double Z1, double X2, double Y2, double Z2)
        {
            return AddLine(false, X1, Y1, X2, Y2);
        }

        public bool CreateCenterLineVB(double X1, double Y1, double Z1, double X2, double Y2, double Z2)
        {
            return AddLine(true, X1, Y1, X2, Y2) != null;
        }

        private Segment AddLine(bool isCenterline, double x1, double y1, double x2, double y2)
        {
            if (OpenSketch == null) return null;
            int number = OpenSketch.Segments.Count(s => s.Name.StartsWith("Line")) + 1;
            Segment line = new Segment(OpenSketch, "Line" + number, isCenterline);
            line.Points.Add(new[] { x1, y1 });
            line.Points.Add(new[] { x2, y2 });
            line.PointNames.Add("Point" + (2 * number - 1));
            line.PointNames.Add("Point" + 2 * number);
            OpenSketch.Segments.Add(line);
            return line;
        }

        /// <summary>
        /// Relations are not kept: true when a sketch point is selected.
        /// </summary>
        public bool SketchConstraintsDel(int RelIndex, string RelType)
        {
            return Selection.Any(s => s.Key is string);
        }

        public void ClearSelection2(bool All)
        {
            Selection.Clear();
        }

        /// <summary>
        /// Deletes the selected sketches that no feature has consumed.
        /// </summary>
        public void EditDelete()
        {
            foreach (Feature sketch in Selected("ProfileFeature"))
                Features.Remove(sketch);
            Selection.Clear();
        }

        public void ViewZoomTo2(double X1, double Y1, double Z1, double X2, double Y2, double Z2)
        {
        }

        public void ShowNamedView2(string VName, int ViewId)
        {
        }

        public void ViewZoomtofit2()
        {
        }

        public bool InsertObjectFromFile(string FilePath, bool CreateLink, double X, double Y, double Z)
        {
            if (!File.Exists(FilePath)) return false;
            Console.WriteLine("inserted " + FilePath);
            return true;
        }

        internal List<Feature> Selected(string typeName, int mark = 0)
        {
            return Selection.Where(s => s.Value == mark).Select(s => s.Key).OfType<Feature>()
                .Where(f => f.TypeName == typeName && f.Parent == null).ToList();
        }

        internal IEnumerable<Feature> AllFeatures()
        {
            return Features.SelectMany(f => new[] { f }.Concat(f.SubFeatures));
        }

        /// <summary>
        /// The item of that name and selection type, or null.
        /// </summary>
        internal object Find(string name, string type)
        {
            switch (type)
            {
                case "PLANE":
                    return AllFeatures().FirstOrDefault(f => f.TypeName == "RefPlane" && f.Name == name);
                case "SKETCH":
                    return AllFeatures().FirstOrDefault(f => f.TypeName == "ProfileFeature" && f.Name == name);
                case "SOLIDBODY":
                    return AllFeatures().FirstOrDefault(f => f.TypeName == "Revolution" && f.Name == name);
                case "SKETCHPOINT":
                    return OpenSketch != null && OpenSketch.Segments.Any(s => s.PointNames.Contains(name)) ? name : null;
                case "EXTSKETCHSEGMENT":
                    string[] parts = name.Split('@');
                    Feature sketch = parts.Length == 2 ? (Feature)Find(parts[1], "SKETCH") : null;
                    return sketch?.Segments.FirstOrDefault(s => s.Name == parts[0]);
            }
            return null;
        }

        /// <summary>
        /// Names the feature on from the last of its kind, adds it to the tree and reports it.
        /// </summary>
        internal Feature Add(Feature feature, string prefix, string from, string details)
        {
            counts.TryGetValue(prefix, out int count);
            counts[prefix] = ++count;
            feature.Name = prefix + count;
            Features.Add(feature);
            Report(feature.Name, feature.TypeName, from, details);
            return feature;
        }

        internal static void Report(string name, string type, string from, string details)
        {
            Console.WriteLine(name + " " + type + " from " + from + details);
        }
    }

    public class ModelDocExtension
    {
        private readonly ModelDoc2 doc;

        internal ModelDocExtension(ModelDoc2 doc)
        {
            this.doc = doc;
        }

        /// <summary>
        /// Selects the item of that name and type with the mark, added to the selection or replacing it;
        /// false when nothing has that name.
        /// </summary>
        public bool SelectByID2(string Name, string Type, double X, double Y, double Z, bool Append, int Mark, object Callout, int SelectOption)
        {
            object item = doc.Find(Name, Type);
            if (item == null) return false;
            if (!Append) doc.Selection.Clear();
            doc.Selection.Add(new KeyValuePair<object, int>(item, Mark));
            return true;
        }
    }

    public class SketchManager
    {
        private readonly ModelDoc2 doc;

        internal SketchManager(ModelDoc2 doc)
        {
            this.doc = doc;
        }

        /// <summary>
        /// Opens a sketch on the selected plane or, with a sketch open, closes it as the next 草图N.
        /// </summary>
        public void InsertSketch(bool UpdateEditRebuild)
        {
            Feature sketch = doc.OpenSketch;
            if (sketch == null)
            {
                Feature plane = doc.Selected("RefPlane").FirstOrDefault();
                // Until it is closed, the sketch carries the name of its plane.
                if (plane != null) doc.OpenSketch = new Feature(doc, plane.Name, "ProfileFeature");
                doc.Selection.Clear();
                return;
            }
            doc.OpenSketch = null;
            List<double[]> points = sketch.Segments.Where(s => !s.IsCenterline).SelectMany(s => s.Points).ToList();
            string extent = points.Count == 0 ? "" : FormattableString.Invariant(
                $", x {points.Min(p => p[0])} to {points.Max(p => p[0])}, y {points.Min(p => p[1])} to {points.Max(p => p[1])}");
            doc.Add(sketch, "草图", sketch.Name, ", " + sketch.Segments.Count + " segments" + extent);
        }
    }

    public class FeatureManager
    {
        private readonly ModelDoc2 doc;

        internal FeatureManager(ModelDoc2 doc)
        {
            this.doc = doc;
        }

        public bool EnableFeatureTree { get; set; } = true;

        /// <summary>
        /// Revolves the selected sketch about its centerline; the sketch becomes the revolve's sub-feature.
        /// Null when no sketch with a centerline is selected.
        /// </summary>
        public Feature FeatureRevolve(double Angle, bool ReverseDir, double Angle2, int RevType, int RevType2, bool Merge, bool UseFeatScope, bool UseAutoSelect)
        {
            Feature sketch = doc.Selected("ProfileFeature").FirstOrDefault(f => f.Segments.Any(s => s.IsCenterline));
            if (sketch == null) return null;
            doc.Features.Remove(sketch);
            Feature revolve = doc.Add(new Feature(doc, null, "Revolution"), "旋转", sketch.Name,
                " about " + sketch.Segments.First(s => s.IsCenterline).Name);
            sketch.Parent = revolve;
            revolve.SubFeatures.Add(sketch);
            doc.Selection.Clear();
            return revolve;
        }

        /// <summary>
        /// Patterns the bodies selected with mark 256 along the segment selected with mark 1; null without them.
        /// </summary>
        public Feature FeatureLinearPattern2(int Num1, double Spacing1, int Num2, double Spacing2, bool FlipDir1, bool FlipDir2, string DName1, string DName2, bool GeometryPattern)
        {
            Segment direction = doc.Selection.Where(s => s.Value == 1).Select(s => s.Key).OfType<Segment>().FirstOrDefault();
            List<Feature> bodies = doc.Selected("Revolution", 256);
            if (direction == null || bodies.Count == 0) return null;
            Feature pattern = doc.Add(new Feature(doc, null, "LPattern"), "阵列(线性)", string.Join(", ", bodies.Select(b => b.Name)),
                FormattableString.Invariant($" along {direction.Name}@{direction.Sketch.Name}, count {Num1}, spacing {Spacing1}"));
            doc.Selection.Clear();
            return pattern;
        }
    }
}
