namespace EZSplicer.UserInterfaceLayer
{
    partial class LoginForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbUsername = new System.Windows.Forms.Label();
            this.tbUsername = new System.Windows.Forms.TextBox();
            this.lbPassswd = new System.Windows.Forms.Label();
            this.tbPasswd = new System.Windows.Forms.TextBox();
            this.lbLanguage = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.cbSavePasswd = new System.Windows.Forms.CheckBox();
            this.btnLogin = new GarmeMex.ButtonEx();
            this.SuspendLayout();
            // 
            // lbUsername
            // 
            this.lbUsername.Location = new System.Drawing.Point(30, 62);
            this.lbUsername.Name = "lbUsername";
            this.lbUsername.Size = new System.Drawing.Size(70, 21);
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new System.Drawing.Point(110, 60);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size(170, 21);
            this.tbUsername.TabIndex = 0;
            // 
            // lbPassswd
            // 
            this.lbPassswd.Location = new System.Drawing.Point(30, 97);
            this.lbPassswd.Name = "lbPassswd";
            this.lbPassswd.Size = new System.Drawing.Size(70, 21);
            // 
            // tbPasswd
            // 
            this.tbPasswd.Location = new System.Drawing.Point(110, 95);
            this.tbPasswd.Name = "tbPasswd";
            this.tbPasswd.Size = new System.Drawing.Size(170, 21);
            this.tbPasswd.TabIndex = 1;
            this.tbPasswd.UseSystemPasswordChar = true;
            // 
            // lbLanguage
            // 
            this.lbLanguage.Location = new System.Drawing.Point(30, 132);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.Size = new System.Drawing.Size(70, 21);
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.Location = new System.Drawing.Point(110, 130);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(170, 21);
            this.cbLanguage.TabIndex = 2;
            // 
            // cbSavePasswd
            // 
            this.cbSavePasswd.Location = new System.Drawing.Point(110, 162);
            this.cbSavePasswd.Name = "cbSavePasswd";
            this.cbSavePasswd.Size = new System.Drawing.Size(170, 21);
            this.cbSavePasswd.TabIndex = 3;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(110, 198);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.Controls.Add(this.lbUsername);
            this.Controls.Add(this.tbUsername);
            this.Controls.Add(this.lbPassswd);
            this.Controls.Add(this.tbPasswd);
            this.Controls.Add(this.lbLanguage);
            this.Controls.Add(this.cbLanguage);
            this.Controls.Add(this.cbSavePasswd);
            this.Controls.Add(this.btnLogin);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbUsername;
        private System.Windows.Forms.TextBox tbUsername;
        private System.Windows.Forms.Label lbPassswd;
        private System.Windows.Forms.TextBox tbPasswd;
        private System.Windows.Forms.Label lbLanguage;
        private System.Windows.Forms.ComboBox cbLanguage;
        private System.Windows.Forms.CheckBox cbSavePasswd;
        private GarmeMex.ButtonEx btnLogin;
    }
}
