using EZSplicer.UserInterfaceLayer;
using log4net;
using log4net.Config;
using System;
using System.Windows.Forms;
using System.Diagnostics;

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
                 Process[] pSet=Process.GetProcessesByName("EZSplicer");
                 if (pSet.Length > 1)
                 {
                     MessageBox.Show(Properties.Resources.PROGRAME_IS_RUNNING, Properties.Resources.WARN, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     return;
                 }
                 Application.EnableVisualStyles();
                 Application.SetCompatibleTextRenderingDefault(false);

                 Application.Run(new LoginForm());
                 Environment.Exit(0);
            }

            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
