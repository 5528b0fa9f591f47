using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using EZSplicer.Common;
using EZSplicer.Xml;
using System.Data;

namespace EZSplicer.UserInterfaceLayer
{
    public partial class AddUserForm : GarmeMex.YVS2012Form
    {
        public static readonly log4net.ILog log = log4net.LogManager.GetLogger("UserForm");
        private bool bIsAdd = true;

        System.Data.DataTable UserDataTable = null;

        private System.Data.DataRow m_DataRowObjects = null;

        private string strOldUserName = null;

        public AddUserForm(DataTable VsUserDatableObject, DataGridViewRow VsUserData)
        {

            InitializeComponent();



            //修改系统通知字体
            ChangeFont changeFont = new ChangeFont();
            changeFont.batchChangeFont(this.Controls);


            this.cbUserType.Enabled = false;

#if true

            this.UserDataTable = VsUserDatableObject;

            if (VsUserData == null)
            {
                this.bIsAdd = true;

                this.lbText.Text = Properties.Resources.ADD_USER;

                //控件赋值，默认选中User选项
                this.cbUserType.SelectedIndex = 0;

            }
            else
            {
                this.lbText.Text = Properties.Resources.EDIT_USER;


                this.bIsAdd = false;

                this.Init(VsUserData);

            }

#endif

            InitErrorProvider();

        }

        private void Init(DataGridViewRow VsUserData)
        {
            //将选中获得数据放入控件

            try
            {
#if true
                if (VsUserData.Cells["UserName"].Value != null)
                {
                    this.tbUserName.Text = VsUserData.Cells["UserName"].Value.ToString();
                }

                if (VsUserData.Cells["UserType"].Value != null && VsUserData.Cells["UserType"].Value.ToString().Equals("User"))
                {
                    this.cbUserType.SelectedIndex = 0;
                }
                else
                {
                    this.cbUserType.SelectedIndex = 1;
                }

                if (this.tbUserName.Text.Equals("admin"))
                {
                    this.tbUserName.Enabled = false;

                    this.tbPasswd.Text = Properties.Settings.Default.AdminPasswd;
                    try
                    {
                        this.tbPasswd.Text = SystemPara.des.DecryptString(this.tbPasswd.Text, SystemPara.key);
                    }
                    catch (Exception)
                    {
                        //默认密码和早先未加密保存的密码原样显示
                    }

                    this.tbPasswd2.Text = this.tbPasswd.Text;

                }
                else
                {
                    
                    if (VsUserData.Cells["UserPasswd"].Value != null)
                    {
                  
                        this.tbPasswd.Text = EZSplicer.Common.SystemPara.des.DecryptString(VsUserData.Cells["UserPasswd"].Value.ToString(), SystemPara.key);

                        this.tbPasswd2.Text = this.tbPasswd.Text;
                    }
                }

                this.strOldUserName = this.tbUserName.Text.ToString();

                DataRow[] row = UserDataTable.Select("UserName='" + this.tbUserName.Text.ToString().Replace("'", "''") + "'");
                if (row.Length != 0)
                {
                    this.m_DataRowObjects = row[0];
                }
#endif

            }
            catch (Exception err)
            {

                log.Error(err.Message, err);
            }




        }

        private void InitErrorProvider()
        {


            this.errorProviderUserName.SetIconAlignment(this.tbUserName, ErrorIconAlignment.MiddleRight);
            this.errorProviderUserName.SetIconPadding(this.tbUserName, 2);
            this.errorProviderUserName.BlinkRate = 1000;
            this.errorProviderUserName.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;


            this.errorProviderUserPasswd.SetIconAlignment(this.tbPasswd, ErrorIconAlignment.MiddleRight);
            this.errorProviderUserPasswd.SetIconPadding(this.tbPasswd, 2);
            this.errorProviderUserPasswd.BlinkRate = 1000;
            this.errorProviderUserPasswd.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;

            this.errorProviderUserPasswdConfirm.SetIconAlignment(this.tbPasswd2, ErrorIconAlignment.MiddleRight);
            this.errorProviderUserPasswdConfirm.SetIconPadding(this.tbPasswd2, 2);
            this.errorProviderUserPasswdConfirm.BlinkRate = 1000;
            this.errorProviderUserPasswdConfirm.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
        }

