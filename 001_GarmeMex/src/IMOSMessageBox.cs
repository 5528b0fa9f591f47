/*
 * Shows a borderless, always-on-top replacement for the standard message box, with Chinese button
 * captions and an optional icon. A static Show overload builds a form through a matching private
 * constructor, which sets the text, caption and icon and calls Setbutton to fill the three buttons
 * from right to left. The form is shown modally and then disposed, and the chosen button's result
 * is returned. Each button stores its DialogResult as an int in Tag, and button1_Click reads it
 * back. OnLoad turns the requested default button into a tab order, and the mnemonic suffixes
 * added to the captions match the letter keys handled in OnKeyDown.
 */
using GarmeMex.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace GarmeMex
{
    public partial class IMOSMessageBox:Form
    {
        /// <summary>
        /// Button captions. Setbutton assigns them, and button3_TextChanged compares each new
        /// caption against them to pick the mnemonic letter it appends.
        /// </summary>
        public const string OK = "确定";
        public const string YES = "是";
        public const string NO = "否";
        public const string ABORT = "中止";
        public const string RETRY = "重试";
        public const string IGNORE = "忽略";
        public const string CANCEL = "取消";

        /// <summary>
        /// ReleaseCapture and SendMessage are used only by OnMouseDown to let the user drag the
        /// borderless form.
        /// </summary>
        [DllImport ("user32",EntryPoint ="ReleaseCapture")]
        private static extern bool ReleaseCapture();
        [DllImport("user32", EntryPoint = "SendMessage")]
        private static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        public const int WM_SYSCOMMAND = 0x112;
        /// <summary>
        /// SC_MOVE + HTCAPTION gives 0xF012, which asks the system to start a move as if the
        /// caption had been grabbed.
        /// </summary>
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// The 25-pixel strip along the top of the form, where OnPaint draws the caption and
        /// OnMouseDown starts a drag. It is sized from Width when the form is built.
        /// </summary>
        private Rectangle _recTitle;
        private string _caption;
        private Bitmap _imageMsg;
        /// <summary>
        /// Overloads that take no default button keep Button3, and OnLoad then gives button1, the
        /// rightmost button, the first tab position.
        /// </summary>
        private MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button3;
        private System.Windows.Forms.Timer m_TimerClose;

        /// <summary>
        /// The bool argument is not read, so this constructor does the same as the private
        /// five-argument one. It is public, so callers can build an instance and use the timed
        /// instance Show.
        /// </summary>
        public IMOSMessageBox(string text, string caption, MessageBoxButtons buttons,
           MessageBoxImage image, MessageBoxDefaultButton defaultButton,bool btrue)
        {
            InitializeComponent();
            this._caption = caption;
            lblText.Text = text;
            _recTitle = new Rectangle(0, 0, Width, 25);

            GetImage(image);
            Setbutton(buttons);
            this._defaultButton = defaultButton;
        }
        /// <summary>
        /// With no icon, the label moves 88 pixels left and grows 95 pixels wider, so it fills the
        /// space the icon would use: from x 91 and width 292 to x 3 and width 387, ending at 390
        /// inside the 392-wide panel.
        /// </summary>
        private IMOSMessageBox(string text)
        {
            InitializeComponent();
            lblText.Width += 95;
            lblText.Left -= 88;
            lblText.Text = text;
            // Set after InitializeComponent, so Width is the designer's 417 and the drag strip
            // spans the whole top edge.
            _recTitle = new Rectangle(0, 0, Width, 25);

            _imageMsg = null;
            button3.Visible = false;
            button2.Visible = false;
            button1.Text = OK;
            // Tag holds the result as an int, which button1_Click turns back into a DialogResult.
            button1.Tag = (int)DialogResult.OK;
        }
        private IMOSMessageBox(string text,string caption)
        {
            InitializeComponent();
            lblText.Width += 95;
            lblText.Left -= 88;
            lblText.Text = text;
            _recTitle = new Rectangle(0, 0, Width, 25);
            _imageMsg = null;
            _caption = caption;
            button3.Visible = false;
            button2.Visible = false;
            button1.Text = OK;
            button1.Tag = (int)DialogResult.OK;
        }
        /// <summary>
        /// Widens the label like the text-only overloads do, because no icon is loaded, but takes
        /// the button layout from Setbutton.
        /// </summary>
        private IMOSMessageBox(string text, string caption,MessageBoxButtons buttons)
        {
            InitializeComponent();
            lblText.Width += 95;
            lblText.Left -= 88;
            lblText.Text = text;
            _recTitle = new Rectangle(0, 0, Width, 25);
            _imageMsg = null;
            _caption = caption;
            Setbutton(buttons);
        }
        /// <summary>
        /// Keeps the designer's label position, which leaves room at the left of the panel for the
        /// icon that panel1_Paint draws.
        /// </summary>
        private IMOSMessageBox(string text, string caption, MessageBoxButtons buttons,MessageBoxImage image)
        {
            InitializeComponent();
            lblText.Text = text;
            _recTitle = new Rectangle(0, 0, Width, 25);
            _caption = caption;
            GetImage(image);
            Setbutton(buttons);
        }
        private IMOSMessageBox(string text, string caption, MessageBoxButtons buttons, 
            MessageBoxImage image,MessageBoxDefaultButton defaultButton)
        {
            InitializeComponent();
            this._caption = caption;
            lblText.Text = text;
            _recTitle = new Rectangle(0, 0, Width, 25);
     
            GetImage(image);
            Setbutton(buttons);
            this._defaultButton = defaultButton;
        }  
        /// <summary>
        /// Fills the buttons from the right: button1 is the rightmost (x 332), button2 is in the
        /// middle (251) and button3 is on the left (170). Any button a layout does not use is
        /// hidden. In every case button1 gets the last choice, such as Cancel or No, which is also
        /// the result of the close glyph.
        /// </summary>
        private void Setbutton(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    button3.Visible = false;
                    button2.Visible = false;
                    button1.Text = OK;
                    button1.Tag = (int)DialogResult.OK;
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    button3.Text = ABORT;
                    button3.Tag = (int)DialogResult.Abort;
                    button2.Text = RETRY;
                    button2.Tag = (int)DialogResult.Retry;
                    button1.Text = IGNORE;
                    button1.Tag = (int)DialogResult.Ignore;
                    break;
                case MessageBoxButtons.OKCancel:
                    button3.Visible = false;
                    button2.Text = OK;
                    button2.Tag = (int)DialogResult.OK;
                    button1.Text = CANCEL;
                    button1.Tag = (int)DialogResult.Cancel;
                    break;
                case MessageBoxButtons.RetryCancel:
                    button3.Visible = false;
                    button2.Text = RETRY;
                    button2.Tag = (int)DialogResult.Retry ;
                    button1.Text = CANCEL;
                    button1.Tag = (int)DialogResult.Cancel ;
                    break;
                case MessageBoxButtons.YesNo:
                    button3.Visible = false;
                    button2.Text = YES;
                    button2.Tag = (int)DialogResult.Yes ;
                    button1.Text = NO;
                    button1.Tag = (int)DialogResult.No ;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    button3.Text = YES;
                    button3.Tag = (int)DialogResult.Yes ;
                    button2.Text = NO;
                    button2.Tag = (int)DialogResult.No ;
                    button1.Text = CANCEL;
                    button1.Tag = (int)DialogResult.Cancel ;
                    break;
                // An unlisted value leaves the designer captions and no Tag, so a click on any of
                // the three buttons gives OK through the null-Tag path in button1_Click.
                default:
                    break;
            }
        }
        /// <summary>
        /// Stores the bitmap that panel1_Paint draws. An unmatched value falls back to the same
        /// resource as None.
        /// </summary>
        private void GetImage(MessageBoxImage image)
        {
            switch (image)
            {
                case MessageBoxImage.Asterisk:
                    _imageMsg = Resources.asterisk;
                    break;
                case MessageBoxImage.Error:
                    _imageMsg = Resources .error;
                    break;
                case MessageBoxImage.Exclamation:
                    _imageMsg = Resources .exclamation;
                    break;
                case MessageBoxImage.Hand:
                    _imageMsg = Resources .hand ;
                    break;
                case MessageBoxImage.Information:
                    _imageMsg = Resources .information ;
                    break;
                case MessageBoxImage.None:
                    _imageMsg = Resources .none ;
                    break;
                case MessageBoxImage.Question:
                    _imageMsg = Resources .question ;
                    break;
                case MessageBoxImage.Stop:
                    _imageMsg = Resources .stop ;
                    break;
                case MessageBoxImage.Warning:
                    _imageMsg = Resources .Warning ;
                    break;
                default:
                    _imageMsg = Resources.none ;
                    break;
            }
        }
        /// <summary>
        /// Each static overload disposes the form itself, because a form closed from ShowDialog is
        /// only hidden and keeps its resources until Dispose is called.
        /// </summary>
        public static DialogResult Show(string text)
        {
            IMOSMessageBox mb = new IMOSMessageBox(text);
            DialogResult dr = mb.ShowDialog();
            mb.Dispose();
            return dr;
        }
        public static DialogResult Show(string text,string caption)
        {
            IMOSMessageBox mb = new IMOSMessageBox(text,caption);
            DialogResult dr = mb.ShowDialog();
            mb.Dispose();
            return dr;
        }
        /// <summary>
        /// Passing the owner window keeps the box on top of that window and centred on the screen,
        /// as StartPosition sets.
        /// </summary>
        public static DialogResult Show(IWin32Window handle, string text, string caption)
        {
            IMOSMessageBox mb = new IMOSMessageBox(text, caption);
            DialogResult dr = mb.ShowDialog(handle);
            mb.Dispose();
            return dr;
        }
        public static DialogResult Show(string text,string caption,MessageBoxButtons buttons)
        {
            IMOSMessageBox mb = new IMOSMessageBox(text,caption,buttons);
            DialogResult dr = mb.ShowDialog();
            mb.Dispose();
            return dr;
        }
        public static DialogResult Show(string text,string caption,MessageBoxButtons buttons,MessageBoxImage image)
        {
            IMOSMessageBox mb = new IMOSMessageBox(text, caption, buttons,image);
            DialogResult dr = mb.ShowDialog();
            mb.Dispose();
            return dr;
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons,
            MessageBoxImage image,MessageBoxDefaultButton defaultButton)
        {
            IMOSMessageBox mb = new IMOSMessageBox(text, caption, buttons, image, defaultButton);
            DialogResult dr = mb.ShowDialog();
            mb.Dispose();
            return dr;
        }

        public static DialogResult Show(IWin32Window handle, string text, string caption, MessageBoxButtons buttons,
            MessageBoxImage image, MessageBoxDefaultButton defaultButton)
        {
            IMOSMessageBox mb = new IMOSMessageBox(text, caption, buttons, image, defaultButton);
            DialogResult dr = mb.ShowDialog(handle);
            mb.Dispose();
            return dr;
        }
        /// <summary>
        /// Instance method, so it is called on a form made through the public constructor. The bool
        /// argument is not read. The timer closes the dialog five seconds after it starts if no
        /// button is chosen first.
        /// </summary>
        public DialogResult Show(IWin32Window handle, string text, string caption, MessageBoxButtons buttons,
           MessageBoxImage image, MessageBoxDefaultButton defaultButton,bool bEnable)
        {
            TimeSpan ts = new TimeSpan(0, 0, 5);
            // 5 seconds gives an Interval of 5000 ms.
            int secondInterval = (int)ts.TotalMilliseconds;

            m_TimerClose = new System.Windows.Forms.Timer();
            m_TimerClose.Interval = secondInterval;
            m_TimerClose.Tick += new System.EventHandler(m_TimerClose_Tick);
            m_TimerClose.Enabled = true;
            // The timer starts before the dialog opens, so the five seconds include the time to
            // show it. It is disposed once the dialog ends, so an early close leaves none to fire.
            DialogResult dr = ShowDialog(handle);
            m_TimerClose.Dispose();
            return dr;
        }
        /// <summary>
        /// Runs on the UI thread, because this is a Windows Forms timer. Closing the form ends
        /// ShowDialog in the timed Show.
        /// </summary>
        private void m_TimerClose_Tick(object sender, EventArgs e)
        {
            Close();
            m_TimerClose.Enabled = false;
        }
        /// <summary>
        /// Only a press inside the top strip moves the window. Releasing the mouse capture first
        /// lets the system move loop take over the drag; presses elsewhere reach the controls as
        /// usual.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (_recTitle.Contains(new Point(e.X, e.Y)))
            {
                ReleaseCapture();
                SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
        }
        /// <summary>
        /// With FormBorderStyle None there is no system title bar, so the caption text and the blue
        /// outline are painted here on every repaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font font = new Font("微软雅黑", 11f))
            using (SolidBrush brush = new SolidBrush(Color.Black))
            {
                e.Graphics.DrawString(_caption, font, brush, new PointF(5, 2));
            }
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.DodgerBlue, ButtonBorderStyle.Solid);
        }
        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            picClose.BackColor = Color.BlueViolet;
        }
        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.BackColor = Color.SlateBlue;
        }
        /// <summary>
        /// Draws the silver frame and, when one was loaded, the icon at (5, 20) in the panel, to
        /// the left of the label, which starts at x 91 when an icon is expected.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, panel1.ClientRectangle, Color.Silver, ButtonBorderStyle.Solid);
            if (_imageMsg != null)
            {
                e.Graphics.DrawImage(_imageMsg, new Point(5, 20));
            }
        }
        /// <summary>
        /// Clicking the close glyph acts like a click on button1, so it returns that button's
        /// result. For example, YesNo returns No and OKCancel returns Cancel.
        /// </summary>
        private void picClose_Click(object sender, EventArgs e)
        {
            button1_Click(button1, new EventArgs());
        }
        /// <summary>
        /// Shared Click handler for all three buttons. Setting DialogResult on a modal form closes
        /// it and becomes the return value of ShowDialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Button b = sender as Button;
            if (b != null)
            {
                if (b.Tag == null)
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK ;
                }
                else
                {
                    // Tag holds the int stored by Setbutton or the constructor, such as
                    // (int)DialogResult.Retry. Converting it to a string and parsing it back gives
                    // the same enum value.
                    DialogResult = (DialogResult)int.Parse(b.Tag.ToString());
                }
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        /// <summary>
        /// Gives TabIndex 0 to the button that should hold focus first, counting the visible
        /// buttons from the left. The designer order is button3 0, button2 1 and button1 2.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_defaultButton == MessageBoxDefaultButton.Button3)
            {
                button1.TabIndex = 0;
                button3.TabIndex = 1;
                button2.TabIndex = 2;
            }
            else if (_defaultButton == MessageBoxDefaultButton.Button2)
            {
                // With all three buttons visible, Button2 means the middle button. With only one
                // or two visible it falls back to the rightmost button, button1.
                if (button1.Visible && button3.Visible && button2.Visible)
                {
                    button1.TabIndex = 1;
                    button3.TabIndex = 2;
                    button2.TabIndex = 0;
                }
                else
                {
                    button1.TabIndex = 0;
                    button3.TabIndex = 1;
                    button2.TabIndex = 2;
                }
            }
            else if (_defaultButton == MessageBoxDefaultButton.Button1)
            {
                // Button1 means the leftmost visible button: button3 when all three are shown,
                // button2 when button3 is hidden, and button1 when it stands alone. Any other mix
                // keeps the current order.
                if (button1.Visible && button3.Visible && button2.Visible)
                {
                    button1.TabIndex = 2;
                    button3.TabIndex = 0;
                    button2.TabIndex = 1;
                }
                else if (!button3.Visible && button1.Visible && button2.Visible)
                {
                    button1.TabIndex = 1;
                    button3.TabIndex = 2;
                    button2.TabIndex = 0;
                }
                else if (!button3.Visible && button1.Visible && !button2.Visible)
                {
                    button1.TabIndex = 0;
                    button3.TabIndex = 1;
                    button2.TabIndex = 2;
                }
            }
        }
        /// <summary>
        /// Appends the mnemonic letter that OnKeyDown reacts to. The append raises TextChanged once
        /// more, but "确定(O)" no longer equals any caption constant, so it stops after one suffix.
        /// </summary>
        private void button3_TextChanged(object sender, EventArgs e)
        {
            Button b = sender as Button;
            if (b != null)
            {
                if (b.Text == OK)
                {
                    b.Text += "(O)";
                }
                else if (b.Text == YES)
                {
                    b.Text += "(Y)";
                }
                else if (b.Text == NO)
                {
                    b.Text += "(N)";
                }
                else if (b.Text == ABORT)
                {
                    b.Text += "(A)";
                }
                else if (b.Text == RETRY)
                {
                    b.Text += "(R)";
                }
                else if (b.Text == IGNORE)
                {
                    b.Text += "(I)";
                }
                else if (b.Text == CANCEL)
                {
                    b.Text += "(C)";
                }
            }
        }
        /// <summary>
        /// KeyPreview, set in the designer, lets the form see these keys before the focused button
        /// does. Each letter sets its result at once, and that closes the modal form.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.O)
            {
                DialogResult = DialogResult.OK;
            }
            else if (e.KeyCode == Keys.Y)
            {
                DialogResult = DialogResult.Yes;
            }
            else if (e.KeyCode == Keys.N)
            {
                DialogResult = DialogResult.No;
            }
            else if (e.KeyCode == Keys.A)
            {
                DialogResult = DialogResult.Abort;
            }
            else if (e.KeyCode == Keys.R)
            {
                DialogResult = DialogResult.Retry;
            }
            else if (e.KeyCode == Keys.I)
            {
                DialogResult = DialogResult.Ignore;
            }
            else if (e.KeyCode == Keys.C)
            {
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
