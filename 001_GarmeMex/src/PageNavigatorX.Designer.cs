namespace GarmeMex
{
    partial class PageNavigatorX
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
            this.panelEx5 = new System.Windows.Forms.Panel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labInfo = new DevComponents.DotNetBar.LabelX();
            this.label7 = new System.Windows.Forms.Label();
            this.labTotalNum = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labEndNum = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labBeginNum = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelX1 = new System.Windows.Forms.Label();
            this.cmbNumInPage = new System.Windows.Forms.ComboBox();
            this.labelX28 = new System.Windows.Forms.Label();
            this.labelX29 = new System.Windows.Forms.Label();
            this.Refresh = new System.Windows.Forms.Label();
            this.lab_total = new System.Windows.Forms.Label();
            this.labelX30 = new System.Windows.Forms.Label();
            this.tb_presentPage = new System.Windows.Forms.TextBox();
            this.labelX31 = new System.Windows.Forms.Label();
            this.NextPage = new System.Windows.Forms.Label();
            this.FirstPage = new System.Windows.Forms.Label();
            this.LastPage = new System.Windows.Forms.Label();
            this.PrePage = new System.Windows.Forms.Label();
            this.panelEx5.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx5
            // 
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Controls.Add(this.labelX1);
            this.panelEx5.Controls.Add(this.cmbNumInPage);
            this.panelEx5.Controls.Add(this.labelX28);
            this.panelEx5.Controls.Add(this.labelX29);
            this.panelEx5.Controls.Add(this.Refresh);
            this.panelEx5.Controls.Add(this.lab_total);
            this.panelEx5.Controls.Add(this.labelX30);
            this.panelEx5.Controls.Add(this.tb_presentPage);
            this.panelEx5.Controls.Add(this.labelX31);
            this.panelEx5.Controls.Add(this.NextPage);
            this.panelEx5.Controls.Add(this.FirstPage);
            this.panelEx5.Controls.Add(this.LastPage);
            this.panelEx5.Controls.Add(this.PrePage);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(739, 30);
            this.panelEx5.TabIndex = 15;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labInfo);
            this.panelEx1.Controls.Add(this.label7);
            this.panelEx1.Controls.Add(this.labTotalNum);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.labEndNum);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.labBeginNum);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(431, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(308, 30);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 34;
            // 
            // labInfo
            // 
            this.labInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labInfo.Location = new System.Drawing.Point(3, 6);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(302, 20);
            this.labInfo.TabIndex = 41;
            this.labInfo.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(197, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 40;
            this.label7.Text = "条。";
            // 
            // labTotalNum
            // 
            this.labTotalNum.AutoSize = true;
            this.labTotalNum.Location = new System.Drawing.Point(184, 9);
            this.labTotalNum.Name = "labTotalNum";
            this.labTotalNum.Size = new System.Drawing.Size(11, 12);
            this.labTotalNum.TabIndex = 39;
            this.labTotalNum.Text = "1";
            this.labTotalNum.SizeChanged += new System.EventHandler(this.labTotalNum_SizeChanged);
            this.labTotalNum.TextChanged += new System.EventHandler(this.labTotalNum_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(103, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 38;
            this.label5.Text = "条记录，一共";
            // 
            // labEndNum
            // 
            this.labEndNum.AutoSize = true;
            this.labEndNum.Location = new System.Drawing.Point(91, 9);
            this.labEndNum.Name = "labEndNum";
            this.labEndNum.Size = new System.Drawing.Size(11, 12);
            this.labEndNum.TabIndex = 37;
            this.labEndNum.Text = "1";
            this.labEndNum.SizeChanged += new System.EventHandler(this.labEndNum_SizeChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 36;
            this.label3.Text = "条到";
            // 
            // labBeginNum
            // 
            this.labBeginNum.AutoSize = true;
            this.labBeginNum.Location = new System.Drawing.Point(46, 9);
            this.labBeginNum.Name = "labBeginNum";
            this.labBeginNum.Size = new System.Drawing.Size(11, 12);
            this.labBeginNum.TabIndex = 35;
            this.labBeginNum.Text = "1";
            this.labBeginNum.SizeChanged += new System.EventHandler(this.labBeginNum_SizeChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "显示第";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(173, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(17, 14);
            this.labelX1.TabIndex = 26;
            this.labelX1.Text = "页";
            // 
            // cmbNumInPage
            // 
            this.cmbNumInPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumInPage.FormattingEnabled = true;
            this.cmbNumInPage.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "50",
            "100"});
            this.cmbNumInPage.Location = new System.Drawing.Point(296, 6);
            this.cmbNumInPage.Name = "cmbNumInPage";
            this.cmbNumInPage.Size = new System.Drawing.Size(42, 20);
            this.cmbNumInPage.TabIndex = 25;
            this.cmbNumInPage.SelectedIndexChanged += new System.EventHandler(this.cmbNumInPage_SelectedIndexChanged);
            // 
            // labelX28
            // 
            this.labelX28.Location = new System.Drawing.Point(344, 9);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(21, 14);
            this.labelX28.TabIndex = 24;
            this.labelX28.Text = "条";
            // 
            // labelX29
            // 
            this.labelX29.Location = new System.Drawing.Point(263, 9);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(35, 14);
            this.labelX29.TabIndex = 22;
            this.labelX29.Text = "每页";
            // 
            // Refresh
            // 
            this.Refresh.Image = global::GarmeMex.Properties.Resources.Fresh;
            this.Refresh.Location = new System.Drawing.Point(240, 8);
            this.Refresh.Name = "Refresh";
            this.Refresh.Size = new System.Drawing.Size(16, 16);
            this.Refresh.TabIndex = 21;
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            this.Refresh.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            this.Refresh.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            this.Refresh.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            // 
            // lab_total
            // 
            this.lab_total.AutoSize = true;
            this.lab_total.Location = new System.Drawing.Point(156, 10);
            this.lab_total.Name = "lab_total";
            this.lab_total.Size = new System.Drawing.Size(11, 12);
            this.lab_total.TabIndex = 20;
            this.lab_total.Text = "1";
            this.lab_total.SizeChanged += new System.EventHandler(this.lab_total_SizeChanged);
            this.lab_total.TextChanged += new System.EventHandler(this.lab_total_TextChanged);
            // 
            // labelX30
            // 
            this.labelX30.Location = new System.Drawing.Point(118, 9);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(35, 14);
            this.labelX30.TabIndex = 19;
            this.labelX30.Text = "页 共";
            // 
            // tb_presentPage
            // 
            this.tb_presentPage.BackColor = System.Drawing.Color.White;
            this.tb_presentPage.ForeColor = System.Drawing.Color.Black;
            this.tb_presentPage.Location = new System.Drawing.Point(82, 6);
            this.tb_presentPage.Name = "tb_presentPage";
            this.tb_presentPage.Size = new System.Drawing.Size(30, 21);
            this.tb_presentPage.TabIndex = 18;
            this.tb_presentPage.Text = "1";
            this.tb_presentPage.TextChanged += new System.EventHandler(this.tb_presentPage_TextChanged);
            this.tb_presentPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_presentPage_KeyPress);
            this.tb_presentPage.Leave += new System.EventHandler(this.tb_presentPage_Leave);
            this.tb_presentPage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_presentPage_MouseDown);
            // 
            // labelX31
            // 
            this.labelX31.Location = new System.Drawing.Point(65, 9);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(19, 14);
            this.labelX31.TabIndex = 17;
            this.labelX31.Text = "第";
            // 
            // NextPage
            // 
            this.NextPage.Image = global::GarmeMex.Properties.Resources.NextPageDis;
            this.NextPage.Location = new System.Drawing.Point(193, 8);
            this.NextPage.Margin = new System.Windows.Forms.Padding(0);
            this.NextPage.Name = "NextPage";
            this.NextPage.Size = new System.Drawing.Size(16, 16);
            this.NextPage.TabIndex = 15;
            this.NextPage.Click += new System.EventHandler(this.NextPage_Click);
            this.NextPage.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            this.NextPage.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            this.NextPage.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            // 
            // FirstPage
            // 
            this.FirstPage.Image = global::GarmeMex.Properties.Resources.FirstPageDis;
            this.FirstPage.Location = new System.Drawing.Point(19, 8);
            this.FirstPage.Margin = new System.Windows.Forms.Padding(0);
            this.FirstPage.Name = "FirstPage";
            this.FirstPage.Size = new System.Drawing.Size(16, 16);
            this.FirstPage.TabIndex = 13;
            this.FirstPage.Click += new System.EventHandler(this.FirstPage_Click);
            this.FirstPage.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            this.FirstPage.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            this.FirstPage.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            // 
            // LastPage
            // 
            this.LastPage.Image = global::GarmeMex.Properties.Resources.LastPageDis;
            this.LastPage.Location = new System.Drawing.Point(215, 8);
            this.LastPage.Margin = new System.Windows.Forms.Padding(0);
            this.LastPage.Name = "LastPage";
            this.LastPage.Size = new System.Drawing.Size(16, 16);
            this.LastPage.TabIndex = 16;
            this.LastPage.Click += new System.EventHandler(this.LastPage_Click);
            this.LastPage.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            this.LastPage.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            this.LastPage.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            // 
            // PrePage
            // 
            this.PrePage.Enabled = false;
            this.PrePage.Image = global::GarmeMex.Properties.Resources.PrePageDis;
            this.PrePage.Location = new System.Drawing.Point(42, 8);
            this.PrePage.Margin = new System.Windows.Forms.Padding(0);
            this.PrePage.Name = "PrePage";
            this.PrePage.Size = new System.Drawing.Size(16, 16);
            this.PrePage.TabIndex = 14;
            this.PrePage.Click += new System.EventHandler(this.PrePage_Click);
            this.PrePage.Paint += new System.Windows.Forms.PaintEventHandler(this.label_Paint);
            this.PrePage.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            this.PrePage.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            // 
            // PageNavigatorX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx5);
            this.DoubleBuffered = true;
            this.Name = "PageNavigatorX";
            this.Size = new System.Drawing.Size(739, 30);
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelEx5;
        private System.Windows.Forms.Label labelX28;
        private System.Windows.Forms.Label labelX29;
        private System.Windows.Forms.Label Refresh;
        private System.Windows.Forms.Label lab_total;
        private System.Windows.Forms.Label labelX30;
        private System.Windows.Forms.TextBox tb_presentPage;
        private System.Windows.Forms.Label labelX31;
        private System.Windows.Forms.Label NextPage;
        private System.Windows.Forms.Label FirstPage;
        private System.Windows.Forms.Label LastPage;
        private System.Windows.Forms.Label PrePage;
        private System.Windows.Forms.ComboBox cmbNumInPage;
        private System.Windows.Forms.Label labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labTotalNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labEndNum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labBeginNum;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.LabelX labInfo;
    }
}
