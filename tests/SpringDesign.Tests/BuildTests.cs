using System.Windows.Forms;
using Interop.Office.Core;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace SpringDesign.Tests
{
    /// <summary>
    /// The three build buttons, read through the lines that the SolidWorks stand-in writes for each feature made.
    /// </summary>
    public class BuildTests : Window
    {
        private readonly diexing dx;

        public BuildTests()
        {
            dx = DiscSpring();
            Field<TextBox>(dx, "ot").Text = "0.5";
        }

        private string Build(string button, string dm = "40", string i = "2", string n = "2")
        {
            Field<ComboBox>(dx, "axilie").SelectedItem = dm;
            Field<TextBox>(dx, "it").Text = i;
            Field<TextBox>(dx, "nt").Text = n;
            return Output(() => Field<Button>(dx, button).PerformClick());
        }

        [Fact]
        public void StackedBuildRevolvesOneDiscAndPatternsNAtFreeHeightPlusGapThenInsertsTheReport()
        {
            string part = Build("button4", n: "3");
            // With dm 40 the profile spans x from -20 to -10.2 mm and rises from 0 to the 3.15 mm
            // free height.
            Assert.Contains("草图2 ProfileFeature from 前视基准面, 5 segments, x -0.02 to -0.0102, y 0 to 0.00315", part);
            Assert.Contains("旋转1 Revolution from 草图2 about Line5", part);
            Assert.DoesNotContain("旋转2", part);
            // The spacing of 3.65 mm is the 3.15 mm free height plus the 0.5 mm gap from ot.
            Assert.Contains("阵列(线性)1 LPattern from 旋转1 along Line5@草图2, count 3, spacing 0.00365", part);
            Assert.Contains("inserted " + AllData.StartUpPath + "\\WYX\\Spring\\report.txt", part);

            part = Build("button4", dm: "125");
            // With dm 125 the spacing is 10.4375 mm: a 9.9375 mm free height plus the same 0.5 mm
            // gap.
            Assert.Contains("阵列(线性)1 LPattern from 旋转1 along Line7@草图2, count 2, spacing 0.0104375", part);
        }

        [Fact]
        public void LoadStateBuildsAtTheLoadHeightAndRefusesHeightsOutsideTheDeflection()
        {
            Field<ComboBox>(dx, "axilie").SelectedItem = "40";
            Field<CheckBox>(dx, "checkBox1").Checked = true;
            // With checkBox1 checked, each button builds at the 2.47 mm load height instead of the
            // free height.
            Assert.Contains("y 0 to 0.00247", Build("button4"));
            Assert.Contains("y 0 to 0.00247", Build("button3"));
            Assert.Contains("y 0 to 0.00247", Build("button2"));

            TextBox height = Field<TextBox>(dx, "zh");
            string part = null;
            height.Text = "2.4";
            // Heights below or above the allowed range raise an alert, and the build writes
            // nothing; 3.15 mm, the free height itself, is still accepted.
            Assert.Equal("载荷高度过小", Alert(() => part = Build("button4")));
            Assert.Equal("", part);
            height.Text = "3.2";
            Assert.Equal("载荷高度过大", Alert(() => part = Build("button3")));
            Assert.Equal("", part);
            height.Text = "3.15";
            Assert.Contains("y 0 to 0.00315", Build("button2"));
        }

        [Fact]
        public void FacingBuildRevolvesAPairAndPatternsIPairsAtTwiceTheFreeHeight()
        {
            string part = Build("button3", i: "3");
            Assert.Contains("旋转1 Revolution from 草图2 about Line5", part);
            Assert.Contains("草图3 ProfileFeature from 前视基准面, 5 segments, x -0.02 to -0.0102, y 0.00315 to 0.0063", part);
            Assert.Contains("旋转2 Revolution from 草图3 about Line5", part);
            // Each facing pair is patterned as one unit, i times, at 2 × 3.15 = 6.3 mm; with dm
            // 125 the step is 2 × 9.9375 = 19.875 mm.
            Assert.Contains("阵列(线性)1 LPattern from 旋转1, 旋转2 along Line5@草图2, count 3, spacing 0.0063", part);

            part = Build("button3", dm: "125", i: "3", n: "2");
            Assert.Contains("旋转2 Revolution from 草图3 about Line7", part);
            Assert.Contains("阵列(线性)1 LPattern from 旋转1, 旋转2 along Line7@草图2, count 3, spacing 0.019875", part);
        }

        [Fact]
        public void CombinedBuildRevolvesNInnerThenNOuterDiscsInEachOfIGroups()
        {
            // With i = 2 and n = 3 there are 2 groups of 3 inner and 3 outer discs, which makes 12
            // revolves and no pattern.
            string part = Build("button2", i: "2", n: "3");
            Assert.Contains("旋转12 Revolution from 草图24 about Line5", part);
            Assert.DoesNotContain("旋转13", part);
            Assert.DoesNotContain("LPattern", part);
            // The first outer-type disc stands on three inner-type ones: 3 * 3.15 + 2 * 0.5 mm.
            Assert.Contains("草图8 ProfileFeature from 前视基准面, 5 segments, x -0.02 to -0.0102, y 0.01045 to 0.0136", part);

            part = Build("button2", dm: "125", i: "1", n: "1");
            Assert.Contains("旋转2 Revolution from 草图4 about Line7", part);
        }

        [Fact]
        public void WithoutSolidWorksTheBuildButtonsDoNothing()
        {
            AllData.iSwApp = null;
            Assert.Equal("", Build("button4") + Build("button3") + Build("button2"));
        }

        [Fact]
        public void CheckConfigNameNumbersATakenNameOnFromTwo()
        {
            Build("button4");
            ModelDoc2 part = AllData.iSwApp.ActiveDoc;
            SolidWorksMethod2 method = new SolidWorksMethod2();
            Assert.Equal("默认-2", method.CheckConfigName(part, "默认"));
            Assert.Equal("Default", method.CheckConfigName(part, "Default"));
        }

        [Fact]
        public void FeatureByTypeNameFindsASketchInsideARevolveOnlyWhenSubFeaturesAreSearched()
        {
            Build("button3");
            ModelDoc2 part = AllData.iSwApp.ActiveDoc;
            SolidWorksMethod2 method = new SolidWorksMethod2();
            // Once a sketch is revolved it becomes a sub-feature, so only the sub-feature search
            // finds 草图2; the lower-case "revolution" still matches, so the type name is compared
            // without regard to case.
            Assert.Null(method.getFeatureByFeatureTypeName(part, "ProfileFeature", false));
            Assert.Equal("草图2", method.getFeatureByFeatureTypeName(part, "ProfileFeature", true).Name);
            Assert.Equal("旋转1", method.getFeatureByFeatureTypeName(part, "revolution", false).Name);
            Assert.Equal("前视基准面", method.getFeatureByFeatureTypeName(part, "RefPlane", true).Name);
        }
    }
}
