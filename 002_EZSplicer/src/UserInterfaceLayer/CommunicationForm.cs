/*
 * Shows and edits the serial-port settings for five video links (screen, VGA, video, DVI, HDMI)
 * plus a cascade option, keeping the controls, the saved application settings and the shared
 * SerialPortClass ports in step. The constructor fills each port box with the machine's port names
 * and each rate box with a fixed list of baud rates, then restores every saved choice while
 * SystemPara.bIsOpenCommunication is true, so the change handlers skip their work. Afterwards,
 * ticking a port's check box opens that port with the chosen name and rate and saves the outcome,
 * and unticking closes it. Changing a port or rate while the box is ticked unticks it, which
 * closes the port.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using EZSplicer.UserInterfaceLayer;
using EZSplicer.Common;
using GarmeMex;
using log4net;
namespace EZSplicer.UserInterfaceLayer
{
    public partial class CommunicationForm : YVS2012Form
    {
        /// <summary>
        /// One static logger for the form; constructor failures are logged here instead of being
        /// thrown.
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger("CommunicationForm");
        public CommunicationForm()
        {
            try
            {
                InitializeComponent();
                ChangeFont changeFont = new ChangeFont();
                changeFont.batchChangeFont(this.Controls);
                // While this flag is true, every port check-box and combo handler returns at once,
                // so restoring saved values below neither opens nor closes a port. If any step
                // throws, the catch leaves the flag true, and those handlers keep returning early.
                SystemPara.bIsOpenCommunication = true;
                // The same eight rates go into all five rate boxes as boxed ints, which is what
                // the handlers later unbox with (int).
                int[] baudRates = new int[] { 1200,2400, 4800, 9600, 19200, 38400, 57600, 115200 };
                foreach (int baudRate in baudRates)
                {
                    comboBoxScreenBound.Items.Add(baudRate);
                    comboBoxVgaBound.Items.Add(baudRate);
                    comboBoxVideoBound.Items.Add(baudRate);
                    comboBoxDviBound.Items.Add(baudRate);
                    comboBoxHdmiBound.Items.Add(baudRate);
                }
                // The list holds only ports present when the form is built; a port that appears
                // later is not offered until the form is created again.
                string[] ports = SerialPort.GetPortNames();
                foreach (string s in ports)
                {
                    comboBoxDvi.Items.Add(s);
                    comboBoxScreen.Items.Add(s);
                    comboBoxVga.Items.Add(s);
                    comboBoxVideo.Items.Add(s);
                    comboBoxHdmi.Items.Add(s);
                }
                // Each rate starts at the port's saved baud rate.
                comboBoxScreenBound.SelectedItem = Properties.Settings.Default.ScreenBaudRate;
                // The settings hold ints, which match the boxed int items by value.
                comboBoxVgaBound.SelectedItem = Properties.Settings.Default.VgaBaudRate;
                comboBoxVideoBound.SelectedItem = Properties.Settings.Default.VideoBaudRate;
                comboBoxDviBound.SelectedItem = Properties.Settings.Default.DviBaudRate;
                comboBoxHdmiBound.SelectedItem = Properties.Settings.Default.HdmiBaudRate;
                comboBoxScreen.SelectedItem = Properties.Settings.Default.ScreenCOM;
                comboBoxVga.SelectedItem = Properties.Settings.Default.VgaCOM;
                comboBoxVideo.SelectedItem = Properties.Settings.Default.VideoCOM;
                comboBoxDvi.SelectedItem = Properties.Settings.Default.DviCOM;
                comboBoxHdmi.SelectedItem = Properties.Settings.Default.HdmiCOM;
                // A null selection falls back to the first listed port. With no ports at all the
                // boxes stay empty (index -1).
                comboBoxScreen.SelectedIndex = comboBoxScreen.SelectedItem == null && ports.Length > 0 ? 0 : comboBoxScreen.SelectedIndex;
                // Example: with ports COM1 and COM3 and a saved COM5, no item matches,
                // SelectedItem is null, and index 0 selects COM1.
                comboBoxVga.SelectedIndex = comboBoxVga.SelectedItem == null && ports.Length > 0 ? 0 : comboBoxVga.SelectedIndex;
                comboBoxVideo.SelectedIndex = comboBoxVideo.SelectedItem == null && ports.Length > 0 ? 0 : comboBoxVideo.SelectedIndex;
                comboBoxDvi.SelectedIndex = comboBoxDvi.SelectedItem == null && ports.Length > 0 ? 0 : comboBoxDvi.SelectedIndex;
                comboBoxHdmi.SelectedIndex = comboBoxHdmi.SelectedItem == null && ports.Length > 0 ? 0 : comboBoxHdmi.SelectedIndex;
                // The box has four items, so the saved index must be -1 to 3; any other value
                // throws and lands in the catch. The cascade handlers have no flag check, so this
                // assignment runs comboBoxCascade_SelectedIndexChanged, which saves the index it
                // just read.
                comboBoxCascade.SelectedIndex = Properties.Settings.Default.cascadeIndex;
                // With the flag still true, these only show the saved open state; they open no
                // port themselves.
                checkBoxScreen.Checked = Properties.Settings.Default.ScreenPortIsOpen;
                checkBoxVga.Checked = Properties.Settings.Default.VgaPortIsOpen;
                checkBoxVideo.Checked = Properties.Settings.Default.VideoPortIsOpen;
                checkBoxDvi.Checked = Properties.Settings.Default.DviPortIsOpen;
                checkBoxHdmi.Checked = Properties.Settings.Default.HdmiPortIsOpen;
                // Raises checkBoxCascade_CheckedChanged, which saves the value again.
                checkBoxCascade.Checked = Properties.Settings.Default.cascadeIsOpen;
                SystemPara.bIsOpenCommunication = false;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// Opens or closes the screen port to match the box, then sets the box to the port's real
        /// state. The early return happens while the constructor runs, or when no port is listed.
        /// In that case the box can stay ticked with nothing opened.
        /// </summary>
        private void checkBoxScreen_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (comboBoxScreen.SelectedItem == null || SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (cb.Checked)
            {
                Properties.Settings.Default.ScreenCOM = comboBoxScreen.SelectedItem.ToString();
                // The cast unboxes the int added in the constructor, so the rate box must hold a
                // selection here.
                Properties.Settings.Default.ScreenBaudRate = (int)comboBoxScreenBound.SelectedItem;
                SerialPortClass.ModifyPort(SerialPortClass.SerialPortScreen, comboBoxScreen.SelectedItem.ToString(), (int)comboBoxScreenBound.SelectedItem);
                // Stores the real result of ModifyPort, not the user's tick, so a failed open
                // saves false.
                Properties.Settings.Default.ScreenPortIsOpen = SerialPortClass.SerialPortScreen.IsOpen;
                Properties.Settings.Default.Save();
                // If the open failed, this unticks the box, which re-enters this handler in the
                // else branch. That branch closes the port, saves false, and sets false again,
                // which raises no further event. If the open worked, the value is unchanged and no
                // event fires.
                cb.Checked = Properties.Settings.Default.ScreenPortIsOpen;
                // Stale bytes are dropped before the request below, so a reply is not mixed with
                // earlier input.
                SerialPortClass.ClearReceiveBuffer(SerialPortClass.SerialPortScreen);
                // The record comes from InitSerialInfo, and positions 2 to 7 get fixed values
                // before it is sent. Only the screen port sends this after opening; the other four
                // handlers only open the port.
                SERIAL_INFO sierial = new SERIAL_INFO();
                sierial = SerialPortClass.InitSerialInfo(sierial);
                sierial.stSerialInfo[2] = 1;
                sierial.stSerialInfo[3] = 1;
                sierial.stSerialInfo[4] = 1;
                sierial.stSerialInfo[5] = 1;
                sierial.stSerialInfo[6] = 22;
                sierial.stSerialInfo[7] = 2;
                SerialPortClass.SendData(sierial);
            }
            else
            {
                // Whatever IsOpen reports after closing is saved and shown, so a port that stays
                // open leaves the box ticked.
                SerialPortClass.ClosePort(SerialPortClass.SerialPortScreen);
                Properties.Settings.Default.ScreenPortIsOpen = SerialPortClass.SerialPortScreen.IsOpen;
                Properties.Settings.Default.Save();
                cb.Checked = Properties.Settings.Default.ScreenPortIsOpen;
            }
        }

        /// <summary>
        /// Same open/close and save pattern as the screen handler, for SerialPortVga, with no data
        /// sent after opening.
        /// </summary>
        private void checkBoxVga_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (comboBoxVga.SelectedItem == null || SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (cb.Checked)
            {
                Properties.Settings.Default.VgaCOM = comboBoxVga.SelectedItem.ToString();
                Properties.Settings.Default.VgaBaudRate = (int)comboBoxVgaBound.SelectedItem;
                SerialPortClass.ModifyPort(SerialPortClass.SerialPortVga, comboBoxVga.SelectedItem.ToString(), (int)comboBoxVgaBound.SelectedItem);
                Properties.Settings.Default.VgaPortIsOpen = SerialPortClass.SerialPortVga.IsOpen;
                Properties.Settings.Default.Save();
                cb.Checked = Properties.Settings.Default.VgaPortIsOpen;
            }
            else
            {
                SerialPortClass.ClosePort(SerialPortClass.SerialPortVga);
                Properties.Settings.Default.VgaPortIsOpen = SerialPortClass.SerialPortVga.IsOpen;
                Properties.Settings.Default.Save();
                cb.Checked = Properties.Settings.Default.VgaPortIsOpen;
            }
        }

        /// <summary>
        /// Same pattern for SerialPortVideo and the video settings.
        /// </summary>
        private void checkBoxVideo_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (comboBoxVideo.SelectedItem == null || SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (cb.Checked)
            {
                Properties.Settings.Default.VideoCOM = comboBoxVideo.SelectedItem.ToString();
                Properties.Settings.Default.VideoBaudRate = (int)comboBoxVideoBound.SelectedItem;
                SerialPortClass.ModifyPort(SerialPortClass.SerialPortVideo, comboBoxVideo.SelectedItem.ToString(), (int)comboBoxVideoBound.SelectedItem);
                Properties.Settings.Default.VideoPortIsOpen = SerialPortClass.SerialPortVideo.IsOpen;
                Properties.Settings.Default.Save();
                cb.Checked = Properties.Settings.Default.VideoPortIsOpen;
            }
            else
            {
                SerialPortClass.ClosePort(SerialPortClass.SerialPortVideo);
                Properties.Settings.Default.VideoPortIsOpen = SerialPortClass.SerialPortVideo.IsOpen;
                Properties.Settings.Default.Save();
                cb.Checked = Properties.Settings.Default.VideoPortIsOpen;
            }
        }

        /// <summary>
        /// Same pattern for SerialPortDvi and the DVI settings.
        /// </summary>
        private void checkBoxDvi_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (comboBoxDvi.SelectedItem == null || SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (cb.Checked)
            {
                Properties.Settings.Default.DviCOM = comboBoxDvi.SelectedItem.ToString();
                Properties.Settings.Default.DviBaudRate = (int)comboBoxDviBound.SelectedItem;
                SerialPortClass.ModifyPort(SerialPortClass.SerialPortDvi, comboBoxDvi.SelectedItem.ToString(), (int)comboBoxDviBound.SelectedItem);
                Properties.Settings.Default.DviPortIsOpen = SerialPortClass.SerialPortDvi.IsOpen;
                Properties.Settings.Default.Save();
                cb.Checked = Properties.Settings.Default.DviPortIsOpen;
            }
            else
            {
                SerialPortClass.ClosePort(SerialPortClass.SerialPortDvi);
                Properties.Settings.Default.DviPortIsOpen = SerialPortClass.SerialPortDvi.IsOpen;
                Properties.Settings.Default.Save();
                cb.Checked = Properties.Settings.Default.DviPortIsOpen;
            }
        }

        /// <summary>
        /// Same pattern for SerialPortHdmi and the HDMI settings.
        /// </summary>
        private void checkBoxHdmi_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (comboBoxHdmi.SelectedItem == null || SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (cb.Checked)
            {
                Properties.Settings.Default.HdmiCOM = comboBoxHdmi.SelectedItem.ToString();
                Properties.Settings.Default.HdmiBaudRate = (int)comboBoxHdmiBound.SelectedItem;
                SerialPortClass.ModifyPort(SerialPortClass.SerialPortHdmi, comboBoxHdmi.SelectedItem.ToString(), (int)comboBoxHdmiBound.SelectedItem);
                Properties.Settings.Default.HdmiPortIsOpen = SerialPortClass.SerialPortHdmi.IsOpen;
                Properties.Settings.Default.Save();
                cb.Checked = Properties.Settings.Default.HdmiPortIsOpen;
            }
            else
            {
                SerialPortClass.ClosePort(SerialPortClass.SerialPortHdmi);
                Properties.Settings.Default.HdmiPortIsOpen = SerialPortClass.SerialPortHdmi.IsOpen;
                Properties.Settings.Default.Save();
                cb.Checked = Properties.Settings.Default.HdmiPortIsOpen;
            }

        }

        /// <summary>
        /// Unticking the box runs checkBoxScreen_CheckedChanged, which closes the port under its
        /// old name. The user must tick again to open with the new choice, which is also when the
        /// choice is saved.
        /// </summary>
        private void comboBoxScreen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SystemPara.bIsOpenCommunication)
            {
                return;
            }
            // When the box is already clear, nothing happens; the new choice is only saved once
            // the box is ticked.
            if (checkBoxScreen.Checked)
            {
                checkBoxScreen.Checked = false;
            }
        }

        /// <summary>
        /// A rate change closes the screen port the same way as a port change.
        /// </summary>
        private void comboBoxScreenBound_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (checkBoxScreen.Checked)
            {
                checkBoxScreen.Checked = false;
            }
        }

        /// <summary>
        /// A VGA port change unticks checkBoxVga, closing that port through its handler.
        /// </summary>
        private void comboBoxVga_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (checkBoxVga.Checked)
            {
                checkBoxVga.Checked = false;
            }
        }

        /// <summary>
        /// A VGA rate change closes the port the same way.
        /// </summary>
        private void comboBoxVgaBound_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (checkBoxVga.Checked)
            {
                checkBoxVga.Checked = false;
            }
        }

        /// <summary>
        /// A video port change unticks checkBoxVideo, closing that port.
        /// </summary>
        private void comboBoxVideo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (checkBoxVideo.Checked)
            {
                checkBoxVideo.Checked = false;
            }
        }

        /// <summary>
        /// A video rate change closes the port the same way.
        /// </summary>
        private void comboBoxVideoBound_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (checkBoxVideo.Checked)
            {
                checkBoxVideo.Checked = false;
            }
        }

        /// <summary>
        /// A DVI port change unticks checkBoxDvi, closing that port.
        /// </summary>
        private void comboBoxDvi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (checkBoxDvi.Checked)
            {
                checkBoxDvi.Checked = false;
            }
        }

        /// <summary>
        /// A DVI rate change closes the port the same way.
        /// </summary>
        private void comboBoxDviBound_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (checkBoxDvi.Checked)
            {
                checkBoxDvi.Checked = false;
            }
        }

        /// <summary>
        /// An HDMI port change unticks checkBoxHdmi, closing that port.
        /// </summary>
        private void comboBoxHdmi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (checkBoxHdmi.Checked)
            {
                checkBoxHdmi.Checked = false;
            }
        }

        /// <summary>
        /// An HDMI rate change closes the port the same way.
        /// </summary>
        private void comboBoxHdmiBound_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SystemPara.bIsOpenCommunication)
            {
                return;
            }
            if (checkBoxHdmi.Checked)
            {
                checkBoxHdmi.Checked = false;
            }
        }
        /// <summary>
        /// 级联选择发生改变
        /// </summary>
        private void comboBoxCascade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves the chosen index on every change and opens no port. The saved value is read
            // back in the constructor; -1 is saved when the selection is cleared.
            ComboBox cb = sender as ComboBox;
            int index = cb.SelectedIndex;
            Properties.Settings.Default.cascadeIndex = index;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// 级联是否打开发生改变
        /// </summary>
        private void checkBoxCascade_CheckedChanged(object sender, EventArgs e)
        {
            // Only records the flag and saves it at once; no port is opened or closed here, so the
            // cascade setting only takes effect where other code reads cascadeIsOpen.
            CheckBox cb = sender as CheckBox;
            if (cb.Checked)
            {
                Properties.Settings.Default.cascadeIsOpen = true;
            }
            else
                Properties.Settings.Default.cascadeIsOpen = false;
            Properties.Settings.Default.Save();
        }
    }
}
