/*
 * Turns one row of a conical ring spring table into computed loads, stresses and heights, shows
 * them on the form, and builds a SolidWorks part or a text report from them. The series radio
 * buttons and the diameter list feed xilie, which copies the matching row into instance fields.
 * jisuan adds the text-box inputs, derives everything else and fills the read-only boxes. Each
 * build button runs jisuan, may lower the heights for a loaded state, then calls diehezuhe,
 * duihezuhe or fuhezuhe. These rescale the shared fields to metres in place and drive SolidWorks,
 * and the report is then written through button1_Click and embedded in the new part.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Interop.Office.Core;

internal partial class diexing : Form
{
    /// <summary>
    /// Between a jisuan and a build, these hold millimetres. The three build methods rescale dm, d,
    /// b and the heights to metre radii and heights in place, and only the next jisuan puts
    /// millimetres back through xilie and the text boxes. t and f are never rescaled, so the t &lt;
    /// 6 tests inside the builders still compare millimetres.
    /// </summary>
    double dm, d, t, tt, h01, hm00,h00, hm01, b, h0, hm0, p, f, hm0f;
    /// <summary>
    /// ooom and ooii1 come straight from the table row, while ooi, ooii, ooiii and ooiiii are
    /// computed by jisuan. n, i and o are parsed from the nt, it and ot boxes as doubles, so they
    /// can hold fractions.
    /// </summary>
    double ooom, ooii, n, i, o, pz, hmz, fz, ooi, ooiii, ooiiii;
    /// <summary>
    /// p1 is the table load that finally replaces the computed p. pp, u and pc are computed values,
    /// uu and em are constants set in jisuan, and k1 to k4 are coefficients shared by every formula
    /// there.
    /// </summary>
    double pp, u, ooii1,p1, pc,  uu, em, k1, k2, k3, k4;
    /// <summary>
    /// c is dm/d, and c1 and c2 are intermediates used only to get k4.
    /// </summary>
    double c, c1, c2;
    /// <summary>
    /// These hold metres and are used only by fuhezuhe to place each spring.
    /// </summary>
    double springHeight,springBase,groupBase;
    /// <summary>
    /// n3 and i3 are the whole-number pattern counts. The two sketch counters must track the
    /// numbering SolidWorks gives new sketches in the part fuhezuhe builds.
    /// </summary>
    int n3, i3,profileSketchNo,splineSketchNo;
    /// <summary>
    /// dx1..dx4 read these names to find the sketch to delete and the sketch to revolve, so they
    /// must be set before each call.
    /// </summary>
    string profileSketch,splineSketch;
    /// <summary>
    /// Backing field for db1; it stays null until the first lookup.
    /// </summary>
    DBMethod mydb = null;
    /// <summary>
    /// Creates the database helper on first use through AllData.getDBMethod and reuses the same
    /// instance for every later query of this form.
    /// </summary>
    DBMethod db1
    {
        get
        {
            if (mydb == null)
            {
                mydb = AllData.getDBMethod(dbnames.WYX);               
            }
            return mydb;
        }
    }
    /// <summary>
    /// True only while a build handler calls button1_Click. That way the report file is written for
    /// embedding in the part but not opened in a separate program.
    /// </summary>
    bool inserttxt = false;

    private void jisuan()
    {
        xilie();
        i = Convert.ToDouble(it.Text);
        o = Convert.ToDouble(ot.Text);
        n = Convert.ToDouble(nt.Text);
        // axilie is a drop-down list, so its text is one of the listed diameters or empty. Empty
        // text would throw here, which is why every caller checks for an empty axilie.Text first.
        dm = Convert.ToDouble(axilie.Text);
        // h00 and hm00 keep the unscaled h0 and hm0 for the thick-profile geometry, because the
        // load-state handlers later shift all six height fields together.
        h00 = h0;
        hm00 = hm0;
        // Scales the free height by tt/t and takes the rise as what is left above tt. For example,
        // hm0 = 10, t = 8 and tt = 7.5 give hm01 = 9.375 and h01 = 1.875.
        hm01 = hm00 * tt / t;
        h01 = hm01 - tt;
        // b is the width of each flat ring in the thick profile. dx2, dx4 and the thick branches
        // put the sloped edge's ends at d + b and at h01/h00·dm, so both flats come out b wide.
        // For example, dm = 100, h01 = 1.875 and h00 = 2.5 give b = 25 before halving.
        b = dm - h01 / h00 * dm;
        // These are the same for every series. Every formula below divides by 1 − uu² = 0.91.
        uu = 0.3;
        em = 206000;
        // k1, k2 and k3 depend only on the diameter ratio. For dm = 40 and d = 20, c = 2, ln c ≈
        // 0.693, k1 ≈ 0.694, k2 ≈ 1.220 and k3 ≈ 1.378. If d is still 0 because no row was ever
        // loaded, c is infinite and the double arithmetic yields NaN or infinity instead of
        // throwing.
        c = dm / d;
        k1 = (c - 1) * (c - 1) / c / c / ((c + 1) / (c - 1) - 2 / Math.Log(c)) / Math.PI;
        k2 = 6 * ((c - 1) / Math.Log(c) - 1) / Math.PI / Math.Log(c);
        k3 = 3 * (c - 1) / Math.PI / Math.Log(c);
        
        // The same t < 6 test chooses the profile in every builder, so the shown values and the
        // built geometry use the same heights. At exactly t = 6 this takes the thick branch, while
        // xilie's t > 6 test still shows the first picture and hides the zhichengmian label.
        if (t < 6)
        {
            // When tt equals t, c1 reduces to 32/(5x²) with x = hm0/t − 1 and c2 to 1 + c1, so k4
            // comes out exactly 1. Only a thinned profile changes k4. When hm0 equals t, x is 0
            // and c1 becomes infinite.
            c1 = tt * tt / t / t / (hm0 / t / 4 - tt / t + 3.0 / 4) / (5 * hm0 / t / 8 - tt / t + 3.0 / 8);
            c2 = c1 * (5 * (hm0 / t - 1) * (hm0 / t - 1) / 32 + 1) * t * t * t / tt / tt / tt;
            k4 = Math.Sqrt(-c1 / 2 + Math.Sqrt(c1 * c1 / 2 / 2 + c2));
            // p is the load at deflection f and is later replaced by the table load p1 for
            // display. pc is the same expression evaluated at f = h0, since the (h0 − f) factor
            // then vanishes and leaves 4·em·t³·h0·k4²/((1 − uu²)·k1·dm²).
            p = 4 * em * t * t * t * t * k4 * k4 * f * (k4 * k4 * (h0 / t - f / t) * (h0 / t - f / 2 / t) + 1) / (1 - uu * uu) / k1 / dm / dm / t;
            pc = 4 * em * t * t * t * h0 * k4 * k4 / (1 - uu * uu) / k1 / dm / dm;
            //这三个第一组参数
            pz = n * p;
            // The combined spring gets n times the single load but the single deflection f. Its
            // free height is one spring plus n − 1 gaps, so hm0 = 3.5, n = 3 and o = 0.5 give hmz
            // = 4.5.
            fz = f;
            hmz = hm0 + (n - 1) * o;
            
            // The four stresses share the factor −4·em·t²·k4·f/((1 − uu²)·k1·dm²·t) and differ in
            // the sign of the k3 term. ooiii and ooiiii use (k2 − 2·k3) and are further divided by
            // c.
            ooi = -4 * em * t * t * k4 * f * (k4 * k2 * (h0 / t - f / 2 / t) + k3) / (1 - uu * uu) / k1 / dm / dm / t;
            ooii = -4 * em * t * t * k4 * f * (k4 * k2 * (h0 / t - f / 2 / t) - k3) / (1 - uu * uu) / k1 / dm / dm / t;
            ooiii = -4 * em * t * t * k4 * f * (k4 * (k2 - 2 * k3) * (h0 / t - f / 2 / t) - k3) / (1 - uu * uu) / k1 / dm / dm / c / t;
            ooiiii = -4 * em * t * t * k4 * f * (k4 * (k2 - 2 * k3) * (h0 / t - f / 2 / t) + k3) / (1 - uu * uu) / k1 / dm / dm / c / t;
            // pp is the derivative of the p formula with respect to f. Expanding f·(h0 − f)(h0 −
            // f/2) gives h0²f − 1.5·h0·f² + 0.5·f³, whose derivative is the h0² − 3·h0·f + 1.5·f²
            // term here.
            pp = 4 * em * t * t * t  * k4 * k4 * (k4 * k4 * (h0 * h0 / t / t - 3 * h0 * f / t / t + 3 * f * f / 2 / t / t) + 1) / (1 - uu * uu) / k1 / dm / dm;
            // u is the integral of the p formula from 0 to f. Integrating term by term collects
            // into 2·em·t³·k4²·f²·(k4²(h0 − f/2)²/t² + 1)/((1 − uu²)·k1·dm²), which is this
            // expression once the t powers cancel.
            u = 2 * em * t * t * t * t * t * k4 * k4 * f * f * (k4 * k4 * (h0 / t - f / 2 / t) * (h0 / t - f / 2 / t) + 1) / (1 - uu * uu) / k1 / dm / dm / t / t;
            // The report reads ttt.Text, so it shows t for this branch and tt for the thick one.
            ttt.Text = t.ToString();
        }
        else
        {
            // These are the same formulas as the thin branch with hm01 and h01 in place of hm0 and
            // h0. The h0t and hm0t boxes below still show the unscaled h0 and hm0.
            c1 = tt * tt / t / t / (hm01 / t / 4 - tt / t + 3.0 / 4) / (5 * hm01 / t / 8 - tt / t + 3.0 / 8);
            c2 = c1 * (5 * (hm01 / t - 1) * (hm01 / t - 1) / 32 + 1) * t * t * t / tt / tt / tt;
            k4 = Math.Sqrt(-c1 / 2 + Math.Sqrt(c1 * c1 / 2 / 2 + c2));
            p = 4 * em * t * t * t * t * k4 * k4 * f * (k4 * k4 * (h01 / t - f / t) * (h01 / t - f / 2 / t) + 1) / (1 - uu * uu) / k1 / dm / dm / t;
            pc = 4 * em * t * t * t * h01 * k4 * k4 / (1 - uu * uu) / k1 / dm / dm;

            pz = n * p;
            fz = f;
            // The combined free height here starts from the thinned hm01.
            hmz = hm01 + (n - 1) * o;
            ooi = -4 * em * t * t * k4 * f * (k4 * k2 * (h01 / t - f / 2 / t) + k3) / (1 - uu * uu) / k1 / dm / dm / t;
            ooii = -4 * em * t * t * k4 * f * (k4 * k2 * (h01 / t - f / 2 / t) - k3) / (1 - uu * uu) / k1 / dm / dm / t;
            ooiii = -4 * em * t * t * k4 * f * (k4 * (k2 - 2 * k3) * (h01 / t - f / 2 / t) - k3) / (1 - uu * uu) / k1 / dm / dm / c / t;
            ooiiii = -4 * em * t * t * k4 * f * (k4 * (k2 - 2 * k3) * (h01 / t - f / 2 / t) + k3) / (1 - uu * uu) / k1 / dm / dm / c / t;
            pp = 4 * em * t  * t * t * k4 * k4 * (k4 * k4 * (h01 * h01 / t / t - 3 * h01 * f / t / t + 3 * f * f / 2 / t / t) + 1) / (1 - uu * uu) / k1 / dm / dm;
            u = 2 * em * t * t   * t * t * t * k4 * k4 * f * f * (k4 * k4 * (h01 / t - f / 2 / t) * (h01 / t - f / 2 / t) + 1) / (1 - uu * uu) / k1 / dm / dm / t / t;
            ttt.Text = tt.ToString();
        }
        //变载荷
       
       
            p = p1;//载荷
        
        
        // By this point p has been overwritten with p1 from the table. pt and the report therefore
        // show the table load, while pz was already multiplied from the formula load.
        dt.Text = d.ToString();
            pt.Text = p.ToString();
            ft.Text = f.ToString();
            // ooom is shown as read from the table; nothing in jisuan computes it.
            ooomt.Text = ooom.ToString();
            h0t.Text = h0.ToString();
            hm0t.Text = hm0.ToString();
        
            // Rounding overwrites the fields themselves, so the report later prints these
            // two-decimal values. f, fz, h0 and hm0 are shown unrounded.
            pc = Math.Round(pc, 2);
            pct.Text = pc.ToString();
            pz = Math.Round(pz, 2);
            pzt.Text = pz.ToString();
            fzt.Text = fz.ToString();
            hmz = Math.Round(hmz, 2);
            hmzt.Text = hmz.ToString();
            ooi = Math.Round(ooi, 2);
            ooit.Text = ooi.ToString();
            ooii = Math.Round(ooii, 2);
            ooiit.Text = ooii.ToString();
            ooiii = Math.Round(ooiii, 2);
            ooiiit.Text = ooiii.ToString();
            ooiiii = Math.Round(ooiiii, 2);
            ooiiiit.Text = ooiiii.ToString();
            pp = Math.Round(pp, 2);
            ppt.Text = pp.ToString();
            u = Math.Round(u, 2);
            ut.Text = u.ToString();
       

        
        // The table value replaces one computed stress: ooii for series A, and ooiii for series B
        // and C. The replacement is shown unrounded and overrides the value just written above.
        if (axiliet.Checked)
        { ooii = ooii1; ooiit.Text = ooii.ToString(); }
        else
        {
            ooiii = ooii1; ooiiit.Text = ooiii.ToString();
        }
      


    }
    
    /// <summary>
    /// Only builds the controls. The Load handler then selects the starting diameter, which loads
    /// the first row.
    /// </summary>
    internal diexing()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Builds one inner-type ring in the active part, raised by d1 metres, with its high edge at
    /// the inner diameter. dm, d, h0 and hm0 must already be radii and heights in metres.
    /// profileSketch and splineSketch must name the next two sketches: splineSketch is deleted and
    /// profileSketch is revolved.
    /// </summary>
    internal void dx1(double d1)//内切圆D型
    {
        // Works on whatever part is active, so the caller must already have opened the target
        // part, as fuhezuhe does with NewDoc.
        ModelDoc2 swDoc = AllData.iSwApp.ActiveDoc;
        // The plane is selected by its displayed name, so this works only in parts whose front
        // plane has exactly this name.
        swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchManager.InsertSketch(true);
        swDoc.ViewZoomTo2(-dm, -dm, 0, dm, dm, 0);
        // In each SketchSpline call the first argument counts the points still to come, and 0 ends
        // the spline. This sketch is deleted below, so its lasting effect is to take the odd
        // sketch number that fuhezuhe counts.
        swDoc.SketchSpline(3, -d, hm0 + d1, 0);
        swDoc.SketchSpline(2, -d, h0 + d1, 0);
        swDoc.SketchSpline(1, -dm, hm0 - h0 + d1, 0);
        swDoc.SketchSpline(0, -dm, 0 + d1, 0);
        // InsertSketch(true) toggles sketch mode, so this call closes the spline sketch and the
        // next one opens the profile sketch.
        swDoc.SketchManager.InsertSketch(true);
        swDoc.ClearSelection2(true);
        swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchManager.InsertSketch(true);
        swDoc.ClearSelection2(true);
        // The four lines close a parallelogram whose vertical edges are both hm0 − h0 tall. The
        // high side is at the inner radius d. For example, hm0 = 0.0035, h0 = 0.001 and d1 = 0
        // give an outer edge from 0 to 0.0025 and an inner edge from 0.001 to 0.0035.
        swDoc.CreateLine2(-dm, hm0 - h0 + d1, 0, -dm, 0 + d1, 0);
        swDoc.CreateLine2(-dm, 0 + d1, 0, -d, h0 + d1, 0);
        swDoc.CreateLine2(-d, h0 + d1, 0, -d, hm0 + d1, 0);
        swDoc.CreateLine2(-d, hm0 + d1, 0, -dm, hm0 - h0 + d1, 0);  
        // Removes the coincident relations on these four named points. The point names follow the
        // creation order of the lines above, so reordering those lines changes which relations are
        // removed.
        swDoc.Extension.SelectByID2("Point5", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point7", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point1", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point2", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        // The centreline on x = 0 is the axis for the full 2π revolve, which turns the profile
        // into a ring.
        swDoc.CreateCenterLineVB(0, 0, 0, 0, hm0 + o + d1 , 0);
        swDoc.SketchManager.InsertSketch(true);

        //删草图
        swDoc.ClearSelection2(true);
        // The spline sketch is deleted first, then profileSketch is selected by name and revolved.
        // A counter out of step with the part's real sketch numbers selects another spring's
        // sketch.
        swDoc.Extension.SelectByID2(StringOperate.CEN(splineSketch), "SKETCH", 0, 0, 0, false, 0, null, 0);
        swDoc.EditDelete();
        swDoc.ClearSelection2(true);

        //旋转
        swDoc.Extension.SelectByID2(StringOperate.CEN(profileSketch), "SKETCH", 0, 0, 0, true, 0, null, 0);

        swDoc.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0, 0, 0, true, true, true);


    }
    /// <summary>
    /// Thick counterpart of dx1, raised by d1. Its six-sided profile has a flat b wide along the
    /// top at the inner edge and another along the bottom at the outer edge. It needs hm01, h01,
    /// h00 and b already in metres and the same two sketch names set.
    /// </summary>
    internal void dx2(double d1)//内切圆双型
    {
        ModelDoc2 swDoc = AllData.iSwApp.ActiveDoc;
        swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchManager.InsertSketch(true);
        swDoc.ViewZoomTo2(-dm, -dm, 0, dm, dm, 0);
        // Traces the same six corners as the profile below, in reverse order.
        swDoc.SketchSpline(5, h01 / h00 * dm + d1, 0, 0);
        swDoc.SketchSpline(4, dm, 0 + d1, 0);
        swDoc.SketchSpline(3, dm, hm01 - h01 + d1, 0);
        swDoc.SketchSpline(2, d, h01 + d1, 0);
        swDoc.SketchSpline(1, d, hm01 + d1, 0);
        swDoc.SketchSpline(0, d + b, hm01 + d1, 0);
        swDoc.SketchManager.InsertSketch(true);
        swDoc.ClearSelection2(true);
        swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchManager.InsertSketch(true);
        swDoc.ClearSelection2(true);
        // The corners run from (d, hm01) across the top flat to d + b, down the slope to the outer
        // edge at hm01 − h01, along the bottom flat from dm back to h01/h00·dm, then up to (d,
        // h01). Both vertical edges are hm01 − h01 tall.
        swDoc.CreateLine2(d, hm01 + d1, 0, d + b, hm01 + d1, 0);
        swDoc.CreateLine2(d + b, hm01 + d1, 0, dm, hm01 - h01 + d1, 0);
        swDoc.CreateLine2(dm, hm01 - h01 + d1, 0, dm, 0 + d1, 0);
        swDoc.CreateLine2(dm, 0 + d1, 0, h01 / h00 * dm, 0 + d1, 0);
        swDoc.CreateLine2(h01 / h00 * dm, 0 + d1, 0, d, h01 + d1, 0);
        swDoc.CreateLine2(d, h01 + d1, 0, d, hm01 + d1, 0);
        swDoc.ClearSelection2(true);
        // This profile has eight named points whose coincident relations are removed, against four
        // in the thin profile.
        swDoc.Extension.SelectByID2("Point1", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point2", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);


        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point5", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point7", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point9", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point11", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point10", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point12", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        // Drawn top to bottom with length hm01 + o + d1. The revolve uses it as the axis.
        swDoc.CreateCenterLineVB(0, hm01 + o + d1 , 0, 0, 0, 0);
        swDoc.SketchManager.InsertSketch(true);


        //删草图
        swDoc.ClearSelection2(true);
        swDoc.Extension.SelectByID2(StringOperate.CEN(splineSketch), "SKETCH", 0, 0, 0, false, 0, null, 0);
        swDoc.EditDelete();
        swDoc.ClearSelection2(true);

        //旋转
        swDoc.Extension.SelectByID2(StringOperate.CEN(profileSketch), "SKETCH", 0, 0, 0, true, 0, null, 0);
        swDoc.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0, 0, 0, true, true, true);

    }

    /// <summary>
    /// Outer-type counterpart of dx1, raised by d1: the high side is at the outer radius dm. Its
    /// centreline stops at hm0 + d1 with no clearance o. Like dx1, it deletes splineSketch and
    /// revolves profileSketch.
    /// </summary>
    internal void dx3(double d1)//外切圆D型
    {
        ModelDoc2 swDoc = AllData.iSwApp.ActiveDoc;
        swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchManager.InsertSketch(true);
        swDoc.ViewZoomTo2(-dm, -dm, 0, dm, dm, 0);
        swDoc.ClearSelection2(true);
        swDoc.SketchSpline(3, -dm, h0 + d1, 0);
        swDoc.SketchSpline(2, -dm, hm0 + d1, 0);
        swDoc.SketchSpline(1, -d, hm0 - h0 + d1, 0);
        swDoc.SketchSpline(0, -d, 0 + d1, 0);
        swDoc.SketchManager.InsertSketch(true);
        swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchManager.InsertSketch(true);
        swDoc.ClearSelection2(true);
        // Outer edge from h0 to hm0, slope down to (d, 0), inner edge up to hm0 − h0, and back.
        // With hm0 = 0.0035 and h0 = 0.001, the outer edge spans 0.001 to 0.0035.
        swDoc.CreateLine2(-dm, hm0 + d1, 0, -dm, h0 + d1, 0);
        swDoc.CreateLine2(-dm, h0 + d1, 0, -d, 0 + d1, 0);
        swDoc.CreateLine2(-d, 0 + d1, 0, -d, hm0 - h0 + d1, 0);
        swDoc.CreateLine2(-d, hm0 - h0 + d1, 0, -dm, hm0  + d1, 0);  
        swDoc.Extension.SelectByID2("Point1", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);

        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point2", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);


        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point5", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point7", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);

        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.CreateCenterLineVB(0, 0, 0, 0, hm0  + d1 , 0);
        swDoc.SketchManager.InsertSketch(true);
        //删草图
        swDoc.ClearSelection2(true);
        swDoc.Extension.SelectByID2(StringOperate.CEN(splineSketch), "SKETCH", 0, 0, 0, false, 0, null, 0);
        swDoc.EditDelete();
        swDoc.ClearSelection2(true);
        //旋转

        swDoc.Extension.SelectByID2(StringOperate.CEN(profileSketch), "SKETCH", 0, 0, 0, true, 0, null, 0);
        swDoc.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0, 0, 0, true, true, true);
        swDoc.ClearSelection2(true);


    }
    /// <summary>
    /// Thick outer-type profile, the vertical mirror of dx2. The flat at the bottom starts at the
    /// inner edge, and the flat at the top ends at the outer edge.
    /// </summary>
    internal void dx4(double d1)//外切圆双型
    {
        ModelDoc2 swDoc = AllData.iSwApp.ActiveDoc;
        swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchManager.InsertSketch(true);
        swDoc.ViewZoomTo2(-dm, -dm, 0, dm, dm, 0);
        swDoc.SketchSpline(5, dm, h01 + d1, 0);
        swDoc.SketchSpline(4, dm, hm01 + d1, 0);
        swDoc.SketchSpline(3, h01 / h00 * dm, hm01 + d1, 0);
        swDoc.SketchSpline(2, d, hm01 - h0 + d1, 0);
        swDoc.SketchSpline(1, d, 0 + d1, 0);
        swDoc.SketchSpline(0, d + b, 0 + d1, 0);
        swDoc.SketchManager.InsertSketch(true);
        swDoc.ClearSelection2(true);
        swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchManager.InsertSketch(true);
        swDoc.ClearSelection2(true);
        // The corners run from (d, 0) along the bottom flat to d + b, up the slope to (dm, h01),
        // up the outer edge to hm01, back along the top flat to h01/h00·dm, then down to (d, hm01
        // − h01).
        swDoc.CreateLine2(d, 0 + d1, 0, d + b, 0 + d1, 0);
        swDoc.CreateLine2(d + b, 0 + d1, 0, dm, h01 + d1, 0);
        swDoc.CreateLine2(dm, h01 + d1, 0, dm, hm01 + d1, 0);
        swDoc.CreateLine2(dm, hm01 + d1, 0, h01 / h00 * dm, hm01 + d1, 0);
        swDoc.CreateLine2(h01 / h00 * dm, hm01 + d1, 0, d, hm01 - h01 + d1, 0);
        swDoc.CreateLine2(d, hm01 - h01 + d1, 0, d, 0 + d1, 0);
        swDoc.Extension.SelectByID2("Point1", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point2", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);


        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point5", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point7", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point9", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point11", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point10", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        swDoc.Extension.SelectByID2("Point12", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
        swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
        // Length hm01 + d1, without the clearance o that dx2's axis includes.
        swDoc.CreateCenterLineVB(0, hm01 + d1, 0, 0, 0, 0);
        swDoc.SketchManager.InsertSketch(true);

        //删草图
        swDoc.ClearSelection2(true);
        swDoc.Extension.SelectByID2(StringOperate.CEN(splineSketch), "SKETCH", 0, 0, 0, false, 0, null, 0);
        swDoc.EditDelete();
        swDoc.ClearSelection2(true);
        //旋转
        swDoc.Extension.SelectByID2(StringOperate.CEN(profileSketch), "SKETCH", 0, 0, 0, true, 0, null, 0);
        swDoc.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0, 0, 0, true, true, true);
        swDoc.ClearSelection2(true);

    }
    /// <summary>
    /// Builds n springs of one profile all facing the same way, spaced by their height plus o. It
    /// does this by revolving one spring and linearly patterning that body along its centreline. It
    /// must run right after jisuan, because it rescales the shared fields in place.
    /// </summary>
    internal void diehezuhe()//叠合组合
    {

        //--------------------------------//
        // Halving dm, d and b turns diameters in mm into radii in metres for the sketch calls, and
        // heights are divided by 1000. For example, dm = 40 becomes 0.02.
        dm /= 2000;     //双线转单,转换单位 
        d /= 2000;
        b /= 2000;
        hm0 /= 1000;
        hm01 /= 1000;
        o /= 1000;
        h0 /= 1000;
        h01 /= 1000;
        h00 /= 1000;
        hm00 /= 1000;
        // Convert.ToInt16 rounds a fractional n to the nearest whole number, with halves going to
        // the even one. It throws OverflowException above 32767.
        n3 = Convert.ToInt16(n);//数量, int类型


        // A fresh part is required here, because the fixed names 草图1, 草图2 and 旋转1 below assume
        // this method creates the first sketches and features.
        ModelDoc2 swDoc = AllData.NewDoc(true);//新零件页面（有模型树） 
        swDoc.ViewZoomTo2(0.001, 0.001, 0, -0.001, -0.001, 0);


        if (t < 6)
        {
            swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchManager.InsertSketch(true);
            swDoc.ViewZoomTo2(-dm, -dm, 0, dm, dm, 0);

            // Same spline and profile as dx1 at base 0, but with fixed sketch names instead of the
            // counters.
            swDoc.SketchSpline(3, -d, hm0, 0);
            swDoc.SketchSpline(2, -d, h0, 0);
            swDoc.SketchSpline(1, -dm, hm0 - h0, 0);
            swDoc.SketchSpline(0, -dm, 0, 0);
            swDoc.SketchManager.InsertSketch(true);





            swDoc.ClearSelection2(true);
            swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchManager.InsertSketch(true);

            swDoc.ClearSelection2(true);
            swDoc.CreateLine2(-dm, hm0 - h0, 0, -dm, 0, 0);
            swDoc.CreateLine2(-dm, 0, 0, -d, h0, 0);
            swDoc.CreateLine2(-d, h0, 0, -d, hm0, 0);
            swDoc.CreateLine2(-d, hm0, 0, -dm, hm0 - h0, 0);

            swDoc.Extension.SelectByID2("Point5", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point7", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);

            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point1", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point2", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            // The profile has four edges, so this centreline is the fifth line, Line5@草图2, which
            // the pattern below uses as its direction.
            swDoc.CreateCenterLineVB(0, 0, 0, 0, hm0 + o, 0);
            swDoc.SketchManager.InsertSketch(true);

            //删除草图   
            swDoc.ClearSelection2(true);
            // The spline sketch is removed before the profile sketch is revolved into 旋转1.
            swDoc.Extension.SelectByID2(StringOperate.CEN("草图1"), "SKETCH", 0, 0, 0, false, 0, null, 0);
            swDoc.EditDelete();
            swDoc.ClearSelection2(true);

            //旋转001
            swDoc.Extension.SelectByID2(StringOperate.CEN("草图2"), "SKETCH", 0, 0, 0, true, 0, null, 0);

            swDoc.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0, 0, 0, true, true, true);


            swDoc.ClearSelection2(true);
            swDoc.Extension.SelectByID2(StringOperate.CEN("Line5@草图2"), "EXTSKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            swDoc.Extension.SelectByID2(StringOperate.CEN("旋转1"), "SOLIDBODY", 0, 0, 0, true, 0, null, 0);
            swDoc.ClearSelection2(true);
            // Mark 1 tags the centreline as the pattern direction and mark 256 tags the body to
            // copy, as FeatureLinearPattern2 expects.
            swDoc.Extension.SelectByID2(StringOperate.CEN("Line5@草图2"), "EXTSKETCHSEGMENT", 0, 0, 0, false, 1, null, 0);
            swDoc.Extension.SelectByID2(StringOperate.CEN("旋转1"), "SOLIDBODY", 0, 0, 0, true, 256, null, 0);
            // Copies the body n3 times at a pitch of hm0 + o. For hm0 = 0.0035, o = 0.0005 and n =
            // 3, the springs start at 0, 0.004 and 0.008, the same pitch fuhezuhe uses within a
            // stack.
            swDoc.FeatureManager.FeatureLinearPattern2(n3, hm0 + o, 1, 0.05, false, false, "NULL", "NULL", false);
        }
        else
        {


            swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchManager.InsertSketch(true);
            swDoc.ViewZoomTo2(-dm, -dm, 0, dm, dm, 0);
            // Same six-corner thick profile as dx2, at base 0.
            swDoc.SketchSpline(5, h01 / h00 * dm, 0, 0);
            swDoc.SketchSpline(4, dm, 0, 0);
            swDoc.SketchSpline(3, dm, hm01 - h01, 0);
            swDoc.SketchSpline(2, d, h01, 0);
            swDoc.SketchSpline(1, d, hm01, 0);
            swDoc.SketchSpline(0, d + b, hm01, 0);

            swDoc.SketchManager.InsertSketch(true);
            swDoc.ClearSelection2(true);
            swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchManager.InsertSketch(true);
            swDoc.ClearSelection2(true);
            swDoc.CreateLine2(d, hm01, 0, d + b, hm01, 0);
            swDoc.CreateLine2(d + b, hm01, 0, dm, hm01 - h01, 0);
            swDoc.CreateLine2(dm, hm01 - h01, 0, dm, 0, 0);
            swDoc.CreateLine2(dm, 0, 0, h01 / h00 * dm, 0, 0);
            swDoc.CreateLine2(h01 / h00 * dm, 0, 0, d, h01, 0);
            swDoc.CreateLine2(d, h01, 0, d, hm01, 0);
            swDoc.ClearSelection2(true);
            swDoc.Extension.SelectByID2("Point1", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point2", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);

            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point5", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point7", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point9", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point11", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            // The thick profile has six edges, so the centreline here is Line7@草图2, the name the
            // pattern below selects.
            swDoc.CreateCenterLineVB(0, hm01 + o, 0, 0, 0, 0);
            swDoc.SketchManager.InsertSketch(true);
            //删除草图                    
            swDoc.ClearSelection2(true);
            swDoc.Extension.SelectByID2(StringOperate.CEN("草图1"), "SKETCH", 0, 0, 0, false, 0, null, 0);
            swDoc.EditDelete();

            swDoc.ClearSelection2(true);


            //旋转001
            swDoc.Extension.SelectByID2(StringOperate.CEN("草图2"), "SKETCH", 0, 0, 0, true, 0, null, 0);
            swDoc.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0, 0, 0, true, true, true);
            swDoc.ClearSelection2(true);

            swDoc.Extension.SelectByID2(StringOperate.CEN("Line7@草图2"), "EXTSKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            swDoc.Extension.SelectByID2(StringOperate.CEN("旋转1"), "SOLIDBODY", 0, 0, 0, true, 0, null, 0);
            swDoc.ClearSelection2(true);
            swDoc.Extension.SelectByID2(StringOperate.CEN("Line7@草图2"), "EXTSKETCHSEGMENT", 0, 0, 0, false, 1, null, 0);
            swDoc.Extension.SelectByID2(StringOperate.CEN("旋转1"), "SOLIDBODY", 0, 0, 0, true, 256, null, 0);
            // Pitch hm01 + o, the thinned height plus the clearance.
            swDoc.FeatureManager.FeatureLinearPattern2(n3, hm01 + o, 1, 0.05, false, false, "NULL", "NULL", false);

            swDoc.ClearSelection2(true);

        }
        // Switches to the isometric view and zooms to fit the finished pattern.
        swDoc.ShowNamedView2(StringOperate.CEN("*等轴测"), 7);
        swDoc.ViewZoomtofit2();

    }
    /// <summary>
    /// Builds i pairs. Each pair is an inner-type spring with an outer-type spring stacked on it,
    /// and the two meet at the inner edge. It revolves both springs and then patterns the two
    /// bodies. The pair pitch is twice one spring's height, so pairs touch with no clearance o.
    /// </summary>
    internal void duihezuhe()//对合组合
    {

        //--------------------------------//
        dm /= 2000;     //双线转单,转换单位 
        d /= 2000;
        b /= 2000;
        hm0 /= 1000;
        hm01 /= 1000;
        o /= 1000;
        h0 /= 1000;
        h01 /= 1000;
        h00 /= 1000;
        hm00 /= 1000;
        n3 = Convert.ToInt16(n);//数量, int类型
        // The pair count uses the same rounding and overflow rules as n3.
        i3 = Convert.ToInt16(i);

        ModelDoc2 swDoc = AllData.NewDoc(true);//新零件页面（有模型树） 
        swDoc.ViewZoomTo2(0.001, 0.001, 0, -0.001, -0.001, 0);


        if (t < 6)
        {
            swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchManager.InsertSketch(true);
            swDoc.ViewZoomTo2(-dm, -dm, 0, dm, dm, 0);
            swDoc.ClearSelection2(true);
            // One spline sketch holds the splines for both springs of the pair. It is deleted
            // after both revolves.
            swDoc.SketchSpline(3, -d, hm0, 0);
            swDoc.SketchSpline(2, -d, h0, 0);
            swDoc.SketchSpline(1, -dm, hm0 - h0, 0);
            swDoc.SketchSpline(0, -dm, 0, 0);
            
            swDoc.SketchSpline(3, -dm, h0 + hm0, 0);
            swDoc.SketchSpline(2, -dm, hm0 + hm0, 0);
            swDoc.SketchSpline(1, -d, hm0 - h0 + hm0, 0);
            swDoc.SketchSpline(0, -d,  0+ hm0, 0);


            swDoc.SketchManager.InsertSketch(true);

            swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchManager.InsertSketch(true);
            // Lower spring profile, identical to dx1 at base 0. Its inner edge rises from h0 to
            // hm0.
            swDoc.ClearSelection2(true);

            //交错上面
            swDoc.CreateLine2(-dm, hm0 - h0, 0, -dm, 0, 0);
            swDoc.CreateLine2(-dm, 0, 0, -d, h0, 0);
            swDoc.CreateLine2(-d, h0, 0, -d, hm0, 0);
            swDoc.CreateLine2(-d, hm0, 0, -dm, hm0 - h0, 0);



            swDoc.Extension.SelectByID2("Point5", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point7", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);

            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point1", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point2", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            // Axis length 2·hm0, the height of one pair.
            swDoc.CreateCenterLineVB(0, 0, 0, 0, hm0 * 2, 0);
            swDoc.SketchManager.InsertSketch(true);

            //旋转草图2
            swDoc.ClearSelection2(true);
            swDoc.Extension.SelectByID2(StringOperate.CEN("草图2"), "SKETCH", 0, 0, 0, true, 0, null, 0);

            // This revolve becomes 旋转1, the first of the two bodies the pattern copies.
            swDoc.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0, 0, 0, true, true, true);
            swDoc.ClearSelection2(true);
            //建草图3


            swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            // Third sketch, for the upper spring, drawn as dx3 at base hm0. Its inner edge starts
            // at (−d, hm0), exactly where the lower spring's inner edge ends.
            swDoc.SketchManager.InsertSketch(true);
            swDoc.ClearSelection2(true);
            //底下

            swDoc.CreateLine2(-dm, hm0 + hm0, 0, -dm, h0 + hm0, 0);
            swDoc.CreateLine2(-dm, h0 + hm0, 0, -d, 0 + hm0, 0);
            swDoc.CreateLine2(-d, 0 + hm0, 0, -d, hm0 - h0 + hm0, 0);
            swDoc.CreateLine2(-d, hm0 - h0 + hm0, 0, -dm, hm0 + hm0, 0);  
            swDoc.Extension.SelectByID2("Point5", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point7", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);

            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point1", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point2", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.CreateCenterLineVB(0, 0, 0, 0, hm0 * 2, 0);
            swDoc.SketchManager.InsertSketch(true);
            //草图3旋转

            swDoc.ClearSelection2(true);
            // This revolve becomes 旋转2.
            swDoc.Extension.SelectByID2(StringOperate.CEN("草图3"), "SKETCH", 0, 0, 0, true, 0, null, 0);


            swDoc.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0, 0, 0, true, true, true);
            swDoc.ClearSelection2(true);

            //删除草图
            swDoc.ClearSelection2(true);
            swDoc.Extension.SelectByID2(StringOperate.CEN("草图1"), "SKETCH", 0, 0, 0, false, 0, null, 0);
            swDoc.EditDelete();
            //------------------------------------------------//

            swDoc.Extension.SelectByID2(StringOperate.CEN("Line5@草图2"), "EXTSKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            swDoc.Extension.SelectByID2(StringOperate.CEN("旋转1"), "SOLIDBODY", 0, 0, 0, true, 0, null, 0);
            swDoc.Extension.SelectByID2(StringOperate.CEN("旋转2"), "SOLIDBODY", 0, 0, 0, true, 0, null, 0);
            swDoc.ClearSelection2(true);
            // Both bodies carry mark 256 so the pattern copies the whole pair. The centreline of
            // 草图2 is the direction.
            swDoc.Extension.SelectByID2(StringOperate.CEN("Line5@草图2"), "EXTSKETCHSEGMENT", 0, 0, 0, false, 1, null, 0);
            swDoc.Extension.SelectByID2(StringOperate.CEN("旋转1"), "SOLIDBODY", 0, 0, 0, true, 256, null, 0);
            swDoc.Extension.SelectByID2(StringOperate.CEN("旋转2"), "SOLIDBODY", 0, 0, 0, true, 256, null, 0);
            // Copies the pair i3 times at a pitch of 2·hm0. With hm0 = 0.0035 and i = 3, the pairs
            // start at 0, 0.007 and 0.014 and the stack is 0.021 high.
            swDoc.FeatureManager.FeatureLinearPattern2(i3, hm0 * 2, 1, 0.05, false, false, "NULL", "NULL", false);

        }
        else
        {
            swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchManager.InsertSketch(true);
            swDoc.ViewZoomTo2(-dm, -dm, 0, dm, dm, 0);
            swDoc.SketchSpline(5, h01 / h00 * dm, 0, 0);
            swDoc.SketchSpline(4, dm, 0, 0);
            swDoc.SketchSpline(3, dm, hm01 - h01, 0);
            swDoc.SketchSpline(2, d, h01, 0);
            swDoc.SketchSpline(1, d, hm01, 0);
            swDoc.SketchSpline(0, d + b, hm01, 0);

            // The second spline traces the upper spring as in dx4, at base hm01.
            swDoc.SketchSpline(5, dm, h01 + hm01, 0);
            swDoc.SketchSpline(4, dm, hm01 + hm01, 0);
            swDoc.SketchSpline(3, h01 / h00 * dm, hm01 + hm01, 0);
            swDoc.SketchSpline(2, d, hm01 - h0 + hm01, 0);
            swDoc.SketchSpline(1, d, 0 + hm01, 0);
            swDoc.SketchSpline(0, d + b, 0 + hm01, 0);


            swDoc.SketchManager.InsertSketch(true);
            swDoc.ClearSelection2(true);
            swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchManager.InsertSketch(true);
            swDoc.ClearSelection2(true);
            // Lower spring profile, the same six corners as dx2 at base 0.
            swDoc.CreateLine2(d, hm01, 0, d + b, hm01, 0);
            swDoc.CreateLine2(d + b, hm01, 0, dm, hm01 - h01, 0);
            swDoc.CreateLine2(dm, hm01 - h01, 0, dm, 0, 0);
            swDoc.CreateLine2(dm, 0, 0, h01 / h00 * dm, 0, 0);
            swDoc.CreateLine2(h01 / h00 * dm, 0, 0, d, h01, 0);
            swDoc.CreateLine2(d, h01, 0, d, hm01, 0);
            swDoc.ClearSelection2(true);
            swDoc.Extension.SelectByID2("Point1", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point2", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);

            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point5", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point7", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point9", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            swDoc.Extension.SelectByID2("Point11", "SKETCHPOINT", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchConstraintsDel(0, "sgCOINCIDENT");
            // Axis length 2·hm01. As the seventh line, it is Line7@草图2.
            swDoc.CreateCenterLineVB(0, hm01 * 2, 0, 0, 0, 0);
            swDoc.SketchManager.InsertSketch(true);
            //删除草图1，旋转草图2

            swDoc.ClearSelection2(true);
            // In this branch the spline sketch is deleted before the upper sketch is made, and 草图2
            // is revolved into 旋转1.
            swDoc.Extension.SelectByID2(StringOperate.CEN("草图1"), "SKETCH", 0, 0, 0, false, 0, null, 0);
            swDoc.EditDelete();
            swDoc.ClearSelection2(true);
            swDoc.Extension.SelectByID2(StringOperate.CEN("草图2"), "SKETCH", 0, 0, 0, true, 0, null, 0);

            swDoc.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0, 0, 0, true, true, true);
            swDoc.ClearSelection2(true);



            //建草图3

            swDoc.Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            swDoc.SketchManager.InsertSketch(true);
            swDoc.ClearSelection2(true);
            // Upper spring as in dx4 at base hm01. Its inner edge starts at (d, hm01), where the
            // lower spring's inner edge ends. No relations are removed in this sketch.
            swDoc.CreateLine2(d, 0 + hm01, 0, d + b, 0 + hm01, 0);
            swDoc.CreateLine2(d + b, 0 + hm01, 0, dm, h01 + hm01, 0);
            swDoc.CreateLine2(dm, h01  + hm01, 0, dm, hm01 + hm01, 0);
            swDoc.CreateLine2(dm, hm01 + hm01, 0, h01 / h00 * dm, hm01 + hm01, 0);
            swDoc.CreateLine2(h01 / h00 * dm, hm01  + hm01, 0, d, hm01 - h01 + hm01, 0);
            swDoc.CreateLine2(d,  hm01 - h01 + hm01, 0, d, 0 + hm01, 0);

            swDoc.CreateCenterLineVB(0, hm01 * 2, 0, 0, 0, 0);
            swDoc.SketchManager.InsertSketch(true);

            swDoc.ClearSelection2(true);

            //旋转草图3

            swDoc.ClearSelection2(true);

            swDoc.Extension.SelectByID2(StringOperate.CEN("草图3"), "SKETCH", 0, 0, 0, true, 0, null, 0);

            swDoc.FeatureManager.FeatureRevolve(2 * Math.PI, false, 0, 0, 0, true, true, true);
            swDoc.ClearSelection2(true);


            //------------------------------------------------//

            swDoc.Extension.SelectByID2(StringOperate.CEN("Line7@草图2"), "EXTSKETCHSEGMENT", 0, 0, 0, true, 0, null, 0);
            swDoc.Extension.SelectByID2(StringOperate.CEN("旋转1"), "SOLIDBODY", 0, 0, 0, true, 0, null, 0);
            swDoc.Extension.SelectByID2(StringOperate.CEN("旋转2"), "SOLIDBODY", 0, 0, 0, true, 0, null, 0);
            swDoc.ClearSelection2(true);

            swDoc.Extension.SelectByID2(StringOperate.CEN("Line7@草图2"), "EXTSKETCHSEGMENT", 0, 0, 0, false, 1, null, 0);
            swDoc.Extension.SelectByID2(StringOperate.CEN("旋转1"), "SOLIDBODY", 0, 0, 0, true, 256, null, 0);
            swDoc.Extension.SelectByID2(StringOperate.CEN("旋转2"), "SOLIDBODY", 0, 0, 0, true, 256, null, 0);

            // Pitch 2·hm01, the height of one thinned pair.
            swDoc.FeatureManager.FeatureLinearPattern2(i3, hm01* 2, 1, 0.05, false, false, "NULL", "NULL", false);
            swDoc.ClearSelection2(true);

        }
        swDoc.ShowNamedView2(StringOperate.CEN("*等轴测"), 7);
        swDoc.ViewZoomtofit2();
    }
    /// <summary>
    /// Builds i groups in one new part. Each group has n inner-type springs followed by n
    /// outer-type springs. Every spring is drawn through dx1..dx4 at a computed base height, and
    /// the sketch name fields are advanced before each call.
    /// </summary>
    internal void fuhezuhe()//复合组合
    {
        //--------------------------------//
        // Starting at 0 and -1 makes the first spring use sketches 2 and 1. That numbering holds
        // only because NewDoc below opens an empty part.
        profileSketchNo = 0;
        splineSketchNo = -1;

        dm /= 2000;     //双线转单,转换单位 
        d /= 2000;
        b /= 2000;
        hm0 /= 1000;
        hm01 /= 1000;
        o /= 1000;
        h0 /= 1000;
        h01 /= 1000;
        h00 /= 1000;
        hm00 /= 1000;

        ModelDoc2 swDoc = AllData.NewDoc(true);//新零件页面（有模型树） 
        swDoc.ViewZoomTo2(0.001, 0.001, 0, -0.001, -0.001, 0);


        // springHeight is one spring's height in metres, chosen to match the branch that dx1..dx4
        // take below.
        if (t < 6) springHeight = hm0; else springHeight = hm01;
        // k is compared with the double i, so a fractional i rounds the group count up: i = 2.5
        // runs k = 0, 1, 2 and builds three groups.
        for (int k = 0; k < i; k++)
        {
            // Each group holds n inner-type and n outer-type springs, so it is
            // 2(n·springHeight + (n - 1)o) high. For example, springHeight = 0.0035, n = 2 and
            // o = 0.0005 give 0.015 per group.
            groupBase = k * 2 * (n * springHeight + o * (n - 1));
            for (int j = 0; j < n; j++)//先内切
            {

              
                // Inner springs in a group sit one spring height plus o apart. With springHeight =
                // 0.0035 and o = 0.0005, the bases are 0 and 0.004 for n = 2.
                springBase = (springHeight + o) * j + groupBase;
                if (t < 6) 
                {
                    profileSketchNo = profileSketchNo + 2;
                    splineSketchNo = splineSketchNo + 2;
                    // Each spring adds two sketches to the part: the spline sketch with the odd
                    // number and the profile sketch with the even number. The counters therefore
                    // advance by 2. splineSketch names the sketch that dx1..dx4 delete and
                    // profileSketch the one they revolve. One extra sketch anywhere in the loop
                    // shifts every later name.
                    profileSketch = "草图" + profileSketchNo;
                    splineSketch = "草图" + splineSketchNo;
                    dx1(springBase);
                }
                else     
                {
                    profileSketchNo = profileSketchNo + 2;
                    splineSketchNo = splineSketchNo + 2;
                    profileSketch = "草图" + profileSketchNo;
                    splineSketch = "草图" + splineSketchNo;
                    dx2(springBase);
                }//高就双型
            }
            for (int j = 0; j < n; j++)//外切
            {
                // The outer stack starts where the inner stack ends, with no gap o between them.
                // For the same numbers, the outer bases are 0.0075 and 0.0115 and the group top is
                // 0.015, exactly the next groupBase.
                springBase = (springHeight + o) * j + springHeight * n + o * (n - 1) + groupBase;    
                if (t < 6)
                {
                    profileSketchNo = profileSketchNo + 2;
                    splineSketchNo = splineSketchNo + 2;
                    profileSketch = "草图" + profileSketchNo;
                    splineSketch = "草图" + splineSketchNo;
                    dx3(springBase);   
                
                
                }
                else     
                {
                    profileSketchNo = profileSketchNo + 2;
                    splineSketchNo = splineSketchNo + 2;
                    profileSketch = "草图" + profileSketchNo;
                    splineSketch = "草图" + splineSketchNo;
                    dx4(springBase);  
                }//高就双型

            }
            
           

        }
        // Isometric view and zoom to fit, as in the other two build methods.
        swDoc.ShowNamedView2(StringOperate.CEN("*等轴测"), 7);
        swDoc.ViewZoomtofit2();
    }
  

    /// <summary>
    /// Reloads only the row fields. The read-only boxes change only when jisuan next runs, on a tab
    /// change, a button or the check box.
    /// </summary>
    private void axilie_SelectedIndexChanged(object sender, EventArgs e)
    {
        xilie();
    }

    /// <summary>
    /// Runs both when the button becomes checked and when it becomes unchecked. The list and row
    /// are refreshed only on checking, but the final assignment runs in both cases.
    /// </summary>
    private void axiliet_CheckedChanged(object sender, EventArgs e)
    {
        if (axiliet.Checked == true)
        {
            // Clearing the list resets its selection before the same diameters are added back.
            axilie.Items.Clear();
            axilie.Items.AddRange(new object[] {"8",
            "10",
            "12.5",
            "14",
            "16",
            "18",
            "20",
            "22.5",
            "25",
            "28",
            "31.5",
            "35.5",
            "40",
            "45",
            "50",
            "56",
            "63",
            "71",
            "80",
            "90",
            "100",
            "112",
            "125",
            "140",
            "160",
            "180",
            "200",
            "225",
            "250"});
            // Single quotes in the diameter text are doubled so the value stays inside the SQL
            // string literal.
            string sql00 = "select * from [Spring_系列A] where [dm]='" + axilie.Text.Replace("'", "''") + "'";
            DataTable dt00 = db1.DBTable(sql00);
            // With no matching row the fields keep their previous values. Only the first row is
            // read if several match.
            if (dt00 != null && dt00.Rows.Count > 0)
            {
                d = Convert.ToDouble(dt00.Rows[0]["d"]);
                t = Convert.ToDouble(dt00.Rows[0]["t"]);
                tt = Convert.ToDouble(dt00.Rows[0]["t'"]);
                h0 = Convert.ToDouble(dt00.Rows[0]["h0"]);
                hm0 = Convert.ToDouble(dt00.Rows[0]["hm0"]);
                p1 = Convert.ToDouble(dt00.Rows[0]["p"]);
                f = Convert.ToDouble(dt00.Rows[0]["f"]);
                hm0f = Convert.ToDouble(dt00.Rows[0]["hm0-f"]);
                ooom = Convert.ToDouble(dt00.Rows[0]["σom"]);
                ooii1 = Convert.ToDouble(dt00.Rows[0]["σii/σiii"]);

                // Thicker springs get the second picture and the visible zhichengmian label. The
                // test is strictly greater than 6, unlike jisuan's t < 6.
                if (t > 6)
                {
                    zhichengmian.Visible = true;
                    pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧2.gif";
                }
                else
                {
                    zhichengmian.Visible = false;
                    pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧.gif";
                }
            }


        }
        // On a drop-down list, assigning an item's text selects that item. A changed selection
        // raises SelectedIndexChanged, which reloads the row through xilie.
        axilie.Text = "40";

    }

    private void xilie()
    {
        if (axiliet.Checked == true)
        {
            // Each series reads its own table with the same column names, so all three branches
            // fill the same fields.
            string sql00 = "select * from [Spring_系列A] where [dm]='" + axilie.Text.Replace("'", "''") + "'";
            DataTable dt00 = db1.DBTable(sql00);
            if (dt00 != null && dt00.Rows.Count > 0)
            {
                d = Convert.ToDouble(dt00.Rows[0]["d"]);
                t = Convert.ToDouble(dt00.Rows[0]["t"]);
                tt = Convert.ToDouble(dt00.Rows[0]["t'"]);
                h0 = Convert.ToDouble(dt00.Rows[0]["h0"]);
                hm0 = Convert.ToDouble(dt00.Rows[0]["hm0"]);
                p1 = Convert.ToDouble(dt00.Rows[0]["p"]);
                f = Convert.ToDouble(dt00.Rows[0]["f"]);
                hm0f = Convert.ToDouble(dt00.Rows[0]["hm0-f"]);
                ooom = Convert.ToDouble(dt00.Rows[0]["σom"]);
                ooii1 = Convert.ToDouble(dt00.Rows[0]["σii/σiii"]);
                if (t > 6)
                {
                    zhichengmian.Visible = true;
                    pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧2.gif";
                }
                else
                {
                    zhichengmian.Visible = false;
                    pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧.gif";
                }
            }


        }
        else if (bxiliet.Checked == true)
        {
            // Series B, keyed by the same diameter text as series A.
            string sql00 = "select * from [Spring_系列B] where [dm]='" + axilie.Text.Replace("'", "''") + "'";
            DataTable dt00 = db1.DBTable(sql00);
            if (dt00 != null && dt00.Rows.Count > 0)
            {
                d = Convert.ToDouble(dt00.Rows[0]["d"]);
                t = Convert.ToDouble(dt00.Rows[0]["t"]);
                tt = Convert.ToDouble(dt00.Rows[0]["t'"]);
                h0 = Convert.ToDouble(dt00.Rows[0]["h0"]);
                hm0 = Convert.ToDouble(dt00.Rows[0]["hm0"]);
                p1 = Convert.ToDouble(dt00.Rows[0]["p"]);
                f = Convert.ToDouble(dt00.Rows[0]["f"]);
                hm0f = Convert.ToDouble(dt00.Rows[0]["hm0-f"]);
                ooom = Convert.ToDouble(dt00.Rows[0]["σom"]);
                ooii1 = Convert.ToDouble(dt00.Rows[0]["σii/σiii"]);
                if (t > 6)
                {
                    zhichengmian.Visible = true;
                    pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧2.gif";
                }
                else
                {
                    zhichengmian.Visible = false;
                    pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧.gif";
                }
            }
        }
        else if (cxiliet.Checked == true)
        {
            // Series C, read the same way.
            string sql00 = "select * from [Spring_系列C] where [dm]='" + axilie.Text.Replace("'", "''") + "'";
            DataTable dt00 = db1.DBTable(sql00);
            if (dt00 != null && dt00.Rows.Count > 0)
            {
                d = Convert.ToDouble(dt00.Rows[0]["d"]);
                t = Convert.ToDouble(dt00.Rows[0]["t"]);
                tt = Convert.ToDouble(dt00.Rows[0]["t'"]);
                h0 = Convert.ToDouble(dt00.Rows[0]["h0"]);
                hm0 = Convert.ToDouble(dt00.Rows[0]["hm0"]);
                p1 = Convert.ToDouble(dt00.Rows[0]["p"]);
                f = Convert.ToDouble(dt00.Rows[0]["f"]);
                hm0f = Convert.ToDouble(dt00.Rows[0]["hm0-f"]);
                ooom = Convert.ToDouble(dt00.Rows[0]["σom"]);
                ooii1 = Convert.ToDouble(dt00.Rows[0]["σii/σiii"]);
                if (t > 6)
                {
                    zhichengmian.Visible = true;
                    pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧2.gif";
                }
                else
                {
                    zhichengmian.Visible = false;
                    pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧.gif";
                }
            }
        }
    }

    /// <summary>
    /// Same refresh as the series A handler, but against the series B table. It finishes by
    /// selecting 63.
    /// </summary>
    private void bxiliet_CheckedChanged(object sender, EventArgs e)
    {
        if (bxiliet.Checked == true)
        {
            axilie.Items.Clear();
            axilie.Items.AddRange(new object[] {"8",
            "10",
            "12.5",
            "14",
            "16",
            "18",
            "20",
            "22.5",
            "25",
            "28",
            "31.5",
            "35.5",
            "40",
            "45",
            "50",
            "56",
            "63",
            "71",
            "80",
            "90",
            "100",
            "112",
            "125",
            "140",
            "160",
            "180",
            "200",
            "225",
            "250"});
            string sql00 = "select * from [Spring_系列B] where [dm]='" + axilie.Text.Replace("'", "''") + "'";
            DataTable dt00 = db1.DBTable(sql00);
            if (dt00 != null && dt00.Rows.Count > 0)
            {
                d = Convert.ToDouble(dt00.Rows[0]["d"]);
                t = Convert.ToDouble(dt00.Rows[0]["t"]);
                tt = Convert.ToDouble(dt00.Rows[0]["t'"]);
                h0 = Convert.ToDouble(dt00.Rows[0]["h0"]);
                hm0 = Convert.ToDouble(dt00.Rows[0]["hm0"]);
                p1 = Convert.ToDouble(dt00.Rows[0]["p"]);
                f = Convert.ToDouble(dt00.Rows[0]["f"]);
                hm0f = Convert.ToDouble(dt00.Rows[0]["hm0-f"]);
                ooom = Convert.ToDouble(dt00.Rows[0]["σom"]);
                ooii1 = Convert.ToDouble(dt00.Rows[0]["σii/σiii"]);
                if (t > 6)
                {
                    zhichengmian.Visible = true;
                    pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧2.gif";
                }
                else
                {
                    zhichengmian.Visible = false;
                    pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧.gif";
                }
            }
        }
        // Runs on both check and uncheck, like the series A handler's final assignment.
        axilie.Text = "63";

    }

    /// <summary>
    /// Same refresh against the series C table. It finishes by selecting 90.
    /// </summary>
    private void cxiliet_CheckedChanged(object sender, EventArgs e)
    {
        if (cxiliet.Checked == true)
        {
            axilie.Items.Clear();
            axilie.Items.AddRange(new object[] {"8",
            "10",
            "12.5",
            "14",
            "16",
            "18",
            "20",
            "22.5",
            "25",
            "28",
            "31.5",
            "35.5",
            "40",
            "45",
            "50",
            "56",
            "63",
            "71",
            "80",
            "90",
            "100",
            "112",
            "125",
            "140",
            "160",
            "180",
            "200",
            "225",
            "250"});
            string sql00 = "select * from [Spring_系列C] where [dm]='" + axilie.Text.Replace("'", "''") + "'";
            DataTable dt00 = db1.DBTable(sql00);
            if (dt00 != null && dt00.Rows.Count > 0)
            {
                d = Convert.ToDouble(dt00.Rows[0]["d"]);
                t = Convert.ToDouble(dt00.Rows[0]["t"]);
                tt = Convert.ToDouble(dt00.Rows[0]["t'"]);
                h0 = Convert.ToDouble(dt00.Rows[0]["h0"]);
                hm0 = Convert.ToDouble(dt00.Rows[0]["hm0"]);
                p1 = Convert.ToDouble(dt00.Rows[0]["p"]);
                f = Convert.ToDouble(dt00.Rows[0]["f"]);
                hm0f = Convert.ToDouble(dt00.Rows[0]["hm0-f"]);
                ooom = Convert.ToDouble(dt00.Rows[0]["σom"]);
                ooii1 = Convert.ToDouble(dt00.Rows[0]["σii/σiii"]);
                if (t > 6)
                {
                    zhichengmian.Visible = true;
                    pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧2.gif";
                }
                else
                {
                    zhichengmian.Visible = false;
                    pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧.gif";
                }
            }
        }
        axilie.Text = "90";

    }

    /// <summary>
    /// Computes, optionally shifts the heights to the loaded state, builds the same-direction
    /// stack, then writes the report and embeds it in the new part.
    /// </summary>
    private void button4_Click(object sender, EventArgs e)//叠合组合
    {
        // Returns silently when no SolidWorks session is attached.
        if (AllData.iSwApp == null) return;
        if (axilie.Text == "")
        {
            StringOperate.Alert("输入外径D", "提示对话框", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        // Must come right before the build, because the build reads and rescales the fields that
        // jisuan fills.
        jisuan();
        if (checkBox1.Checked)
        {
            // An empty or "0" load height means full deflection: all six heights drop by f. hm0 −
            // h0 is kept, so the edges keep their length while the cone flattens. For example, hm0
            // = 3.5, h0 = 1.0 and f = 0.75 become 2.75 and 0.25, and the edge height stays 2.5.
            if (zh.Text == "" || zh.Text == "0")
            {
                hm0 -= f;
                hm01 -= f;
                h0 -= f;
                h01 -= f;
                h00 -= f;
                hm00 -= f;
                diehezuhe();
                hm0 += f;
                hm01 += f;
                h0 += f;
                h01 += f;
                h00 += f;
                hm00 += f;
            }
            else
            {
                double d1 = hm0 - Convert.ToDouble(zh.Text);
                d1 = Math.Round(d1, 4);
                // The drop must lie between 0 and f. For hm0 = 3.5 and f = 0.75, load heights from
                // 2.75 to 3.5 are accepted, 2.5 gives 1.0 and is refused, and 3.6 gives −0.1 and
                // is refused.
                if (d1 > f)
                {
                    StringOperate.Alert("载荷高度过小", "提示对话框", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (d1 < 0)
                {
                    StringOperate.Alert("载荷高度过大", "提示对话框", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The same drop is applied to every height field so the profiles stay consistent.
                hm0 -= d1;
                hm01 -= d1;
                h0 -= d1;
                h01 -= d1;
                h00 -= d1;
                hm00 -= d1;
                diehezuhe();
                hm0 += d1;
                hm01 += d1;
                h0 += d1;
                h01 += d1;
                h00 += d1;
                hm00 += d1;
            }
        }
        else
            diehezuhe();

        // ActiveDoc is the part the build just created, so it is captured before the report is
        // written.
        ModelDoc2 swDoc1 = AllData.iSwApp.ActiveDoc;
        // Set before button1_Click so the report file is written but not opened. Reset after
        // embedding.
        inserttxt = true;
        // Its own jisuan reloads the row and text boxes, so the report shows millimetre values
        // even though the build left the fields in metres.
        button1_Click(null, null);

        // Embeds the report file that button1_Click has just rewritten.
        swDoc1.InsertObjectFromFile(AllData.StartUpPath + "\\WYX\\Spring\\report.txt", false, 0, 0, 0);
        inserttxt = false;
    }

    /// <summary>
    /// Same flow as the same-direction button, but it builds the paired stack through duihezuhe.
    /// </summary>
    private void button3_Click(object sender, EventArgs e)//按钮”对合组合“
    {
        if (AllData.iSwApp == null) return;
        if (axilie.Text == "")
        {
            StringOperate.Alert("输入外径D", "提示对话框", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        // Recomputed first so duihezuhe starts from millimetre values.
        jisuan();
        if (checkBox1.Checked)
        {
            if (zh.Text == "" || zh.Text == "0")
            {
                hm0 -= f;
                hm01 -= f;
                h0 -= f;
                h01 -= f;
                h00 -= f;
                hm00 -= f;
                duihezuhe();
                hm0 += f;
                hm01 += f;
                h0 += f;
                h01 += f;
                h00 += f;
                hm00 += f;
            }
            else
            {
                double d1 = hm0 - Convert.ToDouble(zh.Text);
                d1 = Math.Round(d1, 4);
                if (d1 > f)
                {
                    StringOperate.Alert("载荷高度过小", "提示对话框", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (d1 < 0)
                {
                    StringOperate.Alert("载荷高度过大", "提示对话框", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                hm0 -= d1;
                hm01 -= d1;
                h0 -= d1;
                h01 -= d1;
                h00 -= d1;
                hm00 -= d1;
                duihezuhe();
                hm0 += d1;
                hm01 += d1;
                h0 += d1;
                h01 += d1;
                h00 += d1;
                hm00 += d1;
            }
        }
        else
            duihezuhe();

        // Captured after the build, so it is the new paired part.
        ModelDoc2 swDoc1 = AllData.iSwApp.ActiveDoc;
        inserttxt = true;
        button1_Click(null, null);
        swDoc1.InsertObjectFromFile(AllData.StartUpPath + "\\WYX\\Spring\\report.txt", false, 0, 0, 0);
        inserttxt = false;
    }

    /// <summary>
    /// Same flow again, but it builds the grouped stack through fuhezuhe.
    /// </summary>
    private void button2_Click(object sender, EventArgs e)//按钮”复合组合“
    {
        if (AllData.iSwApp == null) return;
        if (axilie.Text == "")
        {
            StringOperate.Alert("输入外径D", "提示对话框", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        // Recomputed first so fuhezuhe starts from millimetre values.
        jisuan();
        if (checkBox1.Checked)
        {
            if (zh.Text == "" || zh.Text == "0")
            {
                hm0 -= f;
                hm01 -= f;
                h0 -= f;
                h01 -= f;
                h00 -= f;
                hm00 -= f;
                fuhezuhe();
                hm0 += f;
                hm01 += f;
                h0 += f;
                h01 += f;
                h00 += f;
                hm00 += f;
            }
            else
            {
                double d1 = hm0 - Convert.ToDouble(zh.Text);
                d1 = Math.Round(d1, 4);
                if (d1 > f)
                {
                    StringOperate.Alert("载荷高度过小", "提示对话框", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (d1 < 0)
                {
                    StringOperate.Alert("载荷高度过大", "提示对话框", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                hm0 -= d1;
                hm01 -= d1;
                h0 -= d1;
                h01 -= d1;
                h00 -= d1;
                hm00 -= d1;
                fuhezuhe();
                hm0 += d1;
                hm01 += d1;
                h0 += d1;
                h01 += d1;
                h00 += d1;
                hm00 += d1;
            }
        }
        else
            fuhezuhe();

        // The grouped part receives the embedded report.
        ModelDoc2 swDoc1 = AllData.iSwApp.ActiveDoc;
        inserttxt = true;
        button1_Click(null, null);
        swDoc1.InsertObjectFromFile(AllData.StartUpPath + "\\WYX\\Spring\\report.txt", false, 0, 0, 0);
        inserttxt = false;
    }

    /// <summary>
    /// Refreshes the shown values whenever a tab is selected, so switching to the results tab shows
    /// the current inputs.
    /// </summary>
    private void tabControl1_Selected(object sender, TabControlEventArgs e)
    {
        if (axilie.Text == "")
        {
            StringOperate.Alert("输入外径D", "提示对话框", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        jisuan();
    }

    /// <summary>
    /// Recomputes and writes the fixed-path report file, overwriting the previous one. The file is
    /// opened only when no build is embedding it.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        if (axilie.Text == "")
        {
            StringOperate.Alert("输入外径D", "提示对话框", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        // Refreshes the fields, so the report never shows values a build left in metres.
        jisuan();


        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.AppendLine("碟形弹簧设计报告");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("一、设计参数");
        // dm is the diameter parsed by jisuan, in millimetres.
        stringBuilder.AppendLine("    外径D                           " + dm + "mm");
        stringBuilder.AppendLine("    对合数i                         " + i);
        stringBuilder.AppendLine("    叠合数n                         " + n);
        stringBuilder.AppendLine("    间隙δ                          " + o + "mm");
        stringBuilder.AppendLine();
        stringBuilder.AppendLine("二、计算参数");
        stringBuilder.AppendLine("    内径d                           " + d + "mm");
        // Taken from the box, so it shows t or tt according to jisuan's branch.
        stringBuilder.AppendLine("    厚度t/t'                        " + ttt.Text + "mm");
        stringBuilder.AppendLine("    压平时变形量h0                  " + h0 + "mm");
        stringBuilder.AppendLine("    自由高度H0                      " + hm0 + "mm");
        stringBuilder.AppendLine("    变形量f                         " + f + "mm");
        // p here is the table load p1, and the stresses are the rounded or table-replaced values
        // left by jisuan.
        stringBuilder.AppendLine("    载荷P                           " + p + "N");
        stringBuilder.AppendLine("    变性能U                         " + u + "N*mm");
        stringBuilder.AppendLine("    压平时载荷Pc                    " + pc + "N");
        stringBuilder.AppendLine("    刚度P'                          " + pp + "N*mm");
        stringBuilder.AppendLine("    应力σOM                        " + ooom + "MPa");
        stringBuilder.AppendLine("    应力σI                         " + ooi + "MPa");
        stringBuilder.AppendLine("    应力σII                        " + ooii + "MPa");
        stringBuilder.AppendLine("    应力σIII                       " + ooiii + "MPa");
        stringBuilder.AppendLine("    应力σIV                        " + ooiiii + "MPa");
        stringBuilder.AppendLine("    组合弹簧的载荷Pz                " + pz + "N");
        stringBuilder.AppendLine("    组合弹簧的变形量fz              " + fz + "mm");
        stringBuilder.AppendLine("    组合弹簧的自由高度Hz            " + hmz + "mm");
        stringBuilder.AppendLine();
        // Local date and time in the current culture's short formats.
        stringBuilder.AppendLine("   日期:                    " + DateTime.Now.ToShortDateString() + " " +
            DateTime.Now.ToShortTimeString());
        StringOperate sop = new StringOperate();
        // The text passes through StringOperate.Big5Convert and is written as UTF-8 to the same
        // path the build handlers embed.
        sop.WriteTextFileCreate(AllData.StartUpPath + "\\WYX\\Spring\\report.txt", StringOperate.Big5Convert(stringBuilder.ToString()), Encoding.UTF8);
        // Opens the report with the shell's default program for a .txt file.
        if (!inserttxt)
            System.Diagnostics.Process.Start(AllData.StartUpPath + "\\WYX\\Spring\\report.txt");
    }

    /// <summary>
    /// Selects 90 in the list. That raises SelectedIndexChanged and loads the first row of the
    /// series checked in the designer, which is series A.
    /// </summary>
    internal void diexing_Load(object sender, EventArgs e)
    {
        axilie.Text = "90";
        pictureBox1.ImageLocation = AllData.WYXPath + "spring\\碟形弹簧.gif";
    }

    private void button5_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Checking makes the load height editable and fills it with the full-deflection value.
    /// Unchecking clears it and locks it again.
    /// </summary>
    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
        if (checkBox1.Checked == true)
        {
            zh.ReadOnly = false;
            // Recomputed first so hm0 and f come from the current row.
            jisuan();
            // The default load height is hm0 − f, the lowest height the build handlers accept, for
            // example 3.5 − 0.75 = 2.75. The handlers compare against hm0 even for thick springs.
            double d1 = hm0 - f;
            zh.Text = d1.ToString();
        }
        else
        {
            zh.Text = "";
            zh.ReadOnly = true;
        }
    }
}
