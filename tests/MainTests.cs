/*
 * Drives the main form through its named controls to check start-up, groups, pages, colours and
 * adding music. ProgramTest holds the shared helpers: F and B look controls up by name on the form
 * in frm through Ui.Get, clicks and raised events run through Ui.Run, and Count counts the rows of
 * a query through DBHelper. Each test sets frm from Ui.Start before using the control helpers,
 * since they all read frm. Dialog answers are given with Ui.Answer before the click that opens the
 * dialog. Several tests click the page button again to reload the grid before checking it.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace Avatar.Tests
{
    /// <summary>Drives FrmMain as Program.Main starts it, as a user clicks it.</summary>
    public abstract class ProgramTest
    {
        protected FrmMain frm;

        protected T F<T>(string name) { return Ui.Get<T>(frm, name); }
        protected SimpleButton B(string name) { return F<SimpleButton>(name); }
        /// <summary>
        /// The grid is looked up anew on each use rather than kept, so it follows frm when a test
        /// starts the form again.
        /// </summary>
        protected DataGridView Grid { get { return F<DataGridView>("dgv"); } }
        protected DataGridViewCell Cell(int row, int col) { return Grid.Rows[row].Cells[col]; }
        protected void Click(string button) { Ui.Run(() => B(button).PerformClick()); }
        protected void Item(string item) { Ui.Run(() => F<BarItem>(item).PerformClick()); }
        protected void RightClick(string button)
        {
            // Raises OnMouseUp directly with the right button at (5, 5), so the button's own menu
            // handler runs without a real mouse. The menu items are then clicked with Item.
            Ui.Run(() => Ui.Raise(B(button), "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
        }
        protected void RightClickCell(int row, int col)
        {
            // DataGridViewCellMouseEventArgs takes the column index before the row, so the
            // arguments are swapped to keep this helper's (row, col) order.
            Ui.Run(() => Ui.Raise(Grid, "OnCellMouseUp", new DataGridViewCellMouseEventArgs(col, row, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0))));
        }
        /// <summary>Presses and releases a mouse button on a cell, as the mouse does on the grid.</summary>
        protected void Press(int row, int col, MouseButtons button)
        {
            Ui.Run(() =>
            {
                // With cutOverflow false, the full cell rectangle is used even if the cell is
                // partly scrolled out. Its centre is the press point: X 100 and width 80 give 140.
                Rectangle r = Grid.GetCellDisplayRectangle(col, row, false);
                var m = new MouseEventArgs(button, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
                // Down and up carry the same arguments, so the release happens exactly where the
                // press did.
                Ui.Raise(Grid, "OnMouseDown", m);
                Ui.Raise(Grid, "OnMouseUp", m);
            });
        }
        protected void ClickCell(int row, int col)
        {
            // DataGridViewCellEventArgs also takes the column first.
            Ui.Run(() => Ui.Raise(Grid, "OnCellClick", new DataGridViewCellEventArgs(col, row)));
        }
        protected static int Count(string sql)
        {
            // The whole result is loaded into a DataTable only to count its rows, and the using
            // block disposes it afterwards.
            using (DataTable t = DBHelper.GetDataTable(new StringBuilder(sql))) return t.Rows.Count;
        }

        /// <summary>Adds a page on page button n of the group shown and shows it.</summary>
        protected void AddPage(int n, string name)
        {
            // The right-click opens the page menu for that button. The name is answered before
            // barBtnAddPage opens its prompt. The last click shows the new page, so later music
            // lands on it.
            RightClick("btnPage" + n);
            Ui.Answer(Ui.Type(name));
            Item("barBtnAddPage");
            Click("btnPage" + n);
        }

        /// <summary>Adds music files from cell (row, col) on through the button menu's file dialog.</summary>
        protected void AddMusic(int row, int col, params string[] files)
        {
            // Cell (row, col) is where filling starts. The file list is answered ahead of the file
            // dialog that barBtnAddMusic opens.
            RightClickCell(row, col);
            Ui.Answer(Ui.Files(files));
            Item("barBtnAddMusic");
        }

    }

    /// <summary>The main window's start, groups, pages and adding music.</summary>
    public class MainTests : ProgramTest
    {
        [Fact]
        public void Start_FirstStartCreatesDatabaseAndShowsGroupA()
        {
            frm = Ui.Start();
            Ui.Run(() =>
            {
                // The first start must leave the database file in place.
                Assert.True(File.Exists(DBHelper.DbFile));
                // All 18 page buttons of the shown group carry the empty-page caption, since no
                // page exists yet.
                for (int i = 1; i <= 18; i++) Assert.Equal("(空白页面)", B("btnPage" + i).Text);
                // 8 rows by 6 columns give the 48 button cells of a page.
                Assert.Equal(8, Grid.RowCount);
                Assert.Equal(6, Grid.ColumnCount);
                Assert.Contains("A", F<LabelControl>("lblCurView").Text);
                // Exactly one plan is marked as in use after the first start.
                Assert.Equal(1, Count("select * from tb_Plan where Inuse = 1"));
            });
        }

        [Fact]
        public void Start_RestartRestoresPlanGroupPageModesVolumeAndTopMost()
        {
            frm = Ui.Start();
            Click("btnGroupC");
            AddPage(2, "second");
            Click("btnPlayList");
            Click("btnShuffle");
            Click("btnAutoFadeIn");
            // The volume is set on the track bar directly. After the restart, both the bar and
            // BASSHelper.Volume must read 40.
            Ui.Run(() => { F<TrackBarControl>("trackVolume").Value = 40; });
            Item("barToggleTopMost");
            // Ui.Start(false) starts the form again. Everything asserted below must come back from
            // what the first run saved.
            frm = Ui.Start(false);
            Ui.Run(() =>
            {
                Assert.Equal("second", B("btnPage2").Text);
                Assert.Equal("C", CurView.GroupText);
                Assert.Equal(2, CurView.PageNo);
                // Play list and shuffle come back on and loop off, with the shuffle button in the
                // option colour and the loop button disabled.
                Assert.True(AHelper.IsPlayList && AHelper.IsShuffle && !AHelper.IsLoop);
                Assert.Equal(AHelper.OptionColor, B("btnShuffle").Appearance.BackColor);
                Assert.False(B("btnLoop").Enabled);
                Assert.True(BASSHelper.IsAutoFadeIn);
                Assert.Equal(40, F<TrackBarControl>("trackVolume").Value);
                Assert.Equal(40, BASSHelper.Volume);
                Assert.True(frm.TopMost);
            });
        }

        [Fact]
        public void Group_SwitchShowsThatGroupsPagesAndLastPage()
        {
            frm = Ui.Start();
            Click("btnGroupB");
            AddPage(3, "b3");
            Click("btnGroupA");
            // Group A has no page 3, so its third button shows the empty caption.
            Ui.Run(() => Assert.Equal("(空白页面)", B("btnPage3").Text));
            Click("btnGroupB");
            Ui.Run(() =>
            {
                Assert.Equal("b3", B("btnPage3").Text);
                Assert.Equal(3, CurView.PageNo);
                Assert.Contains("B", F<LabelControl>("lblCurView").Text);
                Assert.Contains("b3", F<LabelControl>("lblCurView").Text);
            });
        }

        [Fact]
        public void Page_ShowsButtonsWithTitleNoteAndMissingFileGray()
        {
            frm = Ui.Start();
            AddPage(1, "p1");
            string wav = Ui.NewWav("song.wav", 1);
            AddMusic(0, 0, wav, Ui.NewWav("gone.wav", 1));
            // gone.wav is deleted after it was added, so its button in the second cell must show
            // the invalid colour once the page is shown again.
            File.Delete(Path.Combine(Ui.Dir, "gone.wav"));
            Click("btnPage1");
            Ui.Run(() =>
            {
                // The title is the file name without its extension, the tooltip repeats it, and
                // Tag keeps the full path.
                Assert.Equal("song", Cell(0, 0).Value);
                Assert.Equal("song", Cell(0, 0).ToolTipText);
                Assert.Equal(wav, Cell(0, 0).Tag);
                Assert.Equal(AHelper.ButtonInvalidColor, Cell(0, 1).Style.BackColor);
            });
        }

        [Fact]
        public void CuePage_ShowsCopiedButtonsAndCueMenuDeletesThem()
        {
            frm = Ui.Start();
            AddPage(1, "p1");
            AddMusic(0, 0, Ui.NewWav("cue.wav", 1));
            RightClickCell(0, 0);
            // Ok answers the message the copy shows. btnQ then shows the cue page with the copied
            // button.
            Ui.Answer(Ui.Ok);
            Item("barBtnCopyToCUE");
            Click("btnQ");
            Ui.Run(() => Assert.Equal("cue", Cell(0, 0).Value));
            RightClick("btnQ");
            // Yes confirms deleting the cue buttons, after which the first cell is empty.
            Ui.Answer(Ui.Yes);
            Item("barBtnDeleteCueButtons");
            Ui.Run(() => Assert.Null(Cell(0, 0).Value));
        }

        [Fact]
        public void PageMenu_AddEditDeleteAndColours()
        {
            frm = Ui.Start();
            AddPage(1, "first");
            RightClick("btnPage1");
            Ui.Answer(Ui.Type("renamed"));
            Item("barBtnEditPage");
            Ui.Run(() => Assert.Equal("renamed", B("btnPage1").Text));
            RightClick("btnPage1");
            Ui.Answer(Ui.Colour(5));
            Item("barBtnSetPageColor");
            // The page colour is read back from the button so it can be compared after the paste.
            Color set = Ui.Run(() => B("btnPage1").Appearance.BackColor);
            Assert.NotEqual(Color.Empty, set);
            Item("barBtnCopyPageColor");
            AddPage(2, "second");
            RightClick("btnPage2");
            Item("barBtnPastePageColor");
            Click("btnGroupA");
            // Clicking group A redraws the page buttons from the stored data. Colours are compared
            // with ToArgb because Color equality also compares whether a colour is named.
            Ui.Run(() => Assert.Equal(set.ToArgb(), B("btnPage2").Appearance.BackColor.ToArgb()));
            RightClick("btnPage2");
            Item("barBtnDeletePageColor");
            // AddPage(2) left page 2 shown, so this music goes there, and deleting page 2's
            // buttons empties tb_Button.
            AddMusic(0, 0, Ui.NewWav("x.wav", 1));
            RightClick("btnPage2");
            Ui.Answer(Ui.Yes);
            Item("barBtnDeleteThisPageButtons");
            Assert.Equal(0, Count("select * from tb_Button"));
            RightClick("btnPage2");
            Ui.Answer(Ui.Yes);
            Item("barBtnDeletePage");
            Click("btnGroupA");
            Ui.Run(() =>
            {
                // After the page is deleted, its button has neither a colour nor a name.
                Assert.Equal(Color.Empty, B("btnPage2").Appearance.BackColor);
                Assert.Equal("(空白页面)", B("btnPage2").Text);
            });
        }

        [Fact]
        public void GroupMenu_DeletesTheGroupsPagesAndButtons()
        {
            frm = Ui.Start();
            AddPage(1, "a1");
            AddMusic(0, 0, Ui.NewWav("g.wav", 1));
            RightClick("btnGroupA");
            // Two answers in order: Yes confirms the delete and Ok takes the message that follows.
            Ui.Answer(Ui.Yes, Ui.Ok);
            Item("barBtnDeleteThisGroupButtons");
            // Deleting the group's buttons also removes its pages, so both tables end empty.
            Assert.Equal(0, Count("select * from tb_Page"));
            Assert.Equal(0, Count("select * from tb_Button"));
            Ui.Run(() => Assert.Equal("(空白页面)", B("btnPage1").Text));
        }

        [Fact]
        public void AddMusic_FillsCellsFromTheChosenOneAndNeedsAPage()
        {
            frm = Ui.Start();
            RightClickCell(0, 0);
            Ui.Answer(Ui.Ok);
            Item("barBtnAddMusic");
            // Without any page, adding music is refused with a message asking for a page first.
            Assert.Contains(Ui.Dialogs, d => d.Contains("请先添加页面"));
            AddPage(1, "p");
            File.WriteAllText(Path.Combine(Ui.Dir, "notes.txt"), "x");
            File.WriteAllText(Path.Combine(Ui.Dir, "notes"), "x");
            AddMusic(0, 0, Path.Combine(Ui.Dir, "notes.txt"));
            // A text file on its own adds no button.
            Assert.Equal(0, Count("select * from tb_Button"));
            // Filling starts at the last cell of row 1. one.wav takes (1, 5), both non-audio files
            // are skipped without using a cell, and TWO.WAV wraps to (2, 0), so an upper-case
            // extension still counts as audio.
            AddMusic(1, 5, Ui.NewWav("one.wav", 1), Path.Combine(Ui.Dir, "notes.txt"), Path.Combine(Ui.Dir, "notes"), Ui.NewWav("TWO.WAV", 1));
            Click("btnPage1");
            Ui.Run(() =>
            {
                Assert.Equal("one", Cell(1, 5).Value);
                Assert.Equal("TWO", Cell(2, 0).Value);
            });
            Assert.Equal(2, Count("select * from tb_Button"));
        }

        [Fact]
        public void DropFiles_FillEmptyCellsAndCanBeDeletedAtOnce()
        {
            frm = Ui.Start();
            AddPage(1, "p");
            File.WriteAllText(Path.Combine(Ui.Dir, "notes"), "x");
            var data = new DataObject(DataFormats.FileDrop, new[] { Ui.NewWav("d1.wav", 1), Path.Combine(Ui.Dir, "notes"), Ui.NewWav("d2.WAV", 1) });
            // an X file manager offers the drop as Copy only
            var enter = new DragEventArgs(data, 0, 10, 10, DragDropEffects.Copy, DragDropEffects.None);
            Ui.Run(() => Ui.Raise(Grid, "OnDragEnter", enter));
            // DragEnter must accept the drop as Copy, the only effect offered.
            Assert.Equal(DragDropEffects.Copy, enter.Effect);
            Ui.Run(() => Ui.Raise(Grid, "OnDragDrop", new DragEventArgs(data, 0, 10, 10, DragDropEffects.Copy, DragDropEffects.Copy)));
            // d1 takes the first empty cell and the extensionless file is skipped, so d2 lands in
            // (0, 1). That cell is stored as CellNo 2, since cells are numbered from 1.
            Ui.Run(() => Assert.Equal("d2", Cell(0, 1).Value));
            Assert.Equal(1, Count("select * from tb_Button where CellNo = 2"));
            RightClickCell(0, 1);
            Ui.Answer(Ui.Yes);
            // Yes confirms the delete. Clicking the page again reloads the grid so the cell can be
            // seen empty.
            Item("barBtnDeleteMusic");
            Click("btnPage1");
            Ui.Run(() => Assert.Null(Cell(0, 1).Value));
        }
    }
}
