using System;
using System.Windows.Forms;

/// <summary>
/// 压缩弹簧界面: Spring moves its panel1 into the main window. The spring's design is not part of this program yet.
/// </summary>
internal class yasuo : Form
{
    internal Panel panel1;

    internal yasuo()
    {
        InitializeComponent();
    }

    internal void yasuo_Load(object sender, EventArgs e)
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
        // yasuo
        // 
        this.ClientSize = new System.Drawing.Size(600, 327);
        this.Controls.Add(this.panel1);
        this.Name = "yasuo";
        this.Text = "压缩弹簧";
        this.Load += new System.EventHandler(this.yasuo_Load);
        this.ResumeLayout(false);
    }
}
