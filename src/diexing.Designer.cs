using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

partial class diexing
{
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private IContainer components = null;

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
    /// 设计器支持所需的方法 - 不要
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(diexing));
        this.label6 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.label11 = new System.Windows.Forms.Label();
        this.label12 = new System.Windows.Forms.Label();
        this.label26 = new System.Windows.Forms.Label();
        this.label27 = new System.Windows.Forms.Label();
        this.label28 = new System.Windows.Forms.Label();
        this.axiliet = new System.Windows.Forms.RadioButton();
        this.bxiliet = new System.Windows.Forms.RadioButton();
        this.cxiliet = new System.Windows.Forms.RadioButton();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.checkBox1 = new System.Windows.Forms.CheckBox();
        this.zh = new System.Windows.Forms.TextBox();
        this.label40 = new System.Windows.Forms.Label();
        this.label42 = new System.Windows.Forms.Label();
        this.label41 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.zhichengmian = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.ot = new System.Windows.Forms.TextBox();
        this.nt = new System.Windows.Forms.TextBox();
        this.it = new System.Windows.Forms.TextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.axilie = new System.Windows.Forms.ComboBox();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.label29 = new System.Windows.Forms.Label();
        this.label25 = new System.Windows.Forms.Label();
        this.label35 = new System.Windows.Forms.Label();
        this.label34 = new System.Windows.Forms.Label();
        this.label33 = new System.Windows.Forms.Label();
        this.label32 = new System.Windows.Forms.Label();
        this.label31 = new System.Windows.Forms.Label();
        this.label39 = new System.Windows.Forms.Label();
        this.label37 = new System.Windows.Forms.Label();
        this.label36 = new System.Windows.Forms.Label();
        this.label38 = new System.Windows.Forms.Label();
        this.label30 = new System.Windows.Forms.Label();
        this.label24 = new System.Windows.Forms.Label();
        this.label23 = new System.Windows.Forms.Label();
        this.label22 = new System.Windows.Forms.Label();
        this.label21 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.pct = new System.Windows.Forms.TextBox();
        this.ooiiiit = new System.Windows.Forms.TextBox();
        this.ooiiit = new System.Windows.Forms.TextBox();
        this.ooomt = new System.Windows.Forms.TextBox();
        this.ooiit = new System.Windows.Forms.TextBox();
        this.ut = new System.Windows.Forms.TextBox();
        this.ooit = new System.Windows.Forms.TextBox();
        this.ppt = new System.Windows.Forms.TextBox();
        this.label20 = new System.Windows.Forms.Label();
        this.label18 = new System.Windows.Forms.Label();
        this.label17 = new System.Windows.Forms.Label();
        this.label13 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.label16 = new System.Windows.Forms.Label();
        this.label19 = new System.Windows.Forms.Label();
        this.hmzt = new System.Windows.Forms.TextBox();
        this.fzt = new System.Windows.Forms.TextBox();
        this.pzt = new System.Windows.Forms.TextBox();
        this.ft = new System.Windows.Forms.TextBox();
        this.pt = new System.Windows.Forms.TextBox();
        this.hm0t = new System.Windows.Forms.TextBox();
        this.h0t = new System.Windows.Forms.TextBox();
        this.ttt = new System.Windows.Forms.TextBox();
        this.dt = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.button2 = new System.Windows.Forms.Button();
        this.button3 = new System.Windows.Forms.Button();
        this.button4 = new System.Windows.Forms.Button();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.button1 = new System.Windows.Forms.Button();
        this.panel1 = new System.Windows.Forms.Panel();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.tabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(1, 9);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(35, 12);
        this.label6.TabIndex = 5;
        this.label6.Text = "内径d";
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(1, 63);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(89, 12);
        this.label9.TabIndex = 8;
        this.label9.Text = "压平时变形量h0";
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(1, 36);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(53, 12);
        this.label10.TabIndex = 9;
        this.label10.Text = "厚度t/t\'";
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(1, 90);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(65, 12);
        this.label11.TabIndex = 10;
        this.label11.Text = "自由高度H0";
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(1, 117);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(47, 12);
        this.label12.TabIndex = 11;
        this.label12.Text = "变形量f";
        // 
        // label26
        // 
        this.label26.AutoSize = true;
        this.label26.Location = new System.Drawing.Point(4, 233);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(113, 12);
        this.label26.TabIndex = 25;
        this.label26.Text = "组合弹簧的变形量fz";
        // 
        // label27
        // 
        this.label27.AutoSize = true;
        this.label27.Location = new System.Drawing.Point(4, 260);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(125, 12);
        this.label27.TabIndex = 26;
        this.label27.Text = "组合弹簧的自由高度Hz";
        // 
        // label28
        // 
        this.label28.AutoSize = true;
        this.label28.Location = new System.Drawing.Point(4, 206);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(101, 12);
        this.label28.TabIndex = 27;
        this.label28.Text = "组合弹簧的载荷Pz";
        // 
        // axiliet
        // 
        this.axiliet.AutoSize = true;
        this.axiliet.Checked = true;
        this.axiliet.Location = new System.Drawing.Point(48, 64);
        this.axiliet.Name = "axiliet";
        this.axiliet.Size = new System.Drawing.Size(53, 16);
        this.axiliet.TabIndex = 33;
        this.axiliet.TabStop = true;
        this.axiliet.Text = "A系列";
        this.axiliet.UseVisualStyleBackColor = true;
        this.axiliet.CheckedChanged += new System.EventHandler(this.axiliet_CheckedChanged);
        // 
        // bxiliet
        // 
        this.bxiliet.AutoSize = true;
        this.bxiliet.Location = new System.Drawing.Point(107, 65);
        this.bxiliet.Name = "bxiliet";
        this.bxiliet.Size = new System.Drawing.Size(53, 16);
        this.bxiliet.TabIndex = 34;
        this.bxiliet.Text = "B系列";
        this.bxiliet.UseVisualStyleBackColor = true;
        this.bxiliet.CheckedChanged += new System.EventHandler(this.bxiliet_CheckedChanged);
        // 
        // cxiliet
        // 
        this.cxiliet.AutoSize = true;
        this.cxiliet.Location = new System.Drawing.Point(166, 65);
        this.cxiliet.Name = "cxiliet";
        this.cxiliet.Size = new System.Drawing.Size(53, 16);
        this.cxiliet.TabIndex = 35;
        this.cxiliet.Text = "C系列";
        this.cxiliet.UseVisualStyleBackColor = true;
        this.cxiliet.CheckedChanged += new System.EventHandler(this.cxiliet_CheckedChanged);
        // 
        // tabControl1
        // 
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Location = new System.Drawing.Point(0, 0);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(353, 320);
        this.tabControl1.TabIndex = 36;
        this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
        // 
        // tabPage1
        // 
        this.tabPage1.Controls.Add(this.checkBox1);
        this.tabPage1.Controls.Add(this.zh);
        this.tabPage1.Controls.Add(this.label40);
        this.tabPage1.Controls.Add(this.label42);
        this.tabPage1.Controls.Add(this.label41);
        this.tabPage1.Controls.Add(this.label2);
        this.tabPage1.Controls.Add(this.label5);
        this.tabPage1.Controls.Add(this.zhichengmian);
        this.tabPage1.Controls.Add(this.label4);
        this.tabPage1.Controls.Add(this.label3);
        this.tabPage1.Controls.Add(this.ot);
        this.tabPage1.Controls.Add(this.nt);
        this.tabPage1.Controls.Add(this.it);
        this.tabPage1.Controls.Add(this.label7);
        this.tabPage1.Controls.Add(this.axilie);
        this.tabPage1.Controls.Add(this.cxiliet);
        this.tabPage1.Controls.Add(this.bxiliet);
        this.tabPage1.Controls.Add(this.axiliet);
        this.tabPage1.Location = new System.Drawing.Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(345, 294);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "设计参数";
        this.tabPage1.UseVisualStyleBackColor = true;
        // 
        // checkBox1
        // 
        this.checkBox1.AutoSize = true;
        this.checkBox1.Location = new System.Drawing.Point(48, 198);
        this.checkBox1.Name = "checkBox1";
        this.checkBox1.Size = new System.Drawing.Size(72, 16);
        this.checkBox1.TabIndex = 355;
        this.checkBox1.Text = "载荷状态";
        this.checkBox1.UseVisualStyleBackColor = true;
        this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
        // 
        // zh
        // 
        this.zh.Location = new System.Drawing.Point(99, 224);
        this.zh.Name = "zh";
        this.zh.ReadOnly = true;
        this.zh.Size = new System.Drawing.Size(61, 21);
        this.zh.TabIndex = 354;
        // 
        // label40
        // 
        this.label40.AutoSize = true;
        this.label40.Location = new System.Drawing.Point(164, 90);
        this.label40.Name = "label40";
        this.label40.Size = new System.Drawing.Size(17, 12);
        this.label40.TabIndex = 353;
        this.label40.Text = "mm";
        // 
        // label42
        // 
        this.label42.AutoSize = true;
        this.label42.Location = new System.Drawing.Point(46, 227);
        this.label42.Name = "label42";
        this.label42.Size = new System.Drawing.Size(53, 12);
        this.label42.TabIndex = 352;
        this.label42.Text = "载荷高度";
        // 
        // label41
        // 
        this.label41.AutoSize = true;
        this.label41.Location = new System.Drawing.Point(166, 227);
        this.label41.Name = "label41";
        this.label41.Size = new System.Drawing.Size(17, 12);
        this.label41.TabIndex = 352;
        this.label41.Text = "mm";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(166, 170);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(17, 12);
        this.label2.TabIndex = 352;
        this.label2.Text = "mm";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(46, 170);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(41, 12);
        this.label5.TabIndex = 56;
        this.label5.Text = "间隙δ";
        // 
        // zhichengmian
        // 
        this.zhichengmian.AutoSize = true;
        this.zhichengmian.Location = new System.Drawing.Point(187, 90);
        this.zhichengmian.Name = "zhichengmian";
        this.zhichengmian.Size = new System.Drawing.Size(53, 12);
        this.zhichengmian.TabIndex = 55;
        this.zhichengmian.Text = "有支撑面";
        this.zhichengmian.Visible = false;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(46, 116);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(47, 12);
        this.label4.TabIndex = 54;
        this.label4.Text = "对合数i";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(46, 143);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(47, 12);
        this.label3.TabIndex = 53;
        this.label3.Text = "叠合数n";
        // 
        // ot
        // 
        this.ot.Location = new System.Drawing.Point(99, 167);
        this.ot.Name = "ot";
        this.ot.Size = new System.Drawing.Size(61, 21);
        this.ot.TabIndex = 52;
        this.ot.Text = "0";
        // 
        // nt
        // 
        this.nt.Location = new System.Drawing.Point(99, 140);
        this.nt.Name = "nt";
        this.nt.Size = new System.Drawing.Size(61, 21);
        this.nt.TabIndex = 52;
        this.nt.Text = "2";
        // 
        // it
        // 
        this.it.Location = new System.Drawing.Point(99, 113);
        this.it.Name = "it";
        this.it.Size = new System.Drawing.Size(61, 21);
        this.it.TabIndex = 51;
        this.it.Text = "2";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(46, 90);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(35, 12);
        this.label7.TabIndex = 50;
        this.label7.Text = "外径D";
        // 
        // axilie
        // 
        this.axilie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.axilie.FormattingEnabled = true;
        this.axilie.Items.AddRange(new object[] {
            "8",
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
        this.axilie.Location = new System.Drawing.Point(99, 87);
        this.axilie.Name = "axilie";
        this.axilie.Size = new System.Drawing.Size(61, 20);
        this.axilie.TabIndex = 48;
        this.axilie.SelectedIndexChanged += new System.EventHandler(this.axilie_SelectedIndexChanged);
        // 
        // tabPage2
        // 
        this.tabPage2.Controls.Add(this.label29);
        this.tabPage2.Controls.Add(this.label25);
        this.tabPage2.Controls.Add(this.label35);
        this.tabPage2.Controls.Add(this.label34);
        this.tabPage2.Controls.Add(this.label33);
        this.tabPage2.Controls.Add(this.label32);
        this.tabPage2.Controls.Add(this.label31);
        this.tabPage2.Controls.Add(this.label39);
        this.tabPage2.Controls.Add(this.label37);
        this.tabPage2.Controls.Add(this.label36);
        this.tabPage2.Controls.Add(this.label38);
        this.tabPage2.Controls.Add(this.label30);
        this.tabPage2.Controls.Add(this.label24);
        this.tabPage2.Controls.Add(this.label23);
        this.tabPage2.Controls.Add(this.label22);
        this.tabPage2.Controls.Add(this.label21);
        this.tabPage2.Controls.Add(this.label8);
        this.tabPage2.Controls.Add(this.pct);
        this.tabPage2.Controls.Add(this.ooiiiit);
        this.tabPage2.Controls.Add(this.ooiiit);
        this.tabPage2.Controls.Add(this.ooomt);
        this.tabPage2.Controls.Add(this.ooiit);
        this.tabPage2.Controls.Add(this.ut);
        this.tabPage2.Controls.Add(this.ooit);
        this.tabPage2.Controls.Add(this.ppt);
        this.tabPage2.Controls.Add(this.label20);
        this.tabPage2.Controls.Add(this.label18);
        this.tabPage2.Controls.Add(this.label17);
        this.tabPage2.Controls.Add(this.label13);
        this.tabPage2.Controls.Add(this.label14);
        this.tabPage2.Controls.Add(this.label15);
        this.tabPage2.Controls.Add(this.label16);
        this.tabPage2.Controls.Add(this.label19);
        this.tabPage2.Controls.Add(this.hmzt);
        this.tabPage2.Controls.Add(this.fzt);
        this.tabPage2.Controls.Add(this.pzt);
        this.tabPage2.Controls.Add(this.ft);
        this.tabPage2.Controls.Add(this.pt);
        this.tabPage2.Controls.Add(this.hm0t);
        this.tabPage2.Controls.Add(this.h0t);
        this.tabPage2.Controls.Add(this.ttt);
        this.tabPage2.Controls.Add(this.dt);
        this.tabPage2.Controls.Add(this.label1);
        this.tabPage2.Controls.Add(this.label6);
        this.tabPage2.Controls.Add(this.label9);
        this.tabPage2.Controls.Add(this.label28);
        this.tabPage2.Controls.Add(this.label10);
        this.tabPage2.Controls.Add(this.label27);
        this.tabPage2.Controls.Add(this.label11);
        this.tabPage2.Controls.Add(this.label26);
        this.tabPage2.Controls.Add(this.label12);
        this.tabPage2.Location = new System.Drawing.Point(4, 22);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(345, 294);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "参数计算";
        this.tabPage2.UseVisualStyleBackColor = true;
        // 
        // label29
        // 
        this.label29.AutoSize = true;
        this.label29.Location = new System.Drawing.Point(195, 233);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(17, 12);
        this.label29.TabIndex = 352;
        this.label29.Text = "mm";
        // 
        // label25
        // 
        this.label25.AutoSize = true;
        this.label25.Location = new System.Drawing.Point(195, 260);
        this.label25.Name = "label25";
        this.label25.Size = new System.Drawing.Size(17, 12);
        this.label25.TabIndex = 352;
        this.label25.Text = "mm";
        // 
        // label35
        // 
        this.label35.AutoSize = true;
        this.label35.Location = new System.Drawing.Point(314, 171);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(23, 12);
        this.label35.TabIndex = 352;
        this.label35.Text = "MPa";
        // 
        // label34
        // 
        this.label34.AutoSize = true;
        this.label34.Location = new System.Drawing.Point(314, 144);
        this.label34.Name = "label34";
        this.label34.Size = new System.Drawing.Size(23, 12);
        this.label34.TabIndex = 352;
        this.label34.Text = "MPa";
        // 
        // label33
        // 
        this.label33.AutoSize = true;
        this.label33.Location = new System.Drawing.Point(314, 117);
        this.label33.Name = "label33";
        this.label33.Size = new System.Drawing.Size(23, 12);
        this.label33.TabIndex = 352;
        this.label33.Text = "MPa";
        // 
        // label32
        // 
        this.label32.AutoSize = true;
        this.label32.Location = new System.Drawing.Point(314, 90);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(23, 12);
        this.label32.TabIndex = 352;
        this.label32.Text = "MPa";
        // 
        // label31
        // 
        this.label31.AutoSize = true;
        this.label31.Location = new System.Drawing.Point(314, 63);
        this.label31.Name = "label31";
        this.label31.Size = new System.Drawing.Size(23, 12);
        this.label31.TabIndex = 352;
        this.label31.Text = "MPa";
        // 
        // label39
        // 
        this.label39.AutoSize = true;
        this.label39.Location = new System.Drawing.Point(147, 171);
        this.label39.Name = "label39";
        this.label39.Size = new System.Drawing.Size(29, 12);
        this.label39.TabIndex = 352;
        this.label39.Text = "N*mm";
        // 
        // label37
        // 
        this.label37.AutoSize = true;
        this.label37.Location = new System.Drawing.Point(314, 36);
        this.label37.Name = "label37";
        this.label37.Size = new System.Drawing.Size(29, 12);
        this.label37.TabIndex = 352;
        this.label37.Text = "N*mm";
        // 
        // label36
        // 
        this.label36.AutoSize = true;
        this.label36.Location = new System.Drawing.Point(195, 206);
        this.label36.Name = "label36";
        this.label36.Size = new System.Drawing.Size(11, 12);
        this.label36.TabIndex = 352;
        this.label36.Text = "N";
        // 
        // label38
        // 
        this.label38.AutoSize = true;
        this.label38.Location = new System.Drawing.Point(314, 9);
        this.label38.Name = "label38";
        this.label38.Size = new System.Drawing.Size(11, 12);
        this.label38.TabIndex = 352;
        this.label38.Text = "N";
        // 
        // label30
        // 
        this.label30.AutoSize = true;
        this.label30.Location = new System.Drawing.Point(150, 144);
        this.label30.Name = "label30";
        this.label30.Size = new System.Drawing.Size(11, 12);
        this.label30.TabIndex = 352;
        this.label30.Text = "N";
        // 
        // label24
        // 
        this.label24.AutoSize = true;
        this.label24.Location = new System.Drawing.Point(150, 117);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(17, 12);
        this.label24.TabIndex = 352;
        this.label24.Text = "mm";
        // 
        // label23
        // 
        this.label23.AutoSize = true;
        this.label23.Location = new System.Drawing.Point(150, 90);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(17, 12);
        this.label23.TabIndex = 352;
        this.label23.Text = "mm";
        // 
        // label22
        // 
        this.label22.AutoSize = true;
        this.label22.Location = new System.Drawing.Point(150, 63);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(17, 12);
        this.label22.TabIndex = 352;
        this.label22.Text = "mm";
        // 
        // label21
        // 
        this.label21.AutoSize = true;
        this.label21.Location = new System.Drawing.Point(150, 36);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(17, 12);
        this.label21.TabIndex = 352;
        this.label21.Text = "mm";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(150, 9);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(17, 12);
        this.label8.TabIndex = 352;
        this.label8.Text = "mm";
        // 
        // pct
        // 
        this.pct.Location = new System.Drawing.Point(254, 6);
        this.pct.Name = "pct";
        this.pct.ReadOnly = true;
        this.pct.Size = new System.Drawing.Size(54, 21);
        this.pct.TabIndex = 349;
        // 
        // ooiiiit
        // 
        this.ooiiiit.Location = new System.Drawing.Point(254, 168);
        this.ooiiiit.Name = "ooiiiit";
        this.ooiiiit.ReadOnly = true;
        this.ooiiiit.Size = new System.Drawing.Size(54, 21);
        this.ooiiiit.TabIndex = 346;
        // 
        // ooiiit
        // 
        this.ooiiit.Location = new System.Drawing.Point(254, 141);
        this.ooiiit.Name = "ooiiit";
        this.ooiiit.ReadOnly = true;
        this.ooiiit.Size = new System.Drawing.Size(54, 21);
        this.ooiiit.TabIndex = 347;
        // 
        // ooomt
        // 
        this.ooomt.Location = new System.Drawing.Point(254, 60);
        this.ooomt.Name = "ooomt";
        this.ooomt.ReadOnly = true;
        this.ooomt.Size = new System.Drawing.Size(54, 21);
        this.ooomt.TabIndex = 348;
        // 
        // ooiit
        // 
        this.ooiit.Location = new System.Drawing.Point(254, 114);
        this.ooiit.Name = "ooiit";
        this.ooiit.ReadOnly = true;
        this.ooiit.Size = new System.Drawing.Size(54, 21);
        this.ooiit.TabIndex = 344;
        // 
        // ut
        // 
        this.ut.Location = new System.Drawing.Point(92, 168);
        this.ut.Name = "ut";
        this.ut.ReadOnly = true;
        this.ut.Size = new System.Drawing.Size(54, 21);
        this.ut.TabIndex = 345;
        // 
        // ooit
        // 
        this.ooit.Location = new System.Drawing.Point(254, 87);
        this.ooit.Name = "ooit";
        this.ooit.ReadOnly = true;
        this.ooit.Size = new System.Drawing.Size(54, 21);
        this.ooit.TabIndex = 342;
        // 
        // ppt
        // 
        this.ppt.Location = new System.Drawing.Point(254, 33);
        this.ppt.Name = "ppt";
        this.ppt.ReadOnly = true;
        this.ppt.Size = new System.Drawing.Size(54, 21);
        this.ppt.TabIndex = 343;
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.Location = new System.Drawing.Point(174, 90);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(47, 12);
        this.label20.TabIndex = 341;
        this.label20.Text = "应力σI";
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Location = new System.Drawing.Point(174, 171);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(53, 12);
        this.label18.TabIndex = 340;
        this.label18.Text = "应力σIV";
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Location = new System.Drawing.Point(174, 36);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(41, 12);
        this.label17.TabIndex = 339;
        this.label17.Text = "刚度P\'";
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(1, 171);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(47, 12);
        this.label13.TabIndex = 338;
        this.label13.Text = "变性能U";
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(174, 63);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(53, 12);
        this.label14.TabIndex = 335;
        this.label14.Text = "应力σOM";
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(174, 117);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(53, 12);
        this.label15.TabIndex = 336;
        this.label15.Text = "应力σII";
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Location = new System.Drawing.Point(174, 144);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(59, 12);
        this.label16.TabIndex = 337;
        this.label16.Text = "应力σIII";
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.Location = new System.Drawing.Point(174, 9);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(77, 12);
        this.label19.TabIndex = 334;
        this.label19.Text = "压平时载荷Pc";
        // 
        // hmzt
        // 
        this.hmzt.Location = new System.Drawing.Point(135, 257);
        this.hmzt.Name = "hmzt";
        this.hmzt.ReadOnly = true;
        this.hmzt.Size = new System.Drawing.Size(54, 21);
        this.hmzt.TabIndex = 69;
        // 
        // fzt
        // 
        this.fzt.Location = new System.Drawing.Point(135, 230);
        this.fzt.Name = "fzt";
        this.fzt.ReadOnly = true;
        this.fzt.Size = new System.Drawing.Size(54, 21);
        this.fzt.TabIndex = 67;
        // 
        // pzt
        // 
        this.pzt.Location = new System.Drawing.Point(135, 203);
        this.pzt.Name = "pzt";
        this.pzt.ReadOnly = true;
        this.pzt.Size = new System.Drawing.Size(54, 21);
        this.pzt.TabIndex = 66;
        // 
        // ft
        // 
        this.ft.Location = new System.Drawing.Point(93, 114);
        this.ft.Name = "ft";
        this.ft.ReadOnly = true;
        this.ft.Size = new System.Drawing.Size(54, 21);
        this.ft.TabIndex = 65;
        // 
        // pt
        // 
        this.pt.Location = new System.Drawing.Point(93, 141);
        this.pt.Name = "pt";
        this.pt.ReadOnly = true;
        this.pt.Size = new System.Drawing.Size(54, 21);
        this.pt.TabIndex = 64;
        // 
        // hm0t
        // 
        this.hm0t.Location = new System.Drawing.Point(93, 87);
        this.hm0t.Name = "hm0t";
        this.hm0t.ReadOnly = true;
        this.hm0t.Size = new System.Drawing.Size(54, 21);
        this.hm0t.TabIndex = 63;
        // 
        // h0t
        // 
        this.h0t.Location = new System.Drawing.Point(93, 60);
        this.h0t.Name = "h0t";
        this.h0t.ReadOnly = true;
        this.h0t.Size = new System.Drawing.Size(54, 21);
        this.h0t.TabIndex = 62;
        // 
        // ttt
        // 
        this.ttt.Location = new System.Drawing.Point(93, 33);
        this.ttt.Name = "ttt";
        this.ttt.ReadOnly = true;
        this.ttt.Size = new System.Drawing.Size(54, 21);
        this.ttt.TabIndex = 61;
        // 
        // dt
        // 
        this.dt.Location = new System.Drawing.Point(93, 6);
        this.dt.Name = "dt";
        this.dt.ReadOnly = true;
        this.dt.Size = new System.Drawing.Size(54, 21);
        this.dt.TabIndex = 60;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(1, 144);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(35, 12);
        this.label1.TabIndex = 50;
        this.label1.Text = "载荷P";
        // 
        // button2
        // 
        this.button2.Location = new System.Drawing.Point(255, 331);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(78, 24);
        this.button2.TabIndex = 40;
        this.button2.Text = "复合组合";
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new System.EventHandler(this.button2_Click);
        // 
        // button3
        // 
        this.button3.Location = new System.Drawing.Point(145, 331);
        this.button3.Name = "button3";
        this.button3.Size = new System.Drawing.Size(78, 24);
        this.button3.TabIndex = 41;
        this.button3.Text = "对合组合";
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Click += new System.EventHandler(this.button3_Click);
        // 
        // button4
        // 
        this.button4.Location = new System.Drawing.Point(35, 331);
        this.button4.Name = "button4";
        this.button4.Size = new System.Drawing.Size(78, 24);
        this.button4.TabIndex = 42;
        this.button4.Text = "叠合组合";
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += new System.EventHandler(this.button4_Click);
        // 
        // pictureBox1
        // 
        this.pictureBox1.Location = new System.Drawing.Point(360, 0);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(320, 320);
        this.pictureBox1.TabIndex = 58;
        this.pictureBox1.TabStop = false;
        this.pictureBox1.WaitOnLoad = true;
        // 
        // button1
        // 
        this.button1.Location = new System.Drawing.Point(365, 331);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(78, 24);
        this.button1.TabIndex = 270;
        this.button1.Text = "生成报表";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // panel1
        // 
        this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panel1.Controls.Add(this.tabControl1);
        this.panel1.Controls.Add(this.button1);
        this.panel1.Controls.Add(this.button4);
        this.panel1.Controls.Add(this.pictureBox1);
        this.panel1.Controls.Add(this.button3);
        this.panel1.Controls.Add(this.button2);
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(690, 365);
        this.panel1.TabIndex = 271;
        // 
        // diexing
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(705, 388);
        this.Controls.Add(this.panel1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "diexing";
        this.Tag = "3";
        this.Text = "迈迪设计宝——"+ "" +"碟形弹簧";
        this.Load += new System.EventHandler(this.diexing_Load);
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        this.tabPage2.ResumeLayout(false);
        this.tabPage2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion
    private Label label6;
    private Label label9;
    private Label label10;
    private Label label11;
    private Label label12;
    private Label label26;
    private Label label27;
    private Label label28;
    private RadioButton axiliet;
    private RadioButton bxiliet;
    private RadioButton cxiliet;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private ComboBox axilie;
    private Label label7;
    private Label label1;
    private Button button2;
    private Button button3;
    private Button button4;
    private TextBox nt;
    private TextBox it;
    private Label zhichengmian;
    private Label label4;
    private Label label3;
    private Label label5;
    private TextBox ot;
    private TextBox hmzt;
    private TextBox fzt;
    private TextBox pzt;
    private TextBox ft;
    private TextBox pt;
    private TextBox hm0t;
    private TextBox h0t;
    private TextBox ttt;
    private TextBox dt;
    private PictureBox pictureBox1;
    private Button button1;
    private TextBox pct;
    private TextBox ooiiiit;
    private TextBox ooiiit;
    private TextBox ooomt;
    private TextBox ooiit;
    private TextBox ut;
    private TextBox ooit;
    private TextBox ppt;
    private Label label20;
    private Label label18;
    private Label label17;
    private Label label13;
    private Label label14;
    private Label label15;
    private Label label16;
    private Label label19;
    private Label label40;
    private Label label2;
    private Label label29;
    private Label label25;
    private Label label35;
    private Label label34;
    private Label label33;
    private Label label32;
    private Label label31;
    private Label label39;
    private Label label37;
    private Label label36;
    private Label label38;
    private Label label30;
    private Label label24;
    private Label label23;
    private Label label22;
    private Label label21;
    private Label label8;
    internal System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.TextBox zh;
    private System.Windows.Forms.Label label42;
    private System.Windows.Forms.Label label41;
}
