namespace ObvoVik
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.zahl1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.sTARTToolStripMenuItems = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.screenshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.CPU1_S_Score = new System.Windows.Forms.TextBox();
            this.CPU1_M_Score = new System.Windows.Forms.TextBox();
            this.CPU2_S_Score = new System.Windows.Forms.TextBox();
            this.CPU2_M_Score = new System.Windows.Forms.TextBox();
            this.CACHE_M_Score = new System.Windows.Forms.TextBox();
            this.CACHE_S_Score = new System.Windows.Forms.TextBox();
            this.PI_M_Score = new System.Windows.Forms.TextBox();
            this.PI_S_Score = new System.Windows.Forms.TextBox();
            this.COS_M_Score = new System.Windows.Forms.TextBox();
            this.COS_S_Score = new System.Windows.Forms.TextBox();
            this.TAN_M_Score = new System.Windows.Forms.TextBox();
            this.TAN_S_Score = new System.Windows.Forms.TextBox();
            this.SIN_M_Score = new System.Windows.Forms.TextBox();
            this.SIN_S_Score = new System.Windows.Forms.TextBox();
            this.MEM_M_Score = new System.Windows.Forms.TextBox();
            this.MEM_S_Score = new System.Windows.Forms.TextBox();
            this.multi_erg = new System.Windows.Forms.TextBox();
            this.single_erg = new System.Windows.Forms.TextBox();
            this.total_erg = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Name = "label43";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Name = "label44";
            // 
            // zahl1
            // 
            this.zahl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.zahl1, "zahl1");
            this.zahl1.ForeColor = System.Drawing.Color.Black;
            this.zahl1.Name = "zahl1";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Name = "label23";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Name = "label17";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sTARTToolStripMenuItems,
            this.stopToolStripMenuItem1,
            this.screenshotToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // sTARTToolStripMenuItems
            // 
            this.sTARTToolStripMenuItems.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            resources.ApplyResources(this.sTARTToolStripMenuItems, "sTARTToolStripMenuItems");
            this.sTARTToolStripMenuItems.Name = "sTARTToolStripMenuItems";
            this.sTARTToolStripMenuItems.Click += new System.EventHandler(this.sTARTToolStripMenuItems_Click_1);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.BackColor = System.Drawing.Color.Silver;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.BackColor = System.Drawing.Color.Silver;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.BackColor = System.Drawing.Color.Silver;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.BackColor = System.Drawing.Color.Silver;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // stopToolStripMenuItem1
            // 
            this.stopToolStripMenuItem1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stopToolStripMenuItem1, "stopToolStripMenuItem1");
            this.stopToolStripMenuItem1.Name = "stopToolStripMenuItem1";
            this.stopToolStripMenuItem1.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // screenshotToolStripMenuItem
            // 
            resources.ApplyResources(this.screenshotToolStripMenuItem, "screenshotToolStripMenuItem");
            this.screenshotToolStripMenuItem.Name = "screenshotToolStripMenuItem";
            this.screenshotToolStripMenuItem.Click += new System.EventHandler(this.screenshotToolStripMenuItem_Click_1);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // CPU1_S_Score
            // 
            resources.ApplyResources(this.CPU1_S_Score, "CPU1_S_Score");
            this.CPU1_S_Score.BackColor = System.Drawing.Color.Silver;
            this.CPU1_S_Score.ForeColor = System.Drawing.Color.Black;
            this.CPU1_S_Score.Name = "CPU1_S_Score";
            // 
            // CPU1_M_Score
            // 
            resources.ApplyResources(this.CPU1_M_Score, "CPU1_M_Score");
            this.CPU1_M_Score.BackColor = System.Drawing.Color.Silver;
            this.CPU1_M_Score.ForeColor = System.Drawing.Color.Black;
            this.CPU1_M_Score.Name = "CPU1_M_Score";
            // 
            // CPU2_S_Score
            // 
            resources.ApplyResources(this.CPU2_S_Score, "CPU2_S_Score");
            this.CPU2_S_Score.BackColor = System.Drawing.Color.Silver;
            this.CPU2_S_Score.ForeColor = System.Drawing.Color.Black;
            this.CPU2_S_Score.Name = "CPU2_S_Score";
            // 
            // CPU2_M_Score
            // 
            resources.ApplyResources(this.CPU2_M_Score, "CPU2_M_Score");
            this.CPU2_M_Score.BackColor = System.Drawing.Color.Silver;
            this.CPU2_M_Score.ForeColor = System.Drawing.Color.Black;
            this.CPU2_M_Score.Name = "CPU2_M_Score";
            // 
            // CACHE_M_Score
            // 
            resources.ApplyResources(this.CACHE_M_Score, "CACHE_M_Score");
            this.CACHE_M_Score.BackColor = System.Drawing.Color.Silver;
            this.CACHE_M_Score.ForeColor = System.Drawing.Color.Black;
            this.CACHE_M_Score.Name = "CACHE_M_Score";
            // 
            // CACHE_S_Score
            // 
            resources.ApplyResources(this.CACHE_S_Score, "CACHE_S_Score");
            this.CACHE_S_Score.BackColor = System.Drawing.Color.Silver;
            this.CACHE_S_Score.ForeColor = System.Drawing.Color.Black;
            this.CACHE_S_Score.Name = "CACHE_S_Score";
            // 
            // PI_M_Score
            // 
            resources.ApplyResources(this.PI_M_Score, "PI_M_Score");
            this.PI_M_Score.BackColor = System.Drawing.Color.Silver;
            this.PI_M_Score.ForeColor = System.Drawing.Color.Black;
            this.PI_M_Score.Name = "PI_M_Score";
            // 
            // PI_S_Score
            // 
            resources.ApplyResources(this.PI_S_Score, "PI_S_Score");
            this.PI_S_Score.BackColor = System.Drawing.Color.Silver;
            this.PI_S_Score.ForeColor = System.Drawing.Color.Black;
            this.PI_S_Score.Name = "PI_S_Score";
            // 
            // COS_M_Score
            // 
            resources.ApplyResources(this.COS_M_Score, "COS_M_Score");
            this.COS_M_Score.BackColor = System.Drawing.Color.Silver;
            this.COS_M_Score.ForeColor = System.Drawing.Color.Black;
            this.COS_M_Score.Name = "COS_M_Score";
            // 
            // COS_S_Score
            // 
            resources.ApplyResources(this.COS_S_Score, "COS_S_Score");
            this.COS_S_Score.BackColor = System.Drawing.Color.Silver;
            this.COS_S_Score.ForeColor = System.Drawing.Color.Black;
            this.COS_S_Score.Name = "COS_S_Score";
            // 
            // TAN_M_Score
            // 
            resources.ApplyResources(this.TAN_M_Score, "TAN_M_Score");
            this.TAN_M_Score.BackColor = System.Drawing.Color.Silver;
            this.TAN_M_Score.ForeColor = System.Drawing.Color.Black;
            this.TAN_M_Score.Name = "TAN_M_Score";
            // 
            // TAN_S_Score
            // 
            resources.ApplyResources(this.TAN_S_Score, "TAN_S_Score");
            this.TAN_S_Score.BackColor = System.Drawing.Color.Silver;
            this.TAN_S_Score.ForeColor = System.Drawing.Color.Black;
            this.TAN_S_Score.Name = "TAN_S_Score";
            // 
            // SIN_M_Score
            // 
            resources.ApplyResources(this.SIN_M_Score, "SIN_M_Score");
            this.SIN_M_Score.BackColor = System.Drawing.Color.Silver;
            this.SIN_M_Score.ForeColor = System.Drawing.Color.Black;
            this.SIN_M_Score.Name = "SIN_M_Score";
            // 
            // SIN_S_Score
            // 
            resources.ApplyResources(this.SIN_S_Score, "SIN_S_Score");
            this.SIN_S_Score.BackColor = System.Drawing.Color.Silver;
            this.SIN_S_Score.ForeColor = System.Drawing.Color.Black;
            this.SIN_S_Score.Name = "SIN_S_Score";
            // 
            // MEM_M_Score
            // 
            resources.ApplyResources(this.MEM_M_Score, "MEM_M_Score");
            this.MEM_M_Score.BackColor = System.Drawing.Color.Silver;
            this.MEM_M_Score.ForeColor = System.Drawing.Color.Black;
            this.MEM_M_Score.Name = "MEM_M_Score";
            // 
            // MEM_S_Score
            // 
            resources.ApplyResources(this.MEM_S_Score, "MEM_S_Score");
            this.MEM_S_Score.BackColor = System.Drawing.Color.Silver;
            this.MEM_S_Score.ForeColor = System.Drawing.Color.Black;
            this.MEM_S_Score.Name = "MEM_S_Score";
            // 
            // multi_erg
            // 
            resources.ApplyResources(this.multi_erg, "multi_erg");
            this.multi_erg.BackColor = System.Drawing.Color.Silver;
            this.multi_erg.ForeColor = System.Drawing.Color.Black;
            this.multi_erg.Name = "multi_erg";
            // 
            // single_erg
            // 
            resources.ApplyResources(this.single_erg, "single_erg");
            this.single_erg.BackColor = System.Drawing.Color.Silver;
            this.single_erg.ForeColor = System.Drawing.Color.Black;
            this.single_erg.Name = "single_erg";
            // 
            // total_erg
            // 
            resources.ApplyResources(this.total_erg, "total_erg");
            this.total_erg.BackColor = System.Drawing.Color.Silver;
            this.total_erg.ForeColor = System.Drawing.Color.Black;
            this.total_erg.Name = "total_erg";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Silver;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Silver;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.BackColor = System.Drawing.Color.Silver;
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            this.textBox1.Name = "textBox1";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.BackColor = System.Drawing.Color.Silver;
            this.textBox2.ForeColor = System.Drawing.Color.Black;
            this.textBox2.Name = "textBox2";
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.BackColor = System.Drawing.Color.Silver;
            this.textBox4.ForeColor = System.Drawing.Color.Black;
            this.textBox4.Name = "textBox4";
            // 
            // textBox5
            // 
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.BackColor = System.Drawing.Color.Silver;
            this.textBox5.ForeColor = System.Drawing.Color.Black;
            this.textBox5.Name = "textBox5";
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.BackColor = System.Drawing.Color.Silver;
            this.textBox3.ForeColor = System.Drawing.Color.Black;
            this.textBox3.Name = "textBox3";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Name = "label18";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.total_erg);
            this.Controls.Add(this.multi_erg);
            this.Controls.Add(this.single_erg);
            this.Controls.Add(this.MEM_M_Score);
            this.Controls.Add(this.MEM_S_Score);
            this.Controls.Add(this.COS_M_Score);
            this.Controls.Add(this.COS_S_Score);
            this.Controls.Add(this.TAN_M_Score);
            this.Controls.Add(this.TAN_S_Score);
            this.Controls.Add(this.SIN_M_Score);
            this.Controls.Add(this.SIN_S_Score);
            this.Controls.Add(this.PI_M_Score);
            this.Controls.Add(this.PI_S_Score);
            this.Controls.Add(this.CACHE_M_Score);
            this.Controls.Add(this.CACHE_S_Score);
            this.Controls.Add(this.CPU2_M_Score);
            this.Controls.Add(this.CPU2_S_Score);
            this.Controls.Add(this.CPU1_M_Score);
            this.Controls.Add(this.CPU1_S_Score);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.zahl1);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label zahl1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem sTARTToolStripMenuItems;
        private System.Windows.Forms.ToolStripMenuItem screenshotToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem1;
        private System.Windows.Forms.TextBox CPU1_S_Score;
        private System.Windows.Forms.TextBox CPU1_M_Score;
        private System.Windows.Forms.TextBox CPU2_S_Score;
        private System.Windows.Forms.TextBox CPU2_M_Score;
        private System.Windows.Forms.TextBox CACHE_M_Score;
        private System.Windows.Forms.TextBox CACHE_S_Score;
        private System.Windows.Forms.TextBox PI_M_Score;
        private System.Windows.Forms.TextBox PI_S_Score;
        private System.Windows.Forms.TextBox COS_M_Score;
        private System.Windows.Forms.TextBox COS_S_Score;
        private System.Windows.Forms.TextBox TAN_M_Score;
        private System.Windows.Forms.TextBox TAN_S_Score;
        private System.Windows.Forms.TextBox SIN_M_Score;
        private System.Windows.Forms.TextBox SIN_S_Score;
        private System.Windows.Forms.TextBox MEM_M_Score;
        private System.Windows.Forms.TextBox MEM_S_Score;
        private System.Windows.Forms.TextBox multi_erg;
        private System.Windows.Forms.TextBox single_erg;
        private System.Windows.Forms.TextBox total_erg;
        private System.Windows.Forms.TextBox label14;
        private System.Windows.Forms.TextBox label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label18;
    }
}
