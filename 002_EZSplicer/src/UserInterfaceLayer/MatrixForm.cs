/*
 * Edits the matrix settings for VGA, VIDEO, DVI and HDMI and writes them to
 * config/MatrixParams.xml. On load it first fills the four type combo boxes with protocol names,
 * then copies the values held in MainForm._mp into the controls. On save it reads the controls
 * back into a fresh MatrixParams, serializes that over the file, and then calls the main form.
 * Every control array and items array uses the same VGA, VIDEO, DVI, HDMI order, so index i always
 * pairs one signal's controls with its Matrix.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using EZSplicer.Xml;
using EZSplicer.Common;
using log4net;

namespace EZSplicer.UserInterfaceLayer
{
    public partial class MatrixForm : GarmeMex.YVS2012Form
    {
        public static readonly ILog log = LogManager.GetLogger("MatrixForm");                //日志文件

        #region 矩阵参数
        /// <summary>
        /// 矩阵参数，由XmlSerializer读写config/MatrixParams.xml
        /// </summary>
        public class MatrixParams
        {
            /// <summary>
            /// 一种信号的矩阵：是否启用、协议名称、输入数、输出数
            /// </summary>
            public class Matrix
            {
                public bool bIsOn;
                public string Type;
                public int In;
                public int Out;
            }
            /// <summary>
            /// Each Matrix is created up front so btnSave_Click can fill it through the items array
            /// without allocating one. XmlSerializer takes element names from these field names, so
            /// renaming a field changes the file format.
            /// </summary>
            public Matrix vga = new Matrix();
            public Matrix video = new Matrix();
            public Matrix dvi = new Matrix();
            public Matrix hdmi = new Matrix();
        }
        #endregion

        private MainForm m_mainform;
        //以下控件按VGA、VIDEO、DVI、HDMI排列
        private CheckBox[] m_cbIsOn;
        private ComboBox[] m_cbType;
        private NumericUpDown[] m_nudIn;
        private NumericUpDown[] m_nudOut;

        /// <summary>
        /// 界面初始化
        /// </summary>
        public MatrixForm(MainForm mainform)
        {
            try
            {
                InitializeComponent();
                m_mainform = mainform;
                // Built after InitializeComponent because the designer creates these controls
                // there. The order must match the items arrays in MatrixForm_Load and
                // btnSave_Click.
                m_cbIsOn = new CheckBox[] { checkBoxVga, checkBoxVideo, checkBoxDvi, checkBoxHdmi };
                m_cbType = new ComboBox[] { comboBoxVga, comboBoxVideo, comboBoxDvi, comboBoxHdmi };
                m_nudIn = new NumericUpDown[] { numericUpDownVgaIn, numericUpDownVideoIn, numericUpDownDviIn, numericUpDownHdmiIn };
                m_nudOut = new NumericUpDown[] { numericUpDownVgaOut, numericUpDownVideoOut, numericUpDownDviOut, numericUpDownHdmiOut };
                //改变字体大小
                ChangeFont cf = new ChangeFont();
                cf.batchChangeFont(this.Controls);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 读取协议和当前矩阵参数
        /// </summary>
        private void MatrixForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs first so each combo box already holds the protocol names when SelectedItem
                // is set below. A stored Type missing from the list does not become the selection.
                RefreshProtocol();
                MatrixParams mp = MainForm._mp;
                MatrixParams.Matrix[] items = { mp.vga, mp.video, mp.dvi, mp.hdmi };
                for (int i = 0; i < items.Length; i++)
                {
                    m_cbIsOn[i].Checked = items[i].bIsOn;
                    m_cbType[i].SelectedItem = items[i].Type;
                    // NumericUpDown.Value throws when a stored count is outside the control's
                    // Minimum to Maximum range. The loop then stops, later signals keep their
                    // designer values, and the error is only logged.
                    m_nudIn[i].Value = items[i].In;
                    m_nudOut[i].Value = items[i].Out;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 重新读取协议名称，保留仍存在的选择
        /// </summary>
        public void RefreshProtocol()
        {
            try
            {
                XmlEdit xmlEdit = new XmlEdit();
                List<string> allName = xmlEdit.GetProtocolName();
                foreach (ComboBox cb in m_cbType)
                {
                    // The current item is kept before Clear and reapplied after the new names are
                    // added. A protocol that still exists stays selected, while one that was
                    // removed leaves the box with no selection.
                    object selected = cb.SelectedItem;
                    cb.Items.Clear();
                    cb.Items.AddRange(allName.ToArray());
                    cb.SelectedItem = selected;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 保存矩阵参数，并刷新主界面
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                MatrixParams mp = new MatrixParams();
                MatrixParams.Matrix[] items = { mp.vga, mp.video, mp.dvi, mp.hdmi };
                for (int i = 0; i < items.Length; i++)
                {
                    items[i].bIsOn = m_cbIsOn[i].Checked;
                    // The cast gives null when nothing is selected, and In and Out are truncated
                    // from decimal to int.
                    items[i].Type = (string)m_cbType[i].SelectedItem;
                    items[i].In = (int)m_nudIn[i].Value;
                    items[i].Out = (int)m_nudOut[i].Value;
                }
                XmlSerializer ser = new XmlSerializer(typeof(MatrixParams));
                // The file is in a config folder beside the executing assembly, and StreamWriter
                // replaces any existing content.
                String configPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\config\\MatrixParams.xml";
                using (StreamWriter writer = new StreamWriter(configPath))
                {
                    ser.Serialize(writer, mp);
                }
                // Called only after the writer is disposed, so the file is complete by then.
                // DialogResult is set last, so the dialog closes only when every step above
                // succeeded.
                m_mainform.readMatrixSettingsModifyInterfaceAndcomfirmUsedProtocolNow();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 打开协议高级设置
        /// </summary>
        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            try
            {
                MatrixAdvancedForm matrixAdvancedForm = new MatrixAdvancedForm(this);
                matrixAdvancedForm.ShowDialog();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
