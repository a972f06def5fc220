/*
 * Main-form startup, shutdown and display code. Load opens the database, restores window, volume,
 * playback-mode, fade, equaliser, font and option settings from the INI file, then rebuilds the
 * plan menu, page and button views and creates the audio timer. The plan menu, status captions and
 * played-button colouring read and write the database through DBHelper. Switching plan reruns the
 * same bind sequence as Load. Row heights follow the form size, and the space key plays the next
 * button only in rapid-fire mode.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Avatar
{
    public partial class FrmMain : XtraForm
    {
        /// <summary>
        /// 主窗体实例（查找窗体用）
        /// </summary>
        public static FrmMain Instance;

        /// <summary>
        /// 最近一次在按钮表格上按下的鼠标键
        /// </summary>
        private MouseButtons gridMouseButton;

        public FrmMain()
        {
            InitializeComponent();
            // Instance holds the most recently constructed main form; it is set after
            // InitializeComponent so its controls already exist when other forms reach it.
            Instance = this;
        }

        #region 窗体事件

        private void FrmMain_Load(object sender, EventArgs e)
        {
            AHelper.SetIcon(this);
            // The database is opened first because the group query and the Bind calls further down
            // read from it.
            DBHelper.Open();
            // 置顶
            barToggleTopMost.Checked = IniHelper.GetBoolean("Main", "TopMost");
            this.TopMost = barToggleTopMost.Checked;
            // 音量
            BASSHelper.Volume = IniHelper.GetInt("Main", "Volume", 100);
            trackVolume.Value = BASSHelper.Volume;
            // 播放模式：先读出全部设置，再由各按钮事件设置状态及颜色
            bool isLoop = IniHelper.GetBoolean("Main", "IsLoop");
            bool isPlayList = IniHelper.GetBoolean("Main", "IsPlayList");
            bool isRapidFire = IniHelper.GetBoolean("Main", "IsRapidFire");
            bool isShuffle = IniHelper.GetBoolean("Main", "IsShuffle");
            // Each mode flag is set to the inverse of its saved value before its click handler
            // runs, so a handler that toggles the flag and recolours its button ends on the saved
            // state.
            AHelper.IsLoop = !isLoop;
            btnLoop_Click(sender, e);
            AHelper.IsPlayList = !isPlayList;
            btnPlayList_Click(sender, e);
            // Rapid-fire and shuffle are restored only when playlist mode was saved on; otherwise
            // their flags keep whatever they already held.
            if (isPlayList)
            {
                AHelper.IsRapidFire = !isRapidFire;
                btnRapidFire_Click(sender, e);
                AHelper.IsShuffle = !isShuffle;
                btnShuffle_Click(sender, e);
            }
            // 淡入淡出及均衡器
            BASSHelper.IsAutoFadeIn = !IniHelper.GetBoolean("Main", "IsAutoFadeIn");
            btnAutoFadeIn_Click(sender, e);
            BASSHelper.IsAutoFadeOut = !IniHelper.GetBoolean("Main", "IsAutoFadeOut");
            btnAutoFadeOut_Click(sender, e);
            // Gains are parsed with the invariant culture and default to "0"; a stored value that
            // is not a number throws FormatException and stops the rest of Load.
            for (int i = 0; i < BASSHelper.EQGains.Length; i++)
                BASSHelper.EQGains[i] = float.Parse(IniHelper.GetString("EQ", "Band" + i, "0"), CultureInfo.InvariantCulture);
            BASSHelper.IsEnableEQ = !IniHelper.GetBoolean("Main", "IsEnableEQ");
            // The equaliser handler is driven by a synthetic right-button, single-click event at
            // (0, 0), with IsEnableEQ pre-inverted like the toggles above.
            btnEQ_MouseDown(sender, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            // 按钮字体
            ButtonFont.ButtonFontName = IniHelper.GetString("Main", "ButtonFontName", ButtonFont.ButtonFontName);
            // The size is parsed with the current culture, not the invariant one used for the
            // gains.
            ButtonFont.ButtonFontSize = float.Parse(IniHelper.GetString("Main", "ButtonFontSize", ButtonFont.ButtonFontSize.ToString()));
            // FontStyle is a flags enum, so a stored "Bold, Italic" parses back to both flags,
            // which matches what ToString writes for combined styles.
            ButtonFont.ButtonFontStyle = (FontStyle)Enum.Parse(typeof(FontStyle), IniHelper.GetString("Main", "ButtonFontStyleStr", ButtonFont.ButtonFontStyle.ToString()));
            ButtonFont.ButtonFontColor = IniHelper.GetString("Main", "ButtonFontColor", ButtonFont.ButtonFontColor);
            dgv.RowsDefaultCellStyle.Font = new Font(ButtonFont.ButtonFontName, ButtonFont.ButtonFontSize, ButtonFont.ButtonFontStyle);
            // ColorTranslator.FromHtml accepts "#RRGGBB" strings as well as colour names such as
            // "Red".
            dgv.RowsDefaultCellStyle.ForeColor = ColorTranslator.FromHtml(ButtonFont.ButtonFontColor);
            // 选项
            AHelper.IsAutoNextPage = IniHelper.GetBoolean("Main", "IsAutoNextPage");
            BASSHelper.TalkVolume = IniHelper.GetInt("Main", "TalkVolume", BASSHelper.TalkVolume);
            // 列表、编组、页面及按钮
            using (DataTable table = DBHelper.GetDataTable(new StringBuilder(" select GroupText from tb_Cur_Group_Page where Inuse = 1 ")))
            {
                // Only the first row marked Inuse is used; if there is none, CurView.GroupText
                // keeps its previous value.
                if (table.Rows.Count > 0) CurView.GroupText = table.Rows[0]["GroupText"].ToString();
            }
            // BindPlan runs first because it sets Plan.CurPlanId and Plan.CurTitle from the plan
            // marked in use.
            BindPlan();
            BindPage();
            BindButton();
            ShowCurView();
            // The timer is created and wired here but not started; at 50 ms it ticks 20 times a
            // second once something starts it.
            BASSHelper.tmrBASS = new Timer();
            BASSHelper.tmrBASS.Interval = 50;
            BASSHelper.tmrBASS.Tick += new EventHandler(tmrBASS_Tick);
            // IsFirstLoad is cleared only after every handler above has been replayed.
            AHelper.IsFirstLoad = false;
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The music timer is stopped before the audio library is freed, so no tick runs
            // against released streams.
            tmrMusic.Stop();
            BASSHelper.Free();
        }

        private void FrmMain_Resize(object sender, EventArgs e)
        {
            AutoDgvHeight();
        }

        /// <summary>
        /// 按钮区各行平分表格高度
        /// </summary>
        private void AutoDgvHeight()
        {
            // Without this guard an empty grid would divide by zero.
            if (dgv.RowCount == 0) return;
            // Example: a 400-pixel grid with 3 rows gives 133 pixels each, leaving 1 pixel unused.
            // A row whose MinimumHeight is larger keeps that height, and the rows then overflow
            // the grid.
            int height = dgv.Height / dgv.RowCount;
            foreach (DataGridViewRow row in dgv.Rows)
                row.Height = Math.Max(height, row.MinimumHeight);
        }

        /// <summary>
        /// 键盘播放：空格键播放下一首未播放的按钮
        /// </summary>
        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the space key in rapid-fire mode is handled; SuppressKeyPress keeps the space
            // from also reaching the focused control.
            if (e.KeyCode != Keys.Space || !AHelper.IsRapidFire) return;
            e.SuppressKeyPress = true;
            GetNextMusic();
        }

        #endregion

        #region 显示

        public void ShowCurView()
        {
            lblCurView.Text = "当前显示：" + PageCaption(CurView.GroupText, CurView.PageNo, CurView.PageText);
        }

        private void ShowCurPlay()
        {
            // 标题取自数据库：播放的页面不一定是显示的页面
            using (DataTable table = DBHelper.GetDataTable(new StringBuilder(" select Title from tb_Button where ButtonId = @ButtonId "),
                new SQLiteParameter("@ButtonId", CurPlay.ButtonId)))
            {
                // If the button row no longer exists, the caption ends with " - " and no title.
                lblCurPlay.Text = "当前播放：" + PageCaption(CurPlay.GroupText, CurPlay.PageNo, CurPlay.PageText)
                    + " - " + (table.Rows.Count > 0 ? table.Rows[0]["Title"] : "");
            }
            // Invalidate makes the grid repaint with the new play state.
            dgv.Invalidate();
        }

        /// <summary>
        /// Example: ("A", 3, "Intro") gives "A - 3 Intro", page number 0 gives "A Intro", and page
        /// number 999 gives just "Intro".
        /// </summary>
        private static string PageCaption(string groupText, int pageNo, string pageText)
        {
            if (pageNo == 999) return pageText;
            return groupText + (pageNo > 0 ? " - " + pageNo : "") + " " + pageText;
        }

        /// <summary>
        /// 上一个播放的按钮置为已播放，并清除当前播放的按钮
        /// </summary>
        public void SetPrevButtonBackColor()
        {
            // Nothing is marked when no button is playing.
            if (string.IsNullOrEmpty(CurPlay.ButtonId)) return;
            DBHelper.Update(new StringBuilder(" update tb_Button set PlayState = 2 where ButtonId = @ButtonId "),
                new SQLiteParameter("@ButtonId", CurPlay.ButtonId));
            // Ids are compared as strings, so boxed ids of different types or null compare by
            // text. The cell is recoloured only when the playing page is the displayed one and its
            // cell position is known, that is, not -1.
            if (Convert.ToString(CurPlay.PageId) == Convert.ToString(CurView.PageId) && CurPlay.CellRow != -1 && CurPlay.CellCol != -1)
                dgv.Rows[CurPlay.CellRow].Cells[CurPlay.CellCol].Style.BackColor = AHelper.ButtonPlayedColor;
            dgv.Invalidate();
            // 没有下一首时 GetNextMusic 以 -1 结束播放
            CurPlay.ButtonId = null;
            CurPlay.CellRow = -1;
            CurPlay.CellCol = -1;
        }

        #endregion

        #region 列表

        public void BindPlan()
        {
            // Links are cleared first so that rebinding after a plan switch does not duplicate
            // menu items.
            barLinkContainerPlan.ClearLinks();
            using (DataTable table = DBHelper.GetDataTable(new StringBuilder(" select * from tb_Plan order by Title ")))
            {
                foreach (DataRow row in table.Rows)
                {
                    BarCheckItem item = new BarCheckItem();
                    item.Caption = row["Title"].ToString();
                    item.Tag = row["PlanId"].ToString();
                    // If several rows are marked in use, the last one in title order ends up in
                    // Plan.CurPlanId and Plan.CurTitle.
                    item.Checked = Convert.ToInt32(row["Inuse"]) == 1;
                    if (item.Checked)
                    {
                        Plan.CurPlanId = item.Tag.ToString();
                        Plan.CurTitle = item.Caption;
                    }
                    item.ItemClick += new ItemClickEventHandler(barPlanItem_ItemClick);
                    barLinkContainerPlan.AddItem(item);
                }
            }
        }

        // 切换列表
        private void barPlanItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both statements run in one command: every plan is cleared, then only the clicked
            // plan is set in use, and after that the menu and all views are rebuilt.
            DBHelper.Update(new StringBuilder(" update tb_Plan set Inuse = 0; update tb_Plan set Inuse = 1 where PlanId = @PlanId; "),
                new SQLiteParameter("@PlanId", e.Item.Tag));
            BindPlan();
            BindPage();
            BindButton();
            ShowCurView();
        }

        #endregion

        /// <summary>
        /// Delphi 的 TColor（十进制或 $ 开头的十六进制，BGR 顺序 0x00BBGGRR）转为 HTML 颜色 #RRGGBB
        /// </summary>
        public void DelphiColorToHtml(ref string html, string delphiColor)
        {
            // Example: "$0000FF" parses as 255, whose low byte is red, giving "#FF0000"; decimal
            // "16711680" (0xFF0000) is blue and gives "#0000FF". Bits above the low 24 are
            // dropped, text that is not a number throws, and the result comes back through html.
            delphiColor = delphiColor.Trim();
            int color = delphiColor.StartsWith("$") ? Convert.ToInt32(delphiColor.Substring(1), 16) : Convert.ToInt32(delphiColor);
            html = string.Format("#{0:X2}{1:X2}{2:X2}", color & 0xFF, (color >> 8) & 0xFF, (color >> 16) & 0xFF);
        }
    }
}
