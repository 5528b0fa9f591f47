/*
 * Starts the application: it registers the extra code-page encodings, refuses to start while
 * another EZSplicer process is running, then runs the login form as the main window and ends the
 * process once that form closes. Any exception during startup is logged, not shown.
 */
using EZSplicer.UserInterfaceLayer;
using log4net;
using log4net.Config;
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;

[assembly: XmlConfigurator(Watch = true)]

namespace EZSplicer
{   
    static class Program
    {
        public static readonly log4net.ILog log = LogManager.GetLogger("Program");
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                 System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance); //Mono 缺少代码页 51936
                 // The current process is always in this list, so a length above one means another
                 // copy is already running.
                 Process[] pSet=Process.GetProcessesByName("EZSplicer");
                 if (Type.GetType("Mono.Runtime") != null) //Mono 下只有本进程叫 EZSplicer，别的 Mono 程序都叫 mono-sgen：按命令行找 EZSplicer.exe
                     pSet = pSet.Concat(Process.GetProcessesByName("mono-sgen").Where(p => System.IO.File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("EZSplicer.exe\0"))).ToArray();
                 if (pSet.Length > 1)
                 {
                     MessageBox.Show(Properties.Resources.PROGRAME_IS_RUNNING, Properties.Resources.WARN, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     return;
                 }
                 Application.EnableVisualStyles();
                 Application.SetCompatibleTextRenderingDefault(false);

                 Application.Run(new LoginForm());
                 // Environment.Exit ends the process with code 0 even if foreground threads are
                 // still alive after the message loop returns.
                 Environment.Exit(0);
            }

            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
