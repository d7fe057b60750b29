using System;
using System.Windows.Forms;

/// <summary>
/// 蜗卷弹簧界面: Spring moves its panel1 into the main window. The spring's design is not part of this program yet.
/// </summary>
internal class wojuan : Form
{
    internal Panel panel1;

    internal wojuan()
    {
        InitializeComponent();
    }

    internal void wojuan_Load(object sender, EventArgs e)
    {
    }

    private void InitializeComponent()
    {
        this.panel1 = new System.Windows.Forms.Panel();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(600, 327);
        this.panel1.TabIndex = 0;
        // 
        // wojuan
        // 
        this.ClientSize = new System.Drawing.Size(600, 327);
        this.Controls.Add(this.panel1);
        this.Name = "wojuan";
        this.Text = "蜗卷弹簧";
        this.Load += new System.EventHandler(this.wojuan_Load);
        this.ResumeLayout(false);
    }
}
