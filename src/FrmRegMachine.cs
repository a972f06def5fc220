/*
 * Small dialog that shows the software name, version and trial text taken from AHelper constants;
 * it sets the shared window icon on load and closes on Escape or the close button.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    public partial class FrmRegMachine : XtraForm
    {
        public FrmRegMachine()
        {
            InitializeComponent();
            lblSoftName.Text = AHelper.SOFTNAME + "  版本 " + AHelper.SOFTNO;
            lblTrial.Text = AHelper.TRIAL;
        }

        private void FrmRegMachine_Load(object sender, EventArgs e)
        {
            AHelper.SetIcon(this);
        }

        private void FrmRegMachine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
