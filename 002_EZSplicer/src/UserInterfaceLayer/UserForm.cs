/*
 * Shows the users from the XML store in a read-only grid and lets them be added, edited or
 * deleted. The grid is bound to a DataTable loaded once, and AddUserForm receives that same table.
 * Deletion removes the XML node first and the table row second, so the grid and the store change
 * together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EZSplicer.Common;
using EZSplicer.Xml;
using EZSplicer.Properties;

namespace EZSplicer.UserInterfaceLayer
{
    public partial class UserForm : GarmeMex.YVS2012Form
    {
        public static readonly log4net.ILog log = log4net.LogManager.GetLogger("UserForm");

        private XmlEdit xml = new XmlEdit();

        /// <summary>
        /// 用户表，AddUserForm直接增改其中的行，表格随之刷新
        /// </summary>
        private DataTable m_UserTable;

        public UserForm()
        {
            try
            {
                InitializeComponent();
                ChangeFont changeFont = new ChangeFont();
                changeFont.batchChangeFont(this.Controls);

                this.TitleText = Resources.USER;
                this.btnAdd.Text = Resources.ADD_USER;
                this.btnEdit.Text = Resources.EDIT_USER;

                // Only the first table of the returned DataSet is used, and it stays bound for the
                // life of the form.
                m_UserTable = xml.GetUserList().Tables[0];
                this.dgvUser.DataSource = m_UserTable;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Adding stops at SystemPara.MAX_USER_NUM rows, counted from the bound table
                // rather than from the store.
                if (m_UserTable.Rows.Count >= SystemPara.MAX_USER_NUM)
                {
                    GarmeMex.IMOSMessageBox.Show(Resources.USER_FULL_CANT_ADD, Resources.INFO);
                    return;
                }
                AddUserForm frm = new AddUserForm(m_UserTable, null);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvUser.CurrentRow == null)
                {
                    return;
                }
                // Edit passes the grid's current row, where add passed null in that position.
                AddUserForm frm = new AddUserForm(m_UserTable, this.dgvUser.CurrentRow);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                //admin不能删除
                if (this.dgvUser.CurrentRow == null || "admin".Equals(this.dgvUser.CurrentRow.Cells["UserName"].Value))
                {
                    return;
                }
                if (DialogResult.OK != GarmeMex.IMOSMessageBox.Show(Resources.DELETE_USER_CONFERM, Resources.INFO, MessageBoxButtons.OKCancel))
                {
                    return;
                }
                // The bound row is reached through its DataRowView. Because the XML node is
                // removed first, a throwing DelUserNode leaves the row in the grid.
                DataRow row = ((DataRowView)this.dgvUser.CurrentRow.DataBoundItem).Row;
                xml.DelUserNode(row["UserName"].ToString());
                m_UserTable.Rows.Remove(row);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
