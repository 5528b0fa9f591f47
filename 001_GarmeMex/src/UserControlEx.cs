/*
 * A user control that, when FillRoundCorner is on, fills a rounded shape inset one pixel. It then
 * draws a white line across its width.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GarmeMex
{
    public class UserControlEx:UserControl
    {
        public UserControlEx()
        {
            // Matches the DefaultValue attribute, so the designer treats false as unchanged.
            FillRoundCorner=false;
        }

        [DefaultValue(typeof (bool), "false"), Description("是否绘制一个圆角的矩形")]
        public bool FillRoundCorner { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            // Antialiasing is set before the fill so the curved edges render smoothly.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            // Fills an area inset by one pixel on each side, with radius 20 and corner flags
            // passed to PaintMethod.GetRoundRectangle.
            if(FillRoundCorner)
                using (GraphicsPath path = PaintMethod.GetRoundRectangle(
                    new Rectangle(ClientRectangle.X+1, ClientRectangle.Y+1, ClientRectangle.Width-2, ClientRectangle.Height-2), 20,
                    true, false, true, false))
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(0xE0, 0xE3, 0xE6)))
                    {
                        e.Graphics.FillPath(brush, path);
                    }
                }
            
            // Drawn even when no fill happens, one pixel below the top edge, and drawn after the
            // fill so it stays visible over it.
            using (Pen pen = new Pen(Color.White))
                e.Graphics.DrawLine(pen, new Point(ClientRectangle.X, ClientRectangle.Y + 1),
                    new Point(ClientRectangle.Right, ClientRectangle.Y + 1));
            
        }
    }
}
