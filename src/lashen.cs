using System;
using System.Windows.Forms;

/// <summary>
/// 拉伸弹簧界面: Spring moves its panel1 into the main window. The spring's design is not part of this program yet.
/// </summary>
internal class lashen : Form
{
    internal Panel panel1;

    internal lashen()
    {
        InitializeComponent();
    }

    internal void lashen_Load(object sender, EventArgs e)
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
        // lashen
        // 
        this.ClientSize = new System.Drawing.Size(600, 327);
        this.Controls.Add(this.panel1);
        this.Name = "lashen";
        this.Text = "拉伸弹簧";
        this.Load += new System.EventHandler(this.lashen_Load);
        this.ResumeLayout(false);
    }
}
