namespace EZSplicer.UserInterfaceLayer.tabContorl
{
    partial class SpliceControl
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
            this.plRedraw = new System.Windows.Forms.Panel();
            this.plLeftRedraw = new System.Windows.Forms.Panel();
            this.plRightRedraw = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // plRedraw
            // 
            this.plRedraw.AllowDrop = true;
            this.plRedraw.BackColor = System.Drawing.Color.LightGray;
            this.plRedraw.Location = new System.Drawing.Point(284, 160);
            this.plRedraw.Name = "plRedraw";
            this.plRedraw.Size = new System.Drawing.Size(320, 180);
            this.plRedraw.TabIndex = 0;
            this.plRedraw.Visible = false;
            this.plRedraw.Click += new System.EventHandler(this.plRedraw_Click);
            this.plRedraw.DragDrop += new System.Windows.Forms.DragEventHandler(this.plRedraw_DragDrop);
            this.plRedraw.DragEnter += new System.Windows.Forms.DragEventHandler(this.plRedraw_DragEnter);
            this.plRedraw.Paint += new System.Windows.Forms.PaintEventHandler(this.plRedraw_Paint);
            this.plRedraw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plRedraw_MouseDown);
            // 
            // plLeftRedraw
            // 
            this.plLeftRedraw.AllowDrop = true;
            this.plLeftRedraw.BackColor = System.Drawing.Color.LightGray;
            this.plLeftRedraw.Location = new System.Drawing.Point(104, 219);
            this.plLeftRedraw.Name = "plLeftRedraw";
            this.plLeftRedraw.Size = new System.Drawing.Size(80, 45);
            this.plLeftRedraw.TabIndex = 1;
            this.plLeftRedraw.Visible = false;
            this.plLeftRedraw.Click += new System.EventHandler(this.plLeftRedraw_Click);
            this.plLeftRedraw.DragDrop += new System.Windows.Forms.DragEventHandler(this.plLeftRedraw_DragDrop);
            this.plLeftRedraw.DragEnter += new System.Windows.Forms.DragEventHandler(this.plLeftRedraw_DragEnter);
            this.plLeftRedraw.Paint += new System.Windows.Forms.PaintEventHandler(this.plLeftRedraw_Paint);
            this.plLeftRedraw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plLeftRedraw_MouseDown);
            // 
            // plRightRedraw
            // 
            this.plRightRedraw.AllowDrop = true;
            this.plRightRedraw.BackColor = System.Drawing.Color.LightGray;
            this.plRightRedraw.Location = new System.Drawing.Point(720, 219);
            this.plRightRedraw.Name = "plRightRedraw";
            this.plRightRedraw.Size = new System.Drawing.Size(80, 45);
            this.plRightRedraw.TabIndex = 2;
            this.plRightRedraw.Visible = false;
            this.plRightRedraw.Click += new System.EventHandler(this.plRightRedraw_Click);
            this.plRightRedraw.DragDrop += new System.Windows.Forms.DragEventHandler(this.plRightRedraw_DragDrop);
            this.plRightRedraw.DragEnter += new System.Windows.Forms.DragEventHandler(this.plRightRedraw_DragEnter);
            this.plRightRedraw.Paint += new System.Windows.Forms.PaintEventHandler(this.plRightRedraw_Paint);
            this.plRightRedraw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.plRightRedraw_MouseDown);
            // 
            // SpliceControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(50, 50);
            this.Controls.Add(this.plRightRedraw);
            this.Controls.Add(this.plLeftRedraw);
            this.Controls.Add(this.plRedraw);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "SpliceControl";
            this.Size = new System.Drawing.Size(1000, 509);
            this.SizeChanged += new System.EventHandler(this.SpliceControl_SizeChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel plRedraw;
        private System.Windows.Forms.Panel plLeftRedraw;
        private System.Windows.Forms.Panel plRightRedraw;

    }
}
