/*
 * Shows the executing assembly's name and version in a small about dialog, reading both by
 * reflection.
 */
using EZSplicer.Common;
using log4net;
using System;
using System.Reflection;

namespace EZSplicer.UserInterfaceLayer
{
    /// <summary>
    /// 关于窗口
    /// </summary>
    public partial class VersionForm : GarmeMex.YVS2012Form
    {
        /// <summary>
        ///     初始化日志类
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger("VersionForm");

        /// <summary>
        /// 关于窗口构造函数，显示程序名和程序集版本
        /// </summary>
        public VersionForm()
        {
            try
            {
                InitializeComponent();
                ChangeFont tempChangeFont = new ChangeFont();
                tempChangeFont.batchChangeFont(this.Controls);

                this.TitleText = Properties.Resources.About;
                AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
                lbName.Text = assemblyName.Name;
                // Version.ToString prints all four parts, major to revision, after the V.
                lbVersion.Text = "V" + assemblyName.Version;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
