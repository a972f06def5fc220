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
    }
}
