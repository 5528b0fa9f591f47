/*
 * Manages splice layouts and named scenes, toggles the left resource panel, and turns the image
 * and screen-position controls into serial frames for the selected unit area. Most device handlers
 * follow one pattern. They return early when no area is selected
 * (m_stSelectSpliceInfo.strBeginArea is null) or when none of the first three entries of
 * m_stSpliceList is enabled. Otherwise they fill a SERIAL_INFO from
 * SerialPortClass.InitSerialInfo, write the begin and end areas into bytes 2 to 5, a message id
 * into byte 6, a message type into byte 7 and a two-byte payload into bytes 8 and 9, and pass it
 * to SerialPortClass.SendData. Five m_bIs?SendMessage flags let the form change the numeric
 * controls without each ValueChanged handler sending a frame. Most handlers catch and log
 * exceptions, so a bad area string or a failed send is logged rather than ending the application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EZSplicer.Common;
using EZSplicer.Properties;
using EZSplicer.UserInterfaceLayer;
using EZSplicer.Xml;

namespace EZSplicer.UserInterfaceLayer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Applies matrix-switch capabilities to the four signal panels (VGA, VIDEO, DVI, HDMI),
        /// each handled the same way. For a type that is on, its panel is enabled, its output
        /// spinner's Maximum becomes the output count, and its combo box is refilled with one entry
        /// per input. For example, In = 3 gives "VGA1", "VGA2", "VGA3" with the first one selected.
        /// A type that is off only has its panel disabled, so its old items and Maximum stay as
        /// they were.
        /// </summary>
        private void modifyMatrixSwitchParam(MatrixForm.MatrixParams mp)
        {
            if (mp.vga.bIsOn)
            {
                plVGA.Enabled = true;
                // NumericUpDown clamps its current Value when Maximum drops below it, so lowering
                // the output count can also lower the selected output number.
                numericUpDownVga.Maximum = mp.vga.Out;
                // The list is cleared before refilling so that repeated calls don't pile up
                // duplicate entries.
                comboBoxVga.Items.Clear();
                for (int i = 1; i <= mp.vga.In; ++i)
                {
                    comboBoxVga.Items.Add("VGA" + i.ToString());
                }
                // This needs In to be at least 1. With no items, setting SelectedIndex to 0
                // throws, and this method has no try/catch, so the exception goes to the caller.
                comboBoxVga.SelectedIndex = 0;
            }
            else
            {
                plVGA.Enabled = false;
            }
            if (mp.video.bIsOn)
            {
                plVIDEO.Enabled = true;
                numericUpDownVideo.Maximum = mp.video.Out;
                comboBoxVideo.Items.Clear();
                for (int i = 1; i <= mp.video.In; ++i)
                {
                    comboBoxVideo.Items.Add("VIDEO" + i.ToString());
                }
                comboBoxVideo.SelectedIndex = 0;
            }
            else
            {
                plVIDEO.Enabled = false;
            }
            if (mp.dvi.bIsOn)
            {
                plDVI.Enabled = true;
                numericUpDownDvi.Maximum = mp.dvi.Out;
                comboBoxDvi.Items.Clear();
                for (int i = 1; i <= mp.dvi.In; ++i)
                {
                    comboBoxDvi.Items.Add("DVI" + i.ToString());
                }
                comboBoxDvi.SelectedIndex = 0;
            }
            else
            {
                plDVI.Enabled = false;
            }
            if (mp.hdmi.bIsOn)
            {
                plHDMI.Enabled = true;
                numericUpDownHdmi.Maximum = mp.hdmi.Out;
                comboBoxHdmi.Items.Clear();
                for (int i = 1; i <= mp.hdmi.In; ++i)
                {
                    comboBoxHdmi.Items.Add("HDMI" + i.ToString());
                }
                comboBoxHdmi.SelectedIndex = 0;
            }
            else
            {
                plHDMI.Enabled = false;
            }
        }

        /// <summary>
        /// 按钮：拼接
        /// </summary>
        private void btnSplicing_Click(object sender, EventArgs e)
        {
            // Shows the splicing dialog modally. Only when it closes with OK is the splice list
            // reloaded from the XML store, and the splice control is then refreshed with that list
            // as an ADD change.
            try
            {
                SplicingForm frmForm = new SplicingForm();
                frmForm.ShowDialog();
                if (DialogResult.OK == frmForm.DialogResult)
                {
                    //获取拼接文件
                    m_stSpliceList = xml.GetSpliceStruct();
                    // m_stSpliceList is replaced here and read by the save, open-scene and new
                    // handlers, which treat entries 0 to 2 as the screens that may be enabled.
                    spliceControl.RefreshControl(m_stSpliceList, CHANGE_TYPE_E.ADD);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 按钮：保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //判断当前大屏信息是否存在
                if (m_stSpliceList[0].strEnable.Equals("false") && m_stSpliceList[1].strEnable.Equals("false") && m_stSpliceList[2].strEnable.Equals("false"))
                {
                    return;
                }

                //判断场景是否为32组；
                if (32 <= cbSceneList.Items.Count)
                {
                    GarmeMex.IMOSMessageBox.Show(Resources.SCENE_FULL_CANT_ADD);
                    return;
                }

                SaveSceneForm frmForm = new SaveSceneForm();
                frmForm.ShowDialog();
                if (frmForm.DialogResult == DialogResult.OK)
                {
                    // The name from the dialog is used three ways: as the stored scene key, as the
                    // menu item's Name and Text, and as the combo box entry.
                    String sceneName = frmForm.strSceneName;
                    // The scene is saved through the splice control before the menu item is
                    // created, so the item's Name matches a scene that can be read back.
                    spliceControl.SaveScene(sceneName);
                    ButtonItem sceneItem = new ButtonItem();
                    // ButtonItem1_Click looks the scene up by this Name, so it must be exactly the
                    // name given to SaveScene.
                    sceneItem.Name = sceneName;
                    sceneItem.Text = sceneName;
                    // Every scene item shares one click handler, which tells scenes apart through
                    // the sender's Name.
                    sceneItem.Click += ButtonItem1_Click;
                    btnOpen.SubItems.AddRange(new BaseItem[] { sceneItem });
                    
                    // Adding the name here also increases the count that the 32-scene check reads
                    // on the next save.
                    cbSceneList.Items.Add(sceneName);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 场景按钮点击事件
        /// </summary>
        private void ButtonItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Like saving, opening a scene does nothing unless at least one of the first three
                // screens is enabled.
                if (m_stSpliceList[0].strEnable.Equals("false") && m_stSpliceList[1].strEnable.Equals("false") && m_stSpliceList[2].strEnable.Equals("false"))
                {
                    return;
                }
                XmlEdit.ONE_SCENE_INFO_S[] oneSceneInfo;
                // The sender is cast with as. If an object that is not a ButtonItem raises this
                // handler, buttonItem is null, the next line throws, and the exception is logged.
                ButtonItem buttonItem = sender as ButtonItem;
                // The menu item's Name is the key into the XML scene store. The scene's entries
                // are passed as a whole to the splice control, which rebuilds the layout.
                oneSceneInfo = xml.GetOneScene(buttonItem.Name);
                spliceControl.OpenScene(oneSceneInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 基本设置panel size改变
        /// </summary>
        private void ribbonPanel4_SizeChanged(object sender, EventArgs e)
        {
            // Keeps panelEx8 the same size as its ribbon panel, so the settings content always
            // fills the area it sits in.
            panelEx8.Width = ribbonPanel4.Width;
            panelEx8.Height = ribbonPanel4.Height;
        }
        /// <summary>
        /// 关闭panel size 改变
        /// </summary>
        private void ribbonPanel1_SizeChanged(object sender, EventArgs e)
        {
            // Same size-following rule for panelEx1 inside ribbonPanel1.
            panelEx1.Width = ribbonPanel1.Width;
            panelEx1.Height = ribbonPanel1.Height;
        }
        /// <summary>
        /// 单元菜单panel size 改变
        /// </summary>
        private void ribbonPanel2_SizeChanged(object sender, EventArgs e)
        {
            // Same size-following rule for panelEx6 inside ribbonPanel2.
            panelEx6.Width = ribbonPanel2.Width;
            panelEx6.Height = ribbonPanel2.Height;
        }
        /// <summary>
        /// vga菜单panel size 改变
        /// </summary>
        private void ribbonPanel3_SizeChanged(object sender, EventArgs e)
        {
            // Same size-following rule for panelEx7 inside ribbonPanel3.
            panelEx7.Width = ribbonPanel3.Width;
            panelEx7.Height = ribbonPanel3.Height;
        }
        /// <summary>
        /// 开关主菜单按钮
        /// </summary>
        private void bthClose_Click(object sender, EventArgs e)
        {
            try
            {
                // IsScreenClose records which state the side panel is in, and each click flips it.
                // When collapsing, the resource panel and name label are hidden and the button
                // moves to x = 5. When expanding, they are shown again and the button moves back
                // to x = 204. The button image swaps between the two arrow resources to match.
                if (!IsScreenClose)
                {
                    bthClose.Image = Resources.向右关闭;
                    plLeftResouce.Visible = false;
                    lbName.Visible = false;
                    bthClose.Left = 5;
                    IsScreenClose = true;
                }
                else
                {
                    bthClose.Image = Resources.向左关闭;
                    plLeftResouce.Visible = true;
                    lbName.Visible = true;
                    bthClose.Left = 204;
                    IsScreenClose = false;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 创建按钮点击事件
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                //判断当前大屏信息是否存在 
                if (m_stSpliceList[0].strEnable.Equals("false") && m_stSpliceList[1].strEnable.Equals("false") && m_stSpliceList[2].strEnable.Equals("false"))
                {
                    return;
                }
                
                // The splice control creates the units with the current source type and id before
                // any routing command is sent.
                spliceControl.NewAllUnitControl(m_enSourceType, m_enSourceID);
                // Matrix routing is sent only when a source id is set and the source type is AV,
                // VGA, DVI or one of the three HDMI types. Other source types create units and
                // send nothing.
                if (null != m_enSourceID && (m_enSourceType == SOURCE_TYPE_E.AV || m_enSourceType == SOURCE_TYPE_E.VGA ||
                    m_enSourceType == SOURCE_TYPE_E.DVI || m_enSourceType == SOURCE_TYPE_E.HDMIA || m_enSourceType == SOURCE_TYPE_E.HDMIB || m_enSourceType == SOURCE_TYPE_E.HDMILOOP))
                {
                    // One command is sent per output from 1 to m_nOutputCount. For example, a
                    // count of 4 sends the source to outputs 1-4. A count of zero or less sends
                    // nothing.
                    for (int i = 1; i <= m_nOutputCount; ++i)
                    {
                        SendMatrixCommand(m_enSourceType, m_enSourceID, i);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Delegates to the splice control. This handler has no try/catch, so any exception
            // from the control reaches the UI event loop.
            spliceControl.DelUnitControl();
        }
        /// <summary>
        /// 删除全部按钮点击事件
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Delegates to the splice control, with the same lack of exception handling as the
            // delete handler.
            spliceControl.ClearUnitControl();
        }
        /// <summary>
        /// 设置图像模式index发生
        /// </summary>
        private void SetImageTypeState(IMAGE_TYPE_E enImageType)
        {
            try
            {
                // Standard, Soft and Dynamic disable all five image spinners. User enables only
                // brightness and contrast and does not touch acuity, saturation or tone, which
                // keep whatever Enabled state they had. An index that matches no enum value
                // changes nothing.
                switch (enImageType)
                {
                    case IMAGE_TYPE_E.Standard:
                        SetImageButtonEnable(false);
                        break;
                    case IMAGE_TYPE_E.Soft:
                        SetImageButtonEnable(false);
                        break;
                    case IMAGE_TYPE_E.User:
                        nudBrightness.Enabled = true;
                        nudContrast.Enabled = true;
                        break;
                    case IMAGE_TYPE_E.Dynamic:

                        SetImageButtonEnable(false);
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 设置图像按钮是否使能
        /// </summary>
        private void SetImageButtonEnable(bool bEnabled)
        {
            try
            {
                // Sets all five image spinners to the same Enabled state.
                if (bEnabled)
                {
                    nudAcuity.Enabled = true;
                    nudBrightness.Enabled = true;
                    nudContrast.Enabled = true;
                    nudSaturation.Enabled = true;
                    nudTone.Enabled = true;
                }
                else
                {
                    nudAcuity.Enabled = false;
                    nudBrightness.Enabled = false;
                    nudContrast.Enabled = false;
                    nudSaturation.Enabled = false;
                    nudTone.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 设置图像的值。
        /// </summary>
        private void SetImageValue(Int32 Brightness, Int32 Contrast, Int32 Saturation, Int32 Acuity, Int32 Tone)
        {
            try
            {
                // Each assignment sets a spinner's Value, which can fire its ValueChanged handler
                // and send a frame unless that handler's send flag is false. A value outside a
                // spinner's Minimum to Maximum range throws. The remaining assignments are then
                // skipped and the exception is logged, so spinners after the failing one keep
                // their old values.
                nudAcuity.Value = Acuity;
                nudBrightness.Value = Brightness;
                nudContrast.Value = Contrast;
                nudSaturation.Value = Saturation;
                nudTone.Value = Tone;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 图像类型选项改变
        /// </summary>
        private void cbImageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // All five send flags are cleared while the spinner states are changed, so any
                // ValueChanged raised during that step returns without sending. They are then set
                // back to true, whatever they were before.
                m_bIsBSendMessage = false;
                m_bIsCSendMessage = false;
                m_bIsASendMessage = false;
                m_bIsSSendMessage = false;
                m_bIsTSendMessage = false;
                SetImageTypeState((IMAGE_TYPE_E)cbImageType.SelectedIndex);
                m_bIsBSendMessage = true;
                m_bIsCSendMessage = true;
                m_bIsASendMessage = true;
                m_bIsSSendMessage = true;
                m_bIsTSendMessage = true;
                // No frame is sent when no area is selected or when m_bIsImageChangeSendMessage is
                // false. In that case only the local spinner states change.
                if (null == m_stSelectSpliceInfo.strBeginArea  || !m_bIsImageChangeSendMessage)
                {
                    return;
                }
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                // Each area string is read as two hex byte pairs. For example, a begin area of
                // "0102" gives 0x01 in byte 2 and 0x02 in byte 3, and the end area fills bytes 4
                // and 5 the same way. A string shorter than four characters, or a null strEndArea,
                // throws and is caught below.
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.VIDEO_PARA_CONTOROL;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Byte 8 is 0 for a mode change, and byte 9 carries the mode code. The mapping is
                // not in index order: index 0 sends 1, index 1 sends 2, index 2 sends 3 and index
                // 3 sends 0. Any other index leaves bytes 8 and 9 as InitSerialInfo set them.
                if (cbImageType.SelectedIndex == 0)
                {
                    serialinfo.stSerialInfo[8] = 0;
                    serialinfo.stSerialInfo[9] = 1;
                }
                else if (cbImageType.SelectedIndex == 1)
                {
                    serialinfo.stSerialInfo[8] = 0;
                    serialinfo.stSerialInfo[9] = 2;
                }
                else if (cbImageType.SelectedIndex == 3)
                {
                    serialinfo.stSerialInfo[8] = 0;
                    serialinfo.stSerialInfo[9] = 0;
                }
                else if (cbImageType.SelectedIndex == 2)
                {
                    serialinfo.stSerialInfo[8] = 0;
                    serialinfo.stSerialInfo[9] = 3;
                }
                SerialPortClass.SendData(serialinfo);
                // When begin and end areas are equal, a single unit is selected, and a follow-up
                // inquiry for its video parameters is sent. The handler sleeps 300 ms on the UI
                // thread and then clears the screen port's receive buffer, so the reply read next
                // is not mixed with bytes left over from the control frame.
                if (m_stSelectSpliceInfo.strBeginArea.Equals(m_stSelectSpliceInfo.strEndArea))
                {
                    System.Threading.Thread.Sleep(300);
                    SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                    // The frame is reinitialized rather than reused, so the control payload in
                    // bytes 8 and 9 is not carried into the inquiry.
                    serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                    serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                    serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                    serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                    serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                    serialinfo.stSerialInfo[6] = (byte)MsgID.VIDEO_PARA_CONTOROL;
                    serialinfo.stSerialInfo[7] = (byte)MsgType_E.INQUIRY;
                    SerialPortClass.SendData(serialinfo);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 亮度值改变事件
        /// </summary>
        private void nudBrightness_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns without sending when no area is selected, or when m_bIsBSendMessage has
                // been cleared by code that is changing the control itself.
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsBSendMessage)
                {
                    return;
                }
                // The value is stored before the frame is built, so m_Brightness is updated even
                // when the area parse or the send fails.
                m_Brightness = (int)nudBrightness.Value;
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.VIDEO_PARA_CONTOROL;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Byte 8 selects the parameter (1 here for brightness) and byte 9 carries its
                // value. Convert.ToByte rounds the decimal and throws for values outside 0 to 255.
                serialinfo.stSerialInfo[8] = 1;
                serialinfo.stSerialInfo[9] = Convert.ToByte(nudBrightness.Value);
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 对比度改变事件
        /// </summary>
        private void nudContrast_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guard as brightness, using the contrast flag.
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsCSendMessage)
                {
                    return;
                }
                m_Contrast = (int)nudContrast.Value;
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.VIDEO_PARA_CONTOROL;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Contrast uses 2 in byte 8. The other bytes are built the same way as in the
                // brightness handler.
                serialinfo.stSerialInfo[8] = 2;
                serialinfo.stSerialInfo[9] = Convert.ToByte(nudContrast.Value);
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 色度改变事件
        /// </summary>
        private void nudSaturation_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guard, using the saturation flag.
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsSSendMessage)
                {
                    return;
                }
                m_Saturation = (int)nudSaturation.Value;
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.VIDEO_PARA_CONTOROL;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Saturation uses 3 in byte 8, and its value goes in byte 9 as a single byte.
                serialinfo.stSerialInfo[8] = 3;
                serialinfo.stSerialInfo[9] = Convert.ToByte(nudSaturation.Value);
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 锐度改变事件
        /// </summary>
        private void nudAcuity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guard, using the acuity flag.
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsASendMessage)
                {
                    return;
                }
                m_Acuity = (int)nudAcuity.Value;
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.VIDEO_PARA_CONTOROL;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Acuity uses 4 in byte 8.
                serialinfo.stSerialInfo[8] = 4;
                serialinfo.stSerialInfo[9] = Convert.ToByte(nudAcuity.Value);
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 色调改变事件
        /// </summary>
        private void nudTone_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guard, using the tone flag.
                if (null == m_stSelectSpliceInfo.strBeginArea || !m_bIsTSendMessage)
                {
                    return;
                }
                m_Tone = (int)nudTone.Value;
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.VIDEO_PARA_CONTOROL;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Tone uses 5 in byte 8, the last of the five codes that share the
                // VIDEO_PARA_CONTOROL message.
                serialinfo.stSerialInfo[8] = 5;
                serialinfo.stSerialInfo[9] = Convert.ToByte(nudTone.Value);
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 水平增加点击事件
        /// </summary>
        private void btnHorizontalAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The position buttons check only that an area is selected. Unlike the spinners,
                // they have no send flag, because they are raised only by clicks.
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                // Position frames use SCREEN_POSITION_ADJUST. Byte 8 names the item (2 horizontal,
                // 3 vertical, 4 clock, 5 phase across these handlers) and byte 9 the direction (1
                // on the add buttons, 0 on the reduce buttons). Each click sends one step and
                // keeps no local value.
                serialinfo.stSerialInfo[6] = (byte)MsgID.SCREEN_POSITION_ADJUST;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                serialinfo.stSerialInfo[8] = 2;
                serialinfo.stSerialInfo[9] = 1;
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 水平减小点击事件
        /// </summary>
        private void btnHorizontalReduction_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.SCREEN_POSITION_ADJUST;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Horizontal again, with direction 0.
                serialinfo.stSerialInfo[8] = 2;
                serialinfo.stSerialInfo[9] = 0;
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 垂直增加点击事件
        /// </summary>
        private void btnVerticalAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.SCREEN_POSITION_ADJUST;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Vertical item with direction 1, the vertical counterpart of the horizontal add
                // frame.
                serialinfo.stSerialInfo[8] = 3;
                serialinfo.stSerialInfo[9] = 1;
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 垂直减小点击事件。
        /// </summary>
        private void btnVerticalReduction_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.SCREEN_POSITION_ADJUST;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Vertical item with direction 0.
                serialinfo.stSerialInfo[8] = 3;
                serialinfo.stSerialInfo[9] = 0;
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 时钟增加点击事件
        /// </summary>
        private void btnColckAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.SCREEN_POSITION_ADJUST;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Clock item with direction 1.
                serialinfo.stSerialInfo[8] = 4;
                serialinfo.stSerialInfo[9] = 1;
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 时钟减小点击事件
        /// </summary>
        private void btnColckReduction_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.SCREEN_POSITION_ADJUST;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Clock item with direction 0.
                serialinfo.stSerialInfo[8] = 4;
                serialinfo.stSerialInfo[9] = 0;
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 相位增加点击事件
        /// </summary>
        private void btnPhaseAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.SCREEN_POSITION_ADJUST;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Phase item with direction 1.
                serialinfo.stSerialInfo[8] = 5;
                serialinfo.stSerialInfo[9] = 1;
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 相位减小点击事件
        /// </summary>
        private void btnPhaseReduction_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == m_stSelectSpliceInfo.strBeginArea)
                {
                    return;
                }
                //发送指令。
                SERIAL_INFO serialinfo = new SERIAL_INFO();
                serialinfo = SerialPortClass.InitSerialInfo(serialinfo);
                serialinfo.stSerialInfo[2] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[3] = Convert.ToByte(m_stSelectSpliceInfo.strBeginArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[4] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(0, 2), 16);
                serialinfo.stSerialInfo[5] = Convert.ToByte(m_stSelectSpliceInfo.strEndArea.Substring(2, 2), 16);
                serialinfo.stSerialInfo[6] = (byte)MsgID.SCREEN_POSITION_ADJUST;
                serialinfo.stSerialInfo[7] = (byte)MsgType_E.CONTROL;
                // Phase item with direction 0, completing the four add and reduce pairs.
                serialinfo.stSerialInfo[8] = 5;
                serialinfo.stSerialInfo[9] = 0;
                SerialPortClass.SendData(serialinfo);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