        #region 监视输入

        private void tbUserName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
#if true
                //不能为空,且不能超过32个字节
                if ((string.IsNullOrEmpty(this.tbUserName.Text) || !Regex.IsMatch(this.tbUserName.Text, @"^[0-9a-zA-Z\u4E00-\u9FA5\-_]{1,32}$")
                    || Encoding.Default.GetByteCount(this.tbUserName.Text) > 32) || tbUserName.Text.Contains(" "))
                {


                    this.errorProviderUserName.SetError(this.tbUserName, Properties.Resources.NAME_JUDGMENT);
                    return;

                }



                //add时，不能为admin,且已存在的列表中core不能重复
                if (this.bIsAdd)
                {
                    if (this.tbUserName.Text.ToString().Equals("admin"))
                    {
                        this.errorProviderUserName.SetError(this.tbUserName, Properties.Resources.NAME_NOT_ADMIN);
                        return;
                    }

                    //admin可以重名,这里只是用于非admin用户的重复判断
                    if (this.UserDataTable != null && this.UserDataTable.Rows.Count > 0)
                    {
                        DataRow[] row = UserDataTable.Select("UserName='" + this.tbUserName.Text.ToString() + "'");
                        if (row.Length != 0)
                        {
                            this.errorProviderUserName.SetError(this.tbUserName, Properties.Resources.NAME_NOT_REPEAT);
                            return;
                        }
                    }

                }
#endif
                this.errorProviderUserName.SetError(this.tbUserName, "");
            }
            catch (Exception err)
            {

                log.Error(err.Message, err);
            }
        }


        private void tbPasswd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
#if true

            if (this.tbPasswd.Text.ToString().Length > 32)
            {
                this.errorProviderUserPasswd.SetError(this.tbPasswd, Properties.Resources.PASSWD_LEN_NOT_32);
                
                return;
            }
#endif
            this.errorProviderUserPasswd.SetError(this.tbPasswd, "");

        }

        private void tbPasswd2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
#if true

            string strpasswd = this.tbPasswd.Text.ToString();
            string strPasswd2 = this.tbPasswd2.Text.ToString();

            if (!strpasswd.Equals(strPasswd2))
            {
                this.errorProviderUserPasswdConfirm.SetError(this.tbPasswd2, Properties.Resources.PASSWD_NOT_MATCH);
                return;
            }
