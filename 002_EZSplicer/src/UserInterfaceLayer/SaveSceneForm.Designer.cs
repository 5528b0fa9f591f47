namespace EZSplicer.UserInterfaceLayer
{
    partial class SaveSceneForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveSceneForm));
            this.lbSceneName = new System.Windows.Forms.Label();
            this.tbSceneName = new System.Windows.Forms.TextBox();
            this.btnOK = new GarmeMex.ButtonEx();
            this.btnCancel = new GarmeMex.ButtonEx();
            this.SuspendLayout();
            // 
            // lbSceneName
            // 
            this.lbSceneName.Location = new System.Drawing.Point(20, 62);
            this.lbSceneName.Name = "lbSceneName";
            this.lbSceneName.Size = new System.Drawing.Size(60, 21);
            // 
            // tbSceneName
            // 
            this.tbSceneName.Location = new System.Drawing.Point(90, 60);
            this.tbSceneName.Name = "tbSceneName";
            this.tbSceneName.Size = new System.Drawing.Size(180, 21);
            this.tbSceneName.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(90, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // SaveSceneForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.lbSceneName);
            this.Controls.Add(this.tbSceneName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveSceneForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbSceneName;
        private System.Windows.Forms.TextBox tbSceneName;
        private GarmeMex.ButtonEx btnOK;
        private GarmeMex.ButtonEx btnCancel;
    }
}
