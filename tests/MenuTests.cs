/*
 * Checks the main form's menus and the dialogs they open, building on the ProgramTest helpers.
 * Most tests begin with PageWith, which gives page 1 of group A one button per name, starting from
 * the first cell, and shows that page. Dialog answers are given with Ui.Answer before the item
 * that opens the dialog. An answer can be a callback that receives the opened form, fills it in
 * and confirms it, storing results in locals that the test checks once the item returns. Settings
 * that must survive are checked after Ui.Start(false), and table contents through Count.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace Avatar.Tests
{
    /// <summary>The button menu, colours, fonts, move mode, plans, import, checks, search, options, help.</summary>
    public class MenuTests : ProgramTest
    {
        void PageWith(params string[] names)
        {
            frm = Ui.Start();
            AddPage(1, "p");
            // The names become wav files added together from cell (0, 0), so they fill (0, 0), (0,
            // 1) and onward in order.
            AddMusic(0, 0, names.Select(n => Ui.NewWav(n + ".wav", 1)).ToArray());
            Click("btnPage1");
        }

        [Fact]
        public void ButtonMenu_EditMusicSavesAndShowsTheChange()
        {
            PageWith("old");
            RightClickCell(0, 0);
            Ui.Answer(f =>
            {
                Ui.Get<TextEdit>(f, "txtTitle").Text = "new title";
                // Pointing the source at a file that does not exist makes the edited button show
                // the invalid colour.
                Ui.Get<TextEdit>(f, "txtMusicSrc").Text = Path.Combine(Ui.Dir, "missing.wav");
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Item("barBtnEditMusic");
            Ui.Run(() =>
            {
                Assert.Equal("new title", Cell(0, 0).Value);
                Assert.Equal(AHelper.ButtonInvalidColor, Cell(0, 0).Style.BackColor);
            });
            // The new title must also reach the database, not only the cell.
            Assert.Equal(1, Count("select * from tb_Button where Title = 'new title'"));
        }

        [Fact]
        public void ButtonMenu_EditMusicRefusesAnEmptyTitle()
        {
            PageWith("keep");
            RightClickCell(0, 0);
            Ui.Answer(f =>
            {
                Ui.Get<TextEdit>(f, "txtTitle").Text = "";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
                // The callback closes the form itself after OK. The second answer, Ok, takes the
                // message about the empty title.
                f.Close();
            }, Ui.Ok);
            Item("barBtnEditMusic");
            // The stored title is unchanged.
            Assert.Equal(1, Count("select * from tb_Button where Title = 'keep'"));
        }

        [Fact]
        public void ButtonMenu_CopyToCueStopsWhenTheCueIsFull()
        {
            PageWith("c");
            var sb = new StringBuilder();
            // Fills cue cells 1 to 47 directly in the database, with row and column from AHelper.
            // This leaves only cell 48 of the 8 by 6 page free.
            for (int i = 1; i <= 47; i++)
                sb.Append("insert into tb_Button (ButtonId, PageId, CellNo, CellRow, CellCol, Title, PlayState) values ('q" + i + "','" + AHelper.CUE_PAGEID + "'," + i + "," + AHelper.CalcCellRow(i) + "," + AHelper.CalcCellCol(i) + ",'q',0);");
            // The statements are joined with semicolons and sent as one batch.
            DBHelper.Insert(sb);
            RightClickCell(0, 0);
            Ui.Answer(Ui.Ok);
            Item("barBtnCopyToCUE");
            // The first copy takes the last free cell, 48.
            Assert.Equal(1, Count("select * from tb_Button where PageId = '" + AHelper.CUE_PAGEID + "' and CellNo = 48 and Title = 'c'"));
            Ui.Answer(Ui.Ok);
            Item("barBtnCopyToCUE");
            // A second copy finds no free cell, so the full-cue message is shown and the count
            // stays 48.
            Assert.Contains(Ui.Dialogs, d => d.Contains("选听已满"));
            Assert.Equal(48, Count("select * from tb_Button where PageId = '" + AHelper.CUE_PAGEID + "'"));
        }

        [Fact]
        public void Colours_ButtonColourSetCopyPasteAndClear()
        {
            PageWith("a", "b");
            RightClickCell(0, 0);
            Ui.Answer(Ui.Colour(5));
            Item("barBtnSetButtonColor");
            // The colour set on (0, 0) is kept for comparison with the pasted one.
            Color set = Ui.Run(() => Cell(0, 0).Style.BackColor);
            Assert.NotEqual(Color.Empty, set);
            Item("barBtnCopyButtonColor");
            RightClickCell(0, 1);
            // The paste uses the colour copied from (0, 0). The page is clicked again to reload
            // the grid before the check.
            Item("barBtnPasteButtonColor");
            Click("btnPage1");
            Ui.Run(() => Assert.Equal(set.ToArgb(), Cell(0, 1).Style.BackColor.ToArgb()));
            RightClickCell(0, 1);
            // Clearing one button's colour asks nothing. Removing all custom colours is confirmed
            // with Yes and must leave no ButtonColor in the table.
            Item("barBtnDeleteButtonColor");
            Ui.Answer(Ui.Yes);
            Item("barBtnRemoveAllButtonCustomColor");
            Assert.Equal(0, Count("select * from tb_Button where ButtonColor is not null"));
            Ui.Run(() => Assert.Equal(Color.Empty, Cell(0, 0).Style.BackColor));
        }

        [Fact]
        public void Colours_EditMenuClearsPageColours()
        {
            frm = Ui.Start();
            AddPage(1, "p");
            RightClick("btnPage1");
            Ui.Answer(Ui.Colour(5));
            Item("barBtnSetPageColor");
            Ui.Answer(Ui.Yes);
            Item("barBtnRemoveThisGroupCustomColor");
            Ui.Run(() => Assert.Equal(Color.Empty, B("btnPage1").Appearance.BackColor));
            Assert.Equal(0, Count("select * from tb_Page where PageColor is not null"));
        }

        [Fact]
        public void Font_SizeAndColourChangeTheGridAndAreSaved()
        {
            PageWith("f");
            Ui.Answer(f =>
            {
                // The font dialog's size list is found as the ListBox that holds 14. Selecting 14
                // and pressing OK sets that size.
                Ui.All(f).OfType<ListBox>().First(l => l.Items.Contains("14")).SelectedItem = "14";
                Ui.Press(f, "OK");
            });
            Item("barBtnSetButtonFontSize");
            Ui.Answer(Ui.Colour(5));
            Item("barBtnSetButtonFontColor");
            // The colour applied to the grid is kept for comparison after the restart.
            Color colour = Ui.Run(() => Grid.RowsDefaultCellStyle.ForeColor);
            // Confirming the colour dialog a second time without a choice must keep that colour,
            // as the check after the restart shows.
            Ui.Answer(Ui.Ok);
            Item("barBtnSetButtonFontColor");
            frm = Ui.Start(false);
            Ui.Run(() =>
            {
                // Both size and colour must come back from the saved settings after the restart.
                Assert.Equal(14f, Grid.RowsDefaultCellStyle.Font.Size);
                Assert.Equal(colour.ToArgb(), Grid.RowsDefaultCellStyle.ForeColor.ToArgb());
            });
        }

        void Drag(int row, int col, int toRow, int toCol)
        {
            Press(row, col, MouseButtons.Left);
            Ui.Run(() =>
            {
                // The drop point is the target cell's centre turned into screen coordinates, since
                // DragEventArgs carries X and Y in screen coordinates. The data is the value that
                // the press stored in DragButton.SrcCellValue.
                Rectangle r = Grid.GetCellDisplayRectangle(toCol, toRow, false);
                Point p = Grid.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
                Ui.Raise(Grid, "OnDragDrop", new DragEventArgs(new DataObject(DragButton.SrcCellValue), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
            });
        }

        [Fact]
        public void MoveMode_DraggedButtonLandsOnTheCellAndStays()
        {
            PageWith("a", "b");
            Click("btnMoveMode");
            // Dropping a button on its own cell must leave it there.
            Drag(0, 0, 0, 0);
            // a moves to (2, 3), and then b moves from (0, 1) to the now empty (0, 0).
            Drag(0, 0, 2, 3);
            Drag(0, 1, 0, 0);
            // Pressing buttons in move mode starts no playback.
            Assert.Equal(PlayStates.Stopped, BASSHelper.PlayState);
            // a press on an empty cell starts no drag
            Press(0, 1, MouseButtons.Left);
            Assert.Equal("", DragButton.SrcCellValue);
            frm = Ui.Start(false);
            Ui.Run(() =>
            {
                Assert.Equal("a", Cell(2, 3).Value);
                Assert.Equal("b", Cell(0, 0).Value);
                Assert.Null(Cell(0, 1).Value);
            });
            // The moves survive the restart, and the count shows that no button was copied.
            Assert.Equal(2, Count("select * from tb_Button"));
        }

        [Fact]
        public void Plans_CreateRenameSwitchAndDelete()
        {
            frm = Ui.Start();
            AddPage(1, "in default");
            Ui.Answer(Ui.Type("second plan"));
            Item("barBtnNewPlan");
            // The new plan starts with no pages, so page 1 shows the empty caption.
            Ui.Run(() => Assert.Equal("(空白页面)", B("btnPage1").Text));
            Ui.Answer(Ui.Type("renamed plan"));
            Item("barBtnRenamePlan");
            Assert.Equal("renamed plan", Plan.CurTitle);
            var plans = Ui.Run(() => F<BarLinkContainerItem>("barLinkContainerPlan"));
            // The plan container lists both plans.
            Assert.Equal(2, Ui.Run(() => plans.ItemLinks.Count));
            Ui.Run(() => Enumerable.Range(0, plans.ItemLinks.Count).Select(i => plans.ItemLinks[i].Item)
                .First(i => i.Caption != "renamed plan").PerformClick());
            Ui.Run(() => Assert.Equal("in default", B("btnPage1").Text));
            Ui.Answer(Ui.Yes);
            // Yes confirms deleting the plan in use. One plan is left, and it becomes the current
            // one.
            Item("barBtnDeleteCurPlan");
            Assert.Equal(1, Count("select * from tb_Plan"));
            Assert.Equal("renamed plan", Plan.CurTitle);
        }

        [Fact]
        public void Import_SetFileBecomesANewPlanWithColours()
        {
            frm = Ui.Start();
            string wav = Ui.NewWav("imp.wav", 1);
            string set = Path.Combine(Ui.Dir, "show.set");
            // PageA1 is group A page 1 and PageB2 is group B page 2. In PageA1, c1, n1 and co1
            // give the title, note and colour checked below, and s1 gives the file.
            File.WriteAllText(set, "[Main]\r\nVersion=5\r\n[PageA1]\r\nPageName=Opening\r\nPageColor=$0000FF\r\nc1=Intro\r\nn1=first note\r\ns1="
                + wav + "\r\nt1=00:00:01\r\nco1=65280\r\n[PageB2]\r\nPageName=Second\r\n");
            // The .set file answers the open dialog, then Ok takes the following message.
            Ui.Answer(Ui.Files(set), Ui.Ok);
            Item("barBtnImportSSP");
            // The new plan is named after the file without its extension.
            Assert.Equal("show", Plan.CurTitle);
            Click("btnGroupA");
            Ui.Run(() =>
            {
                Assert.Equal("Opening", B("btnPage1").Text);
                // $0000FF reads as red, so the hex is taken with blue first and red last.
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), B("btnPage1").Appearance.BackColor.ToArgb());
            });
            Click("btnPage1");
            Ui.Run(() =>
            {
                Assert.Equal("Intro", Cell(0, 0).Value);
                Assert.Equal("first note", Cell(0, 0).ToolTipText);
                // co1=65280 is 0x00FF00, pure green in either byte order.
                Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), Cell(0, 0).Style.BackColor.ToArgb());
            });
            Click("btnGroupB");
            Ui.Run(() => Assert.Equal("Second", B("btnPage2").Text));
        }

        [Fact]
        public void Checks_DuplicatesMissingAndAllButtons()
        {
            PageWith("d");
            Ui.Answer(Ui.Ok);
            Item("barBtnRepeatMusic");
            // With a single valid button, both checks report nothing to list.
            Assert.Contains(Ui.Dialogs, d => d.Contains("没有重复的音乐按钮"));
            Ui.Answer(Ui.Ok);
            Item("barBtnVerifyMusic");
            Assert.Contains(Ui.Dialogs, d => d.Contains("没有无效的音乐按钮"));
            // The same d.wav is added again at (0, 1) and then deleted, so both buttons are
            // duplicates and both are missing.
            AddMusic(0, 1, Path.Combine(Ui.Dir, "d.wav"));
            File.Delete(Path.Combine(Ui.Dir, "d.wav"));
            int rows = 0;
            Ui.Answer(f => { rows = Ui.Get<DataGridView>(f, "dgv").RowCount; f.Close(); });
            Item("barBtnRepeatMusic");
            Assert.Equal(2, rows);
            Ui.Answer(f => { rows = Ui.Get<DataGridView>(f, "dgv").RowCount; f.Close(); });
            Item("barBtnVerifyMusic");
            Assert.Equal(2, rows);
            AddMusic(0, 2, Ui.NewWav("e.wav", 1));
            Ui.Answer(f => { rows = Ui.Get<DataGridView>(f, "dgv").RowCount; f.Close(); });
            Item("barBtnAllMusic");
            // e.wav adds a third button, so the list of all buttons has three rows.
            Assert.Equal(3, rows);
        }

        [Fact]
        public void Search_FindsPlaysExportsAndDeletes()
        {
            PageWith("alpha", "beta");
            string csv = Path.Combine(Ui.Dir, "out.csv");
            int found = 0;
            Exception headerClick = null;
            Ui.Answer(f =>
            {
                var grid = Ui.Get<DataGridView>(f, "dgv");
                // a double-click on a header of an empty list goes nowhere (Windows raises it for
                // headers, Mono does not, so the handler is called as Windows calls it)
                Ui.Get<TextEdit>(f, "txtKeyword").Text = "none";
                Ui.Get<SimpleButton>(f, "btnButton").PerformClick();
                // Reflection calls the handler with row -1, the header. Any exception comes
                // wrapped in a TargetInvocationException and is kept so it can be checked after
                // the form closes.
                try { f.GetType().GetMethod("dgv_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(0, -1) }); }
                catch (Exception x) { headerClick = x; }
                Ui.Get<TextEdit>(f, "txtKeyword").Text = "bet";
                Ui.Get<SimpleButton>(f, "btnButton").PerformClick();
                // Only beta matches the keyword bet.
                found = grid.RowCount;
                // The export's save dialog gets out.csv, then Ok takes the message shown after the
                // export.
                Ui.Answer(Ui.Files(csv), Ui.Ok);
                Ui.Get<SimpleButton>(f, "btnExport").PerformClick();
                grid.CurrentCell = grid.Rows[0].Cells["MusicTitle"];
                // Double-clicking the title of the found row plays it, so its main grid cell at
                // (0, 1) must show the playing colour.
                Ui.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
            });
            Click("btnFind");
            Assert.Null(headerClick);
            Assert.Equal(1, found);
            Assert.Contains("beta", File.ReadAllText(csv));
            Assert.Equal(PlayStates.Playing, BASSHelper.PlayState);
            Ui.Run(() => Assert.Equal(AHelper.ButtonPlayingColor, Cell(0, 1).Style.BackColor));
            Ui.Answer(f =>
            {
                var grid = Ui.Get<DataGridView>(f, "dgv");
                Ui.Get<SimpleButton>(f, "btnAllMusic").PerformClick();
                // The first row of all buttons is selected and deleted with Yes, leaving one row.
                // Escape then closes the form.
                grid.Rows[0].Selected = true;
                Ui.Answer(Ui.Yes);
                Ui.Get<SimpleButton>(f, "btnDelete").PerformClick();
                found = grid.RowCount;
                Ui.Raise(f, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            });
            Click("btnFind");
            Assert.Equal(1, found);
            Assert.Equal(1, Count("select * from tb_Button"));
            // the main grid no longer shows the deleted button
            Ui.Run(() => Assert.Single(new[] { Cell(0, 0).Value, Cell(0, 1).Value }, v => v != null));
        }

        [Fact]
        public void Options_AutoNextPageAndTalkVolumeAreSavedAndUsed()
        {
            frm = Ui.Start();
            AddPage(1, "p1");
            AddMusic(0, 0, Ui.NewWav("n1.wav", 1.5));
            AddPage(2, "p2");
            // Pages 1 and 2 each get one button in their first cell.
            AddMusic(0, 0, Ui.NewWav("n2.wav", 1.5));
            Ui.Answer(f =>
            {
                Ui.Get<CheckEdit>(f, "chkAutoNextPage").Checked = true;
                Ui.Get<TrackBarControl>(f, "trackTalkVolume").Value = 35;
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            });
            Item("barBtnSetting");
            frm = Ui.Start(false);
            Assert.True(AHelper.IsAutoNextPage);
            Assert.Equal(35, BASSHelper.TalkVolume);
            Click("btnPage1");
            Click("btnPlayList");
            ClickCell(0, 0);
            // The wait lets the page 1 button end. After that, the play list moves on to page 2
            // and plays its first button.
            Ui.Wait(3000);
            Assert.Equal(2, CurView.PageNo);
            Ui.Run(() => Assert.Equal(AHelper.ButtonPlayingColor, Cell(0, 0).Style.BackColor));
        }

        [Fact]
        public void Help_OpensTheAddressesAndTheDialogs()
        {
            frm = Ui.Start();
            string bin = Path.Combine(Ui.Dir, "bin"), log = Path.Combine(Ui.Dir, "urls.txt");
            Directory.CreateDirectory(bin);
            // A script named xdg-open, placed first on PATH, writes each argument it is given to
            // the log, one line per call.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + log + "\n");
            // chmod makes the script executable, and WaitForExit ensures this is done before any
            // item is clicked.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Item("barBtnSupport");
                Item("barBtnHome");
                Item("barBtnBuy");
                Ui.Wait(1000);
                // Three items give three logged lines, and one of them must contain faq.
                Assert.Equal(3, File.ReadAllLines(log).Length);
                Assert.Contains("faq", File.ReadAllText(log));
            }
            finally
            {
                // PATH is restored even if an assertion fails, so later tests do not find the
                // script.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            string reg = "";
            // All texts of the register dialog are joined so the software name and trial text can
            // be searched in them.
            Ui.Answer(f => { reg = string.Join("|", Ui.All(f).Select(c => c.Text)); f.Close(); });
            Item("barBtnRegister");
            Assert.Contains(AHelper.SOFTNAME, reg);
            Assert.Contains(AHelper.TRIAL, reg);
            Image qr = null;
            // The first PictureBox of the dialog opened by barBtnWeixin must hold an image.
            Ui.Answer(f => { qr = Ui.All(f).OfType<PictureBox>().First().Image; f.Close(); });
            Item("barBtnWeixin");
            Assert.NotNull(qr);
        }

        [Fact]
        public void TopMost_ToggleKeepsTheWindowOnTopAndIsSaved()
        {
            frm = Ui.Start();
            Item("barToggleTopMost");
            Ui.Run(() => Assert.True(frm.TopMost));
            // The state is saved under Main in the INI file right away.
            Assert.True(IniHelper.GetBoolean("Main", "TopMost"));
            Item("barToggleTopMost");
            Ui.Run(() => Assert.False(frm.TopMost));
        }
    }
}
