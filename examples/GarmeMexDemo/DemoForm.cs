/*
 * Builds a window with two buttons along the top, a three-column grid and a pager, and fills the
 * grid with the current page's share of a fixed 95 records. BindPage runs once at the end of the
 * constructor and again whenever the pager raises PageBindData. Each run clears the rows and adds
 * one row per record number from the pager's BeginNum to its EndNum.
 */
using System.Windows.Forms;
using GarmeMex;

namespace GarmeMexDemo
{
    /// <summary>
    /// GarmeMex 示例：分页表格、消息框按钮和弹出窗口
    /// </summary>
    public class DemoForm : YVS2012Form
    {
        private const int m_RecordCount = 95;
        private DataGridViewEx m_Grid = new DataGridViewEx();
        private PageNavigatorX m_Pager = new PageNavigatorX();

        public DemoForm()
        {
            TitleText = "GarmeMex Demo";
            ClientSize = new System.Drawing.Size(760, 460);
            // A top padding of 42 makes docked children start 42 pixels down, leaving that strip
            // of the client area free.
            Padding = new Padding(10, 42, 10, 10);
            StartPosition = FormStartPosition.CenterScreen;

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            ButtonEx btnMessage = new ButtonEx { Text = "消息框" };
            btnMessage.Click += (s, e) => IMOSMessageBox.Show("保存修改吗？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxImage.Question);
            ButtonEx btnPopUp = new ButtonEx { Text = "弹出窗口" };
            btnPopUp.Click += (s, e) => { using (PopUpForm f = new PopUpForm()) f.ShowDialog(this); };
            buttons.Controls.Add(btnMessage);
            buttons.Controls.Add(btnPopUp);

            m_Grid.Dock = DockStyle.Fill;
            m_Grid.AllowUserToAddRows = false;
            m_Grid.Columns.Add(new DataGridViewCheckBoxColumn { Width = 40 });
            m_Grid.Columns.Add("No", "序号");
            m_Grid.Columns.Add("Name", "名称");
            m_Pager.Dock = DockStyle.Bottom;
            m_Pager.PageBindData += BindPage;

            // The grid is added first on purpose: WinForms docks the last-added control first. The
            // buttons therefore take the top edge and the pager the bottom, and the Fill grid gets
            // what remains.
            Controls.Add(m_Grid);
            Controls.Add(m_Pager);
            Controls.Add(buttons);
            // This is the initial fill; otherwise the grid stays empty until the pager raises
            // PageBindData.
            BindPage();
        }

        /// <summary>
        /// 按当前页的起止记录号填充表格
        /// </summary>
        private void BindPage()
        {
            m_Grid.ClearRows();
            // 每页记录数改变后由 TotalNum 重算总页数和起止记录号
            m_Pager.TotalNum = m_RecordCount;
            // Both bounds are inclusive, so each run adds EndNum - BeginNum + 1 rows.
            for (int i = m_Pager.BeginNum; i <= m_Pager.EndNum; i++)
            {
                // The values follow the column order: an unchecked box, the record number, then
                // the name.
                m_Grid.Rows.Add(false, i, "记录 " + i);
            }
        }
    }
}