#endif
            this.errorProviderUserPasswdConfirm.SetError(this.tbPasswd2, "");

        }

        #endregion



        private void btnOK_Click(object sender, EventArgs e)
        {
         
            try
            {
#if true
                //不能为空,且不能超过32个字节
                if ((string.IsNullOrEmpty(this.tbUserName.Text) || !Regex.IsMatch(this.tbUserName.Text, @"^[0-9a-zA-Z\u4E00-\u9FA5\-_]{1,32}$")
                    || Encoding.Default.GetByteCount(this.tbUserName.Text) > 32) || tbUserName.Text.Contains(" "))
                {


                    this.errorProviderUserName.SetError(this.tbUserName, Properties.Resources.NAME_JUDGMENT);
                    return;

                }

                this.errorProviderUserName.SetError(this.tbUserName, "");
                
                //add时，不能为admin,且已存在的列表中core不能重复
                if (this.bIsAdd)
                {
                    if (this.tbUserName.Text.ToString().Equals("admin"))
                    {
                        this.errorProviderUserName.SetError(this.tbUserName, Properties.Resources.NAME_NOT_ADMIN);
                        return;
                    }

                    this.errorProviderUserName.SetError(this.tbUserName, "");

                    //admin可以重名,这里只是用于非admin用户的重复判断
                    if (this.UserDataTable != null && this.UserDataTable.Rows.Count > 0)
                    {
                        DataRow[] row = UserDataTable.Select("UserName='" + this.tbUserName.Text.ToString() + "'");
                        if (row.Length != 0)
                        {
                            this.errorProviderUserName.SetError(this.tbUserName, Properties.Resources.NAME_NOT_REPEAT);
                            return;
                        }
                    }

                    this.errorProviderUserName.SetError(this.tbUserName, "");
                }
                //edit时，改名后不能与其他用户重名
                else if (!this.tbUserName.Text.Equals(this.strOldUserName) && this.UserDataTable != null
                    && this.UserDataTable.Select("UserName='" + this.tbUserName.Text.ToString() + "'").Length != 0)
                {
                    this.errorProviderUserName.SetError(this.tbUserName, Properties.Resources.NAME_NOT_REPEAT);
                    return;
                }

                //密码操作
                if (this.tbPasswd.Text.ToString().Length > 32)
                {
                    this.errorProviderUserPasswd.SetError(this.tbPasswd, Properties.Resources.PASSWD_LEN_NOT_32);

                    return;
                }
                this.errorProviderUserPasswd.SetError(this.tbPasswd, "");

                string strpasswd = this.tbPasswd.Text.ToString();
                string strPasswd2 = this.tbPasswd2.Text.ToString();

                if (!strpasswd.Equals(strPasswd2))
                {
                    this.errorProviderUserPasswdConfirm.SetError(this.tbPasswd2, Properties.Resources.PASSWD_NOT_MATCH);
                    return;
                }
                this.errorProviderUserPasswd.SetError(this.tbPasswd, "");

                //加密
                string strpasswdEncrypt = SystemPara.des.EncryptString(this.tbPasswd.Text.ToString(), SystemPara.key);

                if (this.bIsAdd)
                {


                    DataRow VsUserData = this.UserDataTable.NewRow();
                    
                    VsUserData["UserName"] = string.Copy( this.tbUserName.Text.ToString());
                    VsUserData["UserType"] = string.Copy(this.cbUserType.SelectedItem.ToString());
                    VsUserData["UserPasswd"] = strpasswdEncrypt;

                    this.UserDataTable.Rows.Add(VsUserData);

                    //同步到Xml文件
                    XmlEdit.USER_INFO_S UserData = new XmlEdit.USER_INFO_S();

                    UserData.strUserName = this.tbUserName.Text.ToString();
                    UserData.strUserType = this.cbUserType.SelectedItem.ToString();
                    UserData.strUserPasswd = strpasswdEncrypt;

                    XmlEdit xmlEditObject = new XmlEdit();

                    xmlEditObject.CreatUserNode(UserData);


                }
                else
                {

                    if (this.m_DataRowObjects != null)
                    {
                        this.m_DataRowObjects["UserName"] = string.Copy(this.tbUserName.Text.ToString()); 
                        this.m_DataRowObjects["UserType"] = string.Copy(this.cbUserType.SelectedItem.ToString());
                        this.m_DataRowObjects["UserPasswd"] = strpasswdEncrypt;
                    }

                    //同步到Xml文件

                    if (this.strOldUserName != null)
                    {
                        XmlEdit.USER_INFO_S UserData = new XmlEdit.USER_INFO_S();

                        UserData.strUserName = this.tbUserName.Text.ToString();
                        UserData.strUserType = this.cbUserType.SelectedItem.ToString();
                        UserData.strUserPasswd = strpasswdEncrypt;


                        XmlEdit xmlEditObject = new XmlEdit();

                        xmlEditObject.ModifyUserNode(UserData, strOldUserName);
                    }


                    //由于admin用户的信息存储在配置文件中，这里需要使用变更后的值（加密保存）
                    if ("admin" == this.strOldUserName)
                    {

                        Properties.Settings.Default.AdminPasswd = strpasswdEncrypt;

                        Properties.Settings.Default.Save();

                    }

                }
#endif

                this.Close();


            }
            catch (Exception err)
            {

                log.Error(err.Message, err);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }



    }
}
