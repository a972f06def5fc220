namespace Avatar
{
    partial class FrmSetting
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
            this.chkAutoNextPage = new DevExpress.XtraEditors.CheckEdit();
            this.lblTalkVolume = new DevExpress.XtraEditors.LabelControl();
            this.trackTalkVolume = new DevExpress.XtraEditors.TrackBarControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // chkAutoNextPage
            this.chkAutoNextPage.Location = new System.Drawing.Point(16, 16);
            this.chkAutoNextPage.Name = "chkAutoNextPage";
            this.chkAutoNextPage.Properties.Caption = "自动切换到下一页";
            this.chkAutoNextPage.Size = new System.Drawing.Size(300, 24);
            this.chkAutoNextPage.TabIndex = 0;
            // lblTalkVolume
            this.lblTalkVolume.Location = new System.Drawing.Point(18, 60);
            this.lblTalkVolume.Name = "lblTalkVolume";
            this.lblTalkVolume.Size = new System.Drawing.Size(100, 18);
            this.lblTalkVolume.Text = "讲话音量：";
            // trackTalkVolume
            this.trackTalkVolume.Location = new System.Drawing.Point(120, 52);
            this.trackTalkVolume.Name = "trackTalkVolume";
            this.trackTalkVolume.Properties.Minimum = 0;
            this.trackTalkVolume.Properties.Maximum = 100;
            this.trackTalkVolume.Size = new System.Drawing.Size(240, 45);
            this.trackTalkVolume.TabIndex = 2;
            this.trackTalkVolume.EditValueChanged += new System.EventHandler(this.trackTalkVolume_EditValueChanged);
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(170, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(270, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // FrmSetting
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 154);
            this.Controls.Add(this.chkAutoNextPage);
            this.Controls.Add(this.lblTalkVolume);
            this.Controls.Add(this.trackTalkVolume);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.Load += new System.EventHandler(this.FrmSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSetting_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkAutoNextPage;
        private DevExpress.XtraEditors.LabelControl lblTalkVolume;
        private DevExpress.XtraEditors.TrackBarControl trackTalkVolume;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
