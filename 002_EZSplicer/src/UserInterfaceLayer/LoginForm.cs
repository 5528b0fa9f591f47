/*
 * Fills in the login form from the saved settings and, on login, checks the password, saves the
 * user's choices and opens the main window. The admin password comes from the settings and every
 * other password from the XML user store. Both are stored DES-encrypted with the shared key. After
 * a good login the form passes itself to MainForm and hides.
 */
using System;
using System.Windows.Forms;
using EZSplicer.Common;
using EZSplicer.Xml;
using EZSplicer.Properties;

namespace EZSplicer.UserInterfaceLayer
{
    public partial class LoginForm : GarmeMex.YVS2012Form
    {
        /// <summary>
        /// Any error in setup or login is written here, and the user sees no message about it.
        /// </summary>
        public static readonly log4net.ILog log = log4net.LogManager.GetLogger("LoginForm");

        /// <summary>
        /// 登录成功的用户名，MainForm读取
        /// </summary>
        public string strUsername;

        /// <summary>
        /// This store answers whether a user exists and holds that user's encrypted password.
        /// </summary>
        private XmlEdit xml = new XmlEdit();

        public LoginForm()
        {
            try
            {
                InitializeComponent();
                ChangeFont changeFont = new ChangeFont();
                changeFont.batchChangeFont(this.Controls);

                this.TitleText = Resources.btnLogin;
                this.lbUsername.Text = Resources.lbUsername;
                this.lbPassswd.Text = Resources.lbPassswd;
                this.lbLanguage.Text = Resources.lbLanguage;
                this.cbSavePasswd.Text = Resources.cbSavePasswd;
                this.btnLogin.Text = Resources.btnLogin;
                this.cbLanguage.Items.AddRange(new object[] { Resources.CHINESE, Resources.ENGLISH });
                // LANGUAGE 0 is Chinese and every other value English, as MainForm reads it.
                this.cbLanguage.SelectedIndex = Settings.Default.LANGUAGE == 0 ? 0 : 1;

                //记住密码时填入上次的用户名和密码
                if (Settings.Default.IsSavePasswd)
                {
                    // The stored password is decrypted for display; if that throws, the rest of
                    // the setup stops and the error is only logged.
                    this.cbSavePasswd.Checked = true;
                    this.tbUsername.Text = Settings.Default.UserName;
                    this.tbPasswd.Text = SystemPara.des.DecryptString(Settings.Default.Passwd, SystemPara.key);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 按钮：登录
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                string strName = this.tbUsername.Text;
                // An empty name stops the login before any password lookup is done.
                if (string.IsNullOrEmpty(strName))
                {
                    GarmeMex.IMOSMessageBox.Show(Resources.NAME_JUDGMENT, Resources.INFO);
                    return;
                }
                //admin的密码加密保存在配置文件中，其他用户的密码加密保存在UserConfig.xml中
                string strPasswd;
                if (strName.Equals("admin"))
                {
                    strPasswd = Settings.Default.AdminPasswd;
                    try
                    {
                        // If decryption fails, strPasswd keeps the raw setting text.
                        strPasswd = SystemPara.des.DecryptString(strPasswd, SystemPara.key);
                    }
                    catch (Exception)
                    {
                        //默认密码admin和早先未加密保存的密码按原文比较
                    }
                }
                else if (xml.IsUsernameExit(strName))
                {
                    // A decryption failure here reaches the outer catch, so the login fails
                    // silently apart from the log.
                    strPasswd = SystemPara.des.DecryptString(xml.GetPasswdByUsername(strName), SystemPara.key);
                }
                else
                {
                    GarmeMex.IMOSMessageBox.Show(Resources.INPUT_USERNAME_AGAIN, Resources.INFO);
                    return;
                }
                // string.Equals is ordinal and case-sensitive, so passwords must match exactly.
                if (!strPasswd.Equals(this.tbPasswd.Text))
                {
                    GarmeMex.IMOSMessageBox.Show(Resources.INPUT_PASSWD_AGAIN, Resources.INFO);
                    return;
                }

                // The index is saved as is: 0 for Chinese and 1 for English.
                Settings.Default.LANGUAGE = this.cbLanguage.SelectedIndex;
                Settings.Default.IsSavePasswd = this.cbSavePasswd.Checked;
                // When "save password" is unchecked, both the name and the password are cleared,
                // so nothing from this login stays in the settings.
                Settings.Default.UserName = this.cbSavePasswd.Checked ? strName : string.Empty;
                Settings.Default.Passwd = this.cbSavePasswd.Checked ? SystemPara.des.EncryptString(this.tbPasswd.Text, SystemPara.key) : string.Empty;
                // On Mono, this Save first runs the settings handler that assigns every value
                // again.
                Settings.Default.Save();

                // The name has to be set before MainForm is built, because MainForm reads it from
                // this form.
                this.strUsername = strName;
                //MainForm关闭时关闭登录窗口
                MainForm mainForm = new MainForm(this);
                mainForm.Show();
                // The form is hidden rather than closed, so the instance handed to MainForm stays
                // alive.
                this.Hide();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }
    }
}
