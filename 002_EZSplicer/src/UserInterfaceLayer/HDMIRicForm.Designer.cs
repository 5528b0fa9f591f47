namespace EZSplicer.UserInterfaceLayer
{
    partial class HDMIRicForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HDMIRicForm));
            this.clbCell = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new GarmeMex.ButtonEx();
            this.btnCancel = new GarmeMex.ButtonEx();
            this.SuspendLayout();
            // 
            // clbCell
            // 
            this.clbCell.CheckOnClick = true;
            this.clbCell.Location = new System.Drawing.Point(20, 50);
            this.clbCell.Name = "clbCell";
            this.clbCell.Size = new System.Drawing.Size(200, 164);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(20, 225);
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(145, 225);
            this.btnCancel.Name = "btnCancel";
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // HDMIRicForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(240, 265);
            this.Controls.Add(this.clbCell);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HDMIRicForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox clbCell;
        private GarmeMex.ButtonEx btnOK;
        private GarmeMex.ButtonEx btnCancel;
    }
}
