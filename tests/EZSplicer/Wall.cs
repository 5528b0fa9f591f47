using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EZSplicer.Common;
using EZSplicer.Properties;
using EZSplicer.UserInterfaceLayer;
using Xunit;
using static Tests.Ui;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.EZSplicer
{
    /// <summary>Every test of the program is in this collection; the device stops after the last.</summary>
    [CollectionDefinition("wall")]
    public class WallCollection : ICollectionFixture<WallCollection.Device>
    {
        public class Device : IDisposable
        {
            public void Dispose() => Wall.StopDevice();
        }
    }

    /// <summary>
    /// Starts the wall's stand-in device (stubs/device) once, and the program as Program.Main joins
    /// it: LoginForm, then the MainForm it opens. Reads what the device prints.
    /// </summary>
    static class Wall
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Root = Path.GetFullPath(Path.Combine(Bin, "../../../.."));
        static readonly BlockingCollection<string> lines = new BlockingCollection<string>();
        static Process device;
        /// <summary>The device's ports are /dev/ttyUSB{n}..{n+4}, n from WALL_TTY_BASE (default 0), so runs can share a machine.</summary>
        static readonly int Base = int.TryParse(Environment.GetEnvironmentVariable("WALL_TTY_BASE"), out var n) ? n : 0;
        public static string Port(int i) => "/dev/ttyUSB" + (Base + i);

        public static void StartDevice()
        {
            if (device != null) return;
            var start = new ProcessStartInfo("python3", "-u " + Path.Combine(Root, "stubs/device/stand_in.py") + " --names " +
                string.Join(",", Enumerable.Range(0, 5).Select(i => Port(i).Substring(5))))
            { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables.Remove("LD_PRELOAD"); // the shim is for the program's SerialPort only
            device = Process.Start(start);
            device.OutputDataReceived += (s, e) => { if (e.Data != null) lines.Add(e.Data); };
            device.BeginOutputReadLine();
            Assert.NotNull(Line(l => l.StartsWith("ready")));
        }

        public static void StopDevice()
        {
            if (device == null) return;
            Process.Start("kill", device.Id.ToString()).WaitForExit(); // SIGTERM: the stand-in removes its links
            device.WaitForExit(5000);
            device = null;
        }

        /// <summary>The next device line that matches (pumping the UI meanwhile), or null.</summary>
        public static string Line(Func<string, bool> match, int ms = 5000)
        {
            string found = null;
            Pump(() =>
            {
                while (found == null && lines.TryTake(out var l)) if (match(l)) found = l;
                return found != null;
            }, ms);
            return found;
        }

        /// <summary>The next frame the screen port received, as hex, e.g. "FF 15 01 01 ...".</summary>
        public static string Frame(string startsWith = "FF 15", int ms = 5000)
        {
            var l = Line(x => x.StartsWith("screen < " + startsWith), ms);
            return l?.Substring(9, 62);
        }

        public static void Drain() { Pump(() => false, 100); while (lines.TryTake(out _)) { } }

        /// <summary>
        /// Puts config/ back as shipped and the settings at their defaults, the screen port (and, with
        /// matrix, the four matrix ports) on the device.
        /// </summary>
        public static void Reset(bool matrix = false)
        {
            foreach (var f in Directory.GetFiles(Path.Combine(Root, "002_EZSplicer/src/config")))
                File.Copy(f, Path.Combine(Bin, "config", Path.GetFileName(f)), true);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            ClosePorts();
            MainForm.m_bIsFullBoard = false; // as a new start has it, before the wall reports its board
            foreach (SettingsProperty p in Settings.Default.Properties) // Mono's Reset() leaves them empty
                Settings.Default[p.Name] = TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            Settings.Default.ScreenCOM = Port(0);
            Settings.Default.ScreenPortIsOpen = true;
            string[] other = { "Vga", "Video", "Dvi", "Hdmi" };
            for (int i = 0; i < 4; i++)
            {
                Settings.Default[other[i] + "COM"] = Port(i + 1);
                Settings.Default[other[i] + "PortIsOpen"] = matrix;
            }
            Settings.Default.Save();
        }

        /// <summary>What the end of the process does: a port left open would keep its reader and take replies.</summary>
        public static void ClosePorts()
        {
            Pump(() => false, 100); // replies still on their way
            foreach (var port in new[] { SerialPortClass.SerialPortScreen, SerialPortClass.SerialPortVga, SerialPortClass.SerialPortVideo, SerialPortClass.SerialPortDvi, SerialPortClass.SerialPortHdmi })
                if (port != null && port.IsOpen)
                {
                    port.DiscardInBuffer(); // a part of a frame left here would shift every later read
                    port.Close();
                }
        }

        /// <summary>Logs in as Program.Main's LoginForm does (language: cbLanguage's index, 0 Chinese, 1 English) and returns the MainForm it opened, shown and loaded.</summary>
        public static MainForm Login(string user = "admin", string passwd = "admin", int language = 0)
        {
            StartDevice();
            ClosePorts(); // a new start
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance); // as Program.Main does
            var login = new LoginForm();
            Get<TextBox>(login, "tbUsername").Text = user;
            Get<TextBox>(login, "tbPasswd").Text = passwd;
            Get<ComboBox>(login, "cbLanguage").SelectedIndex = language;
            Call(login, "btnLogin_Click", login, EventArgs.Empty);
            var main = Application.OpenForms.OfType<MainForm>().Single();
            Pump(() => main.lbComState.Text.EndsWith(language == 0 ? "已连接" : "connected"));
            Drain();
            return main;
        }
    }
}
