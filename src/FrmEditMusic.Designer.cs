namespace Avatar
{
    partial class FrmEditMusic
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
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.txtNote = new DevExpress.XtraEditors.TextEdit();
            this.lblMusicSrc = new DevExpress.XtraEditors.LabelControl();
            this.txtMusicSrc = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.lblButtonId = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // lblTitle
            this.lblTitle.Location = new System.Drawing.Point(16, 19);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(40, 18);
            this.lblTitle.Text = "标题：";
            // txtTitle
            this.txtTitle.Location = new System.Drawing.Point(70, 16);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(390, 24);
            this.txtTitle.TabIndex = 1;
            // lblNote
            this.lblNote.Location = new System.Drawing.Point(16, 55);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(40, 18);
            this.lblNote.Text = "备注：";
            // txtNote
            this.txtNote.Location = new System.Drawing.Point(70, 52);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(390, 24);
            this.txtNote.TabIndex = 3;
            // lblMusicSrc
            this.lblMusicSrc.Location = new System.Drawing.Point(16, 91);
            this.lblMusicSrc.Name = "lblMusicSrc";
            this.lblMusicSrc.Size = new System.Drawing.Size(40, 18);
            this.lblMusicSrc.Text = "文件：";
            // txtMusicSrc
            this.txtMusicSrc.Location = new System.Drawing.Point(70, 88);
            this.txtMusicSrc.Name = "txtMusicSrc";
            this.txtMusicSrc.Size = new System.Drawing.Size(350, 24);
            this.txtMusicSrc.TabIndex = 5;
            // btnBrowse
            this.btnBrowse.Location = new System.Drawing.Point(426, 87);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(34, 26);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // lblButtonId
            this.lblButtonId.Name = "lblButtonId";
            this.lblButtonId.Visible = false;
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(270, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(370, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // FrmEditMusic
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 170);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.lblMusicSrc);
            this.Controls.Add(this.txtMusicSrc);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblButtonId);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditMusic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑音乐";
            this.Load += new System.EventHandler(this.FrmEditMusic_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEditMusic_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTitle;
        public DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.LabelControl lblNote;
        public DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.LabelControl lblMusicSrc;
        public DevExpress.XtraEditors.TextEdit txtMusicSrc;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        public DevExpress.XtraEditors.LabelControl lblButtonId;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
