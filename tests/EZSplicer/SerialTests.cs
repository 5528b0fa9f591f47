/*
 * Checks the screen serial port as the main window drives it: opening at login, frames shown in
 * the serial grid, port settings changed in the communication dialog and saved, a saved port that
 * fails to open, and cascading screen frames through a matrix port. Grid reads the first cell of
 * every grid row, and Communication opens the settings dialog, applies a change and closes it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using EZSplicer.Common;
using EZSplicer.Properties;
using EZSplicer.UserInterfaceLayer;
using Xunit;
using static Tests.Ui;

namespace Tests.EZSplicer
{
    /// <summary>The screen port through SerialPortClass and MainForm, with the wall's stand-in.</summary>
    [Collection("wall")]
    public class SerialTests
    {
        /// <summary>
        /// These are the power-on frame the main window sends and the board-type reply screen 0101
        /// gives to the request made at login.
        /// </summary>
        const string PowerOn = "FF 15 00 00 00 00 01 01 01 00 00 00 00 00 00 00 00 00 00 01 17";
        const string BoardReply = "FF 15 01 01 01 01 16 03 02 00 00 00 00 00 00 00 00 00 00 01 33";

        /// <summary>
        /// Cells that hold no string come out as null, and the tests skip those.
        /// </summary>
        static List<string> Grid(MainForm main) =>
            main.dgvSerialdata.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value as string).ToList();

        static void Communication(MainForm main, Action<CommunicationForm> act) =>
            WhileShown<CommunicationForm, object>(() => Call(main, "btnCommunication_Click", main, EventArgs.Empty),
                form => { act(form); form.Close(); });

        [Fact]
        public void BoardReplyAtStartAndPowerOnSentFromTheMainWindowShowInTheSerialGrid()
        {
            Wall.Reset();
            var main = Wall.Login(); // its Load asks screen 0101 for the board type
            Assert.Equal(Wall.Port(0) + " 已连接", main.lbComState.Text);
            // The reply arrives after Login returns, so the grid is polled.
            Assert.True(Pump(() => Grid(main).Contains(BoardReply)));
            Call(main, "btnPowerOn_Click", main, EventArgs.Empty);
            Assert.NotNull(Wall.Line(l => l == "screen < " + PowerOn + "  checksum ok"));
            var grid = Grid(main);
            Assert.Equal(PowerOn, grid.Last(r => r != null));
            // The row just before the last power-on frame must be the header written for a send on
            // the screen port.
            Assert.EndsWith("ScreenPort Send ************************", grid[grid.LastIndexOf(PowerOn) - 1]);
        }

        [Fact]
        public void CommunicationSettingsSaveTheScreenPortAndReopeningItAsksTheBoardType()
        {
            Wall.Reset();
            var main = Wall.Login();
            bool closedBox = true, closedPort = true;
            string closedState = null;
            Communication(main, form =>
            {
                var box = Get<CheckBox>(form, "checkBoxScreen");
                Get<ComboBoxEx>(form, "comboBoxScreenBound").SelectedItem = 19200; // closes the port
                // These are recorded inside the callback because checking the box again reopens
                // the port before the dialog closes.
                closedBox = box.Checked;
                closedPort = SerialPortClass.SerialPortScreen.IsOpen;
                closedState = main.lbComState.Text;
                // Reopening the port sends the board-type request that is checked below.
                box.Checked = true;
            });
            Assert.False(closedBox || closedPort);
            Assert.Equal(Wall.Port(0) + " 未连接", closedState);
            Assert.Equal("FF 15 01 01 01 01 16 02 00 00 00 00 00 00 00 00 00 00 00 01 30", Wall.Frame());
            Assert.True(Pump(() => Grid(main).Count(r => r == BoardReply) == 2)); // at start and now
            Assert.Equal(Wall.Port(0) + " 已连接", main.lbComState.Text);
            Assert.Equal(19200, SerialPortClass.SerialPortScreen.BaudRate);
            // Reload reads back what was saved, so the check covers the persisted values and not
            // just the in-memory ones.
            Settings.Default.Reload();
            Assert.Equal(new object[] { Wall.Port(0), 19200, true },
                new object[] { Settings.Default.ScreenCOM, Settings.Default.ScreenBaudRate, Settings.Default.ScreenPortIsOpen });
            object shownRate = null;
            Communication(main, form => shownRate = Get<ComboBoxEx>(form, "comboBoxScreenBound").SelectedItem); // reopened
            Assert.Equal(19200, shownRate);
        }

        [Fact]
        public void AScreenPortThatIsListedButFailsToOpenAtStartKeepsItsSavedChoice()
        {
            Wall.Reset();
            string port = Wall.Port(5); // listed like the device's ports, but no serial line: opening it fails
            // ln -sf puts a link to /dev/null at the listed port path.
            Process.Start("ln", "-sf /dev/null " + port).WaitForExit();
            try
            {
                Settings.Default.ScreenCOM = port;
                Settings.Default.Save();
                var main = Wall.Login();
                Assert.Equal(port + " 未连接", main.lbComState.Text);
                Settings.Default.Reload();
                // The failed open at start must not overwrite the saved port choice.
                Assert.Equal(port, Settings.Default.ScreenCOM);
            }
            finally
            {
                File.Delete(port);
            }
        }

        [Fact]
        public void CascadeSendsScreenFramesThroughTheChosenMatrixPort()
        {
            Wall.Reset(matrix: true);
            var main = Wall.Login();
            Communication(main, form =>
            {
                Get<ComboBoxEx>(form, "comboBoxCascade").SelectedIndex = 1; // VGA
                Get<CheckBox>(form, "checkBoxCascade").Checked = true;
            });
            Call(main, "btnPowerOn_Click", main, EventArgs.Empty);
            // The power-on frame must arrive on the Wall's VGA line, and the grid must show the
            // VGA port's send header.
            Assert.NotNull(Wall.Line(l => l.StartsWith("VGA < " + PowerOn)));
            Assert.Contains(Grid(main), r => r != null && r.EndsWith("VGAPort Send ************************"));
        }
    }
}
