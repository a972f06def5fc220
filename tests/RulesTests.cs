/*
 * Checks the rules the playing features rest on, each test on a freshly started program. The tests
 * cover how settings sections and keys are matched, written and read, that a failing database
 * batch is rolled back and reported, and that apostrophes survive storage. They also cover which
 * play modes exclude others, where cue copies land, what a page reset spares, and the search
 * window's filters. Results are read back through IniHelper, Count queries and control states on
 * the UI thread.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using Xunit;

namespace Avatar.Tests
{
    /// <summary>The rules and error paths the jobs rest on: settings, database, modes, cue cells, search.</summary>
    public class RulesTests : ProgramTest
    {
        [Fact]
        public void Settings_KeysMatchWithoutCaseOrSpacesAndAreWrittenOnce()
        {
            frm = Ui.Start();
            // Section and key differ only by case and surrounding spaces, so the second write must
            // overwrite the first: the read gets false despite the true default, and the file
            // holds one isloopx line.
            IniHelper.WriteBoolean("Main", " IsLoopX", true);
            IniHelper.WriteBoolean("main ", "isloopx ", false);
            Assert.False(IniHelper.GetBoolean("MAIN", "IsLoopX", true));
            Assert.Single(File.ReadAllLines(IniHelper.IniFile), l => l.ToLower().Contains("isloopx"));
            // A missing key gives back the default passed in.
            Assert.Equal(7, IniHelper.GetInt("Main", "Missing", 7));
        }

        [Fact]
        public void Settings_SetFileInTheChineseCodePageReadsInOrder()
        {
            frm = Ui.Start();
            string set = Path.Combine(Ui.Dir, "gb.set");
            // The file is written in GB18030 bytes, with c2 before c1 and PageB1 before PageA1, so
            // reads must decode that code page and keep file order rather than sort.
            File.WriteAllBytes(set, Encoding.GetEncoding("GB18030").GetBytes("[PageB1]\r\nPageName=开场音乐\r\nc2=二\r\nc1=一\r\n[PageA1]\r\n"));
            Assert.Equal("开场音乐", IniHelper.GetString("PageB1", "PageName", "", set));
            Assert.Equal(new[] { "PageB1", "PageA1" }, IniHelper.GetAllSections(set));
            Assert.Equal(new[] { "PageName", "c2", "c1" }, IniHelper.GetAllKeys("PageB1", set));
        }

        [Fact]
        public void Database_FailedBatchRollsBackAndReportsFalse()
        {
            frm = Ui.Start();
            // The error message is modal, so OK is queued before the call.
            Ui.Answer(Ui.Ok);
            // The first insert is valid and the second names a table that is not there, so Insert
            // must return false and leave no p2 row.
            bool ran = Ui.Run(() => DBHelper.Insert(new StringBuilder(
                "insert into tb_Plan (PlanId, Title, Inuse) values ('p2', 'x', 0); insert into tb_Nothing values (1);")));
            Assert.False(ran);
            Assert.Equal(0, Count("select * from tb_Plan where PlanId = 'p2'"));
            // Only the latest dialog is checked, and it must name the failing table.
            Assert.Single(Ui.Dialogs.Skip(Ui.Dialogs.Count - 1), d => d.Contains("tb_Nothing"));
        }

        [Fact]
        public void Database_QuotedTextsReadBackUnchanged()
        {
            frm = Ui.Start();
            // The page name, the folder and the file all contain an apostrophe, which must survive
            // being written into SQL and read back.
            AddPage(1, "it's");
            string dir = Path.Combine(Ui.Dir, "it's");
            Directory.CreateDirectory(dir);
            File.Copy(Ui.NewWav("o'neil.wav", 1), Path.Combine(dir, "o'neil.wav"));
            AddMusic(0, 0, Path.Combine(dir, "o'neil.wav"));
            Click("btnPage1");
            Ui.Run(() =>
            {
                Assert.Equal("it's", B("btnPage1").Text);
                // The title is the file name without its extension, and Tag holds the full path.
                Assert.Equal("o'neil", Cell(0, 0).Value);
                Assert.Equal(Path.Combine(dir, "o'neil.wav"), Cell(0, 0).Tag);
            });
        }

        [Fact]
        public void Modes_LoopAndPlaylistExcludeEachOther()
        {
            frm = Ui.Start();
            Click("btnLoop");
            // With Loop on, Playlist, Rapid fire and Shuffle are all disabled.
            Ui.Run(() => Assert.False(B("btnPlayList").Enabled || B("btnRapidFire").Enabled || B("btnShuffle").Enabled));
            Click("btnLoop");
            Click("btnPlayList");
            // With Playlist on, Loop is disabled and the other two are enabled.
            Ui.Run(() => Assert.True(!B("btnLoop").Enabled && B("btnRapidFire").Enabled && B("btnShuffle").Enabled));
            Click("btnShuffle");
            // Turning Playlist off while Shuffle is on also clears shuffle, both in memory and in
            // the settings.
            Click("btnPlayList");
            Ui.Run(() => Assert.True(B("btnLoop").Enabled && !B("btnShuffle").Enabled));
            Assert.False(AHelper.IsShuffle);
            Assert.False(IniHelper.GetBoolean("Main", "IsShuffle", true));
        }

        [Fact]
        public void Cue_CopyTakesTheLowestFreeCell()
        {
            frm = Ui.Start();
            AddPage(1, "p");
            AddMusic(0, 0, Ui.NewWav("a.wav", 1));
            var sb = new StringBuilder();
            // Cue cells 1, 2 and 4 are taken, each in row 0 at column CellNo - 1.
            foreach (int i in new[] { 1, 2, 4 })
                sb.Append("insert into tb_Button (ButtonId, PageId, CellNo, CellRow, CellCol, Title, PlayState) values ('q" + i + "','" + AHelper.CUE_PAGEID + "'," + i + ",0," + (i - 1) + ",'q',0);");
            DBHelper.Insert(sb);
            RightClickCell(0, 0);
            Ui.Answer(Ui.Ok);
            Item("barBtnCopyToCUE");
            // The copy must fill cell 3, the lowest free cell, in column 2, not the cell after the
            // highest one.
            Assert.Equal(1, Count("select * from tb_Button where PageId = '" + AHelper.CUE_PAGEID + "' and CellNo = 3 and CellCol = 2 and Title = 'a'"));
        }

        [Fact]
        public void Reset_LeavesThePlayingButtonAlone()
        {
            frm = Ui.Start();
            AddPage(1, "p");
            AddMusic(0, 0, Ui.NewWav("a.wav", 5), Ui.NewWav("b.wav", 5));
            Click("btnPage1");
            ClickCell(0, 0);
            // Clicking b after a leaves a played and b playing; the page reset must clear only a.
            ClickCell(0, 1);
            Ui.Answer(Ui.Yes);
            Click("btnResetPage");
            Ui.Run(() =>
            {
                Assert.Equal(Color.Empty, Cell(0, 0).Style.BackColor);
                Assert.Equal(AHelper.ButtonPlayingColor, Cell(0, 1).Style.BackColor);
            });
        }

        [Fact]
        public void Search_NoteAndBothFieldsCopyToCueAndTheCloseOptionIsSaved()
        {
            frm = Ui.Start();
            AddPage(1, "p");
            AddMusic(0, 0, Ui.NewWav("title.wav", 1), Ui.NewWav("zzz.wav", 1));
            DBHelper.Update(new StringBuilder("update tb_Button set Note = 'remark' where Title = 'zzz'"));
            // The counts are captured inside the answer, which runs while the search window is
            // open.
            int byNote = 0, byBoth = 0;
            Ui.Answer(f =>
            {
                var grid = Ui.Get<System.Windows.Forms.DataGridView>(f, "dgv");
                Ui.Get<TextEdit>(f, "txtKeyword").Text = "remark";
                Ui.Get<SimpleButton>(f, "btnRemark").PerformClick();
                // Searching notes for remark finds only zzz.
                byNote = grid.RowCount;
                Ui.Get<TextEdit>(f, "txtKeyword").Text = "e";
                Ui.Get<SimpleButton>(f, "btnTitleAndRemark").PerformClick();
                // An e in the title or the note matches both buttons: title by its title, zzz by
                // its note remark.
                byBoth = grid.RowCount;
                grid.CurrentCell = grid.Rows[0].Cells["MusicTitle"];
                // Copy to cue opens its own confirmation, so its OK is queued from inside this
                // answer to come next.
                Ui.Answer(Ui.Ok);
                Ui.Get<SimpleButton>(f, "btnCopyToCUE").PerformClick();
                // Unticking auto-close must be saved as AutoCloseSearchForm false.
                Ui.Get<CheckEdit>(f, "chkAutoCloseSearchForm").Checked = false;
                f.Close();
            });
            Click("btnFind");
            Assert.Equal(1, byNote);
            Assert.Equal(2, byBoth);
            Assert.Equal(1, Count("select * from tb_Button where PageId = '" + AHelper.CUE_PAGEID + "'"));
            Assert.False(IniHelper.GetBoolean("Main", "AutoCloseSearchForm", true));
        }
    }
}
