/*
 * Gathers grid helpers for the forms. They bind query results, number the row headers, hit-test
 * screen points, build quoted id lists for SQL, remove selected rows and export the visible
 * columns to CSV. Binding and row removal go through the bound DataTable when there is one, so the
 * data changes and the grid follows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Avatar
{
    public static class DgvHelper
    {
        public static void Bind(DataGridView grid, StringBuilder sql)
        {
            // GetDataTable swallows SQLiteException, so a failed query shows up here as an empty
            // grid.
            Bind(grid, DBHelper.GetDataTable(sql));
        }

        /// <summary>
        /// 显示数据。表格已有设计器列时只用这些列（按 DataPropertyName 取字段）
        /// </summary>
        public static void Bind(DataGridView grid, DataTable table)
        {
            // Without this, data binding would also generate a column for every field alongside
            // the designer columns.
            if (grid.Columns.Count > 0) grid.AutoGenerateColumns = false;
            grid.DataSource = table;
        }

        /// <summary>
        /// 在行头画行号（从 1 开始）
        /// </summary>
        public static void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var grid = (DataGridView)sender;
            // The text box is the row header width minus 4 pixels, so right-aligned numbers keep a
            // small gap from the cells. Row index 0 is drawn as 1.
            var rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid.Font, rect,
                SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// 屏幕坐标 (x, y) 下的单元格：X 为行号，Y 为列号，不在单元格上时为 -1
        /// </summary>
        public static Point GetRowFromPoint(DataGridView grid, int x, int y)
        {
            // x and y are screen coordinates, so they are converted to client coordinates before
            // HitTest. Both parts are -1 off the cells.
            Point p = grid.PointToClient(new Point(x, y));
            DataGridView.HitTestInfo hit = grid.HitTest(p.X, p.Y);
            return new Point(hit.RowIndex, hit.ColumnIndex);
        }

        /// <summary>
        /// 选中行 column 列的值，拼成 SQL 列表 'a','b'
        /// </summary>
        public static string GetIds(DataGridView grid, string column)
        {
            var ids = new List<string>();
            foreach (DataGridViewRow row in grid.SelectedRows)
                ids.Add("'" + Convert.ToString(row.Cells[column].Value).Replace("'", "''") + "'");
            return string.Join(",", ids);
        }

        public static void DeleteSelectedRows(DataGridView grid)
        {
            var rows = new List<DataGridViewRow>();
            // The selection is copied first because removing rows changes SelectedRows, which
            // cannot be enumerated while it changes.
            foreach (DataGridViewRow row in grid.SelectedRows) rows.Add(row);
            foreach (DataGridViewRow row in rows)
            {
                var view = row.DataBoundItem as DataRowView;
                // A bound row is removed from its DataTable and the grid follows. The new-row
                // placeholder cannot be removed and is skipped.
                if (view != null) view.Row.Table.Rows.Remove(view.Row);
                else if (!row.IsNewRow) grid.Rows.Remove(row);
            }
        }

        /// <summary>
        /// 导出可见列为 CSV（UTF-8 带 BOM，Excel 可直接打开）
        /// </summary>
        public static void ExportToExcel(DataGridView grid)
        {
            using (var dlg = new SaveFileDialog { Filter = "CSV 文件(*.csv)|*.csv", DefaultExt = "csv" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                var cols = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn c in grid.Columns)
                    if (c.Visible) cols.Add(c);
                // Columns are sorted by DisplayIndex so the file's column order matches what is on
                // screen after the user reorders columns.
                cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));

                var sb = new StringBuilder();
                sb.Append(string.Join(",", cols.ConvertAll(c => Csv(c.HeaderText))) + "\r\n");
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (row.IsNewRow) continue;
                    // Cells are fetched by each column's Index. A null cell value becomes empty
                    // text through Convert.ToString.
                    sb.Append(string.Join(",", cols.ConvertAll(c => Csv(Convert.ToString(row.Cells[c.Index].Value)))) + "\r\n");
                }
                File.WriteAllText(dlg.FileName, sb.ToString(), new UTF8Encoding(true));
                MT.Ok("导出成功！");
            }
        }

        private static string Csv(string text)
        {
            // Only text containing a comma, a quote or a line break is quoted, with inner quotes
            // doubled: a"b becomes "a""b".
            if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0) return text;
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
