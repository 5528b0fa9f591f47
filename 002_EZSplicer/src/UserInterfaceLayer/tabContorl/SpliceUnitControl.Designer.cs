namespace EZSplicer.UserInterfaceLayer.tabContorl
{
    partial class SpliceUnitControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.plTop = new System.Windows.Forms.Panel();
            this.lbType = new System.Windows.Forms.Label();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.cmsRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSwicthTo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVGA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDVI = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHDMI = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHDMIB = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiYPBPR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUSB = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHDMIRic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHDMILOOP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAV = new System.Windows.Forms.ToolStripMenuItem();
            this.plTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.cmsRightClick.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(483, 1);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 223);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(483, 1);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 222);
            this.panel3.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(482, 1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 222);
            this.panel4.TabIndex = 3;
            // 
            // plTop
            // 
            this.plTop.BackColor = System.Drawing.SystemColors.ControlDark;
            this.plTop.Controls.Add(this.lbType);
            this.plTop.Controls.Add(this.pbClose);
            this.plTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.plTop.Location = new System.Drawing.Point(1, 1);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(481, 13);
            this.plTop.TabIndex = 4;
            this.plTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plTop_MouseDown);
            this.plTop.MouseLeave += new System.EventHandler(this.plTop_MouseLeave);
            this.plTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.plTop_MouseMove);
            this.plTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.plTop_MouseUp);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbType.ForeColor = System.Drawing.Color.White;
            this.lbType.Location = new System.Drawing.Point(0, 0);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(26, 14);
            this.lbType.TabIndex = 1;
            this.lbType.Text = "VGA";
            this.lbType.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbType_MouseDown);
            this.lbType.MouseLeave += new System.EventHandler(this.lbType_MouseLeave);
            this.lbType.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbType_MouseMove);
            this.lbType.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbType_MouseUp);
            // 
            // pbClose
            // 
            this.pbClose.BackColor = System.Drawing.Color.LightGray;
            this.pbClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbClose.Image = global::EZSplicer.Properties.Resources.窗口关闭;
            this.pbClose.Location = new System.Drawing.Point(468, 0);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(13, 13);
            this.pbClose.TabIndex = 0;
            this.pbClose.TabStop = false;
            // 
            // cmsRightClick
            // 
            this.cmsRightClick.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmsRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSwicthTo,
            this.tsmiClose,
            this.tsmiHDMIRic});
            this.cmsRightClick.Name = "cmsRightClick";
            this.cmsRightClick.Size = new System.Drawing.Size(135, 70);
            this.cmsRightClick.Opening += new System.ComponentModel.CancelEventHandler(this.cmsRightClick_Opening);
            // 
            // tsmiSwicthTo
            // 
            this.tsmiSwicthTo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVGA,
            this.tsmiDVI,
            this.tsmiHDMI,
            this.tsmiHDMIB,
            this.tsmiYPBPR,
            this.tsmiUSB});
            this.tsmiSwicthTo.Name = "tsmiSwicthTo";
            this.tsmiSwicthTo.Size = new System.Drawing.Size(134, 22);
            // 
            // tsmiVGA
            // 
            this.tsmiVGA.Name = "tsmiVGA";
            this.tsmiVGA.Size = new System.Drawing.Size(118, 22);
            this.tsmiVGA.Text = "VGA";
            this.tsmiVGA.Click += new System.EventHandler(this.tsmiVGA_Click_1);
            // 
            // tsmiDVI
            // 
            this.tsmiDVI.Name = "tsmiDVI";
            this.tsmiDVI.Size = new System.Drawing.Size(118, 22);
            this.tsmiDVI.Text = "DVI";
            this.tsmiDVI.Click += new System.EventHandler(this.tsmiDVI_Click_1);
            // 
            // tsmiHDMI
            // 
            this.tsmiHDMI.Name = "tsmiHDMI";
            this.tsmiHDMI.Size = new System.Drawing.Size(118, 22);
            this.tsmiHDMI.Text = "HDMIA";
            this.tsmiHDMI.Click += new System.EventHandler(this.tsmiHDMI_Click_1);
            // 
            // tsmiHDMIB
            // 
            this.tsmiHDMIB.Name = "tsmiHDMIB";
            this.tsmiHDMIB.Size = new System.Drawing.Size(118, 22);
            this.tsmiHDMIB.Text = "HDMIB";
            this.tsmiHDMIB.Click += new System.EventHandler(this.tsmiHDMIB_Click_1);
            // 
            // tsmiYPBPR
            // 
            this.tsmiYPBPR.Name = "tsmiYPBPR";
            this.tsmiYPBPR.Size = new System.Drawing.Size(118, 22);
            this.tsmiYPBPR.Text = "YPBPR";
            this.tsmiYPBPR.Click += new System.EventHandler(this.tsmiYPBPR_Click);
            // 
            // tsmiUSB
            // 
            this.tsmiUSB.Name = "tsmiUSB";
            this.tsmiUSB.Size = new System.Drawing.Size(118, 22);
            this.tsmiUSB.Text = "USB";
            this.tsmiUSB.Click += new System.EventHandler(this.tsmiUSB_Click);
            // 
            // tsmiClose
            // 
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new System.Drawing.Size(134, 22);
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // tsmiHDMIRic
            // 
            this.tsmiHDMIRic.Name = "tsmiHDMIRic";
            this.tsmiHDMIRic.Size = new System.Drawing.Size(134, 22);
            this.tsmiHDMIRic.Text = "HDMI环接";
            this.tsmiHDMIRic.Visible = false;
            this.tsmiHDMIRic.Click += new System.EventHandler(this.tsmiHDMIRic_Click);
            // 
            // tsmiHDMILOOP
            // 
            this.tsmiHDMILOOP.Name = "tsmiHDMILOOP";
            this.tsmiHDMILOOP.Size = new System.Drawing.Size(32, 19);
            // 
            // tsmiAV
            // 
            this.tsmiAV.Name = "tsmiAV";
            this.tsmiAV.Size = new System.Drawing.Size(32, 19);
            // 
            // SpliceUnitControl
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.PaleTurquoise;
            this.ContextMenuStrip = this.cmsRightClick;
            this.Controls.Add(this.plTop);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "SpliceUnitControl";
            this.Size = new System.Drawing.Size(483, 224);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.SpliceUnitControl_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.SpliceUnitControl_DragEnter);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SpliceUnitControl_MouseDown);
            this.MouseLeave += new System.EventHandler(this.SpliceUnitControl_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SpliceUnitControl_MouseMove);
            this.plTop.ResumeLayout(false);
            this.plTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.cmsRightClick.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.Panel plTop;
        public System.Windows.Forms.PictureBox pbClose;
        public System.Windows.Forms.Label lbType;
        private System.Windows.Forms.ContextMenuStrip cmsRightClick;
        private System.Windows.Forms.ToolStripMenuItem tsmiSwicthTo;
        public System.Windows.Forms.ToolStripMenuItem tsmiVGA;
        public System.Windows.Forms.ToolStripMenuItem tsmiDVI;
        public System.Windows.Forms.ToolStripMenuItem tsmiHDMI;
        public System.Windows.Forms.ToolStripMenuItem tsmiHDMIB;
        public System.Windows.Forms.ToolStripMenuItem tsmiHDMILOOP;
        private System.Windows.Forms.ToolStripMenuItem tsmiYPBPR;
        public System.Windows.Forms.ToolStripMenuItem tsmiAV;
        private System.Windows.Forms.ToolStripMenuItem tsmiUSB;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.ToolStripMenuItem tsmiHDMIRic;

    }
}
