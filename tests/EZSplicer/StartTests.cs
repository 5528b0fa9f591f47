/*
 * Starts the program through the login window and checks the main window that opens: the wall
 * panels, the signal tree, the screen port state, that every ribbon group fits with room for its
 * captions, and the English captions when English is chosen. One test runs the built program as
 * separate mono processes and reads Mono's thread dumps to see where a second copy stops. The
 * other tests reset the shared wall before logging in.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EZSplicer.UserInterfaceLayer;
using EZSplicer.UserInterfaceLayer.tabContorl;
using Xunit;
using static Tests.Ui;

namespace Tests.EZSplicer
{
    [Collection("wall")]
    public class StartTests
    {
        [Fact]
        public void AdminLogsInToTheMainWindowWithWallTreeAndScreenPortAndClosingEndsBoth()
        {
            Wall.Reset();
            var main = Wall.Login();
            var wall = Get<SpliceControl>(main, "spliceControl");
            var plRedraw = Get<Panel>(wall, "plRedraw");
            Assert.True(plRedraw.Visible);
            Assert.False(Get<Panel>(wall, "plLeftRedraw").Visible);
            var tree = Get<TreeView>(main, "tvSignalSource");
            Assert.Equal(8, tree.Nodes[0].Nodes[1].Nodes.Count); // VGA inputs from MatrixParams.xml
            Assert.Equal(Wall.Port(0) + " 已连接", main.lbComState.Text);
            main.Close();
            // After the main window closes, neither it nor the login window may remain open.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MainForm || f is LoginForm);
        }

        [Fact]
        public void EveryRibbonGroupOfEachTabShowsInTheDefaultWindowWithRoomForItsButtonCaptions()
        {
            Wall.Reset();
            var main = Wall.Login();
            var rcMain = Get<RibbonControl>(main, "rcMain");
            foreach (RibbonTabItem tab in rcMain.Items)
            {
                // Selecting the tab lays out its panel, so the bar positions are meaningful only
                // after this.
                rcMain.SelectedRibbonTabItem = tab;
                foreach (var bar in tab.Panel.Controls[0].Controls.OfType<RibbonBar>())
                {
                    // Each bar's client area is mapped to screen coordinates and then into the
                    // main window's client coordinates, so the check holds at any window position.
                    Assert.True(main.ClientRectangle.Contains(main.RectangleToClient(bar.RectangleToScreen(bar.ClientRectangle))), bar.Text);
                    foreach (var button in bar.Controls.OfType<ButtonX>()) // Mono draws a caption 4 px inside the edges, or not at all
                        Assert.True(button.Height >= TextRenderer.MeasureText(button.Text, button.Font).Height + 8, button.Text);
                }
            }
            main.Close();
        }

        /// <summary>
        /// Starts `mono EZSplicer.exe` from the build; returns where its Program.Main waits, read from the
        /// thread dump Mono prints on SIGQUIT: "MessageBox.Show" (the warning) or "Application.Run" (the login window).
        /// </summary>
        static string StartCopy(Process[] copies, int i)
        {
            var output = new StringBuilder();
            // UseShellExecute must be false for the output to be redirected.
            copies[i] = Process.Start(new ProcessStartInfo("mono", Path.Combine(Wall.Bin, "EZSplicer.exe")) { UseShellExecute = false, RedirectStandardOutput = true });
            // Lines arrive on another thread, so the buffer is locked both when appending and when
            // searching.
            copies[i].OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            copies[i].BeginOutputReadLine();
            // Polls up to 30 times, one second apart. Each pass searches the dumps so far and then
            // sends SIGQUIT for a new one, so the first dump is seen on the second pass; null is
            // returned after about 30 seconds.
            for (int n = 0; n < 30; n++)
            {
                Thread.Sleep(1000);
                lock (output)
                    foreach (var at in new[] { "MessageBox.Show", "Application.Run" })
                        if (output.ToString().Contains("at System.Windows.Forms." + at + " (")) return at;
                Process.Start("kill", "-QUIT " + copies[i].Id).WaitForExit();
            }
            return null;
        }

        [Fact]
        public void ASecondCopyStopsAtTheAlreadyRunningWarning()
        {
            var copies = new Process[2];
            try
            {
                Assert.NotNull(StartCopy(copies, 0));
                // The first copy may stop at either point; only the second, started while the
                // first still runs, must stop at the warning.
                Assert.Equal("MessageBox.Show", StartCopy(copies, 1));
            }
            finally
            {
                // The null check covers a copy that never started, and both copies are killed even
                // when an assertion fails.
                foreach (var p in copies) p?.Kill();
            }
        }

        [Fact]
        public void EnglishChosenAtLoginGivesEnglishMainWindowAndDialogs()
        {
            Wall.Reset();
            var culture = Thread.CurrentThread.CurrentUICulture; // MainForm sets it from the choice
            try
            {
                var main = Wall.Login(language: 1);
                Assert.Equal("Signal Source", Get<TreeView>(main, "tvSignalSource").Nodes[0].Text);
                Assert.Equal("Main Functions", Get<RibbonTabItem>(main, "rtiMainFunc").Text);
                Assert.Equal("Communication Settings", Get<ButtonX>(main, "btnCommunication").Text);
                Assert.Equal("Screen Control", Get<ButtonX>(main, "btnLCDControl").Text);
                string title = null;
                WhileShown<CommunicationForm, object>(() => Press(main, "btnCommunication_Click"), f => { title = f.Text; f.Close(); });
                Assert.Equal("Communication Settings", title);
                WhileShown<SaveSceneForm, object>(() => Press(main, "btnSave_Click"), f => { title = Get<Control>(f, "btnCancel").Text; f.Close(); });
                Assert.Equal("Cancel", title);
                main.Close();
            }
            finally
            {
                // The culture is restored so that later tests do not start in English.
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
