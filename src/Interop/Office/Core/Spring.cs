/*
 * Hosts a set of calculation pages in one window, picked from a menu strip. Each menu handler
 * creates its page host once, runs its load method, caches it in a field and passes that host's
 * panel to SetDynamicForm. SetDynamicForm swaps that panel into panel1, sets the title and resizes
 * the window to fit. Load shows the first page, and closing the window disposes each cached host
 * that was created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Interop.Office.Core
{
    /// <summary>
    /// Fixed single border and no maximize box, so the user cannot resize the window and
    /// SetDynamicForm sets its size.
    /// </summary>
    internal class Spring : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 压缩弹簧ToolStripMenuItem;
        private ToolStripMenuItem 拉伸弹簧ToolStripMenuItem;
        private ToolStripMenuItem 扭转弹簧ToolStripMenuItem;
        private ToolStripMenuItem 截锥弹簧ToolStripMenuItem;
        private ToolStripMenuItem 蜗卷弹簧ToolStripMenuItem;
        private ToolStripMenuItem 碟形弹簧ToolStripMenuItem;
        private ToolStripMenuItem 环形弹簧ToolStripMenuItem;
        private ToolStripMenuItem 板弹簧ToolStripMenuItem;
        /// <summary>
        /// panel1 is added to Controls before the menu strip, which makes the menu dock along the
        /// top first and lets the panel fill what remains.
        /// </summary>
        private Panel panel1;
        private ToolStripMenuItem 操作演示ToolStripMenuItem;

        /// <summary>
        /// 上方的标签文本
        /// </summary>
        private string baseText = "";

        private void Spring_Load(object sender, EventArgs e)
        {
            this.Icon = SpringDesign.Properties.Resources.mdico;
            // Saved before any page is shown, so each title is built from the bare caption instead
            // of stacking suffixes.
            baseText = this.Text;
            // Shows the first page at startup by calling its handler directly; the handler does
            // not read its null sender and arguments.
            压缩弹簧ToolStripMenuItem_Click(null, null);
        }

        private void SetDynamicForm(string strName, Control ctl)
        {
            // Measures the window chrome around panel1 before resizing; panel1 is docked to fill,
            // so its size follows the window. A 616×410 window with a 600×327 panel gives 16 and
            // 83, and a 500×300 page then makes the window 516×383.
            xadd = this.Width - panel1.Width;
            yadd = this.Height - panel1.Height;
            // Clear detaches the previous page without disposing it, so its cached host can show
            // it again later; adding the new panel moves it out of its own host form.
            this.panel1.Controls.Clear();
            this.panel1.Controls.Add(ctl);
            this.Text = baseText + "-" + strName;
            this.Size = new Size(ctl.Width + xadd, ctl.Height + yadd);
            // this.FindForm() returns this window, so the call receives the whole form including
            // the page just added.
            StringOperate.Big5Convert(this.FindForm());
        }

        /// <summary>
        /// Width and height the window adds around panel1, recomputed on every swap.
        /// </summary>
        private int xadd = 0;

        private int yadd = 0;

        

        #region 加载在Spring窗体里的控件

        /// <summary>
        /// 压缩弹簧界面

        /// </summary>
        private yasuo YS = null;

        /// <summary>
        /// 拉伸弹簧界面

        /// </summary>
        private lashen LS = null;

        /// <summary>
        /// 扭转弹簧界面

        /// </summary>
        private niuzhuan NZ = null;

        /// <summary>
        /// 截锥弹簧界面

        /// </summary>
        private jiezhui JZ = null;

        /// <summary>
        /// 蜗卷弹簧界面

        /// </summary>
        private wojuan WJ = null;

        /// <summary>
        /// 碟行弹簧界面

        /// </summary>
        private diexing DX = null;

        /// <summary>
        /// 环形弹簧界面

        /// </summary>
        private huanxing HX = null;

        /// <summary>
        /// 板弹簧界面

        /// </summary>
        private ban BN = null;

        private void 压缩弹簧ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created and loaded only on first selection; later clicks reuse the same instance, so
            // its controls keep their state.
            if (YS == null)
            {
                YS = new yasuo();
                // The load method is called directly because this window never shows the host as a
                // form.
                YS.yasuo_Load(null, null);
            }
            SetDynamicForm("压缩弹簧", YS.panel1);
        } 

        private void 拉伸弹簧ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LS == null)
            {
                LS = new lashen();
                LS.lashen_Load(null, null);                
            }
            SetDynamicForm("拉伸弹簧", LS.panel1);
        }

        private void 扭转弹簧_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (NZ == null)
            {
                NZ = new niuzhuan();
                NZ.niuzhuan_Load(null, null);                
            }
            SetDynamicForm("扭转弹簧", NZ.panel1);
        }

        private void 截锥弹簧ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (JZ == null)
            {
                JZ = new jiezhui();
                JZ.jiezhui_Load(null, null);                
            }            
            SetDynamicForm("截锥弹簧", JZ.panel1);
        }

        private void 蜗卷弹簧ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WJ == null)
            {
                WJ = new wojuan();
                WJ.wojuan_Load(null, null);                
            }
            SetDynamicForm("蜗卷弹簧", WJ.panel1);
        }
        
        private void 碟形弹簧ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DX == null)
            {
                DX = new diexing();
                DX.diexing_Load(null, null);
                
            }
            SetDynamicForm("碟形弹簧", DX.panel1);
        }

        private void 环形弹簧ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HX == null)
            {
                HX = new huanxing();
                HX.huanxing_Load(null, null);
                
            }
            SetDynamicForm("环形弹簧", HX.panel1);
        }

        private void 板弹簧ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (BN == null)
            {
                BN = new ban();
                BN.ban_Load(null, null);
                
            }
            SetDynamicForm("板弹簧", BN.panel1);
        }
        #endregion


        /// <summary>
        /// 释放Spring窗体里嵌套的控件，加载该窗体时这些控件并不同时加载出来，所以卸载该窗体时这些控件并不同时需要卸载，
        /// 故利用Spring窗体的FormClosing事件销毁这些嵌套的控件
        /// </summary>
        private void Spring_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hosts whose pages were never opened are still null and are skipped.
            if (YS != null) YS.Dispose();
            if (LS != null) LS.Dispose();
            if (NZ != null) NZ.Dispose();
            if (JZ != null) JZ.Dispose();
            if (WJ != null) WJ.Dispose();
            if (DX != null) DX.Dispose();
            if (HX != null) HX.Dispose();
            if (BN != null) BN.Dispose();
        }   

        #region 操作演示
        /// <summary>
        /// 打开在线视频
        /// </summary>
        private void 操作演示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sityeurl = "http://videos.example/#/videoDetail/437/3";
            try
            {
                // Process.Start passes the address to the shell and may return null; a using block
                // on null is allowed and disposes nothing.
                using (System.Diagnostics.Process.Start(sityeurl))
                {
                }
            }
            catch (Exception ex)
            {
                // Any failure to launch is shown to the user instead of escaping the click
                // handler.
                MessageBox.Show("错误：" + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Designer container; the Dispose override releases it but not the cached page hosts.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal Spring()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 ‧ 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Spring));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.压缩弹簧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.拉伸弹簧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.扭转弹簧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.截锥弹簧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.蜗卷弹簧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.碟形弹簧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.环形弹簧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.板弹簧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作演示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.压缩弹簧ToolStripMenuItem,
            this.拉伸弹簧ToolStripMenuItem,
            this.扭转弹簧ToolStripMenuItem,
            this.截锥弹簧ToolStripMenuItem,
            this.蜗卷弹簧ToolStripMenuItem,
            this.碟形弹簧ToolStripMenuItem,
            this.环形弹簧ToolStripMenuItem,
            this.板弹簧ToolStripMenuItem,
            this.操作演示ToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(600, 44);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 压缩弹簧ToolStripMenuItem
            // 
            this.压缩弹簧ToolStripMenuItem.Name = "压缩弹簧ToolStripMenuItem";
            this.压缩弹簧ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.压缩弹簧ToolStripMenuItem.Size = new System.Drawing.Size(64, 21);
            this.压缩弹簧ToolStripMenuItem.Text = "压缩弹簧";
            this.压缩弹簧ToolStripMenuItem.Click += new System.EventHandler(this.压缩弹簧ToolStripMenuItem_Click);
            // 
            // 拉伸弹簧ToolStripMenuItem
            // 
            this.拉伸弹簧ToolStripMenuItem.Name = "拉伸弹簧ToolStripMenuItem";
            this.拉伸弹簧ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.拉伸弹簧ToolStripMenuItem.Size = new System.Drawing.Size(64, 21);
            this.拉伸弹簧ToolStripMenuItem.Text = "拉伸弹簧";
            this.拉伸弹簧ToolStripMenuItem.Click += new System.EventHandler(this.拉伸弹簧ToolStripMenuItem_Click);
            // 
            // 扭转弹簧ToolStripMenuItem
            // 
            this.扭转弹簧ToolStripMenuItem.Name = "扭转弹簧ToolStripMenuItem";
            this.扭转弹簧ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.扭转弹簧ToolStripMenuItem.Size = new System.Drawing.Size(64, 21);
            this.扭转弹簧ToolStripMenuItem.Text = "扭转弹簧";
            this.扭转弹簧ToolStripMenuItem.Click += new System.EventHandler(this.扭转弹簧_ToolStripMenuItem_Click);
            // 
            // 截锥弹簧ToolStripMenuItem
            // 
            this.截锥弹簧ToolStripMenuItem.Name = "截锥弹簧ToolStripMenuItem";
            this.截锥弹簧ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.截锥弹簧ToolStripMenuItem.Size = new System.Drawing.Size(64, 21);
            this.截锥弹簧ToolStripMenuItem.Text = "截锥弹簧";
            this.截锥弹簧ToolStripMenuItem.Click += new System.EventHandler(this.截锥弹簧ToolStripMenuItem_Click);
            // 
            // 蜗卷弹簧ToolStripMenuItem
            // 
            this.蜗卷弹簧ToolStripMenuItem.Name = "蜗卷弹簧ToolStripMenuItem";
            this.蜗卷弹簧ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.蜗卷弹簧ToolStripMenuItem.Size = new System.Drawing.Size(64, 21);
            this.蜗卷弹簧ToolStripMenuItem.Text = "蜗卷弹簧";
            this.蜗卷弹簧ToolStripMenuItem.Click += new System.EventHandler(this.蜗卷弹簧ToolStripMenuItem_Click);
            // 
            // 碟形弹簧ToolStripMenuItem
            // 
            this.碟形弹簧ToolStripMenuItem.Name = "碟形弹簧ToolStripMenuItem";
            this.碟形弹簧ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.碟形弹簧ToolStripMenuItem.Size = new System.Drawing.Size(64, 21);
            this.碟形弹簧ToolStripMenuItem.Text = "碟形弹簧";
            this.碟形弹簧ToolStripMenuItem.Click += new System.EventHandler(this.碟形弹簧ToolStripMenuItem_Click);
            // 
            // 环形弹簧ToolStripMenuItem
            // 
            this.环形弹簧ToolStripMenuItem.Name = "环形弹簧ToolStripMenuItem";
            this.环形弹簧ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.环形弹簧ToolStripMenuItem.Size = new System.Drawing.Size(64, 21);
            this.环形弹簧ToolStripMenuItem.Text = "环形弹簧";
            this.环形弹簧ToolStripMenuItem.Click += new System.EventHandler(this.环形弹簧ToolStripMenuItem_Click);
            // 
            // 板弹簧ToolStripMenuItem
            // 
            this.板弹簧ToolStripMenuItem.Name = "板弹簧ToolStripMenuItem";
            this.板弹簧ToolStripMenuItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.板弹簧ToolStripMenuItem.Size = new System.Drawing.Size(52, 21);
            this.板弹簧ToolStripMenuItem.Text = "板弹簧";
            this.板弹簧ToolStripMenuItem.Click += new System.EventHandler(this.板弹簧ToolStripMenuItem_Click);
            // 
            // 操作演示ToolStripMenuItem
            // 
            this.操作演示ToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.操作演示ToolStripMenuItem.Name = "操作演示ToolStripMenuItem";
            this.操作演示ToolStripMenuItem.Size = new System.Drawing.Size(68, 21);
            this.操作演示ToolStripMenuItem.Text = "操作演示";
            this.操作演示ToolStripMenuItem.Click += new System.EventHandler(this.操作演示ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 327);
            this.panel1.TabIndex = 1;
            // 
            // Spring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 371);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Spring";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "3";
            this.Text = "锐成弹簧设计系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Spring_FormClosing);
            this.Load += new System.EventHandler(this.Spring_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
