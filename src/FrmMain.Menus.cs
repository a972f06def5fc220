using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Media;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace Avatar
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        #region barBtnPage
        // 复制页面颜色
        private void barBtnCopyPageColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.CopyColor = CurView.btnPage.Appearance.BackColor;
        }
        // 粘贴页面颜色
        private void barBtnPastePageColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            CurView.btnPage.Appearance.BackColor = AHelper.CopyColor;
            StringBuilder p1 = new StringBuilder();
            p1.Append(" update tb_Page ");
            if (AHelper.CopyColor == Color.Empty) p1.Append(" set PageColor = null ");
            else p1.Append(" set PageColor ='" + ColorTranslator.ToHtml(AHelper.CopyColor) + "'");
            p1.Append(" where PageId ='" + CurView.PageId + "'");
            DBHelper.Update(p1);
        }
        // 删除页面颜色
        private void barBtnDeletePageColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            CurView.btnPage.Appearance.BackColor = Color.Empty;
            StringBuilder p1 = new StringBuilder();
            p1.Append(" update tb_Page          ");
            p1.Append(" set    PageColor = null ");
            p1.Append(" where  PageId    ='" + CurView.PageId + "'");
            DBHelper.Update(p1);
        }
        #endregion
        #region barBtnButton
        // 复制到选听
        private void barBtnCopyToCUE_ItemClick(object sender, ItemClickEventArgs e)
        {
            //满格不允许载入
            StringBuilder p1 = new StringBuilder();
            p1.Append(" select *         ");
            p1.Append(" from   tb_Button ");
            p1.Append(" where  PageId ='99999999-9999-9999-9999-999999999999'");
            p1.Append(" order by CellNo  ");
            using (DataTable p = DBHelper.GetDataTable(p1))
            {
                if (p.Rows.Count == 48)
                {
                    MT.Error("选听已满！");
                    return;
                }
                //找出未使用的选听编号
                if (p.Rows.Count == 0)
                {
                    ButtonData.CellNo = 1;
                    ButtonData.CellRow = 0;
                    ButtonData.CellCol = 0;
                }
                else
                {
                    string sCellNo = "";
                    for (int i = 0; i < p.Rows.Count; i++)
                    {
                        sCellNo += "(" + p.Rows[i]["CellNo"].ToString() + ")";
                    }
                    for (int j = 1; j <= 48; j++)
                    {
                        if (sCellNo.IndexOf("(" + j.ToString() + ")") == -1)
                        {
                            ButtonData.CellNo = j; ;
                            ButtonData.CellRow = AHelper.CalcCellRow(j);
                            ButtonData.CellCol = AHelper.CalcCellCol(j);
                            break;
                        }
                    }
                }
                p1.Clear();
                p1.Append(" insert into tb_Button ( ");
                p1.Append(" ButtonId,  ");
                p1.Append(" PageId,    ");
                p1.Append(" CellNo,    ");
                p1.Append(" CellRow,   ");
                p1.Append(" CellCol,   ");
                p1.Append(" Title,     ");
                p1.Append(" Note,      ");
                p1.Append(" MusicSrc,  ");
                p1.Append(" MusicTime, ");
                p1.Append(" PlayState )   ");
                p1.Append(" select     ");
                p1.Append(GuidHelper.NewGuid(true) + ",'");
                p1.Append("99999999-9999-9999-9999-999999999999','");
                p1.Append(ButtonData.CellNo.ToString() + "','");
                p1.Append(ButtonData.CellRow.ToString() + "','");
                p1.Append(ButtonData.CellCol.ToString() + "',");
                p1.Append(" Title,     ");
                p1.Append(" Note,      ");
                p1.Append(" MusicSrc,  ");
                p1.Append(" MusicTime, ");
                p1.Append(" 0          ");
                p1.Append(" from tb_Button ");
                p1.Append(" where ButtonId ='" + ButtonData.ButtonId + "'");
                if (DBHelper.Insert(p1)) MT.Ok("复制成功！");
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
            ofd.Multiselect = true;
            ofd.DefaultExt = ".mp3";
            ofd.Filter = AHelper.MUSIC_FILTER;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                //MP3
                string[] Files = ofd.FileNames;

                int iIndex4Files = -1;
                StringBuilder p1 = new StringBuilder();
                // 载入文件 ============
                for (int i = CurView.CellRow; i < dgv.RowCount; i++)
                {
                    for (int j = CurView.CellCol; j < dgv.ColumnCount; j++)
                    {
                        //列满切换去下一行第一列
                        if (j == dgv.ColumnCount - 1) CurView.CellCol = 0;
                        //取索引文件，跳过非音乐文件
                        FileInfo file = null;
                        do
                        {
                            iIndex4Files++;
                            if (iIndex4Files > Files.Length - 1) break;
                            file = new FileInfo(Files[iIndex4Files]);
                        }
                        while (!AHelper.IsMusicFile(file));
                        if (iIndex4Files > Files.Length - 1)
                        {
                            break;
                        }
                        // 存储音乐
                        ButtonData.ButtonId = GuidHelper.NewGuid(true);
                        ButtonData.CellNo = AHelper.CalcCellNo(i, j);
                        ButtonData.CellRow = i;
                        ButtonData.CellCol = j;
                        ButtonData.Title = file.Name.Replace(file.Extension, "");
                        ButtonData.Note = ButtonData.Title;
                        ButtonData.MusicSrc = file.FullName;
                        ButtonData.MusicTime = BASSHelper.GetMusicTime(file.FullName);
                        ButtonData.PlayState = 0;
                        dgv.Rows[i].Cells[j].Value = ButtonData.Title;
                        dgv.Rows[i].Cells[j].Tag = ButtonData.MusicSrc;
                        dgv.Rows[i].Cells[j].ToolTipText = ButtonData.Note;
                        dgv2.Rows[i].Cells[j].Value = (ButtonData.ButtonId).Replace("'", "");
                        p1.Append(" insert into tb_Button (");
                        p1.Append(" ButtonId, ");
                        p1.Append(" PageId,   ");
                        p1.Append(" CellNo,   ");
                        p1.Append(" CellRow,  ");
                        p1.Append(" CellCol,  ");
                        p1.Append(" Title,    ");
                        p1.Append(" Note,     ");
                        p1.Append(" MusicSrc, ");
                        p1.Append(" MusicTime,");
                        p1.Append(" PlayState    ");
                        p1.Append(" ) values (");
                        p1.Append(ButtonData.ButtonId + ",'");
                        p1.Append(CurView.PageId + "','");
                        p1.Append(ButtonData.CellNo.ToString() + "','");
                        p1.Append(ButtonData.CellRow.ToString() + "','");
                        p1.Append(ButtonData.CellCol.ToString() + "','");
                        p1.Append(DBHelper.EscapeSql(ButtonData.Title) + "','");
                        p1.Append(DBHelper.EscapeSql(ButtonData.Note) + "','");
                        p1.Append(DBHelper.EscapeSql(ButtonData.MusicSrc) + "','");
                        p1.Append(ButtonData.MusicTime + "','");
                        p1.Append(ButtonData.PlayState.ToString() + "');");
                    }
                }
                // 写入数据库
                if (p1.Length > 0) DBHelper.Insert(p1);
            }
        }
        // 编辑音乐
        private void barBtnEditMusic_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            FrmEditMusic frm = new FrmEditMusic();
            frm.txtTitle.Text = ButtonData.Title;
            frm.txtNote.Text = ButtonData.Note;
            frm.txtMusicSrc.Text = ButtonData.MusicSrc;
            frm.lblButtonId.Text = ButtonData.ButtonId;
            frm.ShowDialog();
            frm.Dispose();
            this.TopMost = AHelper.IsTopMost;
        }
        // 删除音乐
        private void barBtnDeleteMusic_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask("删除音乐？")) return;
            dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Style.BackColor = Color.Empty;
            dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Value = null;
            dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Tag = null;
            dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].ToolTipText = null;
            StringBuilder p1 = new StringBuilder();
            p1.Append(" delete from tb_Button ");
            p1.Append(" where  ButtonId ='" + ButtonData.ButtonId + "'");
            DBHelper.Delete(p1);
        }
        // 设置按钮颜色
        private void barBtnSetButtonColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.SolidColorOnly = true;
            if (AHelper.CopyColor != Color.Empty) cd.Color = AHelper.CopyColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Style.BackColor = cd.Color;
                StringBuilder p1 = new StringBuilder();
                p1.Append(" update tb_Button    ");
                p1.Append(" set    ButtonColor ='" + ColorTranslator.ToHtml(cd.Color) + "'");
                p1.Append(" where  ButtonId    ='" + ButtonData.ButtonId + "'");
                DBHelper.Update(p1);
            }
        }
        // 复制按钮颜色
        private void barBtnCopyButtonColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.CopyColor = dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Style.BackColor;
        }
        // 粘贴按钮颜色
        private void barBtnPasteButtonColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurView.CellRow == -1 || CurView.CellCol == -1) return;
            dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Style.BackColor = AHelper.CopyColor;
            StringBuilder p1 = new StringBuilder();
            p1.Append(" update  tb_Button          ");
            if (AHelper.CopyColor == Color.Empty) p1.Append(" set ButtonColor = null ");
            else p1.Append(" set ButtonColor ='" + ColorTranslator.ToHtml(AHelper.CopyColor) + "'");
            p1.Append(" where   ButtonId    ='" + ButtonData.ButtonId + "'");
            DBHelper.Update(p1);
        }
        // 删除按钮颜色
        private void barBtnDeleteButtonColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurView.CellRow == -1 || CurView.CellCol == -1) return;
            dgv.Rows[CurView.CellRow].Cells[CurView.CellCol].Style.BackColor = Color.Empty;
            StringBuilder p1 = new StringBuilder();
            p1.Append(" update tb_Button          ");
            p1.Append(" set    ButtonColor = null ");
            p1.Append(" where  ButtonId    ='" + ButtonData.ButtonId + "'");
            DBHelper.Update(p1);
        }
        #endregion
        #region barBtnFont
        // 设置全局按键字体大小
        private void barBtnSetButtonFontSize_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FontDialog fontDlg = new FontDialog();
                fontDlg.Font = new Font(ButtonFont.ButtonFontName, ButtonFont.ButtonFontSize, ButtonFont.ButtonFontStyle);
                if (fontDlg.ShowDialog() == DialogResult.OK)
                {
                    ButtonFont.ButtonFontName = fontDlg.Font.Name;
                    ButtonFont.ButtonFontSize = fontDlg.Font.Size;
                    ButtonFont.ButtonFontStyle = fontDlg.Font.Style;
                    dgv.RowsDefaultCellStyle.Font = new Font(fontDlg.Font.Name, fontDlg.Font.Size, fontDlg.Font.Style);
                    IniHelper.WriteString("Main", "ButtonFontName", fontDlg.Font.Name);
                    IniHelper.WriteString("Main", "ButtonFontSize", fontDlg.Font.Size.ToString());
                    IniHelper.WriteString("Main", "ButtonFontStyleStr", fontDlg.Font.Style.ToString());
                }
            }
            catch (Exception fx)
            {
                MB.Excp(fx);
            }
        }
        // 设置全局按键字体颜色
        private void barBtnSetButtonFontColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ColorDialog colorD = new ColorDialog();
                colorD.Color = ColorTranslator.FromHtml(ButtonFont.ButtonFontColor);
                if (colorD.ShowDialog() == DialogResult.OK)
                {
                    dgv.RowsDefaultCellStyle.ForeColor = colorD.Color;
                    ButtonFont.ButtonFontColor = ColorTranslator.ToHtml(colorD.Color);
                    IniHelper.WriteString("Main", "ButtonFontColor", ColorTranslator.ToHtml(colorD.Color));
                }
            }
            catch (Exception fx)
            {
                MB.Excp(fx);
            }
        }
        #endregion
        #region barBtnPlan
        // 新建列表
        private void barBtnNewPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            AHelper.IsTopMost = this.TopMost;
            this.TopMost = false;
            Plan.Title = MB.InputBox("列表名称", "");
            if (Plan.Title.Length == 0)
            {
                this.TopMost = AHelper.IsTopMost;
                return;
            }
            Plan.CurPlanId = GuidHelper.NewGuid(true);
            Plan.CurTitle = Plan.Title;
            StringBuilder p1 = new StringBuilder();
            p1.Append(" update tb_Plan set Inuse = 0; ");
            p1.Append(" insert into tb_Plan ( ");
            p1.Append(" PlanId,   ");
            p1.Append(" Inuse,    ");
            p1.Append(" Title     ");
            p1.Append(" ) values (");
            p1.Append(Plan.CurPlanId + ",");
            p1.Append(1.ToString() + ",'");
            p1.Append(Plan.Title.Replace("'", "''") + "');");
            if (DBHelper.Insert(p1))
            {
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
            Plan.Title = MB.InputBox("列表名称", Plan.CurTitle);
            if (Plan.Title.Length == 0)
            {
                this.TopMost = AHelper.IsTopMost;
                return;
            }
            Plan.CurTitle = Plan.Title;
            StringBuilder p1 = new StringBuilder();
            p1.Append(" update tb_Plan");
            p1.Append(" set Title ='" + Plan.Title.Replace("'", "''") + "'");
            p1.Append(" where PlanId ='" + Plan.CurPlanId + "'");
            if (DBHelper.Update(p1))
            {
                BindPlan();
            }
            this.TopMost = AHelper.IsTopMost;
        }
        // 删除当前列表
        private void barBtnDeleteCurPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask($"{e.Item.Caption}：{Plan.CurTitle} ？")) return;
            StringBuilder p1 = new StringBuilder();
            p1.Append(" delete from tb_Plan ");
            p1.Append(" where  PlanId ='" + Plan.CurPlanId + "'; ");
            p1.Append(" delete from tb_Button ");
            p1.Append(" where  PageId in (    ");
            p1.Append("        select PageId  ");
            p1.Append("        from   tb_Page ");
            p1.Append("        where  PlanId ='" + Plan.CurPlanId + "');");
            p1.Append(" delete from tb_Page   ");
            p1.Append(" where  PlanId ='" + Plan.CurPlanId + "'; ");
            p1.Append(" update tb_Plan       ");
            p1.Append(" set Inuse = 1        ");
            p1.Append(" where PlanId in (    ");
            p1.Append("       select PlanId  ");
            p1.Append("       from   tb_Plan ");
            p1.Append("       order by Title ");
            p1.Append("       limit 1   );   ");
            if (DBHelper.Delete(p1))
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
                Plan.PlanId = GuidHelper.NewGuid(false);
                FileInfo fileInfo = new FileInfo(fileName);
                Plan.Title = fileInfo.Name.Replace(fileInfo.Extension, "");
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
                    CurView.GroupText = sectionsList[i].Replace("Page", "").Replace(CurView.PageNo.ToString(), "");
                    if (string.IsNullOrEmpty(CurView.GroupText)) CurView.GroupText = "A";
                    CurView.PageText = IniHelper.GetString(sectionsList[i], "PageName", "", fileName);
                    CurView.PageId = GuidHelper.NewGuid(false);
                    CurView.PageColor = IniHelper.GetString(sectionsList[i], "PageColor", "", fileName);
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
                        if (Regex.Replace(keysList[j], "[0-9]+", "").ToUpper() != "C") continue;
                        ButtonData.ButtonId = GuidHelper.NewGuid(false);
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
                if (DBHelper.Insert(sbSQL))
                {
                    MT.Ok("导入成功！");
                    BindPlan();
                    BindPage();
                    BindButton();
                    ShowCurView();
                }
            }
            catch (Exception fx)
            {
                MB.Excp(fx);
            }
        }
        #endregion
        #region  barBtnReset      
        //总设置 - 重置当前播发页
        private void barBtnResetThisPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnResetPage_Click(sender, e);
        }
        //总设置 - 重置全部已播按钮
        private void barBtnResetAllPages_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask("重置全部已播按钮？")) return;
            StringBuilder p1 = new StringBuilder();
            p1.Append(" update tb_Button  ");
            p1.Append(" set PlayState = 0 ");
            DBHelper.Update(p1);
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
            StringBuilder p1 = new StringBuilder();
            p1.Append(" update tb_Page          ");
            p1.Append(" set    PageColor = null ");
            p1.Append(" where  PlanId    ='" + Plan.CurPlanId + "'");
            p1.Append(" and    GroupText ='" + (CurView.GroupText ?? "").Replace("'", "''") + "'");
            DBHelper.Update(p1);
            BindPage();
        }
        //总设置 - 删除全部播页颜色
        private void barBtnRemoveAllPageCustomColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask($"{e.Item.Caption}？")) return;
            StringBuilder p1 = new StringBuilder();
            p1.Append(" update tb_Page          ");
            p1.Append(" set    PageColor = null ");
            p1.Append(" where  PlanId    ='" + Plan.CurPlanId + "'");
            DBHelper.Update(p1);
            BindPage();
        }
        //总设置 - 删除播页按钮颜色
        private void barBtnRemoveThisPageCustomColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask($"{e.Item.Caption}？")) return;
            StringBuilder p1 = new StringBuilder();
            p1.Append(" update tb_Button          ");
            p1.Append(" set    ButtonColor = null ");
            p1.Append(" where  PageId      ='" + CurView.PageId + "'");
            DBHelper.Update(p1);
            BindPage();
            BindButton();
        }
        //总设置 - 删除全部播页按钮颜色
        private void barBtnRemoveAllButtonCustomColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!MB.Ask($"{e.Item.Caption}？")) return;
            StringBuilder p1 = new StringBuilder();
            p1.Append(" update tb_Button          ");
            p1.Append(" set    ButtonColor = null ");
            p1.Append(" where  PageId  in (       ");
            p1.Append("        select  PageId     ");
            p1.Append("        from    tb_Page    ");
            p1.Append("        where   PlanId ='" + Plan.CurPlanId + "')");
            DBHelper.Update(p1);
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
            this.TopMost = barToggleTopMost.Checked;
            IniHelper.WriteBoolean("Main", "TopMost", this.TopMost);
        }
        // 自动淡入
        private void btnAutoFadeIn_Click(object sender, EventArgs e)
        {
            BASSHelper.IsAutoFadeIn = !BASSHelper.IsAutoFadeIn;
            if (BASSHelper.IsAutoFadeIn)
            {
                btnAutoFadeIn.Appearance.BackColor = AHelper.OptionColor;
            }
            else
            {
                btnAutoFadeIn.Appearance.BackColor = Color.Empty;
            }
            IniHelper.WriteBoolean("Main", " IsAutoFadeIn", BASSHelper.IsAutoFadeIn);
        }
        // 自动淡出
        private void btnAutoFadeOut_Click(object sender, EventArgs e)
        {
            BASSHelper.IsAutoFadeOut = !BASSHelper.IsAutoFadeOut;
            if (BASSHelper.IsAutoFadeOut)
            {
                btnAutoFadeOut.Appearance.BackColor = AHelper.OptionColor;
            }
            else
            {
                btnAutoFadeOut.Appearance.BackColor = Color.Empty;
            }
            IniHelper.WriteBoolean("Main", " IsAutoFadeOut", BASSHelper.IsAutoFadeOut);
        }
        // 调音台
        private void btnEQ_Click(object sender, EventArgs e)
        {
            bool tmp = this.TopMost;
            this.TopMost = false;
            FrmEQ frm = new FrmEQ();
            frm.ShowDialog();
            this.TopMost = tmp;
        }
        #endregion
    }
}
