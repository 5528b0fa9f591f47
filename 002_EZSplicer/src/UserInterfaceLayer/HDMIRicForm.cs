/*
 * Lists every cell of a splice area as a row*column string, lets the user check some of them, and
 * sends a switch frame for each checked cell. The constructor turns the start position and size
 * into the cell strings, and the OK handler parses those same strings back into row and column.
 * Cancel only closes the dialog.
 */
using System;
using System.Windows.Forms;
using EZSplicer.Common;
using EZSplicer.Properties;

namespace EZSplicer.UserInterfaceLayer
{
    public partial class HDMIRicForm : GarmeMex.YVS2012Form
    {
        /// <summary>
        /// Any error in building the list or sending frames is written to this log instead of being
        /// shown to the user.
        /// </summary>
        public static readonly log4net.ILog log = log4net.LogManager.GetLogger("HDMIRicForm");

        /// <summary>
        /// 列出拼接单元的各个格子，格式同strStartPosition
        /// </summary>
        public HDMIRicForm(string strStartPosition, string strSize)
        {
            try
            {
                InitializeComponent();
                ChangeFont changeFont = new ChangeFont();
                changeFont.batchChangeFont(this.Controls);
                this.btnOK.Text = Resources.SET;

                // Both strings are split on '*'; a start of "2*3" and a size of "2*2" give the
                // items 2*3, 2*4, 3*3 and 3*4.
                string[] start = strStartPosition.Split('*');
                string[] size = strSize.Split('*');
                // The first size part counts the rows added to start[0] and the second counts the
                // columns added to start[1]; a bad number throws partway through and leaves the
                // list half filled.
                for (int i = 0; i < Convert.ToInt32(size[0]); i++)
                {
                    for (int j = 0; j < Convert.ToInt32(size[1]); j++)
                    {
                        this.clbCell.Items.Add((Convert.ToInt32(start[0]) + i).ToString() + "*" + (Convert.ToInt32(start[1]) + j).ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 对选中的格子发送与HDMIA相同的切换帧，源为HDMILOOP
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the checked items are used, and each one becomes its own frame.
                foreach (object item in this.clbCell.CheckedItems)
                {
                    string[] cell = item.ToString().Split('*');
                    // The part before '*' is the row, the same order in which the constructor
                    // built it.
                    int Row = Convert.ToInt32(cell[0]);
                    int Column = Convert.ToInt32(cell[1]);

                    SERIAL_INFO stSerialInfo = new SERIAL_INFO();
                    stSerialInfo = SerialPortClass.InitSerialInfo(stSerialInfo);
                    // The start and end are the same cell, so each frame covers exactly one cell;
                    // the (byte) cast keeps only the low eight bits of the number.
                    stSerialInfo.stSerialInfo[2] = (byte)(Column);  //起始列
                    stSerialInfo.stSerialInfo[3] = (byte)(Row);     //起始行
                    stSerialInfo.stSerialInfo[4] = (byte)(Column);  //结束列
                    stSerialInfo.stSerialInfo[5] = (byte)(Row);     //结束行
                    stSerialInfo.stSerialInfo[6] = 0x02;    //备用01
                    stSerialInfo.stSerialInfo[7] = 0x01;    //多功能卡ID 高 【设备地址】
                    stSerialInfo.stSerialInfo[8] = (byte)SOURCE_TYPE_E.HDMILOOP;    //多功能卡ID 低
                    stSerialInfo.stSerialInfo[9] = 0x03; //IS CMD
                    SerialPortClass.SendData(stSerialInfo);
                }
                // The dialog closes with OK only after every frame has been sent; if a send
                // throws, the form stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
