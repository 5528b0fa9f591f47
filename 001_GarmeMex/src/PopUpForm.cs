/*
 * Dialog window built on YVS2012Form. The constructor turns off the minimize and maximize boxes
 * through the base class's own properties, so only the close button is drawn. InitializeComponent
 * then picks the fixed-dialog style, and OnPaint frames a light inner panel under the 42-pixel
 * title bar.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GarmeMex
{
    public class PopUpForm : YVS2012Form
    {
        private System.ComponentModel.IContainer components;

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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PopUpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 383);
            this.FormBorderStyle = GarmeMex.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PopUpForm";
            this.Padding = new System.Windows.Forms.Padding(10, 40, 10, 10);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PopUpForm";
            this.TitleText = "PopUpForm";
            this.ResumeLayout(false);

        }
        public PopUpForm()
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x20000 is the Win32 CS_DROPSHADOW class style, so the borderless window gets a
                // drop shadow.
                cp.ClassStyle |= 0x20000;
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(103, 115, 126), ButtonBorderStyle.Solid);
            // The panel sits 10 px in from each side, 42 px down and 8 px above the bottom edge; a
            // 489x383 client gives the rectangle (10, 42, 469, 333).
            Rectangle rec = new Rectangle(ClientRectangle.X + 10, this.ClientRectangle.Y + 42, this.ClientRectangle.Width - 20, this.ClientRectangle.Height - 50);
            using (Brush brush = new SolidBrush(Color.FromArgb(244, 245, 247)))
            {
                e.Graphics.FillRectangle(brush, rec);
            }
            ControlPaint.DrawBorder(e.Graphics, rec, Color.FromArgb(157, 162, 166), ButtonBorderStyle.Solid);
        }
    }
}
