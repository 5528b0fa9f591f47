/*
 * Shows the LUT entries collected so far in a read-only grid, one row per entry, and empties the
 * shared list when the window closes. The list's lock guards both the read and the clear, because
 * other code also uses that list.
 */
using EZSplicer.Common;
using log4net;
using System;
using System.Windows.Forms;

namespace EZSplicer.UserInterfaceLayer
{
    /// <summary>
    /// Gamma表窗口
    /// </summary>
    public partial class GammaForm : GarmeMex.YVS2012Form
    {
        /// <summary>
        ///     初始化日志类
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger("GammaForm");

        /// <summary>
        /// Gamma窗口构造函数，显示已收到的LUT表
        /// </summary>
        public GammaForm()
        {
            try
            {
                InitializeComponent();
                ChangeFont tempChangeFont = new ChangeFont();
                tempChangeFont.batchChangeFont(this.Controls);

                // The lock is held for the whole copy, so the grid shows one consistent snapshot
                // of the list.
                lock (SystemPara.g_stLUTListLock)
                {
                    foreach (LUT_INFO_S stLutInfo in SystemPara.g_stLUTList)
                    {
                        // Each row is X and then the three channel values, with Color[0] to
                        // Color[2] under the R, G and B columns.
                        dgvGamma.Rows.Add(stLutInfo.X, stLutInfo.Color[0], stLutInfo.Color[1], stLutInfo.Color[2]);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 关闭时清空LUT表，下次读取重新开始
        /// </summary>
        private void GammaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing under the same lock keeps this from running in the middle of another user's
            // work on the list.
            lock (SystemPara.g_stLUTListLock)
            {
                SystemPara.g_stLUTList.Clear();
            }
        }
    }
}
