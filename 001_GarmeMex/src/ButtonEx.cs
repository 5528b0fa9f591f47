/*
 * Draws a push button entirely in its own OnPaint: a gradient body, a border in BaseColor, a
 * dotted focus outline, a white highlight edge and centred text. The mouse and focus overrides
 * share one piece of state, _mode, and each change calls Invalidate so that the next paint takes
 * its colours and text offset from it. GetLightColor and GetDarkColor map a mode to the top and
 * bottom gradient colours and are public static, so they can be called without an instance. A left
 * press sets Pressed, and the release then sets Hover or Normal depending on whether the pointer
 * is still inside the button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.ComponentModel;

namespace GarmeMex
{
    public class ButtonEx:Button 
    {
        /// <summary>
        /// Corner radius passed to PaintMethod.GetRoundRectangle for the outer, inner and focus
        /// paths alike.
        /// </summary>
        private const int Radius = 4;

        /// <summary>
        /// Current visual state. It stays at the enum's zero value until the first mouse or focus
        /// event, and it is read by OnPaint, RenderButtonExBackground and RenderButtonExText.
        /// </summary>
        private ButtonMode _mode;
        /// <summary>
        /// Border colour. The DefaultValue attribute on BaseColor repeats these numbers, so the
        /// designer treats this value as unchanged.
        /// </summary>
        private System.Drawing.Color _baseColor = System.Drawing.Color.FromArgb(157, 162, 166);

        public ButtonEx()
        {
            this.BackColor = Color.Transparent;
            this.Size = new Size(75, 23);
            this.FlatStyle = FlatStyle.Standard;
            // With UserPaint, OnPaint does all the drawing. AllPaintingInWmPaint skips a separate
            // erase, and double buffering keeps each Invalidate repaint from flickering.
            this.SetStyle(ControlStyles.UserPaint
                            | ControlStyles.AllPaintingInWmPaint
                            | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Sealed, so derived classes cannot override it. It only forwards to the base property.
        /// </summary>
        public sealed override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        [Description("Color of control")]
        [Category("Display")]
        [DefaultValue(typeof(Color), "157, 162, 166")]
        public Color BaseColor
        {
            get { return this._baseColor; }
            set { this._baseColor = value; }
        }

        /// <summary>
        /// Hidden only to give the designer a 75x23 default that matches the constructor.
        /// </summary>
        [DefaultValue(typeof(Size), "75, 23")]
        public new Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        /// <summary>
        /// Layers are drawn in this order, each over the last: base background, body fill, border,
        /// focus outline, highlight and then text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            base.OnPaintBackground(e);
            Graphics g = e.Graphics; g.SmoothingMode = SmoothingMode.AntiAlias;
            // Width - 1 and Height - 1 keep the right and bottom border strokes inside the client
            // area. A 75x23 button gives 0,0,74,22.
            Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            using (GraphicsPath path = PaintMethod.GetRoundRectangle(rect, Radius, true, true, true, true))
            {
                this.RenderButtonExBackground(g, rect, path);
                this.RenderButtonExBorder(g, path);
            }
            // The focus outline is inset 2 pixels. For 75x23 that gives 2,2,70,18.
            if (ButtonMode.Focused == this._mode)
            {
                Rectangle focusedRect = new Rectangle(2, 2, this.Width - 5, this.Height - 5);
                using (GraphicsPath focusedpath = PaintMethod.GetRoundRectangle(focusedRect, Radius, true, true, true, true))
                {
                    this.RenderButtonExFocusedBorder(g, focusedpath);
                }
            }
            // The highlight edge is drawn in every mode except Hover.
            if (ButtonMode.Hover != this._mode)
            {
                this.RenderButtonExHighlight(g, rect);
            }
            this.RenderButtonExText(g);
        }

        private void RenderButtonExBackground(Graphics g, Rectangle bounds, GraphicsPath path)
        {
            Color lightColor = GetLightColor(this._mode);
            Color darkColor = GetDarkColor(this._mode);
            // The whole path first gets the Normal light colour, then the mode's gradient is drawn
            // over a path built from a rectangle inset by 1.
            using (Brush brush = new SolidBrush(GetLightColor(ButtonMode.Normal)))
            {
                g.FillPath(brush, path);
            }
            using (Brush brush = new LinearGradientBrush(bounds, lightColor, darkColor, LinearGradientMode.Vertical))
            {
                // For a 75x23 button this rectangle is 1,1,73,21.
                using (GraphicsPath pathround = PaintMethod.GetRoundRectangle(new Rectangle(1, 1, this.Width - 2, this.Height - 2), Radius, true, true, true, true))
                {
                    g.FillPath(brush, pathround);
                }
            }
        }

        private void RenderButtonExBorder(Graphics g, GraphicsPath path)
        {
            using (Pen pen = new Pen(this.BaseColor))
            {
                g.DrawPath(pen, path);
            }
        }

        private void RenderButtonExFocusedBorder(Graphics g, GraphicsPath path)
        {
            using (Pen pen = new Pen(Color.Black))
            {
                pen.DashStyle = DashStyle.Dot;
                g.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// The top line runs from x+3 to right-3 at y+1, and the left line runs at x+1 from y+3 to
        /// bottom-3. Stopping 2 pixels short keeps both lines off the corners.
        /// </summary>
        private void RenderButtonExHighlight(Graphics g, Rectangle rect)
        {
            using (Pen pen = new Pen(Color.White))
            {
                g.DrawLine(pen, new Point(rect.X + 1 + 2, rect.Y + 1), new Point(rect.Right - 1 - 2, rect.Y + 1));
            }
            using (Pen pen = new Pen(Color.FromArgb(244, 245, 247)))
            {
                g.DrawLine(pen, new Point(rect.X + 1, rect.Y + 1 + 2), new Point(rect.X + 1, rect.Bottom - 1 - 2));
            }
        }

        private void RenderButtonExText(Graphics g)
        {
            Color TextColor = this.ForeColor;
            SizeF fontSize = g.MeasureString(this.Text, this.Font);
            // Centres the measured text and adds 1 pixel. For a width of 75 and text 30 wide, x =
            // 22.5 + 1 = 23.5.
            PointF fontPoint = new PointF((this.Width - fontSize.Width) / 2 + 1, (this.Height - fontSize.Height) / 2 + 1);
            if (this.Enabled)
            {
                if (this._mode == ButtonMode.Pressed)
                {
                    // While pressed, the text moves one more pixel right and down.
                    fontPoint = new PointF(fontPoint.X + 1, fontPoint.Y + 1);
                }
            }
            else
            {
                // A disabled button ignores ForeColor and uses this fixed grey.
                TextColor = Color.FromArgb(69, 69, 69);
            }
            using (Brush brush = new SolidBrush(TextColor))
            {
                g.DrawString(this.Text, this.Font, brush, fontPoint);
            }
        }

        /// <summary>
        /// Top gradient colour. Focused and any other mode fall to the default, which equals
        /// Normal.
        /// </summary>
        public static Color GetLightColor(ButtonMode bm)
        {
            switch (bm)
            {
                case ButtonMode.Normal: return Color.FromArgb(226, 230, 232);
                case ButtonMode.Hover: return Color.FromArgb(236, 238, 240);
                case ButtonMode.Pressed: return Color.FromArgb(195, 201, 207);
                case ButtonMode.Disable: return Color.FromArgb(224, 227, 230);
                default: return Color.FromArgb(226, 230, 232);
            }
        }

        /// <summary>
        /// Bottom gradient colour. Pressed and Disable return the same colour as GetLightColor, so
        /// their gradient is flat. The default branch also matches Normal's light colour, so
        /// Focused is flat as well.
        /// </summary>
        public static Color GetDarkColor(ButtonMode bm)
        {
            switch (bm)
            {
                case ButtonMode.Normal: return Color.FromArgb(202, 210, 216);
                case ButtonMode.Hover: return Color.FromArgb(222, 225, 229);
                case ButtonMode.Pressed: return Color.FromArgb(195, 201, 207);
                case ButtonMode.Disable: return Color.FromArgb(224, 227, 230);
                default: return Color.FromArgb(226, 230, 232);
            }
        }

        #region overrides

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this._mode = ButtonMode.Hover;
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this._mode = ButtonMode.Normal;
            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a left press shows the pressed look.
            if (e.Button == MouseButtons.Left)
            {
                this._mode = ButtonMode.Pressed;
                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (mevent.Button == MouseButtons.Left)
            {
                // A left release inside returns to Hover and one outside to Normal. Any other
                // button's release sets Normal.
                if (this.ClientRectangle.Contains(mevent.Location))
                {
                    this._mode = ButtonMode.Hover;
                }
                else
                {
                    this._mode = ButtonMode.Normal;
                }
            }
            else
            {
                this._mode = ButtonMode.Normal;
            }
            this.Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // The focus outline shows only while _mode is Focused. Any later mouse enter, leave or
            // release replaces that mode.
            this._mode = ButtonMode.Focused;
            this.Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this._mode = ButtonMode.Normal;
            this.Invalidate();
        }

        #endregion

    }
}
