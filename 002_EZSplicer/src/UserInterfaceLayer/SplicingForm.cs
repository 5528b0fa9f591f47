/*
 * Edits the row and column counts of the three splice screens and whether each one is enabled. The
 * constructor loads the stored wall structure into three parallel control arrays. The set button
 * copies the control values back into the same structures and writes them with ModifySpliceWall.
 * In both the arrays and the structure, index 0 is the main screen, 1 the left and 2 the right.
 */
using System;
using System.Windows.Forms;
using EZSplicer.Common;
using EZSplicer.Xml;
using EZSplicer.Properties;

namespace EZSplicer.UserInterfaceLayer
{
    public partial class SplicingForm : GarmeMex.YVS2012Form
    {
        public static readonly log4net.ILog log = log4net.LogManager.GetLogger("SplicingForm");

        private XmlEdit xml = new XmlEdit();

        /// <summary>
        /// SpliceWall.xml中的MAIN、LEFT、RIGHT三块屏
        /// </summary>
        private XmlEdit.SPLICE_WALL_INFO_S[] m_stSpliceInfo;

        /// <summary>
        /// These arrays run parallel to m_stSpliceInfo, index for index, so both loops can copy
        /// values straight across.
        /// </summary>
        private CheckBox[] m_cbEnable;
        private NumericUpDown[] m_nudRow;
        private NumericUpDown[] m_nudColumn;

        public SplicingForm()
        {
            try
            {
                InitializeComponent();
                ChangeFont changeFont = new ChangeFont();
                changeFont.batchChangeFont(this.Controls);

                this.TitleText = Resources.SPLICING;
                this.lbRow.Text = Resources.VERTICAL_PIECE;
                this.lbColumn.Text = Resources.HORIZONTAI_PIECE;
                this.btnOK.Text = Resources.SET;

                m_cbEnable = new CheckBox[] { cbMain, cbLeft, cbRight };
                m_nudRow = new NumericUpDown[] { nudMainRow, nudLeftRow, nudRightRow };
                m_nudColumn = new NumericUpDown[] { nudMainColumn, nudLeftColumn, nudRightColumn };

                m_stSpliceInfo = xml.GetSpliceStruct();
                for (int i = 0; i < 3; i++)
                {
                    m_cbEnable[i].Text = m_stSpliceInfo[i].strType;
                    // Only the exact string "true" checks the box; any other value, including
                    // "True", leaves it unchecked.
                    m_cbEnable[i].Checked = m_stSpliceInfo[i].strEnable.Equals("true");
                    // If a stored count lies outside the control's range, the Value setter throws.
                    // The catch logs it, and the later screens keep their designer defaults.
                    m_nudRow[i].Value = Convert.ToDecimal(m_stSpliceInfo[i].strRow);
                    m_nudColumn[i].Value = Convert.ToDecimal(m_stSpliceInfo[i].strColumn);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < 3; i++)
                {
                    m_stSpliceInfo[i].strEnable = m_cbEnable[i].Checked ? "true" : "false";
                    // The cast drops any fraction, and the counts are stored as plain decimal
                    // strings.
                    m_stSpliceInfo[i].strRow = ((int)m_nudRow[i].Value).ToString();
                    m_stSpliceInfo[i].strColumn = ((int)m_nudColumn[i].Value).ToString();
                }
                xml.ModifySpliceWall(m_stSpliceInfo);
                // Setting DialogResult closes the modal dialog, so it runs only after the write; a
                // failing write leaves the dialog open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
