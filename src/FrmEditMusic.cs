/*
 * Edits the title, note and music file of one tb_Button row, the row whose ButtonId equals the
 * hidden lblButtonId's text. On save it writes the row and measures the file's length through
 * BASSHelper.GetMusicTime. It then closes and has the main form rebind its buttons.
 */
using System;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    public partial class FrmEditMusic : XtraForm
    {
        public FrmEditMusic()
        {
            InitializeComponent();
        }

        private void FrmEditMusic_Load(object sender, EventArgs e)
        {
            AHelper.SetIcon(this);
        }

        private void FrmEditMusic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = AHelper.MUSIC_FILTER;
                if (ofd.ShowDialog() == DialogResult.OK) txtMusicSrc.Text = ofd.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string title = txtTitle.Text.Trim();
            // Only the title is required. An empty or unreadable file path is still saved, and
            // GetMusicTime gives 00:00:00 for any file it cannot open.
            if (title == "")
            {
                MT.Error("标题不能为空！");
                return;
            }

            string src = txtMusicSrc.Text.Trim();

            StringBuilder sb = new StringBuilder();
            sb.Append(" update tb_Button set     ");
            sb.Append("        Title     = @Title, ");
            sb.Append("        Note      = @Note,  ");
            sb.Append("        MusicSrc  = @MusicSrc, ");
            sb.Append("        MusicTime = @MusicTime ");
            sb.Append(" where  ButtonId  = @ButtonId ");
            // The result of Update is not checked: on a SQLite error DBHelper shows the message,
            // and the form still closes and rebinds.
            DBHelper.Update(sb,
                new SQLiteParameter("@Title", title),
                new SQLiteParameter("@Note", txtNote.Text),
                new SQLiteParameter("@MusicSrc", src),
                new SQLiteParameter("@MusicTime", BASSHelper.GetMusicTime(src)),
                new SQLiteParameter("@ButtonId", lblButtonId.Text));

            Close();
            // Rebinding reloads the buttons from the database, so the new title and length appear
            // on the main form.
            FrmMain.Instance.BindButton();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
