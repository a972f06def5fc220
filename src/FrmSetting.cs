/*
 * Settings dialog for auto page advance and talk volume. The constructor copies the current values
 * in, and the track bar keeps its label in step. OK writes both values back to AHelper or
 * BASSHelper and to the INI file before closing, while Cancel and Escape close without saving.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    public partial class FrmSetting : XtraForm
    {
        public FrmSetting()
        {
            InitializeComponent();
            chkAutoNextPage.Checked = AHelper.IsAutoNextPage;
            trackTalkVolume.Value = BASSHelper.TalkVolume;
            lblTalkVolume.Text = "讲话音量：" + BASSHelper.TalkVolume;
        }

        private void FrmSetting_Load(object sender, EventArgs e)
        {
            AHelper.SetIcon(this);
        }

        private void FrmSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void trackTalkVolume_EditValueChanged(object sender, EventArgs e)
        {
            lblTalkVolume.Text = "讲话音量：" + trackTalkVolume.Value;
        }

        /// <summary>
        /// The new values take effect in memory first and are then persisted, so they hold for the
        /// rest of this session as well as after the next start.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            AHelper.IsAutoNextPage = chkAutoNextPage.Checked;
            BASSHelper.TalkVolume = trackTalkVolume.Value;
            IniHelper.WriteBoolean("Main", "IsAutoNextPage", AHelper.IsAutoNextPage);
            IniHelper.WriteInt("Main", "TalkVolume", BASSHelper.TalkVolume);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
