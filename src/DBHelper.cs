/*
 * Gives static access to one SQLite file, with each call opening its own connection and closing it
 * when done. Open creates the tables and the seed rows, so calls that touch tables depend on it
 * having run once. GetDataTable reads into a DataTable, and Insert, Update and Delete each run a
 * script inside one transaction and return whether it committed. Both kinds of call report a
 * SQLiteException through MB.Excp instead of throwing it.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace Avatar
{
    /// <summary>
    /// 数据库：程序目录下的 SQLite 文件
    /// </summary>
    public static class DBHelper
    {
        /// <summary>
        /// The path comes from the program's base directory when the type loads. Connect reads this
        /// field on every call, so changing it before Open points every later connection at another
        /// file.
        /// </summary>
        public static string DbFile = AppDomain.CurrentDomain.BaseDirectory + "Avatar.db";

        /// <summary>
        /// 首次启动时建立的表结构：一个在用的默认列表，A–J 组各从第 1 页开始，A 组在用
        /// </summary>
        private const string SCHEMA = @"
CREATE TABLE tb_Plan (PlanId TEXT PRIMARY KEY, Title TEXT, Inuse INTEGER);
CREATE TABLE tb_Page (PageId TEXT PRIMARY KEY, PlanId TEXT, GroupText TEXT, PageNo INTEGER, PageText TEXT, PageColor TEXT);
CREATE TABLE tb_Button (ButtonId TEXT PRIMARY KEY, PageId TEXT, CellNo INTEGER, CellRow INTEGER, CellCol INTEGER,
    Title TEXT, Note TEXT, MusicSrc TEXT, MusicTime TEXT, ButtonColor TEXT, PlayState INTEGER DEFAULT 0);
CREATE TABLE tb_Cur_Group_Page (GroupText TEXT PRIMARY KEY, PageNo INTEGER, Inuse INTEGER);
CREATE VIEW vb_Plan_Page AS
    SELECT a.PlanId, b.GroupText, b.PageId, b.PageNo, b.PageText, b.PageColor
    FROM   tb_Plan a JOIN tb_Page b ON b.PlanId = a.PlanId;
INSERT INTO tb_Plan (PlanId, Title, Inuse) VALUES (@PlanId, '默认列表', 1);
INSERT INTO tb_Cur_Group_Page (GroupText, PageNo, Inuse) VALUES
    ('A', 1, 1), ('B', 1, 0), ('C', 1, 0), ('D', 1, 0), ('E', 1, 0),
    ('F', 1, 0), ('G', 1, 0), ('H', 1, 0), ('I', 1, 0), ('J', 1, 0);";

        /// <summary>
        /// Every helper gets a fresh connection here and disposes it in a using block, so no
        /// connection or transaction is shared between calls.
        /// </summary>
        private static SQLiteConnection Connect()
        {
            var conn = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = DbFile }.ToString());
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 打开数据库，没有表时建库
        /// </summary>
        public static void Open()
        {
            using (var conn = Connect())
            using (var cmd = new SQLiteCommand("select count(*) from sqlite_master where type = 'table'", conn))
            {
                // Any table at all counts as an existing database, so a file holding only some of
                // the tables is left as it is.
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) return;
                using (var tran = conn.BeginTransaction())
                {
                    cmd.CommandText = SCHEMA;
                    // The whole schema runs as one multi-statement command, and @PlanId is used
                    // only by the tb_Plan insert, giving the default list a new id. Open catches
                    // nothing, so a failing statement propagates and the uncommitted transaction
                    // is disposed.
                    cmd.Parameters.AddWithValue("@PlanId", GuidHelper.NewGuid(false));
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                }
            }
        }

        public static DataTable GetDataTable(StringBuilder sql, params SQLiteParameter[] ps)
        {
            var table = new DataTable();
            try
            {
                using (var conn = Connect())
                using (var cmd = new SQLiteCommand(sql.ToString(), conn))
                using (var da = new SQLiteDataAdapter(cmd))
                {
                    // An empty params array adds nothing. After a SQLiteException the caller gets
                    // the table as it stands, so an error cannot be told apart from an empty
                    // result.
                    cmd.Parameters.AddRange(ps);
                    da.Fill(table);
                }
            }
            catch (SQLiteException ex)
            {
                MB.Excp(ex);
            }
            return table;
        }

        /// <summary>
        /// Insert, Update and Delete all run through Execute in the same way; only the name
        /// differs.
        /// </summary>
        public static bool Insert(StringBuilder sql, params SQLiteParameter[] ps) { return Execute(sql, ps); }

        public static bool Update(StringBuilder sql, params SQLiteParameter[] ps) { return Execute(sql, ps); }

        public static bool Delete(StringBuilder sql, params SQLiteParameter[] ps) { return Execute(sql, ps); }

        /// <summary>
        /// 以 ; 分隔的多条语句在一个事务中执行，出错时全部回滚
        /// </summary>
        private static bool Execute(StringBuilder sql, SQLiteParameter[] ps)
        {
            try
            {
                using (var conn = Connect())
                using (var tran = conn.BeginTransaction())
                using (var cmd = new SQLiteCommand(sql.ToString(), conn, tran))
                {
                    cmd.Parameters.AddRange(ps);
                    // Only SQLiteException is caught below; any other exception type propagates to
                    // the caller.
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                    return true;
                }
            }
            catch (SQLiteException ex)
            {
                MB.Excp(ex);
                return false;
            }
        }

        /// <summary>
        /// 放进 '…' 字面量的文本：单引号成对，读回时与原文一致
        /// </summary>
        public static string EscapeSql(string text)
        {
            // For example, it's becomes it''s, and null becomes an empty string.
            return (text ?? "").Replace("'", "''");
        }
    }
}
