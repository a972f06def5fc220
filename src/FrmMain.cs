/*
 * Runs the main window's sound-button grid and its group and page selectors. Two 8-row grids of
 * the same shape work as a pair: dgv shows each button's title, note tooltip, colour and music
 * path (in Tag), and dgv2 holds the button id at the same row and column. CurView tracks the page
 * on screen, CurPlay the button that is playing, ButtonData a scratch copy of one button and
 * DragButton the source and target of a move. Each edit writes SQL through DBHelper and then
 * redraws the grid; BindPage must run before BindButton, because BindButton reads the PageId that
 * BindPage resolves. Playback goes to BASSHelper, with a track bar and timer showing progress.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    public partial class FrmMain : XtraForm
    {
        /// <summary>
        /// Plays a clicked button. If sender or e is null, the cell lookup is skipped and the
        /// method plays whatever ButtonData.MusicSrc and CurPlay already hold, so the same path can
        /// replay without a click.
        /// </summary>
        public void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the grid's own selection highlight, which would otherwise cover the playing
            // colour set below.
            dgv.ClearSelection();

            if (sender != null && e != null)
            {
                // Mono raises CellClick on the press of every mouse button: a right press opens the
                // button menu and a press in move mode starts a drag, neither plays.
                if (gridMouseButton == MouseButtons.Right || AHelper.IsMoveMode)
                    return;
                // Runs before the empty-cell check, so it also happens when an empty cell is
                // clicked.
                SetPrevButtonBackColor();
                // An empty Tag means the cell has no music path, so there is nothing to play.
                if (string.IsNullOrEmpty(Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag)))
                    return;
                // Copies the viewed page into CurPlay so the playing button is still known after
                // the user moves to another page or group.
                CurPlay.GroupText = CurView.GroupText;
                CurPlay.PageId = CurView.PageId;
                CurPlay.PageNo = CurView.PageNo;
                CurPlay.PageText = CurView.PageText;
                CurPlay.CellRow = e.RowIndex;
                CurPlay.CellCol = e.ColumnIndex;
                // The cell number is derived from the row and column by AHelper.CalcCellNo, the
                // same call the drop handler uses for new buttons.
                CurPlay.CellNo = AHelper.CalcCellNo(e.RowIndex, e.ColumnIndex);
                ButtonData.MusicSrc = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag);
                // The id comes from the hidden grid dgv2 at the same row and column, which is why
                // the two grids must stay in step.
                CurPlay.ButtonId = Convert.ToString(dgv2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            }

            if (string.IsNullOrEmpty(ButtonData.MusicSrc))
                return;
            if (!File.Exists(ButtonData.MusicSrc))
            {
                MT.Error("音乐文件不存在");
                // Clearing the id means that no playing button is recorded when the file is
                // missing.
                CurPlay.ButtonId = null;
                return;
            }

            // Uses CurPlay's cell rather than e, so the replay path with a null e colours the same
            // cell.
            dgv.Rows[CurPlay.CellRow].Cells[CurPlay.CellCol].Style.BackColor = AHelper.ButtonPlayingColor;
            var sb = new StringBuilder();
            // Setting PlayState to 1 makes BindButton paint this cell with the playing colour
            // again after a page switch or rebind.
            sb.Append(" update tb_Button    ");
            sb.Append(" set   PlayState  = 1");
            sb.Append(" where ButtonId   ='" + CurPlay.ButtonId + "'");
            DBHelper.Update(sb);
            ShowCurPlay();
            // The tooltip on the now-playing label shows the full path in red; AllowHtmlText makes
            // the color tag take effect.
            var stt = new SuperToolTip();
            var sti = new ToolTipItem();
            stt.AllowHtmlText = DefaultBoolean.True;
            sti.Text = @"<color=red>" + ButtonData.MusicSrc + "</color>";
            stt.Items.Add(sti);
            lblCurPlay.SuperTip = stt;
            BASSHelper.FilePath = ButtonData.MusicSrc;
            BASSHelper.Play(true, true);
            // The track bar runs in whole seconds, from 0 to the track length, with labels only at
            // the two ends; for a 185-second file the labels are "0" and "185".
            trackProgress.Properties.Maximum = BASSHelper.TotalSeconds;
            trackProgress.Properties.Labels.Clear();
            trackProgress.Properties.Labels.Add(new TrackBarLabel("0", 0));
            trackProgress.Properties.Labels.Add(new TrackBarLabel(BASSHelper.TotalSeconds.ToString(), BASSHelper.TotalSeconds));
            lblTotalTime.Text = BASSHelper.TotalTime;
            // The timer is only switched on here, after a successful start, together with the
            // pause, stop and seek controls.
            tmrMusic.Enabled = true;
            btnPause.Enabled = true;
            btnStop.Enabled = true;
            trackProgress.Enabled = true;
        }

        /// <summary>
        /// Opens the button context menu on right-release and fills ButtonData from the cell so
        /// that the menu actions have a button to act on.
        /// </summary>
        private void dgv_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Mono selects the cell after CellClick, which would hide the playing colour.
            dgv.ClearSelection();
            if (e.Button != MouseButtons.Right)
                return;
            // A row or column index of -1 means a header was hit, not a button cell.
            if (e.RowIndex == -1 | e.ColumnIndex == -1)
                return;
            CurView.CellRow = e.RowIndex;
            CurView.CellCol = e.ColumnIndex;
            // The id is read even for an empty cell, where it is an empty string.
            ButtonData.ButtonId = Convert.ToString(dgv2.Rows[CurView.CellRow].Cells[CurView.CellCol].Value);
            // An empty cell can only take a new button, so all edit, delete and colour items are
            // disabled and only Add is enabled.
            if (dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Value is null)
            {
                barBtnCopyToCUE.Enabled = false;
                barBtnAddMusic.Enabled = true;
                barBtnEditMusic.Enabled = false;
                barBtnDeleteMusic.Enabled = false;
                barBtnSetButtonColor.Enabled = false;
                barBtnCopyButtonColor.Enabled = false;
                barBtnPasteButtonColor.Enabled = false;
                barBtnDeleteButtonColor.Enabled = false;
            }
            else
            {
                ButtonData.Title = Convert.ToString(dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Value);
                ButtonData.Note = Convert.ToString(dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].ToolTipText);
                ButtonData.MusicSrc = Convert.ToString(dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Tag);
                barBtnCopyToCUE.Enabled = true;
                barBtnAddMusic.Enabled = false;
                barBtnEditMusic.Enabled = true;
                barBtnDeleteMusic.Enabled = true;
                barBtnSetButtonColor.Enabled = true;
                barBtnCopyButtonColor.Enabled = true;
                barBtnPasteButtonColor.Enabled = true;
                barBtnDeleteButtonColor.Enabled = true;
                // The Paste item's background previews the colour currently held in
                // AHelper.CopyColor.
                barBtnPasteButtonColor.ItemInMenuAppearance.Normal.BackColor = AHelper.CopyColor;
            }

            pmButton.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Records which mouse button went down so CellClick can ignore right presses, and in move
        /// mode takes a snapshot of the pressed cell as the drag source.
        /// </summary>
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            gridMouseButton = e.Button;
            if (!AHelper.IsMoveMode)
                return;
            if (dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                DragButton.SrcCellRow = e.RowIndex;
                DragButton.SrcCellCol = e.ColumnIndex;
                // Snapshots the whole source cell from both grids, because dgv_DragDrop clears the
                // source before it writes the target.
                DragButton.SrcButtonId = dgv2.Rows[DragButton.SrcCellRow].Cells[DragButton.SrcCellCol].Value.ToString();
                DragButton.SrcCellValue = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                DragButton.SrcCellTag = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag);
                DragButton.SrcCellToolTipText = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText;
            }
            else
                DragButton.SrcCellValue = "";
        }

        /// <summary>
        /// Starts a move-mode drag when the left button is held over a non-empty source; the drag
        /// data is the button title as a string, which dgv_DragOver checks for.
        /// </summary>
        private void dgv_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!AHelper.IsMoveMode)
                return;
            if (e.Button == MouseButtons.Left)
            {
                if (DragButton.SrcCellValue != "")
                {
                    dgv.DoDragDrop(DragButton.SrcCellValue, DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Accepts only dropped files, as a link when the source allows one and as a copy
        /// otherwise; any other data is refused here.
        /// </summary>
        private void dgv_DragEnter(object sender, DragEventArgs e)
        {
            // X file managers offer a drop as Copy only.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = (e.AllowedEffect & DragDropEffects.Link) != 0 ? DragDropEffects.Link : DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// In move mode, string data, which is the title from dgv_CellMouseMove, is accepted as a
        /// move; this replaces the None set by dgv_DragEnter.
        /// </summary>
        private void dgv_DragOver(object sender, DragEventArgs e)
        {
            if (!AHelper.IsMoveMode)
                return;
            if (e.Data.GetDataPresent(typeof(string)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// In move mode, relocates one button; otherwise, places dropped music files into empty
        /// cells.
        /// </summary>
        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            if (AHelper.IsMoveMode)
            {
                // The source cell is cleared in both grids before the target is read. If a button
                // is dropped on its own cell, the target id then reads as an empty string, the
                // delete below matches no row, and the button is written back in place.
                dgv.Rows[DragButton.SrcCellRow].Cells[DragButton.SrcCellCol].Value = null;
                dgv.Rows[DragButton.SrcCellRow].Cells[DragButton.SrcCellCol].Tag = null;
                dgv.Rows[DragButton.SrcCellRow].Cells[DragButton.SrcCellCol].ToolTipText = null;
                dgv.Rows[DragButton.SrcCellRow].Cells[DragButton.SrcCellCol].Style.BackColor = AHelper.ButtonEmptyColor;
                dgv2.Rows[DragButton.SrcCellRow].Cells[DragButton.SrcCellCol].Value = null;
                // The returned point carries the row in X and the column in Y.
                Point cell = DgvHelper.GetRowFromPoint(dgv, e.X, e.Y);
                DragButton.TgtCellRow = cell.X;
                DragButton.TgtCellCol = cell.Y;
                DragButton.TgtCellNo = AHelper.CalcCellNo(DragButton.TgtCellRow, DragButton.TgtCellCol);
                // The target's old id is captured before it is overwritten, so the database row it
                // names can be deleted below.
                DragButton.TgtButtonId = Convert.ToString(dgv2.Rows[DragButton.TgtCellRow].Cells[DragButton.TgtCellCol].Value);
                dgv.Rows[DragButton.TgtCellRow].Cells[DragButton.TgtCellCol].Value = DragButton.SrcCellValue;
                dgv.Rows[DragButton.TgtCellRow].Cells[DragButton.TgtCellCol].Tag = DragButton.SrcCellTag;
                dgv.Rows[DragButton.TgtCellRow].Cells[DragButton.TgtCellCol].ToolTipText = DragButton.SrcCellToolTipText;
                dgv2.Rows[DragButton.TgtCellRow].Cells[DragButton.TgtCellCol].Value = DragButton.SrcButtonId;
                dgv.Rows[DragButton.TgtCellRow].Cells[DragButton.TgtCellCol].Selected = true;
                var sb = new StringBuilder();
                // Dropping onto an occupied cell replaces that button: its row is deleted and the
                // moved button's row takes its cell number, row and column. Both statements go
                // through one Update call.
                sb.Append(" delete from tb_Button ");
                sb.Append(" where ButtonId ='" + DragButton.TgtButtonId + "';");
                sb.Append(" update tb_Button set ");
                sb.Append(" CellNo  =" + DragButton.TgtCellNo.ToString() + ",");
                sb.Append(" CellRow =" + DragButton.TgtCellRow.ToString() + ",");
                sb.Append(" CellCol =" + DragButton.TgtCellCol.ToString());
                sb.Append(" where ButtonId ='" + DragButton.SrcButtonId + "';");
                DBHelper.Update(sb);
            }
            else
            {
                // Dropped files fill the grid's empty cells in row-major order, one music file per
                // empty cell; files that are not music are skipped.
                var files = (string[])e.Data.GetData(DataFormats.FileDrop);
                int fileIndex = -1;
                FileInfo fileInfo = null;
                var sb = new StringBuilder();
                for (int iRow = 0; iRow < dgv.RowCount; iRow++)
                {
                    for (int iCol = 0; iCol < dgv.ColumnCount; iCol++)
                    {
                        // Convert.ToString turns a null cell value into an empty string, so
                        // never-filled cells count as empty.
                        if (Convert.ToString(dgv.Rows[iRow].Cells[iCol].Value) == "")
                        {
                            // Moves fileIndex on to the next music file. Example: with files
                            // [a.txt, b.mp3] and the first empty cell at row 0, column 2, a.txt is
                            // skipped and b.mp3 lands at row 0, column 2; at the next empty cell
                            // fileIndex reaches 2 and the loop stops.
                            while (true)
                            {
                                fileIndex += 1;
                                if (fileIndex > files.Length - 1)
                                    break;

                                fileInfo = new FileInfo(files[fileIndex]);
                                if (AHelper.IsMusicFile(fileInfo))
                                    break;
                            }

                            // Once the files run out, this break leaves only the column loop; each
                            // later empty cell breaks again at once, so nothing more is added.
                            if (fileIndex > files.Length - 1)
                            {
                                break;
                            }

                            ButtonData.ButtonId = GuidHelper.NewGuid(true);
                            // Title and note both start as the file name with its extension string
                            // removed.
                            ButtonData.Title = fileInfo.Name.Replace(fileInfo.Extension, "");
                            ButtonData.MusicSrc = fileInfo.FullName;
                            ButtonData.MusicTime = BASSHelper.GetMusicTime(fileInfo.FullName);
                            ButtonData.Note = fileInfo.Name.Replace(fileInfo.Extension, "");
                            dgv.Rows[iRow].Cells[iCol].Value = ButtonData.Title;
                            dgv.Rows[iRow].Cells[iCol].Tag = ButtonData.MusicSrc;
                            dgv.Rows[iRow].Cells[iCol].ToolTipText = ButtonData.Note;
                            // The id goes into dgv2 with single quotes removed, while the SQL
                            // below uses the id exactly as returned, with no quotes added around
                            // it.
                            dgv2.Rows[iRow].Cells[iCol].Value = ButtonData.ButtonId.Replace("'", "");
                            sb.Append(" insert into tb_Button ( ");
                            sb.Append(" ButtonId,   ");
                            sb.Append(" PageId,     ");
                            sb.Append(" CellNo,     ");
                            sb.Append(" CellRow,    ");
                            sb.Append(" CellCol,    ");
                            sb.Append(" Title,      ");
                            sb.Append(" Note,       ");
                            sb.Append(" MusicSrc,   ");
                            sb.Append(" MusicTime,  ");
                            sb.Append(" PlayState      ");
                            sb.Append(" ) values (  ");
                            sb.Append(ButtonData.ButtonId + ",'");
                            sb.Append(CurView.PageId + "','");
                            sb.Append(AHelper.CalcCellNo(iRow, iCol) + "','");
                            sb.Append(iRow + "','");
                            sb.Append(iCol + "','");
                            // Title, note and path come from file names and go through
                            // DBHelper.EscapeSql.
                            sb.Append(DBHelper.EscapeSql(ButtonData.Title) + "','");
                            sb.Append(DBHelper.EscapeSql(ButtonData.Note) + "','");
                            sb.Append(DBHelper.EscapeSql(ButtonData.MusicSrc) + "','");
                            sb.Append(ButtonData.MusicTime + "','");
                            sb.Append(0 + "');");
                        }
                    }
                }

                // All inserts are batched into one call, and if no cell was filled the call is
                // skipped.
                if (sb.Length > 0)
                    DBHelper.Insert(sb);
            }
        }
        /// <summary>
        /// Relabels the 18 page buttons for the current plan and the group marked in use, and sets
        /// CurView to that group's current page.
        /// </summary>
        public void BindPage()
        {
            // PageId is reset to null so that if no page matches, BindButton leaves the grid
            // empty.
            CurView.PageId = null;
            CurView.PageNo = -1;
            CurView.PageText = "";
            // Every page button is first reset to the blank look, with no Tag, grey text and the
            // default back colour, so pages from the previous group do not stay visible.
            for (int i = 1; i <= 18; i++)
            {
                CurView.btnPage = CtrlHelper.FindControl(tableLeft, "btnPage" + i) as SimpleButton;
                CurView.btnPage.Tag = null;
                CurView.btnPage.Text = "(空白页面)";
                CurView.btnPage.Appearance.ForeColor = Color.Gray;
                CurView.btnPage.Appearance.BackColor = Color.Empty;
            }

            var sb = new StringBuilder();
            sb.Append(" SELECT a.* ,                                  ");
            sb.Append("        b.GroupText AS CurGroupText ,          ");
            sb.Append("        b.PageNo    AS CurPageNo               ");
            sb.Append(" FROM   vb_Plan_Page a                         ");
            sb.Append("        LEFT JOIN ( SELECT  *                  ");
            sb.Append("                    FROM    tb_Cur_Group_Page  ");
            sb.Append("                    WHERE   Inuse = 1          ");
            // The join on 1 = 1 adds the one in-use group row's text and page number to every page
            // row, so row 0 holds the same current values as every other row.
            sb.Append("                  ) b ON 1 = 1                 ");
            sb.Append(" WHERE  PlanId   ='" + Plan.CurPlanId + "'     ");
            sb.Append(" AND a.GroupText = ( SELECT  GroupText         ");
            sb.Append("                     FROM    tb_Cur_Group_Page ");
            sb.Append("                     WHERE   Inuse = 1         ");
            sb.Append("                    );                         ");
            using (var table = DBHelper.GetDataTable(sb))
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // A page's PageNo picks its button by name, for example PageNo 3 goes to
                    // btnPage3.
                    CurView.btnPageName = "btnPage" + table.Rows[i]["PageNo"];
                    CurView.btnPage = CtrlHelper.FindControl(tableLeft, CurView.btnPageName) as SimpleButton;
                    CurView.btnPage.Appearance.ForeColor = Color.Empty;
                    CurView.btnPage.Tag = table.Rows[i]["PageId"].ToString();
                    CurView.btnPage.Text = table.Rows[i]["PageText"] + "";
                    CurView.PageColor = table.Rows[i]["PageColor"].ToString();
                    // An unparsable stored colour is ignored, and the button keeps its default
                    // back colour.
                    try
                    {
                        if (!string.IsNullOrEmpty(table.Rows[i]["PageColor"].ToString()))
                            CurView.btnPage.Appearance.BackColor = ColorTranslator.FromHtml(CurView.PageColor);
                    }
                    catch
                    {
                    }

                    CurView.GroupText = table.Rows[0]["CurGroupText"].ToString();
                    CurView.PageNo = Convert.ToInt32(table.Rows[0]["CurPageNo"]);
                    // The page whose number matches the group's current page number becomes the
                    // viewed page.
                    if (CurView.PageNo == Convert.ToInt32(table.Rows[i]["PageNo"]))
                    {
                        CurView.PageId = table.Rows[i]["PageId"].ToString();
                        CurView.PageText = table.Rows[i]["PageText"] + "";
                    }
                }
            }

            // With no matching rows GroupText is not set here, so an empty value falls back to
            // group "A".
            if (string.IsNullOrEmpty(CurView.GroupText))
                CurView.GroupText = "A";
        }
        /// <summary>
        /// Rebuilds both grids with 8 empty rows each and fills them with the current page's
        /// buttons; with no PageId, the grids are left empty.
        /// </summary>
        public void BindButton()
        {
            dgv.Rows.Clear();
            dgv.RowCount = 8;
            dgv.ClearSelection();
            dgv2.Rows.Clear();
            dgv2.RowCount = 8;
            if (CurView.PageId is null)
                return;
            CurView.PageId = CurView.PageId.ToString().Replace("'", "");
            var sb = new StringBuilder();
            sb.Append(" select *         ");
            sb.Append(" from   tb_Button ");
            sb.Append(" where  PageId ='" + CurView.PageId + "'");
            using (var table = DBHelper.GetDataTable(sb))
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    ButtonData.ButtonId = table.Rows[i]["ButtonId"].ToString();
                    ButtonData.CellRow = Convert.ToInt32(table.Rows[i]["CellRow"].ToString());
                    ButtonData.CellCol = Convert.ToInt32(table.Rows[i]["CellCol"].ToString());
                    ButtonData.Title = table.Rows[i]["Title"].ToString();
                    ButtonData.Note = table.Rows[i]["Note"].ToString();
                    ButtonData.MusicSrc = table.Rows[i]["MusicSrc"].ToString();
                    ButtonData.MusicTime = table.Rows[i]["MusicTime"].ToString();
                    ButtonData.ButtonColor = table.Rows[i]["ButtonColor"].ToString();
                    ButtonData.PlayState = Convert.ToInt32(table.Rows[i]["PlayState"].ToString());
                    // Each button is placed by its stored CellRow and CellCol, and its id is
                    // written to the same cell of dgv2.
                    dgv.Rows[ButtonData.CellRow].Cells[ButtonData.CellCol].Value = ButtonData.Title;
                    dgv.Rows[ButtonData.CellRow].Cells[ButtonData.CellCol].ToolTipText = ButtonData.Note;
                    dgv.Rows[ButtonData.CellRow].Cells[ButtonData.CellCol].Tag = ButtonData.MusicSrc;
                    dgv2.Rows[ButtonData.CellRow].Cells[ButtonData.CellCol].Value = ButtonData.ButtonId;
                    // The colour depends on PlayState: 0 shows the invalid colour for a missing
                    // file, or the stored colour, or the normal colour; 1 shows the playing
                    // colour; 2 shows the played colour; other values keep the default. A bad
                    // stored colour is ignored.
                    try
                    {
                        switch (ButtonData.PlayState)
                        {
                            case 0:
                                {
                                    if (!File.Exists(ButtonData.MusicSrc))
                                        dgv.Rows[ButtonData.CellRow].Cells[ButtonData.CellCol].Style.BackColor = AHelper.ButtonInvalidColor;
                                    else if (!string.IsNullOrEmpty(ButtonData.ButtonColor))
                                        dgv.Rows[ButtonData.CellRow].Cells[ButtonData.CellCol].Style.BackColor = ColorTranslator.FromHtml(ButtonData.ButtonColor);
                                    else
                                        dgv.Rows[ButtonData.CellRow].Cells[ButtonData.CellCol].Style.BackColor = AHelper.ButtonNormalColor;
                                    break;
                                }

                            case 1:
                                {
                                    dgv.Rows[ButtonData.CellRow].Cells[ButtonData.CellCol].Style.BackColor = AHelper.ButtonPlayingColor;
                                    break;
                                }

                            case 2:
                                {
                                    dgv.Rows[ButtonData.CellRow].Cells[ButtonData.CellCol].Style.BackColor = AHelper.ButtonPlayedColor;
                                    break;
                                }
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // Clears the selection again, because filling cells can leave one selected.
            dgv.ClearSelection();
            AutoDgvHeight();
        }

        /// <summary>
        /// Makes the clicked group the only one marked in use, then reloads pages, then buttons,
        /// then the view.
        /// </summary>
        public void btnGroupX_Click(object sender, EventArgs e)
        {
            CurView.GroupText = (sender as SimpleButton).Text;
            var sb = new StringBuilder();
            // Clearing every row first leaves exactly the rows with the chosen GroupText marked in
            // use.
            sb.Append(" update tb_Cur_Group_Page set Inuse = 0;                                       ");
            sb.Append(" update tb_Cur_Group_Page set Inuse = 1 where GroupText ='" + CurView.GroupText + "';");
            DBHelper.Update(sb);
            BindPage();
            BindButton();
            ShowCurView();
        }

        private void btnPageX_Click(object sender, EventArgs e)
        {
            // btnQ opens the fixed cue page with page number 999; unlike a numbered page, this
            // choice is not stored in tb_Cur_Group_Page.
            if ((sender as SimpleButton).Name == "btnQ")
            {
                CurView.PageId = AHelper.CUE_PAGEID;
                CurView.PageNo = 999;
                CurView.PageText = (sender as SimpleButton).Text;
            }
            else
            {
                // A page button with no Tag has no page behind it, so a click on it does nothing.
                if ((sender as SimpleButton).Tag == null)
                    return;
                CurView.PageId = (sender as SimpleButton).Tag.ToString();
                // The page number comes from the button name, for example btnPage7 gives 7.
                CurView.PageNo = Convert.ToInt32((sender as SimpleButton).Name.Replace("btnPage", ""));
                CurView.PageText = (sender as SimpleButton).Text;
                var sb = new StringBuilder();
                sb.Append(" update tb_Cur_Group_Page ");
                // Stores the page number as the group's current page so that BindPage opens it
                // again next time.
                sb.Append(" set    PageNo    ='" + CurView.PageNo.ToString() + "'");
                sb.Append(" where  GroupText ='" + CurView.GroupText + "'");
                DBHelper.Update(sb);
            }

            BindButton();
            ShowCurView();
        }


        /// <summary>
        /// Right-release records the group the user pointed at, so the group menu's actions know
        /// which group to act on.
        /// </summary>
        private void btnGroupX_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            CurView.GroupText = (sender as SimpleButton).Text;
            pmGroup.ShowPopup(MousePosition);
        }

        private void barBtnDeleteThisGroupButtons_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask(e.Item.Caption + "？"))
                return;
            var sb = new StringBuilder();
            // The group's buttons are deleted before its pages, because the subquery finds them
            // through tb_Page.
            sb.Append(" delete from tb_Button ");
            sb.Append(" where  PageId in   (  ");
            sb.Append("        select PageId  ");
            sb.Append("        from   tb_Page ");
            sb.Append("        where  PlanId    ='" + Plan.CurPlanId + "'");
            sb.Append("        and    GroupText ='" + CurView.GroupText + "');");
            sb.Append(" delete from tb_Page ");
            sb.Append(" where  PlanId    ='" + Plan.CurPlanId + "'");
            sb.Append(" and    GroupText ='" + CurView.GroupText + "';");
            if (DBHelper.Delete(sb))
            {
                BindPage();
                BindButton();
                ShowCurView();
                MT.Ok(e.Item.Caption + "成功！");
            }
        }
        /// <summary>
        /// Right-release on btnQ opens the cue page menu.
        /// </summary>
        private void btnQ_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            pmCue.ShowPopup(MousePosition);
        }
        private void barBtnDeleteCueButtons_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask(e.Item.Caption + "？"))
                return;
            var sb = new StringBuilder();
            // Only the buttons on the fixed cue page are removed; no page row is touched.
            sb.Append(" delete from tb_Button where PageId ='" + AHelper.CUE_PAGEID + "';");
            if (DBHelper.Delete(sb))
            {
                BindButton();
                ShowCurView();
            }
        }
        /// <summary>
        /// Records the page button that was right-clicked in CurView and enables menu items by
        /// whether it holds a page; an empty slot can only take a new page.
        /// </summary>
        private void btnPageX_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            CurView.btnPage = sender as SimpleButton;
            CurView.PageId = (sender as SimpleButton).Tag;
            CurView.PageNo = Convert.ToInt32((sender as SimpleButton).Name.Replace("btnPage", ""));
            CurView.PageText = (sender as SimpleButton).Text;
            if (CurView.PageId is null)
            {
                barBtnAddPage.Enabled = true;
                barBtnEditPage.Enabled = false;
                barBtnDeletePage.Enabled = false;
                barBtnDeleteThisPageButtons.Enabled = false;
                barBtnSetPageColor.Enabled = false;
                barBtnCopyPageColor.Enabled = false;
                barBtnPastePageColor.Enabled = false;
                barBtnDeletePageColor.Enabled = false;
            }
            else
            {
                barBtnAddPage.Enabled = false;
                barBtnEditPage.Enabled = true;
                barBtnDeletePage.Enabled = true;
                barBtnDeleteThisPageButtons.Enabled = true;
                barBtnSetPageColor.Enabled = true;
                barBtnCopyPageColor.Enabled = true;
                barBtnPastePageColor.Enabled = true;
                barBtnDeletePageColor.Enabled = true;
                barBtnPastePageColor.ItemInMenuAppearance.Normal.BackColor = AHelper.CopyColor;
            }

            pmPage.ShowPopup(MousePosition);
        }

        /// <summary>
        /// TopMost is saved and switched off so the input box can appear above the form, and
        /// restored on every exit.
        /// </summary>
        private void barBtnAddPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            // The default name is built from the clicked slot's page number; an empty or cancelled
            // answer adds nothing.
            CurView.PageText = MB.InputBox("新页面名称", "新页面" + CurView.PageNo, "", -1, -1);
            if (string.IsNullOrEmpty(CurView.PageText))
            {
                this.TopMost = AHelper.IsTopMost;
                return;
            }

            CurView.PageId = GuidHelper.NewGuid(true);
            var sb = new StringBuilder();
            sb.Append(" insert into tb_Page ( ");
            sb.Append(" PageId,    ");
            sb.Append(" PlanId,    ");
            sb.Append(" GroupText, ");
            sb.Append(" PageNo,    ");
            sb.Append(" PageText   ");
            sb.Append(" ) values ( ");
            sb.Append(CurView.PageId + ",'");
            sb.Append(Plan.CurPlanId + "','");
            sb.Append(CurView.GroupText + "','");
            sb.Append(CurView.PageNo + "','");
            // Single quotes in the page name are doubled for SQL, but the stored text and the
            // button caption keep the name as typed.
            sb.Append(CurView.PageText.Replace("'", "''") + "')");
            if (DBHelper.Insert(sb))
            {
                // After a successful insert, only the clicked button is updated, not the whole
                // page list.
                CurView.btnPage.Tag = CurView.PageId.ToString().Replace("'", "");
                CurView.btnPage.Text = CurView.PageText;
                CurView.btnPage.Appearance.ForeColor = Color.Empty;
                BindButton();
                ShowCurView();
            }

            this.TopMost = AHelper.IsTopMost;
        }

        private void barBtnEditPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            // An empty answer keeps the old name, but CurView.PageText is already overwritten at
            // this point.
            CurView.PageText = MB.InputBox("新页面名称", CurView.PageText, "", -1, -1);
            if (string.IsNullOrEmpty(CurView.PageText))
            {
                this.TopMost = AHelper.IsTopMost;
                return;
            }

            var sb = new StringBuilder();
            sb.Append(" update tb_Page    ");
            sb.Append(" set    PageText  ='" + CurView.PageText.Replace("'", "''") + "'");
            // The page is found by plan, group and page number, not by PageId.
            sb.Append(" where  PlanId    ='" + Plan.CurPlanId + "'");
            sb.Append(" and    GroupText ='" + CurView.GroupText + "'");
            sb.Append(" and    PageNo    ='" + CurView.PageNo + "'");
            if (DBHelper.Update(sb))
            {
                CurView.btnPage.Text = CurView.PageText;
            }

            this.TopMost = AHelper.IsTopMost;
        }

        private void barBtnDeletePage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask(e.Item.Caption + "？"))
                return;
            var sb = new StringBuilder();
            // The page's buttons are deleted before the page row itself in the same batch.
            sb.Append(" delete from tb_Button where PageId ='" + CurView.PageId + "';");
            sb.Append(" delete from tb_Page   where PageId ='" + CurView.PageId + "';");
            if (DBHelper.Delete(sb))
            {
                // The button is reset to the same blank look BindPage gives an empty slot, and the
                // grid is emptied through the null PageId.
                CurView.PageId = null;
                CurView.btnPage.Tag = null;
                CurView.btnPage.Appearance.BackColor = Color.Empty;
                CurView.btnPage.Appearance.ForeColor = Color.Gray;
                CurView.btnPage.Text = "(空白页面)";
                BindButton();
                ShowCurView();
            }
        }
        private void barBtnDeleteThisPageButtons_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask(e.Item.Caption + "？"))
                return;
            var sb = new StringBuilder();
            // Only the grid is rebuilt; the page button keeps its name and colour.
            sb.Append(" delete from tb_Button where PageId ='" + CurView.PageId + "';");
            if (DBHelper.Delete(sb))
            {
                BindButton();
            }
        }
        private void barBtnSetPageColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog opens on the copied colour if one is held, so Set can serve as Paste with
            // a confirm.
            var colorDialog = new ColorDialog();
            colorDialog.SolidColorOnly = true;
            if (AHelper.CopyColor != Color.Empty)
                colorDialog.Color = AHelper.CopyColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                CurView.btnPage.Appearance.BackColor = colorDialog.Color;
                var sb = new StringBuilder();
                sb.Append(" update tb_Page     ");
                // The colour is saved as an HTML colour string, which BindPage reads back with
                // ColorTranslator.FromHtml.
                sb.Append(" set    PageColor ='" + ColorTranslator.ToHtml(colorDialog.Color) + "'");
                sb.Append(" where  PageId    ='" + CurView.PageId + "'");
                DBHelper.Update(sb);
            }
        }
    }
}
