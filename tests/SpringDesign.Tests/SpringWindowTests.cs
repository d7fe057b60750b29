/*
 * Checks how the main window switches between spring kinds from its menu. Each switch should give
 * a title made of the fixed prefix plus the kind, a single panel hosted in panel1, and a window
 * resized by an unchanged margin. It also checks that forms are built once and reused, that the
 * demo item shows an error alert, and which forms closing the window disposes.
 */
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SpringDesign.Tests
{
    public class SpringWindowTests : Window
    {
        [Fact]
        public void StartShowsTheCompressionPanelUnderTheDesignersTitleWithItsIcon()
        {
            Panel panel = Field<Panel>(spring, "panel1");
            Assert.Equal("锐成弹簧设计系统-压缩弹簧", spring.Text);
            // The compression form's own panel1 is moved into the main panel, so the check is
            // identity rather than a copy.
            Assert.Same(Field<yasuo>(spring, "YS").panel1, Assert.Single(panel.Controls.Cast<Control>()));
            Assert.NotNull(spring.Icon);
        }

        [Fact]
        public void EachMenuItemShowsItsPanelInAWindowSizedToItAndBuildsItsFormOnce()
        {
            Panel panel = Field<Panel>(spring, "panel1");
            string[] kinds = { "拉伸弹簧", "扭转弹簧", "截锥弹簧", "蜗卷弹簧", "碟形弹簧", "环形弹簧", "板弹簧", "压缩弹簧" };
            foreach (string kind in kinds)
            {
                // The margin is measured again before each switch, so the check holds whatever
                // size the previous panel left.
                Size margin = spring.Size - panel.Size;
                Menu(kind);
                Assert.Equal("锐成弹簧设计系统-" + kind, spring.Text);
                Control shown = Assert.Single(panel.Controls.Cast<Control>());
                Assert.Equal(shown.Size + margin, spring.Size);
            }
            // Typing into nt and then switching away and back proves DX is the same instance with
            // its text kept.
            diexing dx = Field<diexing>(spring, "DX");
            Field<TextBox>(dx, "nt").Text = "5";
            Menu("板弹簧");
            Menu("碟形弹簧");
            Assert.Same(dx, Field<diexing>(spring, "DX"));
            Assert.Same(dx.panel1, panel.Controls[0]);
            Assert.Equal("5", Text(dx, "nt"));
        }

        [Fact]
        public void TextsStaySimplifiedChineseWhereTheAnsiCodePageIsNotBig5()
        {
            // Only a non-Big5 ANSI code page makes this test meaningful, so code page 950 fails it
            // here first.
            Assert.NotEqual(950, Encoding.Default.CodePage);
            Menu("环形弹簧");
            Assert.Equal("锐成弹簧设计系统-环形弹簧", spring.Text);
            Assert.Equal("操作演示", Field<ToolStripMenuItem>(spring, "操作演示ToolStripMenuItem").Text);
        }

        [Fact]
        public void DemoShowsTheErrorWhenNoBrowserOpensTheVideo()
        {
            string alert = Alert(() => Menu("操作演示"));
            Assert.StartsWith("错误：", alert);
        }

        [Fact]
        public void ClosingTheWindowDisposesEveryFormBuiltAndOnlyThose()
        {
            Menu("碟形弹簧");
            Menu("扭转弹簧");
            spring.Close();
            Assert.True(Field<yasuo>(spring, "YS").IsDisposed);
            Assert.True(Field<diexing>(spring, "DX").IsDisposed);
            Assert.True(Field<niuzhuan>(spring, "NZ").IsDisposed);
            // BN stays null because its menu item was never clicked, so forms are built only on
            // first use.
            Assert.Null(Field<ban>(spring, "BN"));
        }
    }
}
