using System;
using System.Windows.Forms;

/// <summary>
/// 扭转弹簧界面: Spring moves its panel1 into the main window. The spring's design is not part of this program yet.
/// </summary>
internal class niuzhuan : Form
{
    internal Panel panel1;

    internal niuzhuan()
    {
        InitializeComponent();
    }

    internal void niuzhuan_Load(object sender, EventArgs e)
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
        // niuzhuan
        // 
        this.ClientSize = new System.Drawing.Size(600, 327);
        this.Controls.Add(this.panel1);
        this.Name = "niuzhuan";
        this.Text = "扭转弹簧";
        this.Load += new System.EventHandler(this.niuzhuan_Load);
        this.ResumeLayout(false);
    }
}
