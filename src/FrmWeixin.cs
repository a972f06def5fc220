using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    public partial class FrmWeixin : XtraForm
    {
        public FrmWeixin()
        {
            InitializeComponent();
            // The QR code art is missing, so a blank white picture stands in for it.
            Bitmap bmp = new Bitmap(200, 200);
            using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.White);
            picQRCode.Image = bmp;
        }

        private void FrmWeixin_Load(object sender, EventArgs e)
        {
            AHelper.SetIcon(this);
        }

        private void FrmWeixin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
