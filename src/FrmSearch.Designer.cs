namespace Avatar
{
    partial class FrmSearch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSearch));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnRepeatMusic = new DevExpress.XtraEditors.SimpleButton();
            this.btnVerifyMusic = new DevExpress.XtraEditors.SimpleButton();
            this.btnAllMusic = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.PlanId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PageId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CellRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CellCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PageNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PageText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CellNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MusicTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MusicSrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtKeyword = new DevExpress.XtraEditors.TextEdit();
            this.chkAutoCloseSearchForm = new DevExpress.XtraEditors.CheckEdit();
            this.btnButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemark = new DevExpress.XtraEditors.SimpleButton();
            this.btnTitleAndRemark = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopyToCUE = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoCloseSearchForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnRepeatMusic);
            this.layoutControl1.Controls.Add(this.btnVerifyMusic);
            this.layoutControl1.Controls.Add(this.btnAllMusic);
            this.layoutControl1.Controls.Add(this.btnDelete);
            this.layoutControl1.Controls.Add(this.btnExport);
            this.layoutControl1.Controls.Add(this.dgv);
            this.layoutControl1.Controls.Add(this.txtKeyword);
            this.layoutControl1.Controls.Add(this.chkAutoCloseSearchForm);
            this.layoutControl1.Controls.Add(this.btnButton);
            this.layoutControl1.Controls.Add(this.btnRemark);
            this.layoutControl1.Controls.Add(this.btnTitleAndRemark);
            this.layoutControl1.Controls.Add(this.btnCopyToCUE);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(935, 460, 812, 500);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1156, 691);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnRepeatMusic
            // 
            this.btnRepeatMusic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRepeatMusic.ImageOptions.Image")));
            this.btnRepeatMusic.Location = new System.Drawing.Point(864, 114);
            this.btnRepeatMusic.Name = "btnRepeatMusic";
            this.btnRepeatMusic.Size = new System.Drawing.Size(131, 38);
            this.btnRepeatMusic.StyleController = this.layoutControl1;
            this.btnRepeatMusic.TabIndex = 13;
            this.btnRepeatMusic.Text = "重复音乐";
            this.btnRepeatMusic.Click += new System.EventHandler(this.btnRepeatMusic_Click);
            // 
            // btnVerifyMusic
            // 
            this.btnVerifyMusic.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVerifyMusic.ImageOptions.SvgImage")));
            this.btnVerifyMusic.Location = new System.Drawing.Point(718, 114);
            this.btnVerifyMusic.Name = "btnVerifyMusic";
            this.btnVerifyMusic.Size = new System.Drawing.Size(142, 38);
            this.btnVerifyMusic.StyleController = this.layoutControl1;
            this.btnVerifyMusic.TabIndex = 12;
            this.btnVerifyMusic.Text = "无效音乐";
            this.btnVerifyMusic.Click += new System.EventHandler(this.btnVerifyMusic_Click);
            // 
            // btnAllMusic
            // 
            this.btnAllMusic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAllMusic.ImageOptions.Image")));
            this.btnAllMusic.Location = new System.Drawing.Point(999, 114);
            this.btnAllMusic.Name = "btnAllMusic";
            this.btnAllMusic.Size = new System.Drawing.Size(131, 38);
            this.btnAllMusic.StyleController = this.layoutControl1;
            this.btnAllMusic.TabIndex = 11;
            this.btnAllMusic.Text = "全部音乐";
            this.btnAllMusic.Click += new System.EventHandler(this.btnAllMusic_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.Location = new System.Drawing.Point(286, 114);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(136, 38);
            this.btnDelete.StyleController = this.layoutControl1;
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExport
            // 
            this.btnExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.ImageOptions.Image")));
            this.btnExport.Location = new System.Drawing.Point(426, 114);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(142, 38);
            this.btnExport.StyleController = this.layoutControl1;
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "导出 Excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeight = 29;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PlanId,
            this.PageId,
            this.ButtonId,
            this.CellRow,
            this.CellCol,
            this.GroupText,
            this.PageNo,
            this.PageText,
            this.CellNo,
            this.MusicTitle,
            this.Note,
            this.MusicSrc});
            this.dgv.Location = new System.Drawing.Point(13, 168);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersWidth = 51;
            this.dgv.RowTemplate.Height = 27;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(1130, 511);
            this.dgv.TabIndex = 8;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            // 
            // PlanId
            // 
            this.PlanId.DataPropertyName = "PlanId";
            this.PlanId.HeaderText = "PlanId";
            this.PlanId.MinimumWidth = 6;
            this.PlanId.Name = "PlanId";
            this.PlanId.ReadOnly = true;
            this.PlanId.Visible = false;
            this.PlanId.Width = 125;
            // 
            // PageId
            // 
            this.PageId.DataPropertyName = "PageId";
            this.PageId.HeaderText = "PageId";
            this.PageId.MinimumWidth = 6;
            this.PageId.Name = "PageId";
            this.PageId.ReadOnly = true;
            this.PageId.Visible = false;
            this.PageId.Width = 125;
            // 
            // ButtonId
            // 
            this.ButtonId.DataPropertyName = "ButtonId";
            this.ButtonId.HeaderText = "ButtonId";
            this.ButtonId.MinimumWidth = 6;
            this.ButtonId.Name = "ButtonId";
            this.ButtonId.ReadOnly = true;
            this.ButtonId.Visible = false;
            this.ButtonId.Width = 125;
            // 
            // CellRow
            // 
            this.CellRow.DataPropertyName = "CellRow";
            this.CellRow.HeaderText = "CellRow";
            this.CellRow.MinimumWidth = 6;
            this.CellRow.Name = "CellRow";
            this.CellRow.ReadOnly = true;
            this.CellRow.Visible = false;
            this.CellRow.Width = 125;
            // 
            // CellCol
            // 
            this.CellCol.DataPropertyName = "CellCol";
            this.CellCol.HeaderText = "CellCol";
            this.CellCol.MinimumWidth = 6;
            this.CellCol.Name = "CellCol";
            this.CellCol.ReadOnly = true;
            this.CellCol.Visible = false;
            this.CellCol.Width = 125;
            // 
            // GroupText
            // 
            this.GroupText.DataPropertyName = "GroupText";
            this.GroupText.FillWeight = 1.204006F;
            this.GroupText.HeaderText = "编组";
            this.GroupText.MinimumWidth = 6;
            this.GroupText.Name = "GroupText";
            this.GroupText.ReadOnly = true;
            this.GroupText.Width = 80;
            // 
            // PageNo
            // 
            this.PageNo.DataPropertyName = "PageNo";
            this.PageNo.HeaderText = "页面No";
            this.PageNo.MinimumWidth = 6;
            this.PageNo.Name = "PageNo";
            this.PageNo.ReadOnly = true;
            this.PageNo.Width = 80;
            // 
            // PageText
            // 
            this.PageText.DataPropertyName = "PageText";
            this.PageText.FillWeight = 2.186585F;
            this.PageText.HeaderText = "页面";
            this.PageText.MinimumWidth = 6;
            this.PageText.Name = "PageText";
            this.PageText.ReadOnly = true;
            this.PageText.Width = 80;
            // 
            // CellNo
            // 
            this.CellNo.DataPropertyName = "CellNo";
            this.CellNo.HeaderText = "按钮No";
            this.CellNo.MinimumWidth = 6;
            this.CellNo.Name = "CellNo";
            this.CellNo.ReadOnly = true;
            this.CellNo.Width = 80;
            // 
            // MusicTitle
            // 
            this.MusicTitle.DataPropertyName = "Title";
            this.MusicTitle.FillWeight = 35.11209F;
            this.MusicTitle.HeaderText = "按钮";
            this.MusicTitle.MinimumWidth = 6;
            this.MusicTitle.Name = "MusicTitle";
            this.MusicTitle.ReadOnly = true;
            this.MusicTitle.Width = 150;
            // 
            // Note
            // 
            this.Note.DataPropertyName = "Note";
            this.Note.HeaderText = "备注";
            this.Note.MinimumWidth = 6;
            this.Note.Name = "Note";
            this.Note.ReadOnly = true;
            this.Note.Width = 150;
            // 
            // MusicSrc
            // 
            this.MusicSrc.DataPropertyName = "MusicSrc";
            this.MusicSrc.FillWeight = 361.4973F;
            this.MusicSrc.HeaderText = "音乐路径";
            this.MusicSrc.MinimumWidth = 6;
            this.MusicSrc.Name = "MusicSrc";
            this.MusicSrc.ReadOnly = true;
            this.MusicSrc.Width = 800;
            // 
            // txtKeyword
            // 
            this.txtKeyword.EditValue = "";
            this.txtKeyword.Location = new System.Drawing.Point(76, 50);
            this.txtKeyword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(636, 24);
            this.txtKeyword.StyleController = this.layoutControl1;
            this.txtKeyword.TabIndex = 0;
            // 
            // chkAutoCloseSearchForm
            // 
            this.chkAutoCloseSearchForm.Location = new System.Drawing.Point(28, 116);
            this.chkAutoCloseSearchForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAutoCloseSearchForm.Name = "chkAutoCloseSearchForm";
            this.chkAutoCloseSearchForm.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkAutoCloseSearchForm.Properties.Appearance.Options.UseForeColor = true;
            this.chkAutoCloseSearchForm.Properties.Caption = "播放时关闭本窗口";
            this.chkAutoCloseSearchForm.Size = new System.Drawing.Size(156, 22);
            this.chkAutoCloseSearchForm.StyleController = this.layoutControl1;
            this.chkAutoCloseSearchForm.TabIndex = 9;
            this.chkAutoCloseSearchForm.CheckedChanged += new System.EventHandler(this.chkAutoCloseSearchForm_CheckedChanged);
            // 
            // btnButton
            // 
            this.btnButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnButton.ImageOptions.Image")));
            this.btnButton.Location = new System.Drawing.Point(864, 48);
            this.btnButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnButton.Name = "btnButton";
            this.btnButton.Size = new System.Drawing.Size(131, 38);
            this.btnButton.StyleController = this.layoutControl1;
            this.btnButton.TabIndex = 4;
            this.btnButton.Text = "仅按钮";
            this.btnButton.Click += new System.EventHandler(this.btnButton_Click);
            // 
            // btnRemark
            // 
            this.btnRemark.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemark.ImageOptions.Image")));
            this.btnRemark.Location = new System.Drawing.Point(999, 48);
            this.btnRemark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.Size = new System.Drawing.Size(131, 38);
            this.btnRemark.StyleController = this.layoutControl1;
            this.btnRemark.TabIndex = 5;
            this.btnRemark.Text = "仅备注";
            this.btnRemark.Click += new System.EventHandler(this.btnRemark_Click);
            // 
            // btnTitleAndRemark
            // 
            this.btnTitleAndRemark.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTitleAndRemark.ImageOptions.Image")));
            this.btnTitleAndRemark.Location = new System.Drawing.Point(718, 48);
            this.btnTitleAndRemark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTitleAndRemark.Name = "btnTitleAndRemark";
            this.btnTitleAndRemark.Size = new System.Drawing.Size(142, 38);
            this.btnTitleAndRemark.StyleController = this.layoutControl1;
            this.btnTitleAndRemark.TabIndex = 6;
            this.btnTitleAndRemark.Text = "按钮和备注";
            this.btnTitleAndRemark.Click += new System.EventHandler(this.btnTitleAndRemark_Click);
            // 
            // btnCopyToCUE
            // 
            this.btnCopyToCUE.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyToCUE.ImageOptions.Image")));
            this.btnCopyToCUE.Location = new System.Drawing.Point(572, 114);
            this.btnCopyToCUE.Name = "btnCopyToCUE";
            this.btnCopyToCUE.Size = new System.Drawing.Size(142, 38);
            this.btnCopyToCUE.StyleController = this.layoutControl1;
            this.btnCopyToCUE.TabIndex = 10;
            this.btnCopyToCUE.Text = "复制到选听";
            this.btnCopyToCUE.Click += new System.EventHandler(this.btnCopyToCUE_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1156, 691);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dgv;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1134, 515);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1134, 90);
            this.layoutControlGroup2.Text = "搜索";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtKeyword;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "关键字";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(692, 42);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem4.Text = "关键字";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(45, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnButton;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "按钮";
            this.layoutControlItem5.Location = new System.Drawing.Point(838, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(135, 42);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(135, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(135, 42);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "按钮";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnRemark;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem6.CustomizationFormText = "备注";
            this.layoutControlItem6.Location = new System.Drawing.Point(973, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(135, 42);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(135, 42);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(135, 42);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "备注";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnTitleAndRemark;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem8.CustomizationFormText = "按钮和备注";
            this.layoutControlItem8.Location = new System.Drawing.Point(692, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(146, 42);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(146, 42);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(146, 42);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "按钮和备注";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem10,
            this.emptySpaceItem1,
            this.layoutControlItem9,
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 90);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1134, 66);
            this.layoutControlGroup3.Text = "其它";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chkAutoCloseSearchForm;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "自动关闭";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(202, 37);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(164, 31);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(164, 42);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem7.Text = "自动关闭";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnExport;
            this.layoutControlItem2.Location = new System.Drawing.Point(400, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(146, 42);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(146, 42);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(146, 42);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnVerifyMusic;
            this.layoutControlItem11.Location = new System.Drawing.Point(692, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(146, 42);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(146, 42);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(146, 42);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnRepeatMusic;
            this.layoutControlItem12.Location = new System.Drawing.Point(838, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(135, 42);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(135, 42);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(135, 42);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnAllMusic;
            this.layoutControlItem10.Location = new System.Drawing.Point(973, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(135, 42);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(135, 42);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(135, 42);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(164, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(90, 42);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnCopyToCUE;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem9.Location = new System.Drawing.Point(546, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(146, 42);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(146, 42);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(146, 42);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem6";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnDelete;
            this.layoutControlItem3.Location = new System.Drawing.Point(254, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(146, 42);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(146, 42);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(146, 42);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 0, 0, 0);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // FrmSearch
            // 
            this.AcceptButton = this.btnTitleAndRemark;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1156, 691);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "音乐管理";
            this.Load += new System.EventHandler(this.FrmSearch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSearch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoCloseSearchForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public System.Windows.Forms.DataGridView dgv;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtKeyword;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit chkAutoCloseSearchForm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnButton;
        private DevExpress.XtraEditors.SimpleButton btnRemark;
        private DevExpress.XtraEditors.SimpleButton btnTitleAndRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnCopyToCUE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton btnAllMusic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnRepeatMusic;
        private DevExpress.XtraEditors.SimpleButton btnVerifyMusic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlanId;
        private System.Windows.Forms.DataGridViewTextBoxColumn PageId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ButtonId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CellRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn CellCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupText;
        private System.Windows.Forms.DataGridViewTextBoxColumn PageNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PageText;
        private System.Windows.Forms.DataGridViewTextBoxColumn CellNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MusicTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Note;
        private System.Windows.Forms.DataGridViewTextBoxColumn MusicSrc;
    }
}
