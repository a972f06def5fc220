/*
 * Menu and toolbar click handlers for the main form that read and change the playlist database
 * (tables tb_Plan, tb_Page, tb_Button) and keep the on-screen grids in step. Most handlers act on
 * shared state set elsewhere: CurView holds the selected page and grid cell, ButtonData the
 * selected button, Plan the current plan, and AHelper.CopyColor works as one colour clipboard
 * shared by pages and buttons. Each database change is built as SQL text in a StringBuilder and
 * passed to a DBHelper call. After plan-level changes the handlers reload with BindPlan, BindPage,
 * BindButton and then ShowCurView. Handlers that open a modal dialog save TopMost into
 * AHelper.IsTopMost, clear it while the dialog is open, and restore it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace Avatar
{
    public partial class FrmMain : XtraForm
    {
        #region barBtnPage
        // 复制页面颜色
        private void barBtnCopyPageColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the colour value is stored, and page and button paste read the same
            // AHelper.CopyColor, so a copied page colour can be pasted onto a button and the other
            // way round.
            AHelper.CopyColor = CurView.btnPage.Appearance.BackColor;
        }
        // 粘贴页面颜色
        private void barBtnPastePageColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Color.Empty means no custom colour, so the paste writes NULL in that case, as delete
            // does, instead of a colour string. For named colours ColorTranslator.ToHtml can
            // return a name such as "Red" rather than a "#RRGGBB" code.
            CurView.btnPage.Appearance.BackColor = AHelper.CopyColor;
            StringBuilder sb = new StringBuilder();
            sb.Append(" update tb_Page ");
            if (AHelper.CopyColor == Color.Empty) sb.Append(" set PageColor = null ");
            else sb.Append(" set PageColor ='" + ColorTranslator.ToHtml(AHelper.CopyColor) + "'");
            sb.Append(" where PageId ='" + CurView.PageId + "'");
            DBHelper.Update(sb);
        }
        // 删除页面颜色
        private void barBtnDeletePageColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears both the on-screen appearance and the stored value, so the page keeps its
            // default look after the next rebind as well.
            CurView.btnPage.Appearance.BackColor = Color.Empty;
            StringBuilder sb = new StringBuilder();
            sb.Append(" update tb_Page          ");
            sb.Append(" set    PageColor = null ");
            sb.Append(" where  PageId    ='" + CurView.PageId + "'");
            DBHelper.Update(sb);
        }
        #endregion
        #region barBtnButton
        // 复制到选听
        private void barBtnCopyToCUE_ItemClick(object sender, ItemClickEventArgs e)
        {
            //满格不允许载入
            StringBuilder sb = new StringBuilder();
            // Loads the buttons already on the cue page so the next free cell number can be found.
            sb.Append(" select *         ");
            sb.Append(" from   tb_Button ");
            sb.Append(" where  PageId ='" + AHelper.CUE_PAGEID + "'");
            sb.Append(" order by CellNo  ");
            using (DataTable table = DBHelper.GetDataTable(sb))
            {
                // The cue page holds 48 cells, numbered 1 to 48, so a full page stops the copy
                // before anything is inserted.
                if (table.Rows.Count == 48)
                {
                    MT.Error("选听已满！");
                    return;
                }
                //找出未使用的选听编号
                if (table.Rows.Count == 0)
                {
                    // An empty cue page always takes the first cell, at row 0 and column 0.
                    ButtonData.CellNo = 1;
                    ButtonData.CellRow = 0;
                    ButtonData.CellCol = 0;
                }
                else
                {
                    // Builds a string such as "(1)(2)(4)" and searches it for "(j)". The brackets
                    // stop 1 from matching inside 12. With cells 1, 2 and 4 used, j = 3 is the
                    // first miss, so the copy goes to cell 3.
                    string cellNos = "";
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        cellNos += "(" + table.Rows[i]["CellNo"].ToString() + ")";
                    }
                    // The first unused number wins. If every number from 1 to 48 is found, no
                    // branch assigns a cell, and ButtonData keeps the cell values it already held.
                    for (int j = 1; j <= 48; j++)
                    {
                        if (cellNos.IndexOf("(" + j.ToString() + ")") == -1)
                        {
                            ButtonData.CellNo = j;
                            ButtonData.CellRow = AHelper.CalcCellRow(j);
                            ButtonData.CellCol = AHelper.CalcCellCol(j);
                            break;
                        }
                    }
                }
                sb.Clear();
                sb.Append(" insert into tb_Button ( ");
                sb.Append(" ButtonId,  ");
                sb.Append(" PageId,    ");
                sb.Append(" CellNo,    ");
                sb.Append(" CellRow,   ");
                sb.Append(" CellCol,   ");
                sb.Append(" Title,     ");
                sb.Append(" Note,      ");
                sb.Append(" MusicSrc,  ");
                sb.Append(" MusicTime, ");
                sb.Append(" PlayState )   ");
                sb.Append(" select     ");
                sb.Append(GuidHelper.NewGuid(true) + ",'");
                sb.Append(AHelper.CUE_PAGEID + "','");
                sb.Append(ButtonData.CellNo.ToString() + "','");
                sb.Append(ButtonData.CellRow.ToString() + "','");
                sb.Append(ButtonData.CellCol.ToString() + "',");
                sb.Append(" Title,     ");
                sb.Append(" Note,      ");
                sb.Append(" MusicSrc,  ");
                sb.Append(" MusicTime, ");
                sb.Append(" 0          ");
                sb.Append(" from tb_Button ");
                sb.Append(" where ButtonId ='" + ButtonData.ButtonId + "'");
                // A success message is shown only when the insert succeeds. The grids are not
                // rebound here.
                if (DBHelper.Insert(sb)) MT.Ok("复制成功！");
            }
        }
        // 添加音乐
        private void barBtnAddMusic_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 是否存在Page
            if (CurView.PageId == null || string.IsNullOrEmpty(Convert.ToString(CurView.PageId)))
            {
                MT.Error("请先添加页面");
                return;
            }
            // 选择文件 ====================
            OpenFileDialog ofd = new OpenFileDialog();
            // Several files can be chosen at once. They fill consecutive cells starting at the
            // selected one.
            ofd.Multiselect = true;
            ofd.DefaultExt = ".mp3";
            ofd.Filter = AHelper.MUSIC_FILTER;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //MP3
                string[] files = ofd.FileNames;

                // Starts at -1 because the do-loop below increments before it reads a file.
                int fileIndex = -1;
                StringBuilder sb = new StringBuilder();
                // 载入文件 ============
                for (int i = CurView.CellRow; i < dgv.RowCount; i++)
                {
                    for (int j = CurView.CellCol; j < dgv.ColumnCount; j++)
                    {
                        //列满切换去下一行第一列
                        if (j == dgv.ColumnCount - 1) CurView.CellCol = 0;
                        //取索引文件，跳过非音乐文件
                        FileInfo file = null;
                        // Advances past files that AHelper.IsMusicFile rejects. The break leaves
                        // the loop before the condition is tested, so an index past the end never
                        // reaches IsMusicFile.
                        do
                        {
                            fileIndex++;
                            if (fileIndex > files.Length - 1) break;
                            file = new FileInfo(files[fileIndex]);
                        }
                        while (!AHelper.IsMusicFile(file));
                        // Once the files run out, this break only leaves the inner loop. Each
                        // later row breaks again at once, because fileIndex keeps growing past the
                        // end, so no more cells are filled.
                        if (fileIndex > files.Length - 1)
                        {
                            break;
                        }
                        // 存储音乐
                        ButtonData.ButtonId = GuidHelper.NewGuid(true);
                        ButtonData.CellNo = AHelper.CalcCellNo(i, j);
                        ButtonData.CellRow = i;
                        ButtonData.CellCol = j;
                        // String.Replace removes every copy of the extension text in the name, not
                        // only the ending. For example, "a.mp3.mp3" becomes "a".
                        ButtonData.Title = file.Name.Replace(file.Extension, "");
                        ButtonData.Note = ButtonData.Title;
                        ButtonData.MusicSrc = file.FullName;
                        ButtonData.MusicTime = BASSHelper.GetMusicTime(file.FullName);
                        ButtonData.PlayState = 0;
                        dgv.Rows[i].Cells[j].Value = ButtonData.Title;
                        dgv.Rows[i].Cells[j].Tag = ButtonData.MusicSrc;
                        dgv.Rows[i].Cells[j].ToolTipText = ButtonData.Note;
                        // dgv2 holds, for the same row and column, the button id with its quotes
                        // stripped. This is how a grid cell is tied back to its tb_Button row.
                        dgv2.Rows[i].Cells[j].Value = ButtonData.ButtonId.Replace("'", "");
                        // Each statement ends with ";" and is added to one batch. The batch goes
                        // to the database in a single Insert call after the loops.
                        sb.Append(" insert into tb_Button (");
                        sb.Append(" ButtonId, ");
                        sb.Append(" PageId,   ");
                        sb.Append(" CellNo,   ");
                        sb.Append(" CellRow,  ");
                        sb.Append(" CellCol,  ");
                        sb.Append(" Title,    ");
                        sb.Append(" Note,     ");
                        sb.Append(" MusicSrc, ");
                        sb.Append(" MusicTime,");
                        sb.Append(" PlayState    ");
                        sb.Append(" ) values (");
                        sb.Append(ButtonData.ButtonId + ",'");
                        sb.Append(CurView.PageId + "','");
                        sb.Append(ButtonData.CellNo.ToString() + "','");
                        sb.Append(ButtonData.CellRow.ToString() + "','");
                        sb.Append(ButtonData.CellCol.ToString() + "','");
                        sb.Append(DBHelper.EscapeSql(ButtonData.Title) + "','");
                        sb.Append(DBHelper.EscapeSql(ButtonData.Note) + "','");
                        sb.Append(DBHelper.EscapeSql(ButtonData.MusicSrc) + "','");
                        sb.Append(ButtonData.MusicTime + "','");
                        sb.Append(ButtonData.PlayState.ToString() + "');");
                    }
                }
                // 写入数据库
                if (sb.Length > 0) DBHelper.Insert(sb);
            }
        }
        // 编辑音乐
        private void barBtnEditMusic_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            FrmEditMusic frm = new FrmEditMusic();
            // The edit form is filled from the currently selected ButtonData. Saving the edit is
            // handled by FrmEditMusic.
            frm.txtTitle.Text = ButtonData.Title;
            frm.txtNote.Text = ButtonData.Note;
            frm.txtMusicSrc.Text = ButtonData.MusicSrc;
            frm.lblButtonId.Text = ButtonData.ButtonId;
            frm.ShowDialog();
            // ShowDialog does not dispose the form it shows, so the form is disposed here before
            // TopMost is restored.
            frm.Dispose();
            this.TopMost = AHelper.IsTopMost;
        }
        // 删除音乐
        private void barBtnDeleteMusic_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask("删除音乐？")) return;
            // The grid cell is cleared by CurView's row and column, but the row is deleted by
            // ButtonData.ButtonId. Both must refer to the same selected button.
            dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Style.BackColor = Color.Empty;
            dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Value = null;
            dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Tag = null;
            dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].ToolTipText = null;
            StringBuilder sb = new StringBuilder();
            sb.Append(" delete from tb_Button ");
            sb.Append(" where  ButtonId ='" + ButtonData.ButtonId + "'");
            DBHelper.Delete(sb);
        }
        // 设置按钮颜色
        private void barBtnSetButtonColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.SolidColorOnly = true;
            // If the colour clipboard holds a colour, the dialog opens with that colour already
            // chosen.
            if (AHelper.CopyColor != Color.Empty) colorDialog.Color = AHelper.CopyColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Style.BackColor = colorDialog.Color;
                StringBuilder sb = new StringBuilder();
                sb.Append(" update tb_Button    ");
                // Only a dialog closed with OK changes the cell and the database. The colour is
                // stored as ColorTranslator.ToHtml text.
                sb.Append(" set    ButtonColor ='" + ColorTranslator.ToHtml(colorDialog.Color) + "'");
                sb.Append(" where  ButtonId    ='" + ButtonData.ButtonId + "'");
                DBHelper.Update(sb);
            }
        }
        // 复制按钮颜色
        private void barBtnCopyButtonColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A cell with no custom colour gives Color.Empty. Copying it and then pasting clears
            // the target colour.
            AHelper.CopyColor = dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Style.BackColor;
        }
        // 粘贴按钮颜色
        private void barBtnPasteButtonColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // -1 means no cell is selected. Returning early avoids indexing row or column -1.
            if (CurView.CellRow == -1 || CurView.CellCol == -1) return;
            dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Style.BackColor = AHelper.CopyColor;
            StringBuilder sb = new StringBuilder();
            sb.Append(" update  tb_Button          ");
            if (AHelper.CopyColor == Color.Empty) sb.Append(" set ButtonColor = null ");
            else sb.Append(" set ButtonColor ='" + ColorTranslator.ToHtml(AHelper.CopyColor) + "'");
            sb.Append(" where   ButtonId    ='" + ButtonData.ButtonId + "'");
            DBHelper.Update(sb);
        }
        // 删除按钮颜色
        private void barBtnDeleteButtonColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same no-selection guard as paste before it clears the cell colour and sets
            // the stored ButtonColor to NULL.
            if (CurView.CellRow == -1 || CurView.CellCol == -1) return;
            dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Style.BackColor = Color.Empty;
            StringBuilder sb = new StringBuilder();
            sb.Append(" update tb_Button          ");
            sb.Append(" set    ButtonColor = null ");
            sb.Append(" where  ButtonId    ='" + ButtonData.ButtonId + "'");
            DBHelper.Update(sb);
        }
        #endregion
        #region barBtnFont
        // 设置全局按键字体大小
        private void barBtnSetButtonFontSize_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FontDialog fontDlg = new FontDialog();
                // The dialog opens with the current ButtonFont settings. On OK the new font goes
                // to ButtonFont, to the grid's default cell style and to the ini section Main.
                fontDlg.Font = new Font(ButtonFont.ButtonFontName, ButtonFont.ButtonFontSize, ButtonFont.ButtonFontStyle);
                if (fontDlg.ShowDialog() == DialogResult.OK)
                {
                    ButtonFont.ButtonFontName = fontDlg.Font.Name;
                    ButtonFont.ButtonFontSize = fontDlg.Font.Size;
                    ButtonFont.ButtonFontStyle = fontDlg.Font.Style;
                    dgv.RowsDefaultCellStyle.Font = new Font(fontDlg.Font.Name, fontDlg.Font.Size, fontDlg.Font.Style);
                    IniHelper.WriteString("Main", "ButtonFontName", fontDlg.Font.Name);
                    IniHelper.WriteString("Main", "ButtonFontSize", fontDlg.Font.Size.ToString());
                    // The style is saved as the enum's text, for example "Bold, Italic", under the
                    // key ButtonFontStyleStr.
                    IniHelper.WriteString("Main", "ButtonFontStyleStr", fontDlg.Font.Style.ToString());
                }
            }
            catch (Exception ex)
            {
                // Exceptions, such as new Font rejecting a stored size that is not positive, are
                // shown to the user and do not leave the handler.
                MB.Excp(ex);
            }
        }
        // 设置全局按键字体颜色
        private void barBtnSetButtonFontColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ColorDialog colorDialog = new ColorDialog();
                // ColorTranslator.FromHtml throws on text it cannot parse, and the catch below
                // reports it. An empty string gives Color.Empty.
                colorDialog.Color = ColorTranslator.FromHtml(ButtonFont.ButtonFontColor);
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    dgv.RowsDefaultCellStyle.ForeColor = colorDialog.Color;
                    ButtonFont.ButtonFontColor = ColorTranslator.ToHtml(colorDialog.Color);
                    IniHelper.WriteString("Main", "ButtonFontColor", ColorTranslator.ToHtml(colorDialog.Color));
                }
            }
            catch (Exception ex)
            {
                MB.Excp(ex);
            }
        }
        #endregion
        #region barBtnPlan
        // 新建列表
        private void barBtnNewPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            // An empty result means the box was cancelled or left blank. TopMost is restored
            // before the early return, because the restore at the end is skipped.
            Plan.Title = MB.InputBox("列表名称", "");
            if (Plan.Title.Length == 0)
            {
                this.TopMost = AHelper.IsTopMost;
                return;
            }
            Plan.CurPlanId = GuidHelper.NewGuid(true);
            Plan.CurTitle = Plan.Title;
            StringBuilder sb = new StringBuilder();
            // Every plan is first set to Inuse = 0, so only the new plan is marked in use. Both
            // statements go in one batch.
            sb.Append(" update tb_Plan set Inuse = 0; ");
            sb.Append(" insert into tb_Plan ( ");
            sb.Append(" PlanId,   ");
            sb.Append(" Inuse,    ");
            sb.Append(" Title     ");
            sb.Append(" ) values (");
            sb.Append(Plan.CurPlanId + ",");
            sb.Append(1.ToString() + ",'");
            // Single quotes in the title are doubled to keep the SQL string literal intact.
            sb.Append(Plan.Title.Replace("'", "''") + "');");
            if (DBHelper.Insert(sb))
            {
                // Rebinds in dependency order: the plan list, then the pages of the in-use plan,
                // then their buttons, then the current view.
                BindPlan();
                BindPage();
                BindButton();
                ShowCurView();
            }
            this.TopMost = AHelper.IsTopMost;
        }
        // 重命名列表
        private void barBtnRenamePlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            // The box opens with the current title. CurTitle is updated before the update result
            // is known.
            Plan.Title = MB.InputBox("列表名称", Plan.CurTitle);
            if (Plan.Title.Length == 0)
            {
                this.TopMost = AHelper.IsTopMost;
                return;
            }
            Plan.CurTitle = Plan.Title;
            StringBuilder sb = new StringBuilder();
            sb.Append(" update tb_Plan");
            sb.Append(" set Title ='" + Plan.Title.Replace("'", "''") + "'");
            sb.Append(" where PlanId ='" + Plan.CurPlanId + "'");
            if (DBHelper.Update(sb))
            {
                BindPlan();
            }
            this.TopMost = AHelper.IsTopMost;
        }
        // 删除当前列表
        private void barBtnDeleteCurPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu item's caption is used as the question, followed by the current plan title.
            if (!MB.Ask($"{e.Item.Caption}：{Plan.CurTitle} ？")) return;
            StringBuilder sb = new StringBuilder();
            // Order matters here. Buttons are deleted through a subquery on tb_Page, so they must
            // go before the pages. Then the plan that sorts first by Title is marked in use. For
            // example, if plans "B" and "A" remain, "A" becomes current. If no plan remains, the
            // update changes nothing.
            sb.Append(" delete from tb_Plan ");
            sb.Append(" where  PlanId ='" + Plan.CurPlanId + "'; ");
            sb.Append(" delete from tb_Button ");
            sb.Append(" where  PageId in (    ");
            sb.Append("        select PageId  ");
            sb.Append("        from   tb_Page ");
            sb.Append("        where  PlanId ='" + Plan.CurPlanId + "');");
            sb.Append(" delete from tb_Page   ");
            sb.Append(" where  PlanId ='" + Plan.CurPlanId + "'; ");
            sb.Append(" update tb_Plan       ");
            sb.Append(" set Inuse = 1        ");
            sb.Append(" where PlanId in (    ");
            sb.Append("       select PlanId  ");
            sb.Append("       from   tb_Plan ");
            sb.Append("       order by Title ");
            sb.Append("       limit 1   );   ");
            if (DBHelper.Delete(sb))
            {
                BindPlan();
                BindPage();
                BindButton();
                ShowCurView();
            }
        }
        // 导入爱微AVSET
        private void barBtnImportSSP_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Imports an ini-style .set file as a new plan. Each section other than Main whose
            // name holds a number becomes a page, and each key made of "c" and digits becomes a
            // button on that page.
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "set文件|*.set";
                if (ofd.ShowDialog() != DialogResult.OK) return;
                //文件名
                string fileName = ofd.FileName;
                StringBuilder sbSQL = new StringBuilder();
                // 段列表
                List<string> sectionsList = new List<string>();
                // 键列表
                List<string> keysList = new List<string>();
                // NewGuid(false) is wrapped in quotes below, unlike NewGuid(true) elsewhere.
                Plan.PlanId = GuidHelper.NewGuid(false);
                FileInfo fileInfo = new FileInfo(fileName);
                Plan.Title = fileInfo.Name.Replace(fileInfo.Extension, "");
                // The imported plan becomes the only plan marked in use.
                sbSQL.Append(" update tb_Plan set Inuse =0;");
                sbSQL.Append(" INSERT INTO tb_Plan (       ");
                sbSQL.Append(" PlanId,        ");
                sbSQL.Append(" Title,         ");
                sbSQL.Append(" InUse          ");
                sbSQL.Append(" ) VALUES (    '");
                sbSQL.Append(Plan.PlanId + "','");
                sbSQL.Append(Plan.Title.Replace("'", "''") + "',");
                sbSQL.Append("  1 );");
                //获取文件段落列表
                sectionsList = IniHelper.GetAllSections(fileName);
                for (int i = 0; i < sectionsList.Count; i++)//循环段落
                {
                    if (sectionsList[i] == "Main") continue;
                    //计算拱组顺序码 修复爱微5.3播放页512问题
                    CurView.PageNo = Convert.ToInt32(Regex.Replace(sectionsList[i], "[^0-9]+", "0"));
                    if (CurView.PageNo == 0) continue;
                    // The group is the section name with "Page" and the page number text removed.
                    // For example, "PageB3" gives "B". A plain "Page3" gives an empty string,
                    // which becomes group "A".
                    CurView.GroupText = sectionsList[i].Replace("Page", "").Replace(CurView.PageNo.ToString(), "");
                    if (string.IsNullOrEmpty(CurView.GroupText)) CurView.GroupText = "A";
                    CurView.PageText = IniHelper.GetString(sectionsList[i], "PageName", "", fileName);
                    CurView.PageId = GuidHelper.NewGuid(false);
                    CurView.PageColor = IniHelper.GetString(sectionsList[i], "PageColor", "", fileName);
                    // A non-empty colour string is converted in place through the ref argument
                    // before it is stored.
                    if (!string.IsNullOrEmpty(CurView.PageColor)) DelphiColorToHtml(ref CurView.PageColor, CurView.PageColor);
                    sbSQL.Append(" INSERT  INTO tb_Page ( ");
                    sbSQL.Append(" PlanId,    ");
                    sbSQL.Append(" GroupText, ");
                    sbSQL.Append(" PageId,    ");
                    sbSQL.Append(" PageNo,    ");
                    sbSQL.Append(" PageText,  ");
                    sbSQL.Append(" PageColor   ");
                    sbSQL.Append(" ) VALUES ('");
                    sbSQL.Append(Plan.PlanId + "','");
                    sbSQL.Append(CurView.GroupText.Replace("'", "''") + "','");
                    sbSQL.Append(CurView.PageId + "','");
                    sbSQL.Append(CurView.PageNo.ToString() + "','");
                    sbSQL.Append(DBHelper.EscapeSql(CurView.PageText) + "','");
                    sbSQL.Append((CurView.PageColor ?? "").Replace("'", "''") + "');");

                    keysList = IniHelper.GetAllKeys(sectionsList[i], fileName);
                    for (int j = 0; j < keysList.Count; j++)
                    {
                        // Only keys that are "c" plus digits, in either case, pass. "c12" and "C7"
                        // pass, and "co12" and "n12" are skipped. A bare "c" also passes, and then
                        // Convert.ToInt32("") throws. The catch at the end ends the whole import
                        // before any SQL runs.
                        if (Regex.Replace(keysList[j], "[0-9]+", "").ToUpper() != "C") continue;
                        ButtonData.ButtonId = GuidHelper.NewGuid(false);
                        // The cell number from the key selects the matching keys n, s, t and co in
                        // the same section for the note, source, time and colour.
                        ButtonData.CellNo = Convert.ToInt32(keysList[j].ToLower().Replace("c", ""));
                        ButtonData.CellRow = AHelper.CalcCellRow(ButtonData.CellNo);
                        ButtonData.CellCol = AHelper.CalcCellCol(ButtonData.CellNo);
                        ButtonData.Title = IniHelper.GetString(sectionsList[i], "c" + ButtonData.CellNo.ToString(), "", fileName);
                        ButtonData.Note = IniHelper.GetString(sectionsList[i], "n" + ButtonData.CellNo.ToString(), "", fileName);
                        ButtonData.MusicSrc = IniHelper.GetString(sectionsList[i], "s" + ButtonData.CellNo.ToString(), "", fileName);
                        ButtonData.MusicTime = IniHelper.GetString(sectionsList[i], "t" + ButtonData.CellNo.ToString(), "", fileName);
                        ButtonData.ButtonColor = IniHelper.GetString(sectionsList[i], "co" + ButtonData.CellNo.ToString(), "", fileName);
                        if (!string.IsNullOrEmpty(ButtonData.ButtonColor)) DelphiColorToHtml(ref ButtonData.ButtonColor, ButtonData.ButtonColor);
                        ButtonData.PlayState = 0;
                        // 写入数据库
                        sbSQL.Append(" INSERT INTO tb_Button ( ");
                        sbSQL.Append(" PageId,      ");
                        sbSQL.Append(" ButtonId,    ");
                        sbSQL.Append(" CellNo,      ");
                        sbSQL.Append(" CellRow,     ");
                        sbSQL.Append(" CellCol,     ");
                        sbSQL.Append(" Title,       ");
                        sbSQL.Append(" Note,        ");
                        sbSQL.Append(" MusicSrc,    ");
                        sbSQL.Append(" MusicTime,   ");
                        sbSQL.Append(" ButtonColor, ");
                        sbSQL.Append(" PlayState    ");
                        sbSQL.Append(" ) VALUES (  '");
                        sbSQL.Append(CurView.PageId + "','");
                        sbSQL.Append(ButtonData.ButtonId + "','");
                        sbSQL.Append(ButtonData.CellNo.ToString() + "','");
                        sbSQL.Append(ButtonData.CellRow.ToString() + "','");
                        sbSQL.Append(ButtonData.CellCol.ToString() + "','");
                        sbSQL.Append(DBHelper.EscapeSql(ButtonData.Title) + "','");
                        sbSQL.Append(DBHelper.EscapeSql(ButtonData.Note) + "','");
                        sbSQL.Append(DBHelper.EscapeSql(ButtonData.MusicSrc) + "','");
                        sbSQL.Append((ButtonData.MusicTime ?? "").Replace("'", "''") + "','");
                        sbSQL.Append((ButtonData.ButtonColor ?? "").Replace("'", "''") + "','");
                        sbSQL.Append(ButtonData.PlayState.ToString() + "');");
                    }
                }
                // All plan, page and button statements go in one Insert call, so nothing is
                // written until the whole file has been read without an exception.
                if (DBHelper.Insert(sbSQL))
                {
                    MT.Ok("导入成功！");
                    BindPlan();
                    BindPage();
                    BindButton();
                    ShowCurView();
                }
            }
            catch (Exception ex)
            {
                MB.Excp(ex);
            }
        }
        #endregion
        #region  barBtnReset      
        //总设置 - 重置当前播发页
        private void barBtnResetThisPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards to the page reset button's handler with the same sender and arguments.
            btnResetPage_Click(sender, e);
        }
        //总设置 - 重置全部已播按钮
        private void barBtnResetAllPages_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask("重置全部已播按钮？")) return;
            StringBuilder sb = new StringBuilder();
            // There is no WHERE clause, so PlayState is reset on every button in every plan. The
            // resize handler then lays the form out again.
            sb.Append(" update tb_Button  ");
            sb.Append(" set PlayState = 0 ");
            DBHelper.Update(sb);
            BindButton();
            ShowCurView();
            this.FrmMain_Resize(sender, e);
        }
        #endregion barBtnReset
        #region  barBtnRestColor
        //总设置 - 删除本组播页颜色
        private void barBtnRemoveThisGroupCustomColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask($"{e.Item.Caption}？")) return;
            StringBuilder sb = new StringBuilder();
            sb.Append(" update tb_Page          ");
            sb.Append(" set    PageColor = null ");
            // Limited to the current plan's pages in the current group. A null GroupText matches
            // an empty group name.
            sb.Append(" where  PlanId    ='" + Plan.CurPlanId + "'");
            sb.Append(" and    GroupText ='" + (CurView.GroupText ?? "").Replace("'", "''") + "'");
            DBHelper.Update(sb);
            BindPage();
        }
        //总设置 - 删除全部播页颜色
        private void barBtnRemoveAllPageCustomColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask($"{e.Item.Caption}？")) return;
            StringBuilder sb = new StringBuilder();
            sb.Append(" update tb_Page          ");
            sb.Append(" set    PageColor = null ");
            // Clears page colours on every page of the current plan, in all groups.
            sb.Append(" where  PlanId    ='" + Plan.CurPlanId + "'");
            DBHelper.Update(sb);
            BindPage();
        }
        //总设置 - 删除播页按钮颜色
        private void barBtnRemoveThisPageCustomColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask($"{e.Item.Caption}？")) return;
            StringBuilder sb = new StringBuilder();
            sb.Append(" update tb_Button          ");
            sb.Append(" set    ButtonColor = null ");
            // Clears button colours only on the current page. Pages and then buttons are rebound.
            sb.Append(" where  PageId      ='" + CurView.PageId + "'");
            DBHelper.Update(sb);
            BindPage();
            BindButton();
        }
        //总设置 - 删除全部播页按钮颜色
        private void barBtnRemoveAllButtonCustomColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask($"{e.Item.Caption}？")) return;
            StringBuilder sb = new StringBuilder();
            sb.Append(" update tb_Button          ");
            sb.Append(" set    ButtonColor = null ");
            // The subquery limits the change to buttons on pages of the current plan.
            sb.Append(" where  PageId  in (       ");
            sb.Append("        select  PageId     ");
            sb.Append("        from    tb_Page    ");
            sb.Append("        where   PlanId ='" + Plan.CurPlanId + "')");
            DBHelper.Update(sb);
            BindPage();
            BindButton();
        }
        #endregion barBtnRestColor
        #region  barBtnRestVolume
        //总设置 - 删除全部播页按钮音量设置
        private void barBtnRemoveAllVolumeSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask($"{e.Item.Caption}？")) return;
        }
        #endregion barBtnRestVolume
        #region barBtnSearch
        //工具 - 查找重复音乐
        private void barBtnRepeatMusic_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            // The search runs before the form is shown, and the dialog opens only if it found
            // rows. Otherwise an error message replaces it.
            FrmSearch frm = new FrmSearch();
            frm.Name = "frmSearch";
            frm.btnRepeatMusic_Click(null, null);
            if (frm.dgv.RowCount == 0)
            {
                MT.Error("没有重复的音乐按钮！");
            }
            else
            {
                frm.ShowDialog();
            }
            this.TopMost = AHelper.IsTopMost;
        }
        //工具 - 验证音乐有效性
        private void barBtnVerifyMusic_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            FrmSearch frm = new FrmSearch();
            // Same pattern as the duplicate search: run the check, and show the form only when the
            // grid has rows.
            frm.btnVerifyMusic_Click(null, null);
            if (frm.dgv.RowCount == 0)
            {
                MT.Error("没有无效的音乐按钮！");
            }
            else
            {
                frm.ShowDialog();
            }
            this.TopMost = AHelper.IsTopMost;
        }
        //工具 - 搜索所有音乐
        private void barBtnAllMusic_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            FrmSearch frm = new FrmSearch();
            // Lists all music buttons. With no rows only an error message appears.
            frm.btnAllMusic_Click(null, null);
            if (frm.dgv.RowCount == 0)
            {
                MT.Error("没有音乐按钮！");
            }
            else
            {
                frm.ShowDialog();
            }
            this.TopMost = AHelper.IsTopMost;
        }
        #endregion
        #region barBtnOption
        // 选项 - 选项
        private void barBtnSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            // Opens the settings dialog with TopMost cleared and restores it afterwards.
            FrmSetting frm = new FrmSetting();
            frm.ShowDialog();
            this.TopMost = AHelper.IsTopMost;
        }
        #endregion
        #region barBtnHelp
        //帮助 - 支持
        private void barBtnSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
            SystemHelper.OpenUrl("https://musicplayer.example/faq.aspx");
        }
        //帮助 - 注册
        private void barBtnRegister_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            // Opens the registration dialog with TopMost cleared and restores it afterwards.
            FrmRegMachine frm = new FrmRegMachine();
            frm.ShowDialog();
            this.TopMost = AHelper.IsTopMost;
        }
        //帮助 - 微信
        private void barBtnWeixin_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            FrmWeixin frm = new FrmWeixin();
            frm.ShowDialog();
            this.TopMost = AHelper.IsTopMost;
        }
        //帮助 - 官网
        private void barBtnHome_ItemClick(object sender, ItemClickEventArgs e)
        {
            SystemHelper.OpenUrl("https://musicplayer.example");
        }
        //帮助 - 购买
        private void barBtnBuy_ItemClick(object sender, ItemClickEventArgs e)
        {
            SystemHelper.OpenUrl("https://shop.musicplayer.example/item.htm?id=000000000000");
        }
        #endregion
        #region barToggle
        // 窗体置顶
        private void barToggleTopMost_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The toggle's checked state drives TopMost and is saved under Main/TopMost. Dialog
            // handlers restore the value they captured when the dialog opened.
            this.TopMost = barToggleTopMost.Checked;
            IniHelper.WriteBoolean("Main", "TopMost", this.TopMost);
        }
        // 自动淡入
        private void btnAutoFadeIn_Click(object sender, EventArgs e)
        {
            // Flips the fade-in flag, highlights the button with AHelper.OptionColor while it is
            // on, and saves the new state to the ini file.
            BASSHelper.IsAutoFadeIn = !BASSHelper.IsAutoFadeIn;
            if (BASSHelper.IsAutoFadeIn)
            {
                btnAutoFadeIn.Appearance.BackColor = AHelper.OptionColor;
            }
            else
            {
                btnAutoFadeIn.Appearance.BackColor = Color.Empty;
            }
            IniHelper.WriteBoolean("Main", "IsAutoFadeIn", BASSHelper.IsAutoFadeIn);
        }
        // 自动淡出
        private void btnAutoFadeOut_Click(object sender, EventArgs e)
        {
            // Same toggle pattern as fade-in, for the fade-out flag.
            BASSHelper.IsAutoFadeOut = !BASSHelper.IsAutoFadeOut;
            if (BASSHelper.IsAutoFadeOut)
            {
                btnAutoFadeOut.Appearance.BackColor = AHelper.OptionColor;
            }
            else
            {
                btnAutoFadeOut.Appearance.BackColor = Color.Empty;
            }
            IniHelper.WriteBoolean("Main", "IsAutoFadeOut", BASSHelper.IsAutoFadeOut);
        }
        // 调音台
        private void btnEQ_Click(object sender, EventArgs e)
        {
            // Keeps the previous TopMost in a local variable instead of AHelper.IsTopMost, with
            // the same save, clear and restore effect.
            bool topMost = this.TopMost;
            this.TopMost = false;
            FrmEQ frm = new FrmEQ();
            frm.ShowDialog();
            this.TopMost = topMost;
        }
        #endregion
    }
}
