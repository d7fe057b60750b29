/*
 * Drives the disc-spring form through the main window the base class builds, setting its controls
 * by private field name and reading their displayed texts back. The helpers follow each series or
 * diameter change with Calculate, which switches tabs so the form runs its calculation before
 * anything is read. The tests check the table row loaded for each series and diameter, the picture
 * switch for thick discs, the computed stresses and loads, the empty-diameter alert, the
 * load-height checkbox and the written report.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Interop.Office.Core;
using Xunit;

namespace SpringDesign.Tests
{
    public class DiscSpringTests : Window
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test starts from a freshly
        /// built main window and the form obtained from its disc-spring menu item.
        /// </summary>
        private readonly diexing dx;

        public DiscSpringTests()
        {
            dx = DiscSpring();
        }

        /// <summary>
        /// Checks the named series radio button and then recalculates, so that series' diameter
        /// list, default diameter and table row are loaded before any assertion reads them.
        /// </summary>
        private void Series(string radio)
        {
            Field<RadioButton>(dx, radio).Checked = true;
            Calculate(dx);
        }

        private void Diameter(string dm)
        {
            Field<ComboBox>(dx, "axilie").SelectedItem = dm;
            Calculate(dx);
        }

        [Fact]
        public void EachSeriesListsItsDiametersSelectsItsDefaultAndLoadsThatRow()
        {
            // Values are compared as displayed text, so formatting such as "2.5" against "2.50"
            // matters as much as the number.
            Series("bxiliet");
            Assert.Equal(29, Field<ComboBox>(dx, "axilie").Items.Count);
            Assert.Equal("63", Text(dx, "axilie"));
            Assert.Equal(new[] { "31", "2.5", "1.75", "4.25", "1.31", "7180", "-1020" },
                new[] { Text(dx, "dt"), Text(dx, "ttt"), Text(dx, "h0t"), Text(dx, "hm0t"), Text(dx, "ft"), Text(dx, "pt"), Text(dx, "ooomt") });
            Series("cxiliet");
            Assert.Equal("90", Text(dx, "axilie"));
            Assert.Equal(new[] { "46", "2.5", "3.2", "5.7" }, new[] { Text(dx, "dt"), Text(dx, "ttt"), Text(dx, "h0t"), Text(dx, "hm0t") });
            // Returning to axiliet last shows that its default 40 row is reloaded rather than kept
            // from the previous series.
            Series("axiliet");
            Assert.Equal("40", Text(dx, "axilie"));
            Assert.Equal(new[] { "20.4", "2.25", "0.9", "3.15", "0.68", "6540", "-1210" },
                new[] { Text(dx, "dt"), Text(dx, "ttt"), Text(dx, "h0t"), Text(dx, "hm0t"), Text(dx, "ft"), Text(dx, "pt"), Text(dx, "ooomt") });
        }

        [Fact]
        public void ADiameterAboveSixMillimetresThickShowsSupportFlatsTheFlangedPictureAndTPrime()
        {
            // 125 has thickness 7.5, above six, so the support-flat label shows and the flanged
            // picture loads; NotSame against ErrorImage proves the file was actually found.
            Diameter("125");
            PictureBox picture = Field<PictureBox>(dx, "pictureBox1");
            Assert.True(Field<Label>(dx, "zhichengmian").Visible);
            Assert.EndsWith("spring\\碟形弹簧2.gif", picture.ImageLocation);
            Assert.NotNull(picture.Image);
            Assert.NotSame(picture.ErrorImage, picture.Image);
            Assert.Equal(new[] { "64", "7.5", "2.6" }, new[] { Text(dx, "dt"), Text(dx, "ttt"), Text(dx, "h0t") });
            // 100 has thickness 6, which is not above six, so the label hides and the plain
            // picture returns in the same PictureBox.
            Diameter("100");
            Assert.False(Field<Label>(dx, "zhichengmian").Visible);
            Assert.EndsWith("spring\\碟形弹簧.gif", picture.ImageLocation);
            Assert.Equal(new[] { "51", "6" }, new[] { Text(dx, "dt"), Text(dx, "ttt") });
        }

        [Fact]
        public void CalculationTakesTheStackHeightFromTheInputsTheSeriesStressFromTheTableAndTheRestFromTheDiscSpringFormulas()
        {
            // The count and the 0.5 value are entered before Diameter because the calculation that
            // Diameter triggers reads them.
            Field<TextBox>(dx, "nt").Text = "3";
            Field<TextBox>(dx, "ot").Text = "0.5";
            Diameter("40");
            Assert.Equal("4.15", Text(dx, "hmzt"));
            Assert.Equal("0.68", Text(dx, "fzt"));
            Assert.Equal("1340", Text(dx, "ooiit"));
            // For this series ooiit takes the table stress 1340, while ooiiit is computed and must
            // differ from it.
            Assert.NotEqual("1340", Text(dx, "ooiiit"));
            Assert.Equal(new[] { "-2099.8", "1119.52", "-634.37", "8455.53", "8778.16", "2306.69", "19632.28" },
                new[] { Text(dx, "ooit"), Text(dx, "ooiiit"), Text(dx, "ooiiiit"), Text(dx, "pct"), Text(dx, "ppt"), Text(dx, "ut"), Text(dx, "pzt") });
            Diameter("125");
            Assert.Equal(new[] { "-2298.37", "1220.81", "124984.67", "101341.9" },
                new[] { Text(dx, "ooit"), Text(dx, "ooiiit"), Text(dx, "pct"), Text(dx, "ut") });
            // Under bxiliet the roles swap: ooiiit takes the table value 1090 and ooiit is the
            // computed one.
            Series("bxiliet");
            Assert.Equal("1090", Text(dx, "ooiiit"));
            Assert.NotEqual("1090", Text(dx, "ooiit"));
            Assert.Equal("909.17", Text(dx, "ooiit"));
        }

        [Fact]
        public void AnEmptyDiameterAsksForItInsteadOfCalculating()
        {
            // Clearing the selection must make Calculate raise the 输入外径D alert, which Alert
            // closes, and leave dt blank.
            Field<ComboBox>(dx, "axilie").SelectedIndex = -1;
            Assert.Equal("输入外径D", Alert(() => Calculate(dx)));
            Assert.Equal("", Text(dx, "dt"));
        }

        [Fact]
        public void LoadStateFillsTheLoadHeightWithFreeHeightLessDeflectionAndUncheckingClearsIt()
        {
            Field<ComboBox>(dx, "axilie").SelectedItem = "40";
            CheckBox load = Field<CheckBox>(dx, "checkBox1");
            // There is no Calculate call here, so checking the box alone fills zh; for the 40 row
            // that is hm0t 3.15 minus ft 0.68, giving 2.47.
            load.Checked = true;
            Assert.Equal("2.47", Text(dx, "zh"));
            Assert.False(Field<TextBox>(dx, "zh").ReadOnly);
            load.Checked = false;
            Assert.Equal("", Text(dx, "zh"));
            Assert.True(Field<TextBox>(dx, "zh").ReadOnly);
        }

        [Fact]
        public void TheReportIsWrittenUnderWYXSpringWithTheFigures()
        {
            string report = Path.Combine(AllData.StartUpPath, "WYX", "Spring", "report.txt");
            // Deleting the report first makes the later ReadAllText fail unless the click writes a
            // fresh file.
            File.Delete(report);
            Field<ComboBox>(dx, "axilie").SelectedItem = "40";
            // Writing comes first; opening the report afterwards fails under Mono, which cannot shell-execute it.
            try
            {
                Field<Button>(dx, "button1").PerformClick();
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
            string text = File.ReadAllText(report);
            // TrimStart drops a byte-order mark if the writer put one before the title.
            Assert.StartsWith("碟形弹簧设计报告", text.TrimStart('\uFEFF'));
            // Labels are padded to a fixed column, so the spaces inside these strings must match
            // the report exactly.
            Assert.Contains("外径D                           40mm", text);
            Assert.Contains("内径d                           20.4mm", text);
            Assert.Contains("载荷P                           6540N", text);
            Assert.Contains("组合弹簧的自由高度Hz            3.15mm", text);
        }
    }
}
