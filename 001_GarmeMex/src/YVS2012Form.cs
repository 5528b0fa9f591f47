/*
 * Replaces the native window frame with a self-drawn one. The native border is switched off, and
 * OnPaint draws the gradient title bar, icon, title text, minimize, maximize and close buttons,
 * and a border chosen by this class's own FormBorderStyle. The Draw methods lay out the button
 * rectangles during painting, and the mouse handlers hit-test against those same rectangles, so a
 * button responds only after a paint has placed it. WndProc answers the Win32 hit-test message so
 * the system drags the window from the title area and resizes it from 3-pixel edges.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using GarmeMex.Properties;

namespace GarmeMex
{
    public class YVS2012Form : Form
    {
        /// <summary>
        /// Says which caption button, if any, the pointer is over. OnMouseMove and OnMouseLeave
        /// keep it current, and the Draw methods read it to paint the white hover fill.
        /// </summary>
        public enum MousePostion
        {
            Default,
            Close,
            Max,
            Min
        }

        [DllImport("user32")]
        private static extern bool ReleaseCapture();//发送结束鼠标拖动消息
        [DllImport("user32")]
        private static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);//发送拖动窗口消息
        private const int WM_SYSCOMMAND = 0x0112;//系统命令消息
        private const int SC_MOVE = 0xF010;//拖动窗体消息
        private const int HTCAPTION = 0x0002;//左键点下标题栏时的消息

        private bool _isBorder;
        private Bitmap _titleIcon;
        private Rectangle _rectTitle;//获取标题栏所占区域
        private Rectangle _rectClose;//获取关闭按钮区域
        private Rectangle _rectMax;//获取最大化按钮区域
        private Rectangle _rectMin;//获取最小化按钮区域
        private Image _closeBitmap;//关闭按钮图片
        private Image _maxBitmap;//最大化按钮图片
        private Image _restoreBitmap;//还原按钮图片
        private Image _minBitmap;//最小化按钮图片
        private Brush _brushLeave;//鼠标离开时按钮画刷
        private MousePostion _mousePostion;//鼠标位置
        private Point _lastMousePosition;//记录点击的位置
        private bool _isShowCollapseButton;//是否显示缩放按钮
        private bool _isWholeScreen;
        private Rectangle _collapseButton;//折叠按钮
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Fixed palette for the title bar gradient, top colour then bottom colour, and for the
        /// panel drawn below the bar.
        /// </summary>
        private Color _menuColor0 = Color.FromArgb(240, 241, 242);
        private Color _menuColor1 = Color.FromArgb(220, 224, 227);
        private Color _ctlBoxColor0 = Color.FromArgb(240, 241, 242);
        private Color _ctlBoxColor1 = Color.FromArgb(228, 230, 233);
        private Color _mainPanelColor = Color.FromArgb(224, 227, 230);
        /// <summary>
        /// Replaced in the constructor; OnPaint uses it only for the Sizable style and the two
        /// tool-window border styles.
        /// </summary>
        private Color _borderColor = Color.OrangeRed;
        private Font _titleFont = new Font("SimSun", 10);
        private Brush _titleBrsuh = new SolidBrush(Color.FromArgb(92, 108, 122));

        private string _text = string.Empty;
        /// <summary>
        /// This is the form's own border style, separate from the native one, which the constructor
        /// sets to None. It starts as Sizable, so a new form has a title drag area and resize
        /// edges.
        /// </summary>
        private FormBorderStyle _FormBorderStyle = FormBorderStyle.Sizable;
        private Pen _penEnter1 = new Pen(Color.FromArgb(0, 192, 192), 1f);
        private Pen _penEnter2 = new Pen(Color.FromArgb(0, 192, 192), 2f);
        private Pen _penEnter3 = new Pen(Color.FromArgb(0, 192, 192), 3f);
        private Pen _penLeave1 = new Pen(Color.Black, 1f);
        private Pen _penLeave2 = new Pen(Color.Black, 2f);
        private Pen _penLeave3 = new Pen(Color.Black, 3f);
        /// <summary>
        /// White fill painted behind a caption button while the pointer is over it.
        /// </summary>
        private Brush _brushEnter = new SolidBrush(Color.White);
        private ToolTip _toolTip = new ToolTip();

        protected bool IsBorder
        {
            get { return _isBorder; }
            set
            {
                _isBorder = value;
            }
        }

        protected Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
            }
        }

        protected Bitmap TitleIcon
        {
            get { return _titleIcon; }
            set
            {
                _titleIcon = value;
                // Only the title strip is repainted. The icon itself is drawn at (5, 2), and only
                // for the Sizable, FixedSingle and Fixed3D styles.
                this.Invalidate(_rectTitle);
            }
        }

        /// <summary>
        /// Font used for the title text. Dispose disposes whichever font is stored here, and the
        /// setter neither disposes the font it replaces nor repaints.
        /// </summary>
        protected Font TitleFont
        {
            get { return _titleFont; }
            set
            {
                _titleFont = value;
            }
        }

        /// <summary>
        /// Brush used for the title text. It follows the same ownership rule as TitleFont: the form
        /// disposes the current brush in Dispose, and the setter does not repaint.
        /// </summary>
        public Brush TitleBrsuh
        {
            get { return _titleBrsuh; }
            set
            {
                _titleBrsuh = value;
            }
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // _brushLeave is null until the constructor creates it, so a change before then
                // only updates the base colour. Later changes rebuild the brush so it keeps
                // matching the back colour.
                if (base.BackColor != value)
                {
                    base.BackColor = value;
                    if (_brushLeave != null)
                    {
                        _brushLeave.Dispose();
                        _brushLeave = new SolidBrush(base.BackColor);
                    }

                }
            }
        }

        /// <summary>
        /// Hides Form.MaximizeBox, as MinimizeBox and WindowState below do for their members.
        /// Assignments made through this class or a subclass repaint the affected caption button.
        /// Code holding a plain Form reference reaches the base property instead, and no repaint is
        /// queued here.
        /// </summary>
        public bool MaximizeBox
        {
            get
            {
                return base.MaximizeBox;
            }
            set
            {
                if (base.MaximizeBox != value)
                {
                    base.MaximizeBox = value;
                    this.Invalidate(_rectMax);
                }
            }
        }


        public bool MinimizeBox
        {
            get
            {
                return base.MinimizeBox;
            }
            set
            {
                if (base.MinimizeBox != value)
                {
                    base.MinimizeBox = value;
                    this.Invalidate(_rectMin);
                }
            }
        }

        public string TitleText
        {
            get
            {
                return _text;
            }
            set
            {
                // Also written to base.Text so the native window text matches; OnPaint draws only
                // _text, at (8, 14).
                _text = value;
                base.Text = value;
                this.Invalidate(_rectTitle);
            }
        }

        public FormWindowState WindowState
        {
            get
            {
                return base.WindowState;
            }
            set
            {
                if (base.WindowState != value)
                {
                    base.WindowState = value;
                    // The whole form is invalidated because OnPaint swaps the maximize image for
                    // the restore image, and the new size moves every button.
                    this.Invalidate();
                }
            }
        }

        public FormBorderStyle FormBorderStyle
        {
            get { return _FormBorderStyle; }
            set
            {
                if (_FormBorderStyle != value)
                {
                    _FormBorderStyle = value;
                    // Clearing the button rectangles means no old position stays clickable until
                    // the next paint lays out the buttons for the new style. Tool-window styles
                    // force both base boxes off, so only the close button is drawn for them.
                    _rectClose = Rectangle.Empty;
                    _rectMax = Rectangle.Empty;
                    _rectMin = Rectangle.Empty;
                    if (_FormBorderStyle == FormBorderStyle.SizableToolWindow || _FormBorderStyle == FormBorderStyle.FixedToolWindow)
                    {
                        base.MaximizeBox = false;
                        base.MinimizeBox = false;
                    }
                    this.Invalidate();
                }
            }
        }

        public bool ShowCollapseButton
        {
            get { return _isShowCollapseButton; }
            set { _isShowCollapseButton = value; }
        }

        public bool IsWholeScreen
        {
            get
            {
                return _isWholeScreen;
            }
            set
            {
                // Only MaximumSize changes. True lets the form reach the primary screen's full
                // bounds; false caps it at the working area, so a 1920x1080 screen with a 40-pixel
                // taskbar gives 1920x1040.
                _isWholeScreen = value;
                if (_isWholeScreen)
                {
                    this.MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                }
                else
                {
                    if (Screen.PrimaryScreen.Primary)
                    {
                        this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                    }
                    else
                    {
                        this.MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                    }
                }
            }
        }

        public YVS2012Form()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes OnPaint do all
            // drawing into a back buffer. ResizeRedraw repaints the whole form on every resize,
            // which is needed because button positions depend on Width.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Caps the size, maximized included, at the primary screen's working area;
            // IsWholeScreen can change this later.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            _borderColor = Color.FromArgb(178, 182, 185);
            // With the native frame off, the whole window is client area, so window and client
            // coordinates coincide and every frame element is drawn by OnPaint or handled in
            // WndProc. From here on, FormBorderStyle means this class's own property.
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // _FormBorderStyle is still Sizable at this point, so this branch runs; OnSizeChanged
            // recomputes the title area whenever the size changes.
            if (this.FormBorderStyle != FormBorderStyle.None)
            {
                _rectTitle = new Rectangle(0, 3, this.Width - 100, 25);//初始化标题栏所占区域
            }
            _brushLeave = new SolidBrush(this.BackColor);
            // Dispose disposes these images along with the brushes, pens, font and tooltip, so the
            // form treats them as its own.
            _closeBitmap = Resources.windowclose;
            _maxBitmap = Resources.maxsize;
            _restoreBitmap = Resources.restoresize;
            _minBitmap = Resources.minsize;
            _isBorder = true;
            this.ResizeRedraw = true;
            _collapseButton = new Rectangle(this.Width - 120, 4, 20, 20);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Paint order matters: the background strips come first, then the icon, text and
            // buttons, and the border last so it stays on top of the title gradient. The bar is
            // always 42 pixels tall, and the panel colour fills from y 42 downward.
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;

            Rectangle barRec = new Rectangle(ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width, 42);//标题栏绘制区域
            using (LinearGradientBrush barBrush = new LinearGradientBrush(barRec, _menuColor0, _menuColor1, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(barBrush, barRec);
            }

            Rectangle mainRec = new Rectangle(ClientRectangle.X, this.ClientRectangle.Y + 42, this.ClientRectangle.Width, this.ClientRectangle.Bottom);
            using (SolidBrush mainBrush = new SolidBrush(_mainPanelColor))
            {
                e.Graphics.FillRectangle(mainBrush, mainRec);
            }

            // The icon is shown only for Sizable, FixedSingle and Fixed3D; None, FixedDialog and
            // both tool-window styles omit it.
            if (this.FormBorderStyle != FormBorderStyle.None && FormBorderStyle != FormBorderStyle.FixedDialog &&
                 _FormBorderStyle != FormBorderStyle.FixedToolWindow && _FormBorderStyle != FormBorderStyle.SizableToolWindow)
            {
                if (_titleIcon != null)
                {
                    e.Graphics.DrawImage(_titleIcon, new Point(5, 2));
                }
            }

            if (this.FormBorderStyle != FormBorderStyle.None)
            {
                PointF pTitle = new PointF(8, 14);
                e.Graphics.DrawString(_text, _titleFont, _titleBrsuh, pTitle);
            }

            // Minimize and maximize are drawn only when their boxes are on, while close is drawn
            // for every style except None.
            if (_FormBorderStyle != FormBorderStyle.None)
            {
                if (this.MinimizeBox)
                {
                    DrawMin(e.Graphics);
                }
                if (this.MaximizeBox)
                {
                    DrawMax(e.Graphics);
                }
                DrawClose(e.Graphics);
            }

            // None gets no border. FixedSingle and FixedDialog get CadetBlue, Fixed3D gets a bump
            // border, and Sizable and the tool-window styles get _borderColor.
            switch (_FormBorderStyle)
            {
                case FormBorderStyle.Fixed3D:
                    ControlPaint.DrawBorder3D(e.Graphics, this.ClientRectangle, Border3DStyle.Bump);
                    break;
                case FormBorderStyle.FixedSingle:
                    ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.CadetBlue, ButtonBorderStyle.Solid);
                    break;
                case FormBorderStyle.FixedDialog:
                    ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.CadetBlue, ButtonBorderStyle.Solid);
                    break;
                case FormBorderStyle.Sizable:
                case FormBorderStyle.FixedToolWindow:
                case FormBorderStyle.SizableToolWindow:
                    ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, _borderColor, ButtonBorderStyle.Solid);
                    break;
            }
            e.Graphics.SmoothingMode = SmoothingMode.Default;
            e.Graphics.CompositingQuality = CompositingQuality.Default;
        }

        /// <summary>
        /// Button rectangles are recalculated on every paint from the window Width, so they follow
        /// resizes. Each is 31x24 at y 5: close at Width - 33, maximize 31 px to its left, minimize
        /// 62 px to its left. For Width 685 that gives close x 652..682, maximize 621..651 and
        /// minimize 590..620.
        /// </summary>
        private void DrawClose(Graphics g)
        {
            _rectClose = new Rectangle(this.Width - 33, 5, 31, 24);//关闭按钮所占区域
            if (_mousePostion == MousePostion.Close)
            {
                g.FillRectangle(_brushEnter, _rectClose);
            }
            // Centres the image using integer halves: a 16x16 image in the rectangle at (652, 5)
            // lands at 652 + 15 - 8 = 659 and 5 + 12 - 8 = 9.
            g.DrawImage(_closeBitmap, new Point(_rectClose.X + _rectClose.Width / 2 - _closeBitmap.Width / 2, _rectClose.Y + _rectClose.Height / 2 - _closeBitmap.Height / 2));
        }

        private void DrawMax(Graphics g)
        {
            if (!this.MaximizeBox)
            {
                return;
            }
            _rectMax = new Rectangle(this.Width - 33 - 31, 5, 31, 24);//最大化按钮所占区域
            // Normal shows the maximize image and Maximized shows the restore image. While the
            // form is minimized neither is drawn, although _rectMax is still set.
            if (WindowState == FormWindowState.Normal)
            {
                if (_mousePostion == MousePostion.Max)
                {
                    g.FillRectangle(_brushEnter, _rectMax);
                }
                g.DrawImage(_maxBitmap, new Point(_rectMax.X + _rectMax.Width / 2 - _maxBitmap.Width / 2, _rectMax.Y + _rectMax.Height / 2 - _maxBitmap.Height / 2));
            }
            else if (WindowState == FormWindowState.Maximized)
            {
                if (_mousePostion == MousePostion.Max)
                {
                    g.FillRectangle(_brushEnter, _rectMax);
                }
                g.DrawImage(_restoreBitmap, new Point(_rectMax.X + _rectMax.Width / 2 - _restoreBitmap.Width / 2, _rectMax.Y + _rectMax.Height / 2 - _restoreBitmap.Height / 2));
            }
        }

        private void DrawMin(Graphics g)
        {
            if (!this.MinimizeBox)
            {
                return;
            }
            _rectMin = new Rectangle(this.Width - 33 - 62, 5, 31, 24);//最小化按钮所占区域
            if (_mousePostion == MousePostion.Min)
            {
                g.FillRectangle(_brushEnter, _rectMin);
            }
            g.DrawImage(_minBitmap, new Point(_rectMin.X + _rectMin.Width / 2 - _minBitmap.Width / 2, _rectMin.Y + _rectMin.Height / 2 - _minBitmap.Height / 2));
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The title area spans x 0 to Width - 101 and y 3 to 27, ending before the minimize
            // button at Width - 95. That keeps WndProc from turning button clicks into caption
            // drags; Width 685 gives x 0..584.
            _rectTitle = new Rectangle(0, 3, this.Width - 100, 25);
        }


        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // OnClick receives no coordinates, so the press position is kept here; a click is
            // attributed to the button under the press, not under the release.
            _lastMousePosition = new Point(e.X, e.Y);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Close is tested first. A rectangle that is still Empty, before the first paint or
            // after a border style change, never contains the point. Maximize toggles only between
            // Normal and Maximized.
            if (_rectClose.Contains(_lastMousePosition.X, _lastMousePosition.Y))
            {
                this.Close();
            }
            else if (_rectMax.Contains(_lastMousePosition.X, _lastMousePosition.Y))
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                else if (WindowState == FormWindowState.Normal)
                {
                    WindowState = FormWindowState.Maximized;
                }
            }
            else if (_rectMin.Contains(_lastMousePosition.X, _lastMousePosition.Y))
            {
                WindowState = FormWindowState.Minimized;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Each branch acts only when the pointer enters a different region. It invalidates
            // every visible button so the old hover fill is erased and the new one drawn, then
            // stores the region for the queued paint to read.
            if (_rectClose.Contains(e.X, e.Y))
            {
                if (_mousePostion != MousePostion.Close)
                {
                    this.Invalidate(_rectClose);
                    if (this.MinimizeBox)
                    {
                        this.Invalidate(_rectMin);
                    }
                    if (this.MaximizeBox)
                    {
                        this.Invalidate(_rectMax);
                    }
                    _mousePostion = MousePostion.Close;
                }
            }
            else if (_rectMax.Contains(e.X, e.Y))
            {
                if (_mousePostion != MousePostion.Max)
                {
                    this.Invalidate(_rectClose);
                    if (this.MinimizeBox)
                    {
                        this.Invalidate(_rectMin);
                    }
                    if (this.MaximizeBox)
                    {
                        this.Invalidate(_rectMax);
                    }
                    _mousePostion = MousePostion.Max;
                }
            }
            else if (_rectMin.Contains(e.X, e.Y))
            {
                if (_mousePostion != MousePostion.Min)
                {
                    this.Invalidate(_rectClose);
                    if (this.MinimizeBox)
                    {
                        this.Invalidate(_rectMin);
                    }
                    if (this.MaximizeBox)
                    {
                        this.Invalidate(_rectMax);
                    }
                    _mousePostion = MousePostion.Min;
                }
            }
            else
            {
                if (_mousePostion != MousePostion.Default)
                {
                    this.Invalidate(_rectClose);
                    if (this.MinimizeBox)
                    {
                        this.Invalidate(_rectMin);
                    }
                    if (this.MaximizeBox)
                    {
                        this.Invalidate(_rectMax);
                    }
                    _mousePostion = MousePostion.Default;
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // The pointer can leave the form straight from a button, e.g. across the top edge,
            // which no OnMouseMove sees, so the hover fill is cleared here.
            if (_mousePostion != MousePostion.Default)
            {
                this.Invalidate(_rectClose);
                if (this.MinimizeBox)
                {
                    this.Invalidate(_rectMin);
                }
                if (this.MaximizeBox)
                {
                    this.Invalidate(_rectMax);
                }
                _mousePostion = MousePostion.Default;
            }
        }


        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // 0x84 is the Win32 hit-test message. The base handler runs first, so its answer
                // stays whenever none of the rules below replaces it.
                case 0x84:
                    base.WndProc(ref m);
                    // LParam carries the cursor in screen coordinates. Subtracting the window
                    // origin gives window coordinates, which equal client coordinates because the
                    // native border is None. Only the low 32 bits are read, unchecked: a 64-bit
                    // process gets them zero-extended, which overflows int when the cursor is above
                    // the primary screen.
                    Point vPoint = new Point(unchecked((int)m.LParam.ToInt64()));
                    vPoint.Offset(-this.Left, -this.Top);//计算鼠标坐标
                    //窗口移动
                    if (_rectTitle.Contains(vPoint) && this.FormBorderStyle != FormBorderStyle.None)//判断鼠标位置是否在移动区域内
                    {
                        // HTCAPTION makes the system move the window when the title area is
                        // dragged, and it turns a double-click there into the non-client
                        // double-click handled below.
                        m.Result = (IntPtr)HTCAPTION;
                    }

                    //窗口大小调整
                    else
                    {
                        // Returning keeps the base result, so fixed styles and maximized windows
                        // get no resize cursor or sizing.
                        if (this.FormBorderStyle != FormBorderStyle.Sizable && this.FormBorderStyle != FormBorderStyle.SizableToolWindow)//窗口是否可调整大小
                            return;
                        if (FormWindowState.Maximized == WindowState)//窗口最大化时无法调整大小
                            return;
                        // Corners are tested before edges, so a point within 3 px of two edges
                        // gets the diagonal code. The codes are Win32 hit-test values: 10 left, 11
                        // right, 12 top, 13 top-left, 14 top-right, 15 bottom, 16 bottom-left, 17
                        // bottom-right. With Width 685, the point (683, 1) gives 14. Along the
                        // title strip the title test wins, so (2, 10) drags instead of resizing.
                        if ((vPoint.X >= 0 && vPoint.X <= 3) && (vPoint.Y >= 0 && vPoint.Y <= 3))
                        {
                            m.Result = (IntPtr)13;
                        }
                        else if ((vPoint.X >= this.Width - 3 && vPoint.X <= this.Width) && (vPoint.Y >= 0 && vPoint.Y <= 3))
                        {
                            m.Result = (IntPtr)14;
                        }
                        else if ((vPoint.X >= 0 && vPoint.X <= 3) && (vPoint.Y >= this.Height - 3 && vPoint.Y <= this.Height))
                        {
                            m.Result = (IntPtr)16;
                        }
                        else if ((vPoint.X >= this.Width - 3 && vPoint.X <= this.Width) && (vPoint.Y >= this.Height - 3 && vPoint.Y <= this.Height))
                        {
                            m.Result = (IntPtr)17;
                        }
                        else if (vPoint.Y <= 3)
                        {
                            m.Result = (IntPtr)12;
                        }
                        else if (vPoint.Y >= this.Height - 3)
                        {
                            m.Result = (IntPtr)15;
                        }
                        else if (vPoint.X <= 3)
                        {
                            m.Result = (IntPtr)10;
                        }
                        else if (vPoint.X >= this.Width - 3)
                        {
                            m.Result = (IntPtr)11;
                        }
                    }
                    break;
                // 0xA3 is the non-client left double-click. Passing it on only when MaximizeBox is
                // on keeps a double-click on the title area from maximizing or restoring a form
                // without a maximize button.
                case 0xA3:
                    //双击标题栏最大化或还原消息
                    if (this.MaximizeBox)
                    {
                        base.WndProc(ref m);
                    }
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.TopMost = !this.TopMost;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // YVS2012Form
            // 
            this.ClientSize = new System.Drawing.Size(685, 437);
            this.DoubleBuffered = true;
            this.Name = "YVS2012Form";
            this.TopMost = true;
            this.ResumeLayout(false);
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
            // Each field is disposed without a null check, so none of them may be null when the
            // form is disposed with disposing set to true.
            if (disposing)
            {
                _closeBitmap.Dispose();
                _maxBitmap.Dispose();
                _restoreBitmap.Dispose();
                _minBitmap.Dispose();
                _brushLeave.Dispose();
                _brushEnter.Dispose();
                _titleBrsuh.Dispose();
                _titleFont.Dispose();
                _penEnter1.Dispose();
                _penEnter2.Dispose();
                _penEnter3.Dispose();
                _penLeave1.Dispose();
                _penLeave2.Dispose();
                _penLeave3.Dispose();
                _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
