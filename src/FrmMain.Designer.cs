namespace Avatar
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.SimpleButton btnTalk;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraEditors.SimpleButton btnPlayList;
        private DevExpress.XtraEditors.SimpleButton btnLoop;
        private DevExpress.XtraEditors.SimpleButton btnMoveMode;
        private DevExpress.XtraEditors.SimpleButton btnRapidFire;
        private DevExpress.XtraEditors.SimpleButton btnPause;
        private DevExpress.XtraEditors.SimpleButton btnShuffle;
        private DevExpress.XtraEditors.TrackBarControl trackVolume;
        private DevExpress.XtraEditors.ProgressBarControl progress1;
        private DevExpress.XtraEditors.ProgressBarControl progress2;
        private DevExpress.XtraEditors.LabelControl lblRemainingTime;
        private DevExpress.XtraEditors.LabelControl lblCurrentTime;
        private DevExpress.XtraEditors.LabelControl lblTotalTime;
        private DevExpress.XtraEditors.TrackBarControl trackProgress;
        private DevExpress.XtraEditors.LabelControl lblCurPlay;
        private System.Windows.Forms.Timer tmrMusic;
        public DevExpress.XtraEditors.SimpleButton btnEQ;
        public System.Windows.Forms.DataGridView dgv;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu pmFile;
        private DevExpress.XtraBars.BarButtonItem barBtnNewPlan;
        private DevExpress.XtraBars.BarButtonItem barBtnRenamePlan;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteCurPlan;
        private DevExpress.XtraBars.BarButtonItem barBtnImportSSP;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem10;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerPlan;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.PopupMenu pmEdit;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem3;
        private DevExpress.XtraBars.BarButtonItem barBtnResetThisPage;
        private DevExpress.XtraBars.BarButtonItem barBtnResetAllPages;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveThisGroupCustomColor;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveAllPageCustomColor;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveThisPageCustomColor;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveAllButtonCustomColor;
        private DevExpress.XtraBars.BarButtonItem barBtnRemoveAllVolumeSettings;
        private DevExpress.XtraBars.BarButtonItem barBtnSetting;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.PopupMenu pmTool;
        private DevExpress.XtraBars.BarButtonItem barBtnRepeatMusic;
        private DevExpress.XtraBars.BarButtonItem barBtnVerifyMusic;
        private DevExpress.XtraBars.BarButtonItem barBtnAllMusic;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.PopupMenu pmHelp;
        private DevExpress.XtraBars.BarButtonItem barBtnSupport;
        private DevExpress.XtraBars.BarButtonItem barBtnRegister;
        private DevExpress.XtraBars.BarButtonItem barBtnHome;
        private DevExpress.XtraBars.BarButtonItem barBtnWeixin;
        private DevExpress.XtraBars.BarButtonItem barBtnBuy;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleTopMost;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barBtnAddMusic;
        private DevExpress.XtraBars.BarButtonItem barBtnWangWang;
        private DevExpress.XtraBars.BarButtonItem barBtnEditMusic;
        private DevExpress.XtraBars.BarButtonItem barBtnCopyToCUE;
        private DevExpress.XtraBars.BarButtonItem barBtnSetButtonColor;
        private DevExpress.XtraBars.BarButtonItem barBtnCopyButtonColor;
        private DevExpress.XtraBars.BarButtonItem barBtnEditPage;
        private DevExpress.XtraBars.BarButtonItem barBtnSetPageColor;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteThisPageButtons;
        private DevExpress.XtraBars.BarButtonItem barBtnPasteButtonColor;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem5;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem6;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteMusic;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem8;
        private DevExpress.XtraBars.BarButtonItem barBtnCopyPageColor;
        private DevExpress.XtraBars.BarButtonItem barBtnPastePageColor;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem9;
        private DevExpress.XtraBars.BarButtonItem barBtnDeletePageColor;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteButtonColor;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteThisGroupButtons;
        private DevExpress.XtraBars.BarButtonItem barBtnAddPage;
        private DevExpress.XtraBars.BarButtonItem barBtnDeleteCueButtons;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem4;
        private DevExpress.XtraBars.BarButtonItem barBtnSetButtonFontSize;
        private DevExpress.XtraBars.BarButtonItem barBtnSetButtonFontColor;
        private DevExpress.XtraBars.BarButtonItem barBtnDeletePage;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repositoryItemToggleSwitch1;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repositoryItemToggleSwitch2;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repositoryItemToggleSwitch3;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.SimpleButton btnPage5;
        private DevExpress.XtraBars.PopupMenu pmButton;
        private DevExpress.XtraEditors.SimpleButton btnPage18;
        private DevExpress.XtraBars.PopupMenu pmPage;
        private DevExpress.XtraEditors.SimpleButton btnPage17;
        private DevExpress.XtraEditors.SimpleButton btnPage16;
        private DevExpress.XtraEditors.SimpleButton btnPage15;
        private DevExpress.XtraEditors.SimpleButton btnPage14;
        private DevExpress.XtraEditors.SimpleButton btnPage13;
        private DevExpress.XtraEditors.SimpleButton btnPage12;
        private DevExpress.XtraEditors.SimpleButton btnPage11;
        private DevExpress.XtraEditors.SimpleButton btnPage10;
        private DevExpress.XtraEditors.SimpleButton btnPage9;
        private DevExpress.XtraEditors.SimpleButton btnPage8;
        private DevExpress.XtraEditors.SimpleButton btnPage7;
        private DevExpress.XtraEditors.SimpleButton btnPage6;
        private DevExpress.XtraEditors.SimpleButton btnPage4;
        private DevExpress.XtraEditors.SimpleButton btnPage3;
        private DevExpress.XtraEditors.SimpleButton btnPage2;
        private DevExpress.XtraEditors.SimpleButton btnPage1;
        private DevExpress.XtraBars.Bar bar3;
        private System.Windows.Forms.TableLayoutPanel tableLeft;
        private System.Windows.Forms.TableLayoutPanel tableLeft_Group;
        private DevExpress.XtraEditors.SimpleButton btnGroupJ;
        private DevExpress.XtraEditors.SimpleButton btnGroupE;
        private DevExpress.XtraEditors.SimpleButton btnGroupI;
        private DevExpress.XtraEditors.SimpleButton btnGroupD;
        private DevExpress.XtraEditors.SimpleButton btnGroupH;
        private DevExpress.XtraEditors.SimpleButton btnGroupC;
        private DevExpress.XtraEditors.SimpleButton btnGroupG;
        private DevExpress.XtraEditors.SimpleButton btnGroupB;
        private DevExpress.XtraEditors.SimpleButton btnGroupF;
        private DevExpress.XtraEditors.SimpleButton btnGroupA;
        private System.Windows.Forms.TableLayoutPanel tableRight_Top;
        private System.Windows.Forms.TableLayoutPanel tableRight_Top_Left;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnQ;
        private DevExpress.XtraEditors.SimpleButton btnAutoFadeIn;
        private DevExpress.XtraEditors.SimpleButton btnAutoFadeOut;
        private DevExpress.XtraEditors.SimpleButton btnResetPage;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.SimpleButton btnEmpty;
        private System.Windows.Forms.TableLayoutPanel tableRight_Top_Right_Center;
        private System.Windows.Forms.TableLayoutPanel tableRight_Top_Right_Center_Time;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl lblCurView;
        private System.Windows.Forms.TableLayoutPanel tableRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private DevExpress.XtraBars.PopupMenu pmGroup;
        private System.Windows.Forms.DataGridView dgv2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DevExpress.XtraBars.PopupMenu pmCue;
    }
}
