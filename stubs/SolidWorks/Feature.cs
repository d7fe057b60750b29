// Stand-in for SolidWorks.Interop.sldworks.Feature (SolidWorks, the CAD host, is not on these machines):
// an entry of a part's feature tree, with its sub-features and, for a sketch, its segments. No geometry.
using System.Collections.Generic;

namespace SolidWorks.Interop.sldworks
{
    public class Feature
    {
        internal readonly ModelDoc2 Doc;
        internal readonly string TypeName;
        internal Feature Parent;
        internal readonly List<Feature> SubFeatures = new List<Feature>();
        internal readonly List<Segment> Segments = new List<Segment>();

        internal Feature(ModelDoc2 doc, string name, string typeName)
        {
            Doc = doc;
            Name = name;
            TypeName = typeName;
        }

        public string Name { get; set; }

        public string GetTypeName2()
        {
            return TypeName;
        }

        public object GetNextFeature()
        {
            return Next(Doc.Features);
        }

        public object GetFirstSubFeature()
        {
            return SubFeatures.Count > 0 ? SubFeatures[0] : null;
        }

        public object GetNextSubFeature()
        {
            return Parent == null ? null : Next(Parent.SubFeatures);
        }

        private Feature Next(List<Feature> siblings)
        {
            int index = siblings.IndexOf(this);
            return index >= 0 && index + 1 < siblings.Count ? siblings[index + 1] : null;
        }
    }

    /// <summary>
    /// A line, centerline or spline of a sketch, with the names of its points.
    /// </summary>
    internal class Segment
    {
        internal readonly Feature Sketch;
        internal readonly string Name;
        internal readonly bool IsCenterline;
        internal readonly List<double[]> Points = new List<double[]>();
        internal readonly List<string> PointNames = new List<string>();

        internal Segment(Feature sketch, string name, bool isCenterline)
        {
            Sketch = sketch;
            Name = name;
            IsCenterline = isCenterline;
        }
    }
}
