/*
 * Searches the buttons of the current plan, lists them in a grid, and lets the user jump to, copy,
 * delete or export them. Each listing builds a SQL query limited to pages whose PlanId equals
 * Plan.CurPlanId, joins tb_Page with tb_Button on PageId, and binds the result to dgv through
 * DgvHelper. Double-clicking a row records that row's group and page in tb_Cur_Group_Page, fills
 * the shared static CurPlay, CurView and ButtonData values, and then drives FrmMain.Instance to
 * rebind and select that button. ButtonData also serves as scratch storage for the copy and
 * missing-file handlers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text;
using System.Data;

namespace Avatar
{
    public partial class FrmSearch : XtraForm
    {
        public FrmSearch()
        {
            InitializeComponent();
        }

        #region 窗体事件

        /// <summary>
        /// Turning off column auto-generation keeps only the designer's columns. The hidden id and
        /// cell columns still get their values because each one has a matching DataPropertyName.
        /// When the stored flag differs from the designer's unchecked default, assigning Checked
        /// raises CheckedChanged, which writes the same value straight back to the INI file.
        /// </summary>
        private void FrmSearch_Load(object sender, EventArgs e)
        {
            AHelper.SetIcon(this);
            dgv.AutoGenerateColumns = false;
            txtKeyword.Focus();

            chkAutoCloseSearchForm.Checked = IniHelper.GetBoolean("Main", "AutoCloseSearchForm", true);
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape closes the form even while the grid or keyword
        /// box has focus.
        /// </summary>
        private void FrmSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        #endregion

        #region Dgv 事件

        private void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DgvHelper.RowPostPaint(sender, e);
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a header of an empty list has no row to go to.
            if (dgv.CurrentRow == null) return;
            //清楚上一编组使用标志,避免闪烁
            FrmMain.Instance.SetPrevButtonBackColor();

            // Group and page number are read first because both update statements below need them.
            CurPlay.GroupText = dgv.CurrentRow.Cells["GroupText"].Value.ToString();
            CurPlay.PageNo = Convert.ToInt32(dgv.CurrentRow.Cells["PageNo"].Value);

            // Both statements go to the database in one batch. The first clears Inuse on every
            // row. The second sets Inuse to 1 and stores the page number only on rows of the
            // clicked group.
            StringBuilder sb = new StringBuilder();
            sb.Append(" update tb_Cur_Group_Page set ");
            sb.Append(" Inuse  = 0;                  ");

            sb.Append(" update tb_Cur_Group_Page set ");
            sb.Append(" Inuse  = 1,                  ");
            sb.Append(" PageNo = '" + CurPlay.PageNo.ToString() + "'");
            // Single quotes are doubled so the name stays inside the literal, for example Bob's
            // becomes 'Bob''s'.
            sb.Append(" where GroupText ='" + CurPlay.GroupText.Replace("'", "''") + "';");

            DBHelper.Update(sb);

            // FrmMain rebinds its pages, then its buttons, then its current view. This happens
            // after the database update, so it reads the newly active group and page.
            FrmMain.Instance.BindPage();
            FrmMain.Instance.BindButton();
            FrmMain.Instance.ShowCurView();

            // GroupText and PageNo are assigned again from the same row after the rebinding calls.
            // The remaining fields pin down the exact button and its grid position.
            CurPlay.GroupText = dgv.CurrentRow.Cells["GroupText"].Value.ToString();
            CurPlay.PageId = dgv.CurrentRow.Cells["PageId"].Value.ToString();
            CurPlay.PageNo = Convert.ToInt32(dgv.CurrentRow.Cells["PageNo"].Value);
            CurPlay.PageText = dgv.CurrentRow.Cells["PageText"].Value.ToString();

            CurPlay.CellNo = Convert.ToInt32(dgv.CurrentRow.Cells["CellNo"].Value);
            CurPlay.CellRow = Convert.ToInt32(dgv.CurrentRow.Cells["CellRow"].Value);
            CurPlay.CellCol = Convert.ToInt32(dgv.CurrentRow.Cells["CellCol"].Value);
            // The music path goes to ButtonData rather than CurPlay, unlike the other fields of
            // this row.
            ButtonData.MusicSrc = dgv.CurrentRow.Cells["MusicSrc"].Value.ToString();
            CurPlay.ButtonId = dgv.CurrentRow.Cells["ButtonId"].Value.ToString();

            CurView.GroupText = CurPlay.GroupText;
            CurView.PageText = CurPlay.PageText;

            // FrmMain's cell-click handler is called directly with null arguments. It runs only
            // after every CurPlay, CurView and ButtonData field above has been assigned.
            FrmMain.Instance.dgv_CellClick(null, null);

            if (chkAutoCloseSearchForm.Checked) Close();
        }

        #endregion

        #region    搜索按钮
        /*
         * 1. 先将需要的音乐,用MusicSrc拿出来
         * 2. 再过滤当前方案中的
         */
        private void SearchMethod(int searchType)
        {
            // The keyword is trimmed and its quotes doubled, so a'b becomes like '%a''b%'. An
            // empty keyword gives '%%', which matches any non-null text. A searchType other than
            // 1, 2 or 3 adds no filter and returns the same rows as the all-music listing.
            string key = txtKeyword.Text.Trim().Replace("'", "''");

            StringBuilder sb = new StringBuilder();
            // A button passes the inner query only if its page belongs to the current plan. The
            // MusicSrc IN test also drops buttons whose MusicSrc is NULL, because NULL never
            // matches IN.
            sb.Append(" SELECT *                                  ");
            sb.Append(" FROM   tb_Page p ,                        ");
            sb.Append("        ( SELECT    *                       ");
            sb.Append("          FROM      tb_Button               ");
            sb.Append("          WHERE     MusicSrc IN (           ");
            sb.Append("                    SELECT  MusicSrc        ");
            sb.Append("                    FROM    tb_Button       ");
            sb.Append("                    WHERE   PageId IN (     ");
            sb.Append("                            SELECT  PageId  ");
            sb.Append("                            FROM    tb_Page ");
            sb.Append("                            WHERE   PlanId = '" + Plan.CurPlanId + "' ) ) ");
            sb.Append("                    AND PageId IN ( ");
            sb.Append("                    SELECT  PageId  ");
            sb.Append("                    FROM    tb_Page ");
            sb.Append("                    WHERE   PlanId = '" + Plan.CurPlanId + "' ) ");
            sb.Append("        ) b                 ");
            sb.Append(" WHERE  p.PageId = b.PageId ");
            if (searchType == 1) sb.Append(" AND  Title like '%" + key + "%'");
            else if (searchType == 2) sb.Append(" AND  Note  like '%" + key + "%'");
            else if (searchType == 3) sb.Append(" AND ( Title like '%" + key + "%' or Note like '%" + key + "%' ) ");
            // Rows are sorted by group and page only, so buttons within one page come back in no
            // defined order.
            sb.Append(" ORDER BY GroupText ,       ");
            sb.Append("          PageNo;           ");
            
            DgvHelper.Bind(dgv, sb);
        }

        private void btnButton_Click(object sender, EventArgs e)
        {
            SearchMethod(1);
        }

        private void btnRemark_Click(object sender, EventArgs e)
        {
            SearchMethod(2);
        }

        private void btnTitleAndRemark_Click(object sender, EventArgs e)
        {
            SearchMethod(3);
        }

        /// <summary>
        /// Runs the same plan-limited query as SearchMethod, without any keyword condition.
        /// </summary>
        public void btnAllMusic_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT *                                  ");
            sb.Append(" FROM   tb_Page p ,                        ");
            sb.Append("        ( SELECT    *                       ");
            sb.Append("          FROM      tb_Button               ");
            sb.Append("          WHERE     MusicSrc IN (           ");
            sb.Append("                    SELECT  MusicSrc        ");
            sb.Append("                    FROM    tb_Button       ");
            sb.Append("                    WHERE   PageId IN (     ");
            sb.Append("                            SELECT  PageId  ");
            sb.Append("                            FROM    tb_Page ");
            sb.Append("                            WHERE   PlanId = '" + Plan.CurPlanId + "' ) ) ");
            sb.Append("                    AND PageId IN ( ");
            sb.Append("                    SELECT  PageId  ");
            sb.Append("                    FROM    tb_Page ");
            sb.Append("                    WHERE   PlanId = '" + Plan.CurPlanId + "' ) ");
            sb.Append("        ) b                 ");
            sb.Append(" WHERE  p.PageId = b.PageId ");
            sb.Append(" ORDER BY GroupText ,       ");
            sb.Append("          PageNo;           ");

            DgvHelper.Bind(dgv, sb);
        }

        /// <summary>
        /// Lists only the paths used by two or more buttons in the plan. The inner GROUP BY counts
        /// buttons per MusicSrc across the plan's pages. A song on 3 buttons lists all 3 rows,
        /// while a song on 1 button is left out. Sorting by MusicSrc first puts the duplicates next
        /// to each other.
        /// </summary>
        public void btnRepeatMusic_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT *                                    ");
            sb.Append(" FROM   tb_Page p ,                          ");
            sb.Append("        ( SELECT    *                        ");
            sb.Append("          FROM      tb_Button                ");
            sb.Append("          WHERE     MusicSrc IN (            ");
            sb.Append("                    SELECT  MusicSrc         ");
            sb.Append("                    FROM    tb_Button        ");
            sb.Append("                    WHERE   PageId IN (      ");
            sb.Append("                            SELECT  PageId   ");
            sb.Append("                            FROM    tb_Page  ");
            sb.Append("                            WHERE   PlanId = '" + Plan.CurPlanId + "' )  ");
            sb.Append("                    GROUP BY MusicSrc        ");
            sb.Append("                    HAVING  COUNT(*) >= 2 )  ");
            sb.Append("                    AND PageId IN (          ");
            sb.Append("                    SELECT  PageId           ");
            sb.Append("                    FROM    tb_Page          ");
            sb.Append("                    WHERE   PlanId = '" + Plan.CurPlanId + "' )  ");
            sb.Append("        ) b                                  ");
            sb.Append(" WHERE  p.PageId = b.PageId                  ");
            sb.Append(" ORDER  BY MusicSrc ,                        ");
            sb.Append("        GroupText ,                          ");
            sb.Append("        PageNo;                              ");

            DgvHelper.Bind(dgv, sb);
        }

        /// <summary>
        /// Loads every button of the plan, then deletes from the table each row whose file exists,
        /// so only paths that File.Exists rejects remain. That includes empty or malformed paths.
        /// </summary>
        public void btnVerifyMusic_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT *                                  ");
            sb.Append(" FROM   tb_Page p ,                        ");
            sb.Append("        ( SELECT    *                       ");
            sb.Append("          FROM      tb_Button               ");
            sb.Append("          WHERE     MusicSrc IN (           ");
            sb.Append("                    SELECT  MusicSrc        ");
            sb.Append("                    FROM    tb_Button       ");
            sb.Append("                    WHERE   PageId IN (     ");
            sb.Append("                            SELECT  PageId  ");
            sb.Append("                            FROM    tb_Page ");
            sb.Append("                            WHERE   PlanId = '" + Plan.CurPlanId + "' ) ) ");
            sb.Append("                    AND PageId IN ( ");
            sb.Append("                    SELECT  PageId  ");
            sb.Append("                    FROM    tb_Page ");
            sb.Append("                    WHERE   PlanId = '" + Plan.CurPlanId + "' ) ");
            sb.Append("        ) b                 ");
            sb.Append(" WHERE  p.PageId = b.PageId ");
            sb.Append(" ORDER  BY GroupText ,      ");
            sb.Append("        PageNo;             ");

            using (DataTable dt = DBHelper.GetDataTable(sb))
            {
                // The loop walks backwards so that removing row i does not shift rows it has not
                // checked yet. With 3 rows where only index 1 exists, index 2 is kept, index 1 is
                // removed, and index 0 is kept.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    // ButtonData.MusicSrc is overwritten on every pass, so after the loop it holds
                    // the path of row 0.
                    ButtonData.MusicSrc = dt.Rows[i]["MusicSrc"].ToString();
                    if (System.IO.File.Exists(ButtonData.MusicSrc))
                    {
                        dt.Rows.Remove(dt.Rows[i]);
                    }
                }

                DgvHelper.Bind(dgv, dt);
            }
        }

        /// <summary>
        /// 复制歌曲到 选听 编组
        /// </summary>
        private void btnCopyToCUE_Click(object sender, EventArgs e)
        {
            // With no current row, ButtonId becomes an empty string, and the check below rejects
            // it before any query runs.
            ButtonData.ButtonId = dgv.CurrentRow == null ? "" : dgv.CurrentRow.Cells["ButtonId"].Value.ToString();

            if (dgv.CurrentRow == null || String.IsNullOrEmpty(ButtonData.ButtonId))
            {
                MT.Error("请先选择音乐！");
                return;
            }

            StringBuilder sb = new StringBuilder();

            sb.Append(" select *         ");
            sb.Append(" from   tb_Button ");
            sb.Append(" where  PageId ='" + AHelper.CUE_PAGEID + "'");
            sb.Append(" order by CellNo  ");

            using (DataTable dt = DBHelper.GetDataTable(sb))
            {
                //选听已满
                if (dt.Rows.Count == 48)
                {
                    MT.Error("选听已满！");
                    return;
                }

                else 
                {
                    //选听为空 
                    if (dt.Rows.Count == 0)
                    {
                        // For an empty page, cell 1 is placed at row 0, column 0 directly, without
                        // calling the AHelper calculators.
                        ButtonData.CellNo  = 1;
                        ButtonData.CellRow = 0;
                        ButtonData.CellCol = 0;
                    }

                    //选听不为空
                    else if (dt.Rows.Count >0)
                    {
                        // Cell numbers are joined as "(1)(2)(5)". The parentheses stop a search
                        // for "(1)" from matching inside "(11)". With cells 1, 2 and 5 taken, the
                        // loop picks j = 3.
                        string cellNos = "";
                        for (int i = 0; i < dt.Rows.Count; i++)
                            cellNos = cellNos + "(" + dt.Rows[i]["CellNo"].ToString()+")";
                        
                        //按钮No从1开始
                        for (int j = 1; j <= 48; j ++)
                        {                            
                            // If no number from 1 to 48 is free, nothing is assigned here, and
                            // ButtonData keeps the CellNo, CellRow and CellCol it already held.
                            if (cellNos.IndexOf("(" + j.ToString() + ")") == -1 )
                            { 
                                ButtonData.CellNo = j;
                                ButtonData.CellRow = AHelper.CalcCellRow(j);
                                ButtonData.CellCol = AHelper.CalcCellCol(j);
                                break;
                            }
                        }
                    }                                     
                 
                    // The INSERT ... SELECT copies Title, Note, MusicSrc and MusicTime from the
                    // source button and sets PlayState to 0. The new id from
                    // GuidHelper.NewGuid(true) is appended without added quotes, while the page
                    // and cell values are each wrapped in quotes. If the source ButtonId matches
                    // no row, nothing is inserted.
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
                    sb.Append( GuidHelper.NewGuid(true) +",'");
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

                    // Only success is reported here. A failed insert shows no message from this
                    // method.
                    if (DBHelper.Insert(sb)) MT.Ok("复制成功！");
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            DgvHelper.ExportToExcel(dgv);
        }

        /// <summary>
        /// 删除选中行
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The prompt shows how many rows are selected. With full-row selection, that is the
            // number of buttons whose ids go into the IN list below.
            if (!MB.Ask(String.Format("确定删除 {0}？", dgv.SelectedRows.Count))) return;

            string ids = DgvHelper.GetIds(dgv, "ButtonId");

            StringBuilder sb = new StringBuilder();
            sb.Append(" delete from tb_Button ");
            sb.Append(" where  ButtonId in (" + ids + ")");
            // Grid rows are removed and FrmMain's buttons rebound only when the delete reports
            // success, so the grid stays in step with tb_Button.
            if (DBHelper.Delete(sb))
            {
                DgvHelper.DeleteSelectedRows(dgv);
                FrmMain.Instance.BindButton();
            }
        }


        #endregion

        private void chkAutoCloseSearchForm_CheckedChanged(object sender, EventArgs e)
        {
            // Writes on every change, including the programmatic assignment made while the form
            // loads.
            IniHelper.WriteBoolean("Main", "AutoCloseSearchForm", chkAutoCloseSearchForm.Checked);
        }
    }
}
