namespace Avatar
{
    partial class FrmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem51 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem52 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip52 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem53 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel1 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.Utils.SuperToolTip superToolTip53 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem54 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel2 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel3 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel4 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel5 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel6 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.Utils.SuperToolTip superToolTip59 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem60 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip269 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem253 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip388 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem370 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip389 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem371 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip390 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem372 = new DevExpress.Utils.ToolTipItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.pmFile = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barBtnNewPlan = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRenamePlan = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeleteCurPlan = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnImportSSP = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem10 = new DevExpress.XtraBars.BarHeaderItem();
            this.barLinkContainerPlan = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.pmEdit = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barHeaderItem3 = new DevExpress.XtraBars.BarHeaderItem();
            this.barBtnResetThisPage = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnResetAllPages = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barBtnRemoveThisGroupCustomColor = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRemoveAllPageCustomColor = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barBtnRemoveThisPageCustomColor = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRemoveAllButtonCustomColor = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRemoveAllVolumeSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSetting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.pmTool = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barBtnRepeatMusic = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnVerifyMusic = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAllMusic = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.pmHelp = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barBtnSupport = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRegister = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnHome = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnWeixin = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnBuy = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleTopMost = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnAddMusic = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnWangWang = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnEditMusic = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCopyToCUE = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSetButtonColor = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCopyButtonColor = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnEditPage = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSetPageColor = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeleteThisPageButtons = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPasteButtonColor = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem5 = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem6 = new DevExpress.XtraBars.BarHeaderItem();
            this.barBtnDeleteMusic = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem8 = new DevExpress.XtraBars.BarHeaderItem();
            this.barBtnCopyPageColor = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPastePageColor = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem9 = new DevExpress.XtraBars.BarHeaderItem();
            this.barBtnDeletePageColor = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeleteButtonColor = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeleteThisGroupButtons = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAddPage = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeleteCueButtons = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem4 = new DevExpress.XtraBars.BarHeaderItem();
            this.barBtnSetButtonFontSize = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSetButtonFontColor = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeletePage = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemToggleSwitch1 = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.repositoryItemToggleSwitch2 = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.repositoryItemToggleSwitch3 = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.btnPage5 = new DevExpress.XtraEditors.SimpleButton();
            this.pmButton = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnPage18 = new DevExpress.XtraEditors.SimpleButton();
            this.pmPage = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnPage17 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage16 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage14 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage13 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPage1 = new DevExpress.XtraEditors.SimpleButton();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.tableLeft = new System.Windows.Forms.TableLayoutPanel();
            this.tableLeft_Group = new System.Windows.Forms.TableLayoutPanel();
            this.btnGroupJ = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupE = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupI = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupD = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupH = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupC = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupG = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupB = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupF = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupA = new DevExpress.XtraEditors.SimpleButton();
            this.tableRight_Top = new System.Windows.Forms.TableLayoutPanel();
            this.progress2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.progress1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.tableRight_Top_Left = new System.Windows.Forms.TableLayoutPanel();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnQ = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutoFadeIn = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutoFadeOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnEQ = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlayList = new DevExpress.XtraEditors.SimpleButton();
            this.btnRapidFire = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnShuffle = new DevExpress.XtraEditors.SimpleButton();
            this.btnResetPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoop = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.btnTalk = new DevExpress.XtraEditors.SimpleButton();
            this.btnPause = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmpty = new DevExpress.XtraEditors.SimpleButton();
            this.tableRight_Top_Right_Center = new System.Windows.Forms.TableLayoutPanel();
            this.trackProgress = new DevExpress.XtraEditors.TrackBarControl();
            this.trackVolume = new DevExpress.XtraEditors.TrackBarControl();
            this.tableRight_Top_Right_Center_Time = new System.Windows.Forms.TableLayoutPanel();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.lblTotalTime = new DevExpress.XtraEditors.LabelControl();
            this.lblRemainingTime = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentTime = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.lblCurView = new DevExpress.XtraEditors.LabelControl();
            this.lblCurPlay = new DevExpress.XtraEditors.LabelControl();
            this.tableRight = new System.Windows.Forms.TableLayoutPanel();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmrMusic = new System.Windows.Forms.Timer(this.components);
            this.pmGroup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dgv2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pmCue = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmTool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmPage)).BeginInit();
            this.tableLeft.SuspendLayout();
            this.tableLeft_Group.SuspendLayout();
            this.tableRight_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress1.Properties)).BeginInit();
            this.tableRight_Top_Left.SuspendLayout();
            this.tableRight_Top_Right_Center.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackVolume.Properties)).BeginInit();
            this.tableRight_Top_Right_Center_Time.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.tableRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmCue)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barBtnSetting,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barBtnAddMusic,
            this.skinDropDownButtonItem1,
            this.barToggleTopMost,
            this.barBtnNewPlan,
            this.barBtnImportSSP,
            this.barBtnResetAllPages,
            this.barBtnResetThisPage,
            this.barBtnRemoveThisGroupCustomColor,
            this.barBtnRemoveThisPageCustomColor,
            this.barBtnRemoveAllPageCustomColor,
            this.barBtnRemoveAllButtonCustomColor,
            this.barBtnRepeatMusic,
            this.barBtnVerifyMusic,
            this.barBtnAllMusic,
            this.barBtnRegister,
            this.barBtnSupport,
            this.barBtnHome,
            this.barBtnWangWang,
            this.barBtnWeixin,
            this.barBtnRemoveAllVolumeSettings,
            this.barBtnEditMusic,
            this.barBtnCopyToCUE,
            this.barBtnSetButtonColor,
            this.barBtnCopyButtonColor,
            this.barBtnEditPage,
            this.barBtnSetPageColor,
            this.barBtnDeleteThisPageButtons,
            this.barHeaderItem1,
            this.barHeaderItem2,
            this.barHeaderItem3,
            this.barBtnPasteButtonColor,
            this.barHeaderItem5,
            this.barHeaderItem6,
            this.barBtnDeleteMusic,
            this.barHeaderItem8,
            this.barBtnCopyPageColor,
            this.barBtnPastePageColor,
            this.barHeaderItem9,
            this.barBtnDeletePageColor,
            this.barBtnDeleteButtonColor,
            this.barHeaderItem10,
            this.barLinkContainerPlan,
            this.barBtnDeleteCurPlan,
            this.barBtnDeleteThisGroupButtons,
            this.barBtnAddPage,
            this.barBtnRenamePlan,
            this.barBtnDeleteCueButtons,
            this.barHeaderItem4,
            this.barBtnSetButtonFontSize,
            this.barBtnSetButtonFontColor,
            this.barBtnDeletePage,
            this.barBtnBuy});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 90;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemToggleSwitch1,
            this.repositoryItemToggleSwitch2,
            this.repositoryItemToggleSwitch3,
            this.repositoryItemRadioGroup1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.skinDropDownButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToggleTopMost)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Id = 8;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.ActAsDropDown = true;
            this.barButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem1.Caption = "文件";
            this.barButtonItem1.DropDownControl = this.pmFile;
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // pmFile
            // 
            this.pmFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnNewPlan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRenamePlan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDeleteCurPlan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnImportSSP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLinkContainerPlan)});
            this.pmFile.Manager = this.barManager1;
            this.pmFile.Name = "pmFile";
            // 
            // barBtnNewPlan
            // 
            this.barBtnNewPlan.Caption = "新建列表";
            this.barBtnNewPlan.Id = 15;
            this.barBtnNewPlan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnNewPlan.ImageOptions.Image")));
            this.barBtnNewPlan.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnNewPlan.ImageOptions.LargeImage")));
            this.barBtnNewPlan.Name = "barBtnNewPlan";
            this.barBtnNewPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnNewPlan_ItemClick);
            // 
            // barBtnRenamePlan
            // 
            this.barBtnRenamePlan.Caption = "重命名当前列表";
            this.barBtnRenamePlan.Id = 79;
            this.barBtnRenamePlan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnRenamePlan.ImageOptions.Image")));
            this.barBtnRenamePlan.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnRenamePlan.ImageOptions.LargeImage")));
            this.barBtnRenamePlan.Name = "barBtnRenamePlan";
            this.barBtnRenamePlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRenamePlan_ItemClick);
            // 
            // barBtnDeleteCurPlan
            // 
            this.barBtnDeleteCurPlan.Caption = "删除当前列表";
            this.barBtnDeleteCurPlan.Id = 76;
            this.barBtnDeleteCurPlan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteCurPlan.ImageOptions.Image")));
            this.barBtnDeleteCurPlan.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteCurPlan.ImageOptions.LargeImage")));
            this.barBtnDeleteCurPlan.Name = "barBtnDeleteCurPlan";
            this.barBtnDeleteCurPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteCurPlan_ItemClick);
            // 
            // barBtnImportSSP
            // 
            this.barBtnImportSSP.Caption = "导入SSP列表";
            this.barBtnImportSSP.Id = 16;
            this.barBtnImportSSP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnImportSSP.ImageOptions.Image")));
            this.barBtnImportSSP.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnImportSSP.ImageOptions.LargeImage")));
            this.barBtnImportSSP.Name = "barBtnImportSSP";
            this.barBtnImportSSP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnImportSSP_ItemClick);
            // 
            // barHeaderItem10
            // 
            this.barHeaderItem10.Caption = "点击切换列表";
            this.barHeaderItem10.Id = 70;
            this.barHeaderItem10.Name = "barHeaderItem10";
            // 
            // barLinkContainerPlan
            // 
            this.barLinkContainerPlan.Caption = "Plan列表窗口";
            this.barLinkContainerPlan.Id = 73;
            this.barLinkContainerPlan.Name = "barLinkContainerPlan";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.ActAsDropDown = true;
            this.barButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem2.Caption = "编辑";
            this.barButtonItem2.DropDownControl = this.pmEdit;
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // pmEdit
            // 
            this.pmEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnResetThisPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnResetAllPages),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRemoveThisGroupCustomColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRemoveAllPageCustomColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRemoveThisPageCustomColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRemoveAllButtonCustomColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRemoveAllVolumeSettings)});
            this.pmEdit.Manager = this.barManager1;
            this.pmEdit.Name = "pmEdit";
            // 
            // barHeaderItem3
            // 
            this.barHeaderItem3.Caption = "播放记录";
            this.barHeaderItem3.Id = 55;
            this.barHeaderItem3.Name = "barHeaderItem3";
            // 
            // barBtnResetThisPage
            // 
            this.barBtnResetThisPage.Caption = "重置当前页面";
            this.barBtnResetThisPage.Id = 24;
            this.barBtnResetThisPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnResetThisPage.ImageOptions.Image")));
            this.barBtnResetThisPage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnResetThisPage.ImageOptions.LargeImage")));
            this.barBtnResetThisPage.Name = "barBtnResetThisPage";
            this.barBtnResetThisPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnResetThisPage_ItemClick);
            // 
            // barBtnResetAllPages
            // 
            this.barBtnResetAllPages.Caption = "重置全部页面";
            this.barBtnResetAllPages.Id = 23;
            this.barBtnResetAllPages.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnResetAllPages.ImageOptions.Image")));
            this.barBtnResetAllPages.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnResetAllPages.ImageOptions.LargeImage")));
            this.barBtnResetAllPages.Name = "barBtnResetAllPages";
            this.barBtnResetAllPages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnResetAllPages_ItemClick);
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "页面按钮";
            this.barHeaderItem1.Id = 53;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barBtnRemoveThisGroupCustomColor
            // 
            this.barBtnRemoveThisGroupCustomColor.Caption = "删除当前编组页面按钮颜色";
            this.barBtnRemoveThisGroupCustomColor.Id = 27;
            this.barBtnRemoveThisGroupCustomColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnRemoveThisGroupCustomColor.ImageOptions.Image")));
            this.barBtnRemoveThisGroupCustomColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnRemoveThisGroupCustomColor.ImageOptions.LargeImage")));
            this.barBtnRemoveThisGroupCustomColor.Name = "barBtnRemoveThisGroupCustomColor";
            this.barBtnRemoveThisGroupCustomColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRemoveThisGroupCustomColor_ItemClick);
            // 
            // barBtnRemoveAllPageCustomColor
            // 
            this.barBtnRemoveAllPageCustomColor.Caption = "删除全部编组页面按钮颜色";
            this.barBtnRemoveAllPageCustomColor.Id = 29;
            this.barBtnRemoveAllPageCustomColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnRemoveAllPageCustomColor.ImageOptions.Image")));
            this.barBtnRemoveAllPageCustomColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnRemoveAllPageCustomColor.ImageOptions.LargeImage")));
            this.barBtnRemoveAllPageCustomColor.Name = "barBtnRemoveAllPageCustomColor";
            this.barBtnRemoveAllPageCustomColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRemoveAllPageCustomColor_ItemClick);
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "音乐按钮";
            this.barHeaderItem2.Id = 54;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barBtnRemoveThisPageCustomColor
            // 
            this.barBtnRemoveThisPageCustomColor.Caption = "删除当前页面音乐按钮颜色";
            this.barBtnRemoveThisPageCustomColor.Id = 28;
            this.barBtnRemoveThisPageCustomColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnRemoveThisPageCustomColor.ImageOptions.Image")));
            this.barBtnRemoveThisPageCustomColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnRemoveThisPageCustomColor.ImageOptions.LargeImage")));
            this.barBtnRemoveThisPageCustomColor.Name = "barBtnRemoveThisPageCustomColor";
            this.barBtnRemoveThisPageCustomColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRemoveThisPageCustomColor_ItemClick);
            // 
            // barBtnRemoveAllButtonCustomColor
            // 
            this.barBtnRemoveAllButtonCustomColor.Caption = "删除全部页面音乐按钮颜色";
            this.barBtnRemoveAllButtonCustomColor.Id = 30;
            this.barBtnRemoveAllButtonCustomColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnRemoveAllButtonCustomColor.ImageOptions.Image")));
            this.barBtnRemoveAllButtonCustomColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnRemoveAllButtonCustomColor.ImageOptions.LargeImage")));
            this.barBtnRemoveAllButtonCustomColor.Name = "barBtnRemoveAllButtonCustomColor";
            this.barBtnRemoveAllButtonCustomColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRemoveAllButtonCustomColor_ItemClick);
            // 
            // barBtnRemoveAllVolumeSettings
            // 
            this.barBtnRemoveAllVolumeSettings.Caption = "删除全部音量设置";
            this.barBtnRemoveAllVolumeSettings.Id = 44;
            this.barBtnRemoveAllVolumeSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnRemoveAllVolumeSettings.ImageOptions.Image")));
            this.barBtnRemoveAllVolumeSettings.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnRemoveAllVolumeSettings.ImageOptions.LargeImage")));
            this.barBtnRemoveAllVolumeSettings.Name = "barBtnRemoveAllVolumeSettings";
            this.barBtnRemoveAllVolumeSettings.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.barBtnRemoveAllVolumeSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRemoveAllVolumeSettings_ItemClick);
            // 
            // barBtnSetting
            // 
            this.barBtnSetting.Caption = "设置";
            this.barBtnSetting.Id = 2;
            this.barBtnSetting.Name = "barBtnSetting";
            this.barBtnSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSetting_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.ActAsDropDown = true;
            this.barButtonItem4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem4.Caption = "工具";
            this.barButtonItem4.DropDownControl = this.pmTool;
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // pmTool
            // 
            this.pmTool.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRepeatMusic),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnVerifyMusic),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAllMusic)});
            this.pmTool.Manager = this.barManager1;
            this.pmTool.Name = "pmTool";
            // 
            // barBtnRepeatMusic
            // 
            this.barBtnRepeatMusic.Caption = "检查重复按钮";
            this.barBtnRepeatMusic.Id = 31;
            this.barBtnRepeatMusic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnRepeatMusic.ImageOptions.Image")));
            this.barBtnRepeatMusic.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnRepeatMusic.ImageOptions.LargeImage")));
            this.barBtnRepeatMusic.Name = "barBtnRepeatMusic";
            this.barBtnRepeatMusic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRepeatMusic_ItemClick);
            // 
            // barBtnVerifyMusic
            // 
            this.barBtnVerifyMusic.Caption = "检查无效按钮";
            this.barBtnVerifyMusic.Id = 32;
            this.barBtnVerifyMusic.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barBtnVerifyMusic.ImageOptions.SvgImage")));
            this.barBtnVerifyMusic.Name = "barBtnVerifyMusic";
            this.barBtnVerifyMusic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnVerifyMusic_ItemClick);
            // 
            // barBtnAllMusic
            // 
            this.barBtnAllMusic.Caption = "全部音乐按钮";
            this.barBtnAllMusic.Id = 35;
            this.barBtnAllMusic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnAllMusic.ImageOptions.Image")));
            this.barBtnAllMusic.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnAllMusic.ImageOptions.LargeImage")));
            this.barBtnAllMusic.Name = "barBtnAllMusic";
            this.barBtnAllMusic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAllMusic_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.ActAsDropDown = true;
            this.barButtonItem5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem5.Caption = "帮助";
            this.barButtonItem5.DropDownControl = this.pmHelp;
            this.barButtonItem5.Id = 4;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // pmHelp
            // 
            this.pmHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSupport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRegister),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnHome),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnWeixin),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBuy)});
            this.pmHelp.Manager = this.barManager1;
            this.pmHelp.Name = "pmHelp";
            // 
            // barBtnSupport
            // 
            this.barBtnSupport.Caption = "常见问题";
            this.barBtnSupport.Id = 38;
            this.barBtnSupport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSupport.ImageOptions.Image")));
            this.barBtnSupport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnSupport.ImageOptions.LargeImage")));
            this.barBtnSupport.Name = "barBtnSupport";
            this.barBtnSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSupport_ItemClick);
            // 
            // barBtnRegister
            // 
            this.barBtnRegister.Caption = "注册软件";
            this.barBtnRegister.Id = 37;
            this.barBtnRegister.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnRegister.ImageOptions.Image")));
            this.barBtnRegister.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnRegister.ImageOptions.LargeImage")));
            this.barBtnRegister.Name = "barBtnRegister";
            this.barBtnRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRegister_ItemClick);
            // 
            // barBtnHome
            // 
            this.barBtnHome.Caption = "官方网站";
            this.barBtnHome.Id = 39;
            this.barBtnHome.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnHome.ImageOptions.Image")));
            this.barBtnHome.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnHome.ImageOptions.LargeImage")));
            this.barBtnHome.Name = "barBtnHome";
            this.barBtnHome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnHome_ItemClick);
            // 
            // barBtnWeixin
            // 
            this.barBtnWeixin.Caption = "官方公众号";
            this.barBtnWeixin.Id = 41;
            this.barBtnWeixin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnWeixin.ImageOptions.Image")));
            this.barBtnWeixin.Name = "barBtnWeixin";
            this.barBtnWeixin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnWeixin_ItemClick);
            // 
            // barBtnBuy
            // 
            this.barBtnBuy.Caption = "购买软件";
            this.barBtnBuy.Id = 89;
            this.barBtnBuy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnBuy.ImageOptions.Image")));
            this.barBtnBuy.Name = "barBtnBuy";
            this.barBtnBuy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBuy_ItemClick);
            // 
            // barToggleTopMost
            // 
            this.barToggleTopMost.Caption = "置顶";
            this.barToggleTopMost.Id = 13;
            this.barToggleTopMost.Name = "barToggleTopMost";
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Text = "<color=red>窗口置顶显示</color>";
            superToolTip1.Items.Add(toolTipItem1);
            this.barToggleTopMost.SuperTip = superToolTip1;
            this.barToggleTopMost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barToggleTopMost_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 33);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 655);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 33);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 622);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 33);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 622);
            // 
            // barBtnAddMusic
            // 
            this.barBtnAddMusic.Caption = "添加音乐";
            this.barBtnAddMusic.Id = 6;
            this.barBtnAddMusic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnAddMusic.ImageOptions.Image")));
            this.barBtnAddMusic.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnAddMusic.ImageOptions.LargeImage")));
            this.barBtnAddMusic.Name = "barBtnAddMusic";
            this.barBtnAddMusic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddMusic_ItemClick);
            // 
            // barBtnWangWang
            // 
            this.barBtnWangWang.Caption = "旺旺客服";
            this.barBtnWangWang.Id = 40;
            this.barBtnWangWang.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnWangWang.ImageOptions.Image")));
            this.barBtnWangWang.Name = "barBtnWangWang";
            // 
            // barBtnEditMusic
            // 
            this.barBtnEditMusic.Caption = "编辑音乐";
            this.barBtnEditMusic.Id = 45;
            this.barBtnEditMusic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnEditMusic.ImageOptions.Image")));
            this.barBtnEditMusic.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnEditMusic.ImageOptions.LargeImage")));
            this.barBtnEditMusic.Name = "barBtnEditMusic";
            this.barBtnEditMusic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEditMusic_ItemClick);
            // 
            // barBtnCopyToCUE
            // 
            this.barBtnCopyToCUE.Caption = "复制到选听";
            this.barBtnCopyToCUE.Id = 46;
            this.barBtnCopyToCUE.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnCopyToCUE.ImageOptions.Image")));
            this.barBtnCopyToCUE.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnCopyToCUE.ImageOptions.LargeImage")));
            this.barBtnCopyToCUE.Name = "barBtnCopyToCUE";
            this.barBtnCopyToCUE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCopyToCUE_ItemClick);
            // 
            // barBtnSetButtonColor
            // 
            this.barBtnSetButtonColor.Caption = "设置按钮颜色";
            this.barBtnSetButtonColor.Id = 47;
            this.barBtnSetButtonColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSetButtonColor.ImageOptions.Image")));
            this.barBtnSetButtonColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnSetButtonColor.ImageOptions.LargeImage")));
            this.barBtnSetButtonColor.Name = "barBtnSetButtonColor";
            this.barBtnSetButtonColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSetButtonColor_ItemClick);
            // 
            // barBtnCopyButtonColor
            // 
            this.barBtnCopyButtonColor.Caption = "复制按钮颜色";
            this.barBtnCopyButtonColor.Id = 48;
            this.barBtnCopyButtonColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnCopyButtonColor.ImageOptions.Image")));
            this.barBtnCopyButtonColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnCopyButtonColor.ImageOptions.LargeImage")));
            this.barBtnCopyButtonColor.Name = "barBtnCopyButtonColor";
            this.barBtnCopyButtonColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCopyButtonColor_ItemClick);
            // 
            // barBtnEditPage
            // 
            this.barBtnEditPage.Caption = "编辑页面";
            this.barBtnEditPage.Id = 49;
            this.barBtnEditPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnEditPage.ImageOptions.Image")));
            this.barBtnEditPage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnEditPage.ImageOptions.LargeImage")));
            this.barBtnEditPage.Name = "barBtnEditPage";
            this.barBtnEditPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEditPage_ItemClick);
            // 
            // barBtnSetPageColor
            // 
            this.barBtnSetPageColor.Caption = "设置页面颜色";
            this.barBtnSetPageColor.Id = 50;
            this.barBtnSetPageColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSetPageColor.ImageOptions.Image")));
            this.barBtnSetPageColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnSetPageColor.ImageOptions.LargeImage")));
            this.barBtnSetPageColor.Name = "barBtnSetPageColor";
            this.barBtnSetPageColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSetPageColor_ItemClick);
            // 
            // barBtnDeleteThisPageButtons
            // 
            this.barBtnDeleteThisPageButtons.Caption = "仅删除音乐";
            this.barBtnDeleteThisPageButtons.Id = 51;
            this.barBtnDeleteThisPageButtons.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteThisPageButtons.ImageOptions.Image")));
            this.barBtnDeleteThisPageButtons.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteThisPageButtons.ImageOptions.LargeImage")));
            this.barBtnDeleteThisPageButtons.Name = "barBtnDeleteThisPageButtons";
            this.barBtnDeleteThisPageButtons.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteThisPageButtons_ItemClick);
            // 
            // barBtnPasteButtonColor
            // 
            this.barBtnPasteButtonColor.Caption = "粘贴按钮颜色";
            this.barBtnPasteButtonColor.Id = 57;
            this.barBtnPasteButtonColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnPasteButtonColor.ImageOptions.Image")));
            this.barBtnPasteButtonColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnPasteButtonColor.ImageOptions.LargeImage")));
            this.barBtnPasteButtonColor.Name = "barBtnPasteButtonColor";
            this.barBtnPasteButtonColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPasteButtonColor_ItemClick);
            // 
            // barHeaderItem5
            // 
            this.barHeaderItem5.Caption = "颜色";
            this.barHeaderItem5.Id = 58;
            this.barHeaderItem5.Name = "barHeaderItem5";
            // 
            // barHeaderItem6
            // 
            this.barHeaderItem6.Caption = "音乐";
            this.barHeaderItem6.Id = 59;
            this.barHeaderItem6.Name = "barHeaderItem6";
            // 
            // barBtnDeleteMusic
            // 
            this.barBtnDeleteMusic.Caption = "删除音乐";
            this.barBtnDeleteMusic.Id = 61;
            this.barBtnDeleteMusic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteMusic.ImageOptions.Image")));
            this.barBtnDeleteMusic.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteMusic.ImageOptions.LargeImage")));
            this.barBtnDeleteMusic.Name = "barBtnDeleteMusic";
            this.barBtnDeleteMusic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteMusic_ItemClick);
            // 
            // barHeaderItem8
            // 
            this.barHeaderItem8.Caption = "颜色";
            this.barHeaderItem8.Id = 63;
            this.barHeaderItem8.Name = "barHeaderItem8";
            // 
            // barBtnCopyPageColor
            // 
            this.barBtnCopyPageColor.Caption = "复制页面颜色";
            this.barBtnCopyPageColor.Id = 64;
            this.barBtnCopyPageColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnCopyPageColor.ImageOptions.Image")));
            this.barBtnCopyPageColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnCopyPageColor.ImageOptions.LargeImage")));
            this.barBtnCopyPageColor.Name = "barBtnCopyPageColor";
            this.barBtnCopyPageColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCopyPageColor_ItemClick);
            // 
            // barBtnPastePageColor
            // 
            this.barBtnPastePageColor.Caption = "粘贴页面颜色";
            this.barBtnPastePageColor.Id = 65;
            this.barBtnPastePageColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnPastePageColor.ImageOptions.Image")));
            this.barBtnPastePageColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnPastePageColor.ImageOptions.LargeImage")));
            this.barBtnPastePageColor.Name = "barBtnPastePageColor";
            this.barBtnPastePageColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPastePageColor_ItemClick);
            // 
            // barHeaderItem9
            // 
            this.barHeaderItem9.Caption = "页面";
            this.barHeaderItem9.Id = 66;
            this.barHeaderItem9.Name = "barHeaderItem9";
            // 
            // barBtnDeletePageColor
            // 
            this.barBtnDeletePageColor.Caption = "删除页面颜色";
            this.barBtnDeletePageColor.Id = 67;
            this.barBtnDeletePageColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnDeletePageColor.ImageOptions.Image")));
            this.barBtnDeletePageColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnDeletePageColor.ImageOptions.LargeImage")));
            this.barBtnDeletePageColor.Name = "barBtnDeletePageColor";
            this.barBtnDeletePageColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeletePageColor_ItemClick);
            // 
            // barBtnDeleteButtonColor
            // 
            this.barBtnDeleteButtonColor.Caption = "删除按钮颜色";
            this.barBtnDeleteButtonColor.Id = 68;
            this.barBtnDeleteButtonColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteButtonColor.ImageOptions.Image")));
            this.barBtnDeleteButtonColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteButtonColor.ImageOptions.LargeImage")));
            this.barBtnDeleteButtonColor.Name = "barBtnDeleteButtonColor";
            this.barBtnDeleteButtonColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteButtonColor_ItemClick);
            // 
            // barBtnDeleteThisGroupButtons
            // 
            this.barBtnDeleteThisGroupButtons.Caption = "删除本编组全部音乐";
            this.barBtnDeleteThisGroupButtons.Id = 77;
            this.barBtnDeleteThisGroupButtons.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteThisGroupButtons.ImageOptions.Image")));
            this.barBtnDeleteThisGroupButtons.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteThisGroupButtons.ImageOptions.LargeImage")));
            this.barBtnDeleteThisGroupButtons.Name = "barBtnDeleteThisGroupButtons";
            this.barBtnDeleteThisGroupButtons.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteThisGroupButtons_ItemClick);
            // 
            // barBtnAddPage
            // 
            this.barBtnAddPage.Caption = "添加页面";
            this.barBtnAddPage.Id = 78;
            this.barBtnAddPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnAddPage.ImageOptions.Image")));
            this.barBtnAddPage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnAddPage.ImageOptions.LargeImage")));
            this.barBtnAddPage.Name = "barBtnAddPage";
            this.barBtnAddPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAddPage_ItemClick);
            // 
            // barBtnDeleteCueButtons
            // 
            this.barBtnDeleteCueButtons.Caption = "删除选听全部音乐";
            this.barBtnDeleteCueButtons.Id = 80;
            this.barBtnDeleteCueButtons.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteCueButtons.ImageOptions.Image")));
            this.barBtnDeleteCueButtons.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnDeleteCueButtons.ImageOptions.LargeImage")));
            this.barBtnDeleteCueButtons.Name = "barBtnDeleteCueButtons";
            this.barBtnDeleteCueButtons.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteCueButtons_ItemClick);
            // 
            // barHeaderItem4
            // 
            this.barHeaderItem4.Caption = "字体";
            this.barHeaderItem4.Id = 81;
            this.barHeaderItem4.Name = "barHeaderItem4";
            // 
            // barBtnSetButtonFontSize
            // 
            this.barBtnSetButtonFontSize.Caption = "设置按钮字体大小";
            this.barBtnSetButtonFontSize.Id = 82;
            this.barBtnSetButtonFontSize.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSetButtonFontSize.ImageOptions.Image")));
            this.barBtnSetButtonFontSize.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnSetButtonFontSize.ImageOptions.LargeImage")));
            this.barBtnSetButtonFontSize.Name = "barBtnSetButtonFontSize";
            this.barBtnSetButtonFontSize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSetButtonFontSize_ItemClick);
            // 
            // barBtnSetButtonFontColor
            // 
            this.barBtnSetButtonFontColor.Caption = "设置按钮字体颜色";
            this.barBtnSetButtonFontColor.Id = 83;
            this.barBtnSetButtonFontColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSetButtonFontColor.ImageOptions.Image")));
            this.barBtnSetButtonFontColor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnSetButtonFontColor.ImageOptions.LargeImage")));
            this.barBtnSetButtonFontColor.Name = "barBtnSetButtonFontColor";
            this.barBtnSetButtonFontColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSetButtonFontColor_ItemClick);
            // 
            // barBtnDeletePage
            // 
            this.barBtnDeletePage.Caption = "删除页面及音乐";
            this.barBtnDeletePage.Id = 88;
            this.barBtnDeletePage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnDeletePage.ImageOptions.Image")));
            this.barBtnDeletePage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnDeletePage.ImageOptions.LargeImage")));
            this.barBtnDeletePage.Name = "barBtnDeletePage";
            this.barBtnDeletePage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeletePage_ItemClick);
            // 
            // repositoryItemToggleSwitch1
            // 
            this.repositoryItemToggleSwitch1.AutoHeight = false;
            this.repositoryItemToggleSwitch1.Name = "repositoryItemToggleSwitch1";
            this.repositoryItemToggleSwitch1.OffText = "Off";
            this.repositoryItemToggleSwitch1.OnText = "On";
            // 
            // repositoryItemToggleSwitch2
            // 
            this.repositoryItemToggleSwitch2.AutoHeight = false;
            this.repositoryItemToggleSwitch2.Name = "repositoryItemToggleSwitch2";
            this.repositoryItemToggleSwitch2.OffText = "Off";
            this.repositoryItemToggleSwitch2.OnText = "On";
            // 
            // repositoryItemToggleSwitch3
            // 
            this.repositoryItemToggleSwitch3.AutoHeight = false;
            this.repositoryItemToggleSwitch3.Name = "repositoryItemToggleSwitch3";
            this.repositoryItemToggleSwitch3.OffText = "是";
            this.repositoryItemToggleSwitch3.OnText = "否";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Columns;
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // btnPage5
            // 
            this.btnPage5.AllowFocus = false;
            this.btnPage5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage5.Appearance.Options.UseFont = true;
            this.btnPage5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage5.Location = new System.Drawing.Point(0, 186);
            this.btnPage5.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage5.Name = "btnPage5";
            this.btnPage5.Size = new System.Drawing.Size(178, 31);
            this.btnPage5.TabIndex = 6;
            this.btnPage5.Tag = "";
            this.btnPage5.Text = "(空白页面)";
            this.btnPage5.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // pmButton
            // 
            this.pmButton.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCopyToCUE),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAddMusic),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnEditMusic),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDeleteMusic),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSetButtonColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCopyButtonColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPasteButtonColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDeleteButtonColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSetButtonFontSize),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSetButtonFontColor)});
            this.pmButton.Manager = this.barManager1;
            this.pmButton.Name = "pmButton";
            // 
            // btnPage18
            // 
            this.btnPage18.AllowFocus = false;
            this.btnPage18.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage18.Appearance.Options.UseFont = true;
            this.btnPage18.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage18.Location = new System.Drawing.Point(0, 589);
            this.btnPage18.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage18.Name = "btnPage18";
            this.btnPage18.Size = new System.Drawing.Size(178, 33);
            this.btnPage18.TabIndex = 19;
            this.btnPage18.Tag = "";
            this.btnPage18.Text = "(空白页面)";
            this.btnPage18.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // pmPage
            // 
            this.pmPage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAddPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnEditPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDeletePage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDeleteThisPageButtons),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSetPageColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCopyPageColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPastePageColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDeletePageColor)});
            this.pmPage.Manager = this.barManager1;
            this.pmPage.Name = "pmPage";
            // 
            // btnPage17
            // 
            this.btnPage17.AllowFocus = false;
            this.btnPage17.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage17.Appearance.Options.UseFont = true;
            this.btnPage17.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage17.Location = new System.Drawing.Point(0, 558);
            this.btnPage17.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage17.Name = "btnPage17";
            this.btnPage17.Size = new System.Drawing.Size(178, 31);
            this.btnPage17.TabIndex = 18;
            this.btnPage17.Tag = "";
            this.btnPage17.Text = "(空白页面)";
            this.btnPage17.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage16
            // 
            this.btnPage16.AllowFocus = false;
            this.btnPage16.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage16.Appearance.Options.UseFont = true;
            this.btnPage16.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage16.Location = new System.Drawing.Point(0, 527);
            this.btnPage16.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage16.Name = "btnPage16";
            this.btnPage16.Size = new System.Drawing.Size(178, 31);
            this.btnPage16.TabIndex = 17;
            this.btnPage16.Tag = "";
            this.btnPage16.Text = "(空白页面)";
            this.btnPage16.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage15
            // 
            this.btnPage15.AllowFocus = false;
            this.btnPage15.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage15.Appearance.Options.UseFont = true;
            this.btnPage15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage15.Location = new System.Drawing.Point(0, 496);
            this.btnPage15.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage15.Name = "btnPage15";
            this.btnPage15.Size = new System.Drawing.Size(178, 31);
            this.btnPage15.TabIndex = 16;
            this.btnPage15.Tag = "";
            this.btnPage15.Text = "(空白页面)";
            this.btnPage15.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage14
            // 
            this.btnPage14.AllowFocus = false;
            this.btnPage14.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage14.Appearance.Options.UseFont = true;
            this.btnPage14.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage14.Location = new System.Drawing.Point(0, 465);
            this.btnPage14.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage14.Name = "btnPage14";
            this.btnPage14.Size = new System.Drawing.Size(178, 31);
            this.btnPage14.TabIndex = 15;
            this.btnPage14.Tag = "";
            this.btnPage14.Text = "(空白页面)";
            this.btnPage14.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage13
            // 
            this.btnPage13.AllowFocus = false;
            this.btnPage13.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage13.Appearance.Options.UseFont = true;
            this.btnPage13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage13.Location = new System.Drawing.Point(0, 434);
            this.btnPage13.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage13.Name = "btnPage13";
            this.btnPage13.Size = new System.Drawing.Size(178, 31);
            this.btnPage13.TabIndex = 14;
            this.btnPage13.Tag = "";
            this.btnPage13.Text = "(空白页面)";
            this.btnPage13.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage12
            // 
            this.btnPage12.AllowFocus = false;
            this.btnPage12.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage12.Appearance.Options.UseFont = true;
            this.btnPage12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage12.Location = new System.Drawing.Point(0, 403);
            this.btnPage12.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage12.Name = "btnPage12";
            this.btnPage12.Size = new System.Drawing.Size(178, 31);
            this.btnPage12.TabIndex = 13;
            this.btnPage12.Tag = "";
            this.btnPage12.Text = "(空白页面)";
            this.btnPage12.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage11
            // 
            this.btnPage11.AllowFocus = false;
            this.btnPage11.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage11.Appearance.Options.UseFont = true;
            this.btnPage11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage11.Location = new System.Drawing.Point(0, 372);
            this.btnPage11.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage11.Name = "btnPage11";
            this.btnPage11.Size = new System.Drawing.Size(178, 31);
            this.btnPage11.TabIndex = 12;
            this.btnPage11.Tag = "";
            this.btnPage11.Text = "(空白页面)";
            this.btnPage11.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage10
            // 
            this.btnPage10.AllowFocus = false;
            this.btnPage10.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage10.Appearance.Options.UseFont = true;
            this.btnPage10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage10.Location = new System.Drawing.Point(0, 341);
            this.btnPage10.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage10.Name = "btnPage10";
            this.btnPage10.Size = new System.Drawing.Size(178, 31);
            this.btnPage10.TabIndex = 11;
            this.btnPage10.Tag = "";
            this.btnPage10.Text = "(空白页面)";
            this.btnPage10.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage9
            // 
            this.btnPage9.AllowFocus = false;
            this.btnPage9.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage9.Appearance.Options.UseFont = true;
            this.btnPage9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage9.Location = new System.Drawing.Point(0, 310);
            this.btnPage9.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage9.Name = "btnPage9";
            this.btnPage9.Size = new System.Drawing.Size(178, 31);
            this.btnPage9.TabIndex = 10;
            this.btnPage9.Tag = "";
            this.btnPage9.Text = "(空白页面)";
            this.btnPage9.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage8
            // 
            this.btnPage8.AllowFocus = false;
            this.btnPage8.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage8.Appearance.Options.UseFont = true;
            this.btnPage8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage8.Location = new System.Drawing.Point(0, 279);
            this.btnPage8.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage8.Name = "btnPage8";
            this.btnPage8.Size = new System.Drawing.Size(178, 31);
            this.btnPage8.TabIndex = 9;
            this.btnPage8.Tag = "";
            this.btnPage8.Text = "(空白页面)";
            this.btnPage8.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage7
            // 
            this.btnPage7.AllowFocus = false;
            this.btnPage7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage7.Appearance.Options.UseFont = true;
            this.btnPage7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage7.Location = new System.Drawing.Point(0, 248);
            this.btnPage7.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage7.Name = "btnPage7";
            this.btnPage7.Size = new System.Drawing.Size(178, 31);
            this.btnPage7.TabIndex = 8;
            this.btnPage7.Tag = "";
            this.btnPage7.Text = "(空白页面)";
            this.btnPage7.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage6
            // 
            this.btnPage6.AllowFocus = false;
            this.btnPage6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage6.Appearance.Options.UseFont = true;
            this.btnPage6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage6.Location = new System.Drawing.Point(0, 217);
            this.btnPage6.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage6.Name = "btnPage6";
            this.btnPage6.Size = new System.Drawing.Size(178, 31);
            this.btnPage6.TabIndex = 7;
            this.btnPage6.Tag = "";
            this.btnPage6.Text = "(空白页面)";
            this.btnPage6.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage4
            // 
            this.btnPage4.AllowFocus = false;
            this.btnPage4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage4.Appearance.Options.UseFont = true;
            this.btnPage4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage4.Location = new System.Drawing.Point(0, 155);
            this.btnPage4.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage4.Name = "btnPage4";
            this.btnPage4.Size = new System.Drawing.Size(178, 31);
            this.btnPage4.TabIndex = 5;
            this.btnPage4.Tag = "";
            this.btnPage4.Text = "(空白页面)";
            this.btnPage4.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage3
            // 
            this.btnPage3.AllowFocus = false;
            this.btnPage3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage3.Appearance.Options.UseFont = true;
            this.btnPage3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage3.Location = new System.Drawing.Point(0, 124);
            this.btnPage3.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage3.Name = "btnPage3";
            this.btnPage3.Size = new System.Drawing.Size(178, 31);
            this.btnPage3.TabIndex = 4;
            this.btnPage3.Tag = "";
            this.btnPage3.Text = "(空白页面)";
            this.btnPage3.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage2
            // 
            this.btnPage2.AllowFocus = false;
            this.btnPage2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage2.Appearance.Options.UseFont = true;
            this.btnPage2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage2.Location = new System.Drawing.Point(0, 93);
            this.btnPage2.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage2.Name = "btnPage2";
            this.btnPage2.Size = new System.Drawing.Size(178, 31);
            this.btnPage2.TabIndex = 3;
            this.btnPage2.Tag = "";
            this.btnPage2.Text = "(空白页面)";
            this.btnPage2.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // btnPage1
            // 
            this.btnPage1.AllowFocus = false;
            this.btnPage1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPage1.Appearance.Options.UseFont = true;
            this.btnPage1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPage1.Location = new System.Drawing.Point(0, 62);
            this.btnPage1.Margin = new System.Windows.Forms.Padding(0);
            this.btnPage1.Name = "btnPage1";
            this.btnPage1.Size = new System.Drawing.Size(178, 31);
            this.btnPage1.TabIndex = 2;
            this.btnPage1.Tag = "";
            this.btnPage1.Text = "(空白页面)";
            this.btnPage1.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnPage1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPageX_MouseUp);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // tableLeft
            // 
            this.tableLeft.ColumnCount = 1;
            this.tableLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLeft.Controls.Add(this.btnPage18, 0, 18);
            this.tableLeft.Controls.Add(this.btnPage17, 0, 17);
            this.tableLeft.Controls.Add(this.tableLeft_Group, 0, 0);
            this.tableLeft.Controls.Add(this.btnPage16, 0, 16);
            this.tableLeft.Controls.Add(this.btnPage15, 0, 15);
            this.tableLeft.Controls.Add(this.btnPage14, 0, 14);
            this.tableLeft.Controls.Add(this.btnPage13, 0, 13);
            this.tableLeft.Controls.Add(this.btnPage12, 0, 12);
            this.tableLeft.Controls.Add(this.btnPage11, 0, 11);
            this.tableLeft.Controls.Add(this.btnPage10, 0, 10);
            this.tableLeft.Controls.Add(this.btnPage9, 0, 9);
            this.tableLeft.Controls.Add(this.btnPage8, 0, 8);
            this.tableLeft.Controls.Add(this.btnPage7, 0, 7);
            this.tableLeft.Controls.Add(this.btnPage6, 0, 6);
            this.tableLeft.Controls.Add(this.btnPage5, 0, 5);
            this.tableLeft.Controls.Add(this.btnPage4, 0, 4);
            this.tableLeft.Controls.Add(this.btnPage3, 0, 3);
            this.tableLeft.Controls.Add(this.btnPage2, 0, 2);
            this.tableLeft.Controls.Add(this.btnPage1, 0, 1);
            this.tableLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLeft.Location = new System.Drawing.Point(0, 33);
            this.tableLeft.Margin = new System.Windows.Forms.Padding(0);
            this.tableLeft.Name = "tableLeft";
            this.tableLeft.RowCount = 19;
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLeft.Size = new System.Drawing.Size(178, 622);
            this.tableLeft.TabIndex = 4;
            // 
            // tableLeft_Group
            // 
            this.tableLeft_Group.ColumnCount = 5;
            this.tableLeft_Group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLeft_Group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLeft_Group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLeft_Group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLeft_Group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLeft_Group.Controls.Add(this.btnGroupJ, 4, 1);
            this.tableLeft_Group.Controls.Add(this.btnGroupE, 4, 0);
            this.tableLeft_Group.Controls.Add(this.btnGroupI, 3, 1);
            this.tableLeft_Group.Controls.Add(this.btnGroupD, 3, 0);
            this.tableLeft_Group.Controls.Add(this.btnGroupH, 2, 1);
            this.tableLeft_Group.Controls.Add(this.btnGroupC, 2, 0);
            this.tableLeft_Group.Controls.Add(this.btnGroupG, 1, 1);
            this.tableLeft_Group.Controls.Add(this.btnGroupB, 1, 0);
            this.tableLeft_Group.Controls.Add(this.btnGroupF, 0, 1);
            this.tableLeft_Group.Controls.Add(this.btnGroupA, 0, 0);
            this.tableLeft_Group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLeft_Group.Location = new System.Drawing.Point(0, 0);
            this.tableLeft_Group.Margin = new System.Windows.Forms.Padding(0);
            this.tableLeft_Group.Name = "tableLeft_Group";
            this.tableLeft_Group.RowCount = 2;
            this.tableLeft_Group.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLeft_Group.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLeft_Group.Size = new System.Drawing.Size(178, 62);
            this.tableLeft_Group.TabIndex = 0;
            // 
            // btnGroupJ
            // 
            this.btnGroupJ.AllowFocus = false;
            this.btnGroupJ.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGroupJ.Appearance.Options.UseFont = true;
            this.btnGroupJ.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnGroupJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupJ.Location = new System.Drawing.Point(140, 31);
            this.btnGroupJ.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupJ.Name = "btnGroupJ";
            this.btnGroupJ.Size = new System.Drawing.Size(38, 31);
            this.btnGroupJ.TabIndex = 4;
            this.btnGroupJ.Tag = "PageJ";
            this.btnGroupJ.Text = "J";
            this.btnGroupJ.Click += new System.EventHandler(this.btnGroupX_Click);
            this.btnGroupJ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGroupX_MouseUp);
            // 
            // btnGroupE
            // 
            this.btnGroupE.AllowFocus = false;
            this.btnGroupE.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGroupE.Appearance.Options.UseFont = true;
            this.btnGroupE.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnGroupE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupE.Location = new System.Drawing.Point(140, 0);
            this.btnGroupE.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupE.Name = "btnGroupE";
            this.btnGroupE.Size = new System.Drawing.Size(38, 31);
            this.btnGroupE.TabIndex = 4;
            this.btnGroupE.Tag = "PageE";
            this.btnGroupE.Text = "E";
            this.btnGroupE.Click += new System.EventHandler(this.btnGroupX_Click);
            this.btnGroupE.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGroupX_MouseUp);
            // 
            // btnGroupI
            // 
            this.btnGroupI.AllowFocus = false;
            this.btnGroupI.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGroupI.Appearance.Options.UseFont = true;
            this.btnGroupI.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnGroupI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupI.Location = new System.Drawing.Point(105, 31);
            this.btnGroupI.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupI.Name = "btnGroupI";
            this.btnGroupI.Size = new System.Drawing.Size(35, 31);
            this.btnGroupI.TabIndex = 3;
            this.btnGroupI.Tag = "PageI";
            this.btnGroupI.Text = "I";
            this.btnGroupI.Click += new System.EventHandler(this.btnGroupX_Click);
            this.btnGroupI.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGroupX_MouseUp);
            // 
            // btnGroupD
            // 
            this.btnGroupD.AllowFocus = false;
            this.btnGroupD.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGroupD.Appearance.Options.UseFont = true;
            this.btnGroupD.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnGroupD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupD.Location = new System.Drawing.Point(105, 0);
            this.btnGroupD.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupD.Name = "btnGroupD";
            this.btnGroupD.Size = new System.Drawing.Size(35, 31);
            this.btnGroupD.TabIndex = 3;
            this.btnGroupD.Tag = "PageD";
            this.btnGroupD.Text = "D";
            this.btnGroupD.Click += new System.EventHandler(this.btnGroupX_Click);
            this.btnGroupD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGroupX_MouseUp);
            // 
            // btnGroupH
            // 
            this.btnGroupH.AllowFocus = false;
            this.btnGroupH.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGroupH.Appearance.Options.UseFont = true;
            this.btnGroupH.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnGroupH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupH.Location = new System.Drawing.Point(70, 31);
            this.btnGroupH.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupH.Name = "btnGroupH";
            this.btnGroupH.Size = new System.Drawing.Size(35, 31);
            this.btnGroupH.TabIndex = 2;
            this.btnGroupH.Tag = "PageH";
            this.btnGroupH.Text = "H";
            this.btnGroupH.Click += new System.EventHandler(this.btnGroupX_Click);
            this.btnGroupH.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGroupX_MouseUp);
            // 
            // btnGroupC
            // 
            this.btnGroupC.AllowFocus = false;
            this.btnGroupC.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGroupC.Appearance.Options.UseFont = true;
            this.btnGroupC.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnGroupC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupC.Location = new System.Drawing.Point(70, 0);
            this.btnGroupC.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupC.Name = "btnGroupC";
            this.btnGroupC.Size = new System.Drawing.Size(35, 31);
            this.btnGroupC.TabIndex = 2;
            this.btnGroupC.Tag = "PageC";
            this.btnGroupC.Text = "C";
            this.btnGroupC.Click += new System.EventHandler(this.btnGroupX_Click);
            this.btnGroupC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGroupX_MouseUp);
            // 
            // btnGroupG
            // 
            this.btnGroupG.AllowFocus = false;
            this.btnGroupG.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGroupG.Appearance.Options.UseFont = true;
            this.btnGroupG.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnGroupG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupG.Location = new System.Drawing.Point(35, 31);
            this.btnGroupG.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupG.Name = "btnGroupG";
            this.btnGroupG.Size = new System.Drawing.Size(35, 31);
            this.btnGroupG.TabIndex = 1;
            this.btnGroupG.Tag = "PageG";
            this.btnGroupG.Text = "G";
            this.btnGroupG.Click += new System.EventHandler(this.btnGroupX_Click);
            this.btnGroupG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGroupX_MouseUp);
            // 
            // btnGroupB
            // 
            this.btnGroupB.AllowFocus = false;
            this.btnGroupB.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGroupB.Appearance.Options.UseFont = true;
            this.btnGroupB.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnGroupB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupB.Location = new System.Drawing.Point(35, 0);
            this.btnGroupB.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupB.Name = "btnGroupB";
            this.btnGroupB.Size = new System.Drawing.Size(35, 31);
            this.btnGroupB.TabIndex = 1;
            this.btnGroupB.Tag = "PageB";
            this.btnGroupB.Text = "B";
            this.btnGroupB.Click += new System.EventHandler(this.btnGroupX_Click);
            this.btnGroupB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGroupX_MouseUp);
            // 
            // btnGroupF
            // 
            this.btnGroupF.AllowFocus = false;
            this.btnGroupF.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGroupF.Appearance.Options.UseFont = true;
            this.btnGroupF.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnGroupF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupF.Location = new System.Drawing.Point(0, 31);
            this.btnGroupF.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupF.Name = "btnGroupF";
            this.btnGroupF.Size = new System.Drawing.Size(35, 31);
            this.btnGroupF.TabIndex = 0;
            this.btnGroupF.Tag = "PageF";
            this.btnGroupF.Text = "F";
            this.btnGroupF.Click += new System.EventHandler(this.btnGroupX_Click);
            this.btnGroupF.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGroupX_MouseUp);
            // 
            // btnGroupA
            // 
            this.btnGroupA.AllowFocus = false;
            this.btnGroupA.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnGroupA.Appearance.Options.UseFont = true;
            this.btnGroupA.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnGroupA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupA.Location = new System.Drawing.Point(0, 0);
            this.btnGroupA.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupA.Name = "btnGroupA";
            this.btnGroupA.Size = new System.Drawing.Size(35, 31);
            this.btnGroupA.TabIndex = 0;
            this.btnGroupA.Tag = "Page";
            this.btnGroupA.Text = "A";
            this.btnGroupA.Click += new System.EventHandler(this.btnGroupX_Click);
            this.btnGroupA.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGroupX_MouseUp);
            // 
            // tableRight_Top
            // 
            this.tableRight_Top.ColumnCount = 4;
            this.tableRight_Top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableRight_Top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableRight_Top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableRight_Top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableRight_Top.Controls.Add(this.progress2, 3, 0);
            this.tableRight_Top.Controls.Add(this.progress1, 1, 0);
            this.tableRight_Top.Controls.Add(this.tableRight_Top_Left, 0, 0);
            this.tableRight_Top.Controls.Add(this.tableRight_Top_Right_Center, 2, 0);
            this.tableRight_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableRight_Top.Location = new System.Drawing.Point(0, 0);
            this.tableRight_Top.Margin = new System.Windows.Forms.Padding(0);
            this.tableRight_Top.Name = "tableRight_Top";
            this.tableRight_Top.RowCount = 1;
            this.tableRight_Top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableRight_Top.Size = new System.Drawing.Size(606, 171);
            this.tableRight_Top.TabIndex = 10;
            // 
            // progress2
            // 
            this.progress2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progress2.Location = new System.Drawing.Point(577, 0);
            this.progress2.Margin = new System.Windows.Forms.Padding(0);
            this.progress2.MenuManager = this.barManager1;
            this.progress2.Name = "progress2";
            this.progress2.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            this.progress2.Size = new System.Drawing.Size(29, 171);
            superToolTip27.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem25.Text = "<color=red>右声道</color>";
            superToolTip27.Items.Add(toolTipItem25);
            this.progress2.SuperTip = superToolTip27;
            this.progress2.TabIndex = 2;
            this.progress2.ToolTip = "右声道";
            // 
            // progress1
            // 
            this.progress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progress1.EditValue = "0";
            this.progress1.Location = new System.Drawing.Point(276, 0);
            this.progress1.Margin = new System.Windows.Forms.Padding(0);
            this.progress1.MenuManager = this.barManager1;
            this.progress1.Name = "progress1";
            this.progress1.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            this.progress1.Size = new System.Drawing.Size(25, 171);
            superToolTip30.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem31.Text = "<color=red>左声道</color>";
            superToolTip30.Items.Add(toolTipItem31);
            this.progress1.SuperTip = superToolTip30;
            this.progress1.TabIndex = 1;
            // 
            // tableRight_Top_Left
            // 
            this.tableRight_Top_Left.ColumnCount = 4;
            this.tableRight_Top_Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableRight_Top_Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableRight_Top_Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableRight_Top_Left.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableRight_Top_Left.Controls.Add(this.btnNext, 3, 1);
            this.tableRight_Top_Left.Controls.Add(this.btnQ, 0, 0);
            this.tableRight_Top_Left.Controls.Add(this.btnAutoFadeIn, 1, 0);
            this.tableRight_Top_Left.Controls.Add(this.btnAutoFadeOut, 2, 0);
            this.tableRight_Top_Left.Controls.Add(this.btnEQ, 3, 0);
            this.tableRight_Top_Left.Controls.Add(this.btnPlayList, 0, 1);
            this.tableRight_Top_Left.Controls.Add(this.btnRapidFire, 1, 1);
            this.tableRight_Top_Left.Controls.Add(this.btnMoveMode, 0, 2);
            this.tableRight_Top_Left.Controls.Add(this.btnShuffle, 2, 1);
            this.tableRight_Top_Left.Controls.Add(this.btnResetPage, 1, 2);
            this.tableRight_Top_Left.Controls.Add(this.btnLoop, 2, 2);
            this.tableRight_Top_Left.Controls.Add(this.btnStop, 3, 3);
            this.tableRight_Top_Left.Controls.Add(this.btnTalk, 0, 3);
            this.tableRight_Top_Left.Controls.Add(this.btnPause, 3, 2);
            this.tableRight_Top_Left.Controls.Add(this.btnFind, 2, 3);
            this.tableRight_Top_Left.Controls.Add(this.btnEmpty, 1, 3);
            this.tableRight_Top_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableRight_Top_Left.Location = new System.Drawing.Point(0, 0);
            this.tableRight_Top_Left.Margin = new System.Windows.Forms.Padding(0);
            this.tableRight_Top_Left.Name = "tableRight_Top_Left";
            this.tableRight_Top_Left.RowCount = 4;
            this.tableRight_Top_Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableRight_Top_Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableRight_Top_Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableRight_Top_Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableRight_Top_Left.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableRight_Top_Left.Size = new System.Drawing.Size(276, 171);
            this.tableRight_Top_Left.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.AllowFocus = false;
            this.btnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext.Location = new System.Drawing.Point(207, 42);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(69, 42);
            superToolTip36.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem37.Text = "<color=red>播放下一曲尚未播放的歌曲<color>";
            superToolTip36.Items.Add(toolTipItem37);
            this.btnNext.SuperTip = superToolTip36;
            this.btnNext.TabIndex = 9;
            this.btnNext.Text = "下一曲";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnQ
            // 
            this.btnQ.AllowFocus = false;
            this.btnQ.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnQ.Appearance.Options.UseFont = true;
            this.btnQ.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQ.Location = new System.Drawing.Point(0, 0);
            this.btnQ.Margin = new System.Windows.Forms.Padding(0);
            this.btnQ.Name = "btnQ";
            this.btnQ.Size = new System.Drawing.Size(69, 42);
            superToolTip50.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem51.Text = "显示一个特殊的提示页面";
            superToolTip50.Items.Add(toolTipItem51);
            this.btnQ.SuperTip = superToolTip50;
            this.btnQ.TabIndex = 7;
            this.btnQ.Tag = "";
            this.btnQ.Text = "选听";
            this.btnQ.Click += new System.EventHandler(this.btnPageX_Click);
            this.btnQ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnQ_MouseUp);
            // 
            // btnAutoFadeIn
            // 
            this.btnAutoFadeIn.AllowFocus = false;
            this.btnAutoFadeIn.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnAutoFadeIn.Appearance.Options.UseBackColor = true;
            this.btnAutoFadeIn.Appearance.Options.UseFont = true;
            this.btnAutoFadeIn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnAutoFadeIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAutoFadeIn.Location = new System.Drawing.Point(69, 0);
            this.btnAutoFadeIn.Margin = new System.Windows.Forms.Padding(0);
            this.btnAutoFadeIn.Name = "btnAutoFadeIn";
            this.btnAutoFadeIn.Size = new System.Drawing.Size(69, 42);
            superToolTip51.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem52.Text = "打开或关闭自动淡入功能";
            superToolTip51.Items.Add(toolTipItem52);
            this.btnAutoFadeIn.SuperTip = superToolTip51;
            this.btnAutoFadeIn.TabIndex = 6;
            this.btnAutoFadeIn.Text = "淡入";
            this.btnAutoFadeIn.Click += new System.EventHandler(this.btnAutoFadeIn_Click);
            // 
            // btnAutoFadeOut
            // 
            this.btnAutoFadeOut.AllowFocus = false;
            this.btnAutoFadeOut.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnAutoFadeOut.Appearance.Options.UseFont = true;
            this.btnAutoFadeOut.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnAutoFadeOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAutoFadeOut.Location = new System.Drawing.Point(138, 0);
            this.btnAutoFadeOut.Margin = new System.Windows.Forms.Padding(0);
            this.btnAutoFadeOut.Name = "btnAutoFadeOut";
            this.btnAutoFadeOut.Size = new System.Drawing.Size(69, 42);
            superToolTip53.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem54.Text = "打开或关闭自动淡出功能";
            superToolTip53.Items.Add(toolTipItem54);
            this.btnAutoFadeOut.SuperTip = superToolTip53;
            this.btnAutoFadeOut.TabIndex = 5;
            this.btnAutoFadeOut.Text = "淡出";
            this.btnAutoFadeOut.Click += new System.EventHandler(this.btnAutoFadeOut_Click);
            // 
            // btnEQ
            // 
            this.btnEQ.AllowFocus = false;
            this.btnEQ.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnEQ.Appearance.Options.UseFont = true;
            this.btnEQ.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnEQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEQ.Location = new System.Drawing.Point(207, 0);
            this.btnEQ.Margin = new System.Windows.Forms.Padding(0);
            this.btnEQ.Name = "btnEQ";
            this.btnEQ.Size = new System.Drawing.Size(69, 42);
            superToolTip59.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem60.Text = "1. 左击弹出<color=red>均衡器</color>/<color=red>变速</color>/<color=red>变调/混响</color>界面\r\n2. 右击打开或关闭</color><color=red" +
    ">均衡器</color>功能</color>";
            superToolTip59.Items.Add(toolTipItem60);
            this.btnEQ.SuperTip = superToolTip59;
            this.btnEQ.TabIndex = 4;
            this.btnEQ.Text = "均衡器";
            this.btnEQ.Click += new System.EventHandler(this.btnEQ_Click);
            this.btnEQ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnEQ_MouseDown);
            // 
            // btnPlayList
            // 
            this.btnPlayList.AllowFocus = false;
            this.btnPlayList.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPlayList.Appearance.Options.UseFont = true;
            this.btnPlayList.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPlayList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPlayList.Location = new System.Drawing.Point(0, 42);
            this.btnPlayList.Margin = new System.Windows.Forms.Padding(0);
            this.btnPlayList.Name = "btnPlayList";
            this.btnPlayList.Size = new System.Drawing.Size(69, 42);
            superToolTip269.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem253.Text = "声音结束时，声音按钮颜色变为红色，并自动播放页面上的下一个声音(声音从左到右、从上到下播放)。";
            superToolTip269.Items.Add(toolTipItem253);
            this.btnPlayList.SuperTip = superToolTip269;
            this.btnPlayList.TabIndex = 16;
            this.btnPlayList.Text = "自动连播";
            this.btnPlayList.Click += new System.EventHandler(this.btnPlayList_Click);
            // 
            // btnRapidFire
            // 
            this.btnRapidFire.AllowFocus = false;
            this.btnRapidFire.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnRapidFire.Appearance.Options.UseFont = true;
            this.btnRapidFire.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnRapidFire.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRapidFire.Enabled = false;
            this.btnRapidFire.Location = new System.Drawing.Point(69, 42);
            this.btnRapidFire.Margin = new System.Windows.Forms.Padding(0);
            this.btnRapidFire.Name = "btnRapidFire";
            this.btnRapidFire.Size = new System.Drawing.Size(69, 42);
            this.btnRapidFire.TabIndex = 12;
            this.btnRapidFire.Text = "键盘播放";
            this.btnRapidFire.Click += new System.EventHandler(this.btnRapidFire_Click);
            // 
            // btnMoveMode
            // 
            this.btnMoveMode.AllowFocus = false;
            this.btnMoveMode.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnMoveMode.Appearance.Options.UseFont = true;
            this.btnMoveMode.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnMoveMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMoveMode.Location = new System.Drawing.Point(0, 84);
            this.btnMoveMode.Margin = new System.Windows.Forms.Padding(0);
            this.btnMoveMode.Name = "btnMoveMode";
            this.btnMoveMode.Size = new System.Drawing.Size(69, 42);
            superToolTip388.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem370.Text = "<color=red>打开或关闭按钮拖动模式<color>";
            superToolTip388.Items.Add(toolTipItem370);
            this.btnMoveMode.SuperTip = superToolTip388;
            this.btnMoveMode.TabIndex = 10;
            this.btnMoveMode.Text = "按钮拖动";
            this.btnMoveMode.Click += new System.EventHandler(this.btnMoveMode_Click);
            // 
            // btnShuffle
            // 
            this.btnShuffle.AllowFocus = false;
            this.btnShuffle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnShuffle.Appearance.Options.UseFont = true;
            this.btnShuffle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnShuffle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShuffle.Enabled = false;
            this.btnShuffle.Location = new System.Drawing.Point(138, 42);
            this.btnShuffle.Margin = new System.Windows.Forms.Padding(0);
            this.btnShuffle.Name = "btnShuffle";
            this.btnShuffle.Size = new System.Drawing.Size(69, 42);
            toolTipItem39.Text = "随机播放该页中尚未播放的声音，直到该页上的所有声音都播放完为止。";
            superToolTip38.Items.Add(toolTipItem39);
            this.btnShuffle.SuperTip = superToolTip38;
            this.btnShuffle.TabIndex = 15;
            this.btnShuffle.Text = "随机";
            this.btnShuffle.Click += new System.EventHandler(this.btnShuffle_Click);
            // 
            // btnResetPage
            // 
            this.btnResetPage.AllowFocus = false;
            this.btnResetPage.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnResetPage.Appearance.Options.UseFont = true;
            this.btnResetPage.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnResetPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResetPage.Location = new System.Drawing.Point(69, 84);
            this.btnResetPage.Margin = new System.Windows.Forms.Padding(0);
            this.btnResetPage.Name = "btnResetPage";
            this.btnResetPage.Size = new System.Drawing.Size(69, 42);
            superToolTip390.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem372.Text = "将当前页面的声音按钮重置为<color=red>未播放</color>的按钮颜色";
            superToolTip390.Items.Add(toolTipItem372);
            this.btnResetPage.SuperTip = superToolTip390;
            this.btnResetPage.TabIndex = 13;
            this.btnResetPage.Text = "重置页面";
            this.btnResetPage.Click += new System.EventHandler(this.btnResetPage_Click);
            // 
            // btnLoop
            // 
            this.btnLoop.AllowFocus = false;
            this.btnLoop.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnLoop.Appearance.Options.UseFont = true;
            this.btnLoop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLoop.Location = new System.Drawing.Point(138, 84);
            this.btnLoop.Margin = new System.Windows.Forms.Padding(0);
            this.btnLoop.Name = "btnLoop";
            this.btnLoop.Size = new System.Drawing.Size(69, 42);
            toolTipItem40.Text = "当按下按钮时，它将亮起并保持亮起，并且当前按下的声音按钮将持续播放，直到按下停止按钮。";
            superToolTip39.Items.Add(toolTipItem40);
            this.btnLoop.SuperTip = superToolTip39;
            this.btnLoop.TabIndex = 8;
            this.btnLoop.Text = "循环";
            this.btnLoop.Click += new System.EventHandler(this.btnLoop_Click);
            // 
            // btnStop
            // 
            this.btnStop.AllowFocus = false;
            this.btnStop.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnStop.Appearance.Options.UseFont = true;
            this.btnStop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnStop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStop.Enabled = false;
            this.btnStop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.ImageOptions.Image")));
            this.btnStop.Location = new System.Drawing.Point(207, 126);
            this.btnStop.Margin = new System.Windows.Forms.Padding(0);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(69, 45);
            superToolTip40.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem41.Text = "停止当前播放";
            superToolTip40.Items.Add(toolTipItem41);
            this.btnStop.SuperTip = superToolTip40;
            this.btnStop.TabIndex = 18;
            this.btnStop.Text = "停止";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnTalk
            // 
            this.btnTalk.AllowFocus = false;
            this.btnTalk.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnTalk.Appearance.Options.UseFont = true;
            this.btnTalk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnTalk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTalk.Location = new System.Drawing.Point(0, 126);
            this.btnTalk.Margin = new System.Windows.Forms.Padding(0);
            this.btnTalk.Name = "btnTalk";
            this.btnTalk.Size = new System.Drawing.Size(69, 45);
            superToolTip42.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem43.Text = "<color=red>第一次单击</color>会将音量淡出到“讲话音量”设置，\r\n<color=red>第二次单击</color>会将音量淡出到原始音量设置。";
            superToolTip42.Items.Add(toolTipItem43);
            this.btnTalk.SuperTip = superToolTip42;
            this.btnTalk.TabIndex = 19;
            this.btnTalk.Text = "讲话";
            this.btnTalk.Click += new System.EventHandler(this.btnTalk_Click);
            // 
            // btnPause
            // 
            this.btnPause.AllowFocus = false;
            this.btnPause.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnPause.Appearance.Options.UseFont = true;
            this.btnPause.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPause.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPause.Enabled = false;
            this.btnPause.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPause.ImageOptions.Image")));
            this.btnPause.Location = new System.Drawing.Point(207, 84);
            this.btnPause.Margin = new System.Windows.Forms.Padding(0);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(69, 42);
            superToolTip47.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem48.Text = "<color=red>第一次点击</color>将暂停当前播放\r\n<color=red>第二次点击</color>将继续当前播放";
            superToolTip47.Items.Add(toolTipItem48);
            this.btnPause.SuperTip = superToolTip47;
            this.btnPause.TabIndex = 14;
            this.btnPause.Text = "暂停";
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnFind
            // 
            this.btnFind.AllowFocus = false;
            this.btnFind.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnFind.Appearance.Options.UseFont = true;
            this.btnFind.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFind.Location = new System.Drawing.Point(138, 126);
            this.btnFind.Margin = new System.Windows.Forms.Padding(0);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(69, 45);
            superToolTip33.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem34.Text = "打开查找窗口";
            superToolTip33.Items.Add(toolTipItem34);
            this.btnFind.SuperTip = superToolTip33;
            this.btnFind.TabIndex = 17;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnEmpty
            // 
            this.btnEmpty.AllowFocus = false;
            this.btnEmpty.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnEmpty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEmpty.Location = new System.Drawing.Point(69, 126);
            this.btnEmpty.Margin = new System.Windows.Forms.Padding(0);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(69, 45);
            this.btnEmpty.TabIndex = 20;
            // 
            // tableRight_Top_Right_Center
            // 
            this.tableRight_Top_Right_Center.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableRight_Top_Right_Center.ColumnCount = 1;
            this.tableRight_Top_Right_Center.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableRight_Top_Right_Center.Controls.Add(this.trackProgress, 0, 2);
            this.tableRight_Top_Right_Center.Controls.Add(this.trackVolume, 0, 1);
            this.tableRight_Top_Right_Center.Controls.Add(this.tableRight_Top_Right_Center_Time, 0, 0);
            this.tableRight_Top_Right_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableRight_Top_Right_Center.Location = new System.Drawing.Point(301, 0);
            this.tableRight_Top_Right_Center.Margin = new System.Windows.Forms.Padding(0);
            this.tableRight_Top_Right_Center.Name = "tableRight_Top_Right_Center";
            this.tableRight_Top_Right_Center.RowCount = 3;
            this.tableRight_Top_Right_Center.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableRight_Top_Right_Center.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableRight_Top_Right_Center.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableRight_Top_Right_Center.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableRight_Top_Right_Center.Size = new System.Drawing.Size(276, 171);
            this.tableRight_Top_Right_Center.TabIndex = 1;
            // 
            // trackProgress
            // 
            this.trackProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackProgress.EditValue = null;
            this.trackProgress.Enabled = false;
            this.trackProgress.Location = new System.Drawing.Point(1, 113);
            this.trackProgress.Margin = new System.Windows.Forms.Padding(0);
            this.trackProgress.MenuManager = this.barManager1;
            this.trackProgress.Name = "trackProgress";
            this.trackProgress.Properties.Alignment = DevExpress.Utils.VertAlignment.Center;
            this.trackProgress.Properties.Appearance.Options.UseTextOptions = true;
            this.trackProgress.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.trackProgress.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackProgress.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel1.Label = "0";
            this.trackProgress.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel1});
            this.trackProgress.Properties.ShowLabels = true;
            this.trackProgress.Properties.ShowValueToolTip = true;
            this.trackProgress.Size = new System.Drawing.Size(274, 57);
            superToolTip389.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem371.Text = "<color=red>音乐进度条</color>";
            superToolTip389.Items.Add(toolTipItem371);
            this.trackProgress.SuperTip = superToolTip389;
            this.trackProgress.TabIndex = 1;
            this.trackProgress.EditValueChanged += new System.EventHandler(this.trackProgress_EditValueChanged);
            this.trackProgress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackProgress_MouseDown);
            this.trackProgress.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackProgress_MouseUp);
            // 
            // trackVolume
            // 
            this.trackVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackVolume.EditValue = null;
            this.trackVolume.Location = new System.Drawing.Point(1, 57);
            this.trackVolume.Margin = new System.Windows.Forms.Padding(0);
            this.trackVolume.MenuManager = this.barManager1;
            this.trackVolume.Name = "trackVolume";
            this.trackVolume.Properties.Alignment = DevExpress.Utils.VertAlignment.Center;
            this.trackVolume.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackVolume.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel2.Label = "0";
            trackBarLabel3.Label = "25";
            trackBarLabel3.Value = 25;
            trackBarLabel4.Label = "50";
            trackBarLabel4.Value = 50;
            trackBarLabel5.Label = "75";
            trackBarLabel5.Value = 75;
            trackBarLabel6.Label = "100";
            trackBarLabel6.Value = 100;
            this.trackVolume.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel2,
            trackBarLabel3,
            trackBarLabel4,
            trackBarLabel5,
            trackBarLabel6});
            this.trackVolume.Properties.Maximum = 100;
            this.trackVolume.Properties.ShowLabels = true;
            this.trackVolume.Properties.ShowValueToolTip = true;
            this.trackVolume.Size = new System.Drawing.Size(274, 55);
            superToolTip8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem9.Text = "<color=red>音量</color>";
            superToolTip8.Items.Add(toolTipItem9);
            this.trackVolume.SuperTip = superToolTip8;
            this.trackVolume.TabIndex = 0;
            this.trackVolume.EditValueChanged += new System.EventHandler(this.trackVolume_EditValueChanged);
            // 
            // tableRight_Top_Right_Center_Time
            // 
            this.tableRight_Top_Right_Center_Time.ColumnCount = 5;
            this.tableRight_Top_Right_Center_Time.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableRight_Top_Right_Center_Time.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableRight_Top_Right_Center_Time.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableRight_Top_Right_Center_Time.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableRight_Top_Right_Center_Time.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableRight_Top_Right_Center_Time.Controls.Add(this.separatorControl2, 3, 0);
            this.tableRight_Top_Right_Center_Time.Controls.Add(this.lblTotalTime, 0, 0);
            this.tableRight_Top_Right_Center_Time.Controls.Add(this.lblRemainingTime, 4, 0);
            this.tableRight_Top_Right_Center_Time.Controls.Add(this.lblCurrentTime, 2, 0);
            this.tableRight_Top_Right_Center_Time.Controls.Add(this.separatorControl1, 1, 0);
            this.tableRight_Top_Right_Center_Time.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableRight_Top_Right_Center_Time.Location = new System.Drawing.Point(1, 1);
            this.tableRight_Top_Right_Center_Time.Margin = new System.Windows.Forms.Padding(0);
            this.tableRight_Top_Right_Center_Time.Name = "tableRight_Top_Right_Center_Time";
            this.tableRight_Top_Right_Center_Time.RowCount = 1;
            this.tableRight_Top_Right_Center_Time.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableRight_Top_Right_Center_Time.Size = new System.Drawing.Size(274, 55);
            this.tableRight_Top_Right_Center_Time.TabIndex = 0;
            // 
            // separatorControl2
            // 
            this.separatorControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.separatorControl2.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl2.Location = new System.Drawing.Point(182, 2);
            this.separatorControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Padding = new System.Windows.Forms.Padding(0);
            this.separatorControl2.Size = new System.Drawing.Size(3, 51);
            this.separatorControl2.TabIndex = 7;
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTotalTime.Appearance.Options.UseFont = true;
            this.lblTotalTime.Appearance.Options.UseTextOptions = true;
            this.lblTotalTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalTime.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotalTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalTime.Location = new System.Drawing.Point(0, 0);
            this.lblTotalTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(85, 55);
            superToolTip9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem10.Text = "<color=red>总计时长</color>";
            superToolTip9.Items.Add(toolTipItem10);
            this.lblTotalTime.SuperTip = superToolTip9;
            this.lblTotalTime.TabIndex = 3;
            this.lblTotalTime.Text = "00:00:00";
            // 
            // lblRemainingTime
            // 
            this.lblRemainingTime.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblRemainingTime.Appearance.Options.UseFont = true;
            this.lblRemainingTime.Appearance.Options.UseTextOptions = true;
            this.lblRemainingTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRemainingTime.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblRemainingTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemainingTime.Location = new System.Drawing.Point(188, 0);
            this.lblRemainingTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblRemainingTime.Name = "lblRemainingTime";
            this.lblRemainingTime.Size = new System.Drawing.Size(86, 55);
            superToolTip12.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem13.Text = "<color=red>剩余时长</color>";
            superToolTip12.Items.Add(toolTipItem13);
            this.lblRemainingTime.SuperTip = superToolTip12;
            this.lblRemainingTime.TabIndex = 5;
            this.lblRemainingTime.Text = "00:00:00";
            // 
            // lblCurrentTime
            // 
            this.lblCurrentTime.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCurrentTime.Appearance.Options.UseFont = true;
            this.lblCurrentTime.Appearance.Options.UseTextOptions = true;
            this.lblCurrentTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCurrentTime.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCurrentTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentTime.Location = new System.Drawing.Point(94, 0);
            this.lblCurrentTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrentTime.Name = "lblCurrentTime";
            this.lblCurrentTime.Size = new System.Drawing.Size(85, 55);
            superToolTip28.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem26.Text = "<color=red>播放时长</color>";
            superToolTip28.Items.Add(toolTipItem26);
            this.lblCurrentTime.SuperTip = superToolTip28;
            this.lblCurrentTime.TabIndex = 4;
            this.lblCurrentTime.Text = "00:00:00";
            // 
            // separatorControl1
            // 
            this.separatorControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.separatorControl1.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl1.Location = new System.Drawing.Point(88, 2);
            this.separatorControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(0);
            this.separatorControl1.Size = new System.Drawing.Size(3, 51);
            this.separatorControl1.TabIndex = 6;
            // 
            // lblCurView
            // 
            this.lblCurView.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCurView.Appearance.Options.UseFont = true;
            this.lblCurView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurView.Location = new System.Drawing.Point(0, 171);
            this.lblCurView.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurView.Name = "lblCurView";
            this.lblCurView.Size = new System.Drawing.Size(606, 25);
            superToolTip52.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem53.Text = "<color=red>当前组和页面</color>";
            superToolTip52.Items.Add(toolTipItem53);
            this.lblCurView.SuperTip = superToolTip52;
            this.lblCurView.TabIndex = 2;
            this.lblCurView.Text = "当前显示：";
            // 
            // lblCurPlay
            // 
            this.lblCurPlay.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblCurPlay.Appearance.Options.UseFont = true;
            this.lblCurPlay.Appearance.Options.UseTextOptions = true;
            this.lblCurPlay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblCurPlay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurPlay.Location = new System.Drawing.Point(0, 196);
            this.lblCurPlay.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurPlay.Name = "lblCurPlay";
            this.lblCurPlay.Size = new System.Drawing.Size(606, 25);
            this.lblCurPlay.TabIndex = 2;
            this.lblCurPlay.Text = "当前播放：";
            // 
            // tableRight
            // 
            this.tableRight.ColumnCount = 1;
            this.tableRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableRight.Controls.Add(this.tableRight_Top, 0, 0);
            this.tableRight.Controls.Add(this.lblCurView, 0, 1);
            this.tableRight.Controls.Add(this.lblCurPlay, 0, 2);
            this.tableRight.Controls.Add(this.dgv, 0, 3);
            this.tableRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableRight.Location = new System.Drawing.Point(178, 33);
            this.tableRight.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tableRight.Name = "tableRight";
            this.tableRight.RowCount = 4;
            this.tableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableRight.Size = new System.Drawing.Size(606, 622);
            this.tableRight.TabIndex = 16;
            // 
            // dgv
            // 
            this.dgv.AllowDrop = true;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.ColumnHeadersHeight = 4;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.ColumnHeadersVisible = false;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 221);
            this.dgv.Margin = new System.Windows.Forms.Padding(0);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 51;
            this.dgv.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowTemplate.Height = 50;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv.Size = new System.Drawing.Size(606, 401);
            this.dgv.TabIndex = 13;
            this.dgv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDown);
            this.dgv.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseMove);
            this.dgv.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseUp);
            this.dgv.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgv_DragDrop);
            this.dgv.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgv_DragEnter);
            this.dgv.DragOver += new System.Windows.Forms.DragEventHandler(this.dgv_DragOver);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Column5";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Column6";
            this.Column6.MinimumWidth = 6;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // tmrMusic
            // 
            this.tmrMusic.Interval = 1000;
            this.tmrMusic.Tick += new System.EventHandler(this.tmrMusic_Tick);
            // 
            // pmGroup
            // 
            this.pmGroup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDeleteThisGroupButtons)});
            this.pmGroup.Manager = this.barManager1;
            this.pmGroup.Name = "pmGroup";
            // 
            // dgv2
            // 
            this.dgv2.AllowDrop = true;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.AllowUserToResizeColumns = false;
            this.dgv2.AllowUserToResizeRows = false;
            this.dgv2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv2.ColumnHeadersHeight = 4;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv2.ColumnHeadersVisible = false;
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dgv2.Location = new System.Drawing.Point(370, 241);
            this.dgv2.Margin = new System.Windows.Forms.Padding(0);
            this.dgv2.MultiSelect = false;
            this.dgv2.Name = "dgv2";
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.RowHeadersWidth = 51;
            this.dgv2.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv2.RowTemplate.Height = 50;
            this.dgv2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv2.Size = new System.Drawing.Size(186, 150);
            this.dgv2.TabIndex = 21;
            this.dgv2.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Column6";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // pmCue
            // 
            this.pmCue.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDeleteCueButtons)});
            this.pmCue.Manager = this.barManager1;
            this.pmCue.Name = "pmCue";
            // 
            // FrmMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 655);
            this.Controls.Add(this.dgv2);
            this.Controls.Add(this.tableRight);
            this.Controls.Add(this.tableLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(800, 588);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "norvafen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmTool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmPage)).EndInit();
            this.tableLeft.ResumeLayout(false);
            this.tableLeft_Group.ResumeLayout(false);
            this.tableRight_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progress1.Properties)).EndInit();
            this.tableRight_Top_Left.ResumeLayout(false);
            this.tableRight_Top_Right_Center.ResumeLayout(false);
            this.tableRight_Top_Right_Center.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackVolume)).EndInit();
            this.tableRight_Top_Right_Center_Time.ResumeLayout(false);
            this.tableRight_Top_Right_Center_Time.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.tableRight.ResumeLayout(false);
            this.tableRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmCue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
