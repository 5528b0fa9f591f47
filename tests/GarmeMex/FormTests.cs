/*
 * Checks GarmeMex's custom forms and IMOSMessageBox: title bar buttons, painting, which buttons
 * each Show overload offers and what it returns, letter keys, and the instance Show that ends by
 * itself. Dialogs shown modally are driven through WhileShown, which acts on the box while the
 * Show call is still waiting for its result.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeMex;
using Xunit;
using static Tests.Ui;

namespace Tests.GarmeMex
{
    public class FormTests
    {
        /// <summary>
        /// Paints first so the button areas exist, then a mouse down at the point followed by
        /// OnClick acts on that area.
        /// </summary>
        static void ClickAt(YVS2012Form f, int x, int y)
        {
            Paint(f).Dispose(); // the button areas are laid out by painting
            Call(f, "OnMouseDown", Mouse(x, y));
            Call(f, "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void TitleBarMaximiseTogglesAndCloseCloses()
        {
            var f = new YVS2012Form { Width = 685, Height = 437 };
            bool closed = false;
            f.FormClosed += (s, e) => closed = true;
            Paint(f).Dispose();
            // Hovering 10 pixels in from the right edge is over the Close button.
            Call(f, "OnMouseMove", Mouse(f.Width - 10, 10));
            Assert.Equal(YVS2012Form.MousePostion.Close, Get<YVS2012Form.MousePostion>(f, "_mousePostion"));
            ClickAt(f, f.Width - 40, 10); // before Show: Xvfb has no window manager to maximise a shown window
            Assert.Equal(FormWindowState.Maximized, f.WindowState);
            ClickAt(f, f.Width - 40, 10);
            Assert.Equal(FormWindowState.Normal, f.WindowState);
            f.Show();
            // The Close button works on a shown form and raises FormClosed.
            ClickAt(f, f.Width - 10, 10);
            Assert.True(closed);
        }

        [Fact]
        public void PopUpFormPaintsItsInnerPanel()
        {
            // Pixel (20, 60) lies on the inner panel.
            using (var f = new PopUpForm())
            using (var bmp = Paint(f))
                Assert.Equal(Color.FromArgb(244, 245, 247).ToArgb(), bmp.GetPixel(20, 60).ToArgb());
        }

        /// <summary>
        /// Narrows the generic helper to the message box and its DialogResult.
        /// </summary>
        static DialogResult WhileShown(Func<DialogResult> show, Action<IMOSMessageBox> act) => WhileShown<IMOSMessageBox, DialogResult>(show, act);

        /// <summary>
        /// Lists the visible buttons in the order button3, button2, button1, for example
        /// "是(Y),否(N),取消(C)" for YesNoCancel.
        /// </summary>
        static string Buttons(IMOSMessageBox box) => string.Join(",",
            new[] { "button3", "button2", "button1" }.Select(n => Get<Button>(box, n)).Where(b => b.Visible).Select(b => b.Text));

        [Fact]
        public void ShowOverloadsOfferTheirButtonsAndReturnTheTagOfThePressedOne()
        {
            // Each case gives the Show call, the buttons expected, what to press and the result;
            // picClose gives OK for the OK-only box and No for YesNo.
            var cases = new (Func<DialogResult> show, string buttons, string press, DialogResult result)[]
            {
                (() => IMOSMessageBox.Show("t"), "确定(O)", "button1", DialogResult.OK),
                (() => IMOSMessageBox.Show("t", "c"), "确定(O)", "picClose", DialogResult.OK),
                (() => IMOSMessageBox.Show(null, "t", "c"), "确定(O)", "button1", DialogResult.OK),
                (() => IMOSMessageBox.Show("t", "c", MessageBoxButtons.YesNoCancel), "是(Y),否(N),取消(C)", "button2", DialogResult.No),
                (() => IMOSMessageBox.Show("t", "c", MessageBoxButtons.YesNo, MessageBoxImage.Question), "是(Y),否(N)", "picClose", DialogResult.No),
                (() => IMOSMessageBox.Show("t", "c", MessageBoxButtons.AbortRetryIgnore, MessageBoxImage.Error, MessageBoxDefaultButton.Button3), "中止(A),重试(R),忽略(I)", "button3", DialogResult.Abort),
                (() => IMOSMessageBox.Show(null, "t", "c", MessageBoxButtons.RetryCancel, MessageBoxImage.Warning, MessageBoxDefaultButton.Button1), "重试(R),取消(C)", "button2", DialogResult.Retry),
            };
            foreach (var c in cases)
            {
                string seen = null;
                var result = WhileShown(c.show, box =>
                {
                    seen = Buttons(box);
                    // picClose is not a Button, so its click handler is called directly.
                    if (c.press == "picClose") Call(box, "picClose_Click", box, EventArgs.Empty);
                    else Get<Button>(box, c.press).PerformClick();
                });
                Assert.Equal(c.buttons, seen);
                Assert.Equal(c.result, result);
            }
        }

        [Fact]
        public void LetterKeysSetTheirDialogResult()
        {
            using (var box = new IMOSMessageBox("t", "c", MessageBoxButtons.OK, MessageBoxImage.None, MessageBoxDefaultButton.Button1, true))
                foreach (var (key, result) in new[] { (Keys.O, DialogResult.OK), (Keys.Y, DialogResult.Yes), (Keys.N, DialogResult.No),
                    (Keys.A, DialogResult.Abort), (Keys.R, DialogResult.Retry), (Keys.I, DialogResult.Ignore), (Keys.C, DialogResult.Cancel) })
                {
                    // Each key sets DialogResult on the same box, in turn.
                    Call(box, "OnKeyDown", new KeyEventArgs(key));
                    Assert.Equal(result, box.DialogResult);
                }
        }

        [Fact]
        public void InstanceShowClosesItselfAfterFiveSeconds()
        {
            var box = new IMOSMessageBox("t", "c", MessageBoxButtons.OK, MessageBoxImage.Information, MessageBoxDefaultButton.Button1, true);
            var watch = Stopwatch.StartNew();
            // Nothing is pressed; the call returns Cancel once the box closes itself, and the 4.5
            // to 15 second window leaves room for a slow run.
            var result = box.Show(null, "t", "c", MessageBoxButtons.OK, MessageBoxImage.Information, MessageBoxDefaultButton.Button1, true);
            Assert.Equal(DialogResult.Cancel, result);
            Assert.InRange(watch.Elapsed.TotalSeconds, 4.5, 15);
        }
    }
}
