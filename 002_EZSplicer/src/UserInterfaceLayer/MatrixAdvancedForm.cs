/*
 * Lets the user browse, add, edit and delete protocol definitions through XmlEdit, with a
 * one-column grid of protocol names beside a panel of detail fields. Loading or clicking a row
 * copies that protocol's fields into the panel and disables them. Add or Edit enables the fields
 * and records the mode in editOrAdd, and Confirm then sends the panel's values to the matching
 * XmlEdit call and reloads the name list. Each handler catches and logs its own exceptions rather
 * than letting them reach the UI, and closing the form asks the MatrixForm it was built with to
 * refresh its protocols.
 */
using System;
using log4net;
using System.Data;
using EZSplicer.Xml;
using EZSplicer.Common;
using System.Windows.Forms;
using EZSplicer.Properties;
using System.Collections.Generic;

namespace EZSplicer.UserInterfaceLayer
{
    public partial class MatrixAdvancedForm : GarmeMex.YVS2012Form
    {
        /// <summary>
        /// Shared logger that every handler's catch block writes to, so failures show up in the log
        /// instead of as dialogs.
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger("MatrixAdvancedForm");                //日志文件
        enum EditOrAdd
        {
            Edit,
            Add
        }
        /// <summary>
        /// Chooses which XmlEdit call Confirm makes. It starts as Edit, the first enum member, but
        /// Confirm is only enabled after btnAdd_Click or buttonEdit_Click has set it.
        /// </summary>
        private EditOrAdd editOrAdd;
        /// <summary>
        /// Owning form, kept only so FormClosed can ask it to refresh once this form's changes are
        /// done.
        /// </summary>
        private MatrixForm _mf;
        /// <summary>
        /// 界面初始化
        /// </summary>
        public MatrixAdvancedForm(MatrixForm mf)
        {
            // Controls must exist before the font change below walks this.Controls.
            InitializeComponent();
            _mf = mf;
            //改变字体大小
            ChangeFont cf = new ChangeFont();
            // Runs after InitializeComponent so that every designer-created control is already in
            // the collection.
            cf.batchChangeFont(this.Controls);
        }
        /// <summary>
        /// 只读
        /// </summary>
        private void ReadOnly(bool isReadOnly)
        {
            //协议名称
            textBoxName.Enabled = isReadOnly;
            //协议头
            textBoxHead.Enabled = isReadOnly;
            //协议尾
            textBoxTail.Enabled = isReadOnly;
            //分隔符
            textBoxSeparator.Enabled = isReadOnly;
            //声道建立命令
            textBoxCommand.Enabled = isReadOnly;
            //多声道命令
            textBoxManyCommand.Enabled = isReadOnly;
            //全部声道命令
            textBoxAllCommand.Enabled = isReadOnly;
            //协议类型
            comboBoxType.Enabled = isReadOnly;
            //保存
            buttonConfirm.Enabled = isReadOnly;
        }
        /// <summary>
        /// 加载界面的所有协议
        /// </summary>
        private void MatrixAdvancedForm_Load(object sender, EventArgs e)
        {
            // Order matters: the grid must be bound before ReadProtocolContent can read its
            // current row, and the fields end up disabled until Add or Edit is pressed.
            try
            {
                ReadAllProtocolName();
                ReadProtocolContent();
                ReadOnly(false);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 获取所有协议名称并读取
        /// </summary>
        private void ReadAllProtocolName()
        {
            try
            {
                // The single column's header text comes from the resource string, and each
                // protocol name becomes one row.
                DataTable dt = new DataTable();
                DataColumn dcName = dt.Columns.Add(Resources.PROTOCOL_NAME);
                XmlEdit xmlEdit = new XmlEdit();
                List<string> allName = xmlEdit.GetProtocolName();
                foreach (string name in allName)
                {
                    DataRow dr = dt.NewRow();
                    dr.ItemArray = new object[] { name };
                    dt.Rows.Add(dr);
                }
                // Marks all rows as unchanged before binding; rebinding replaces the previous
                // table, which also resets the grid's current row.
                dt.AcceptChanges();
                protocolNamedataGridView.DataSource = dt;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 详细协议的内容的具体内容
        /// </summary>
        private void ReadProtocolContent()
        {
            try
            {
                // Reads column 0 of the current row. With an empty list CurrentRow is null, the
                // exception is logged, and the fields keep whatever they held before.
                string name = protocolNamedataGridView.CurrentRow.Cells[0].Value.ToString();
                XmlEdit xmlEdit = new XmlEdit();
                XmlEdit.ProtocolContent protocolContent = new XmlEdit.ProtocolContent();
                protocolContent = xmlEdit.GetProtocolContent(name);
                textBoxName.Text = protocolContent.Name;
                textBoxHead.Text = protocolContent.Head;
                textBoxTail.Text = protocolContent.Tail;
                textBoxSeparator.Text = protocolContent.Separator;
                textBoxCommand.Text = protocolContent.Command;
                textBoxManyCommand.Text = protocolContent.ManyCommand;
                textBoxAllCommand.Text = protocolContent.AllCommand;
                // The stored type is used directly as a list index: 0, 1 and 2 select the three
                // combo items in designer order.
                comboBoxType.SelectedIndex = protocolContent.Type;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 单击协议名称单元格,读取协议内容
        /// </summary>
        private void protocolNamedataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The grid has only one column, so e.ColumnIndex reads the same name cell that
                // ReadProtocolContent uses.
                string name = protocolNamedataGridView.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                XmlEdit xmlEdit = new XmlEdit();
                XmlEdit.ProtocolContent protocolContent = new XmlEdit.ProtocolContent();
                protocolContent = xmlEdit.GetProtocolContent(name);
                textBoxName.Text = protocolContent.Name;
                textBoxHead.Text = protocolContent.Head;
                textBoxTail.Text = protocolContent.Tail;
                textBoxSeparator.Text = protocolContent.Separator;
                textBoxCommand.Text = protocolContent.Command;
                textBoxManyCommand.Text = protocolContent.ManyCommand;
                textBoxAllCommand.Text = protocolContent.AllCommand;
                comboBoxType.SelectedIndex = protocolContent.Type;
                // Clicking a row abandons any unsaved Add or Edit: the fields are refilled and
                // disabled again.
                ReadOnly(false);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 添加协议具体内容
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Passing true enables the fields, because ReadOnly assigns its argument straight to
            // Enabled.
            ReadOnly(true);
            ClearContent();
            editOrAdd = EditOrAdd.Add;
        }
        /// <summary>
        /// 清空之前读取的协议内容
        /// </summary>
        private void ClearContent()
        {
            try
            {
                textBoxName.Text = "";
                textBoxHead.Text = "";
                textBoxTail.Text = "";
                textBoxSeparator.Text = "";
                textBoxCommand.Text = "";
                textBoxManyCommand.Text = "";
                textBoxAllCommand.Text = "";
                comboBoxType.Text = "";
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 修改协议具体内容
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads the current row first, so any half-typed values are discarded before
                // editing starts.
                ReadProtocolContent();
                ReadOnly(true);
                // The name stays fixed while editing because it is the key GetProtocolContent and
                // DeleteProtocol look protocols up by.
                textBoxName.Enabled = false;
                editOrAdd = EditOrAdd.Edit;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 确认修改或添加的协议内容
        /// </summary>
        private void buttonConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                XmlEdit.ProtocolContent protocolContent = new XmlEdit.ProtocolContent();
                protocolContent.Name = textBoxName.Text;
                protocolContent.Head = textBoxHead.Text;
                protocolContent.Tail = textBoxTail.Text;
                protocolContent.Separator = textBoxSeparator.Text;
                protocolContent.Command = textBoxCommand.Text;
                protocolContent.ManyCommand = textBoxManyCommand.Text;
                protocolContent.AllCommand = textBoxAllCommand.Text;
                // SelectedIndex is -1 when no type is selected, for example right after
                // ClearContent.
                protocolContent.Type = comboBoxType.SelectedIndex;
                XmlEdit xmlEdit = new XmlEdit();
                switch (editOrAdd)
                {
                    case EditOrAdd.Add:
                        xmlEdit.AddProtocolContent(protocolContent);
                        break;
                    case EditOrAdd.Edit:
                        xmlEdit.EditProtocol(protocolContent);
                        break;
                    default:
                        break;
                }
                // Reloading the list moves the grid's current row, but the panel keeps showing the
                // values just saved until another row is clicked.
                ReadAllProtocolName();
                ReadOnly(false);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// 删除协议具体内容
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the protocol whose name is in the current row. If no row is current, the
                // exception is logged and nothing is removed.
                string name = protocolNamedataGridView.CurrentRow.Cells[0].Value.ToString();
                XmlEdit xmlEdit = new XmlEdit();
                xmlEdit.DeleteProtocol(name);
                ReadAllProtocolName();
                // Clears the panel because the deleted protocol's values would otherwise stay on
                // screen.
                ClearContent();
                ReadOnly(false);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void MatrixAdvancedForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after every close, whether or not anything changed, so the owning form rereads
            // protocols each time.
            _mf.RefreshProtocol();
        }
    }
}
