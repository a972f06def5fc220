namespace Avatar
{
    partial class FrmRegMachine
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
            this.lblSoftName = new DevExpress.XtraEditors.LabelControl();
            this.lblTrial = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // lblSoftName
            this.lblSoftName.Location = new System.Drawing.Point(20, 20);
            this.lblSoftName.Name = "lblSoftName";
            this.lblSoftName.Size = new System.Drawing.Size(300, 20);
            // lblTrial
            this.lblTrial.Location = new System.Drawing.Point(20, 52);
            this.lblTrial.Name = "lblTrial";
            this.lblTrial.Size = new System.Drawing.Size(300, 20);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(230, 88);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 30);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // FrmRegMachine
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 132);
            this.Controls.Add(this.lblSoftName);
            this.Controls.Add(this.lblTrial);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegMachine";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册软件";
            this.Load += new System.EventHandler(this.FrmRegMachine_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRegMachine_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSoftName;
        private DevExpress.XtraEditors.LabelControl lblTrial;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
