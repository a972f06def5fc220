/*
 * Holds program-wide state as static fields: mode flags, button colours, form size, fixed text and
 * the page and cell currently viewed or played. It also provides small helpers: setting a form
 * icon, recognising music files by extension, and converting between a 1-based cell number and a
 * 0-based row and column on a six-column grid. CurView and CurPlay store their data in static
 * fields, so every instance and every caller share the same values. Nothing here keeps these
 * fields consistent with each other; callers must update them together.
 */
using System.Windows.Forms;
using System.Drawing;

using System.Collections.Generic;

namespace Avatar
{
    public class AHelper
    {
        public const string URL_Taobao = "https://item.taobao.com/item.htm?id=100000000001";
        public static bool IsTopMost;
        /// <summary>
        /// 操作说明,
        /// </summary>
        public const string CUE_PAGEID = "99999999-9999-9999-9999-999999999999";
        /// <summary>
        /// 刷新按钮状态
        /// </summary>
        public static bool IsResetPage;
        /// <summary>
        /// 程序当前的版本
        /// </summary>
        public static int SOFTNO = 8;
        public static string SOFTNAME = "norvafen";
        public static string BACKUP_PATH = @"D:\norvafen（备份目录）";

        /// <summary>
        /// 修改默认的未注册时提示
        /// </summary>
        public static string TRIAL = "未注册限制：试用 7 天";

        #region 加载及模式

        /// <summary>
        /// IsFirstLoad starts true and the other mode flags start false. No code in this class
        /// changes them afterwards.
        /// </summary>
        public static bool IsFirstLoad = true;
        public static bool IsMoveMode = false;
        public static bool IsLoop = false;
        public static bool IsPlayList = false;
        public static bool IsRapidFire = false;
        public static bool IsShuffle = false;

        //待移动或拷贝的按钮
        public static Color CopyColor = Color.Empty;


        #endregion
        /// <summary>
        /// 根据全局设置确定广播界面窗体大小
        /// </summary>
        public static bool AutoFrmSize;
        /// <summary>
        /// 是否自动切换到下一页
        /// </summary>
        public static bool IsAutoNextPage = false;

        //主窗体宽
        public static int FrmWidth;
        //主窗体高：只包含按钮区
        public static int FrmHeight;

        #region 按钮的颜色

        public static Color OptionColor = Color.LightBlue;
        /// <summary>
        /// Both this and ButtonEmptyColor are Color.Empty, so the two compare equal.
        /// </summary>
        public static Color ButtonNormalColor = Color.Empty;

        public static Color ButtonPlayingColor = Color.Green;
        public static Color ButtonPlayedColor = Color.Red;
        public static Color ButtonLockColor = Color.Yellow;

        public static Color ButtonInvalidColor = Color.Gray;
        public static Color ButtonEmptyColor = Color.Empty;

        #endregion

        /// <summary>
        /// 设置窗口图标
        /// </summary>
        public static void SetIcon(Form frm)
        {
            // Each call assigns the icon to the given form, so it must run for every form that
            // should show it.
            frm.Icon = Properties.Resources.music_72;
        }

        /// <summary>
        /// 当前播放按键信息
        /// </summary>
        public static Dictionary<string, int> CurPlayInfo = new Dictionary<string, int>();

        #region 计算按钮

        /// <summary>
        /// 打开音乐文件的过滤器
        /// </summary>
        public const string MUSIC_FILTER = "音乐文件(*.ape,*.flac,*.mp3,*.mp2,*.mp1,*.ogg,*.wav,*.aiff,*.m4a)|*.ape;*.flac;*.mp3;*.mp2;*.mp1;*.ogg;*.wav;*.aiff;*.m4a|全部文件(*.*)|*.*";
        /// <summary>
        /// 音乐文件：扩展名（不分大小写）在音乐文件过滤器中，没有扩展名的不算
        /// </summary>
        public static bool IsMusicFile(System.IO.FileInfo file)
        {
            // The empty-extension test is needed because IndexOf with an empty string returns 0,
            // which would count files without an extension. The search ignores case, so ".MP3" is
            // found through "*.mp3" in the filter text.
            return file.Extension != "" && MUSIC_FILTER.IndexOf(file.Extension, System.StringComparison.OrdinalIgnoreCase) != -1;
        }
        /// <summary>
        /// 计算按钮位置
        /// </summary>
        /// <returns></returns>
        public static int CalcCellNo(int cellRow, int cellCol)
        {
            // The grid has six columns, the row and column are 0-based, and the result is 1-based.
            // For example, row 2 and column 3 give 2*6+3+1 = 16.
            return cellRow * 6 + cellCol + 1;
        }
        /// <summary>
        /// 计算按钮行
        /// </summary>
        /// <param name="cellNo"></param>
        /// <returns></returns>
        public static int CalcCellRow(int cellNo)
        {
            // Reverses CalcCellNo. For example, cell 16 gives (16-1)/6 = 2. A cellNo of 0 gives
            // row 0, because integer division truncates toward zero.
            return (cellNo - 1) / 6;
        }
        /// <summary>
        /// 计算按钮列
        /// </summary>
        /// <param name="cellNo"></param>
        /// <returns></returns>
        public static int CalcCellCol(int cellNo)
        {
            // For cell 16, (16-1)%6 = 3, which matches row 2 and column 3. A cellNo of 0 gives -1,
            // so valid input starts at 1.
            return (cellNo - 1) % 6;
        }
        #endregion

    }


    #region 当前播放
    /// <summary>
    /// Every field is static, so a CurView value carries no data of its own. The row and column
    /// start at -1, outside the 0-based range that CalcCellRow and CalcCellCol return for cell
    /// numbers of 1 or more.
    /// </summary>
    public struct CurView
    {
        /// <summary>
        /// 群组名称
        /// </summary>
        public static string GroupText;

        /// <summary>
        /// 当前页
        /// </summary>
        public static DevExpress.XtraEditors.SimpleButton btnPage;

        public static string btnPageName;

        /// <summary>
        /// 页面颜色
        /// </summary>
        public static string PageColor;

        /// <summary>
        /// 页面代码
        /// </summary>
        public static object PageId;

        /// <summary>
        /// 页面号
        /// </summary>
        public static int PageNo;

        /// <summary>
        /// 页面名称
        /// </summary>
        public static string PageText;

        /// <summary>
        /// 单元格
        /// </summary>
        public static int CellRow = -1;

        /// <summary>
        /// 单元格
        /// </summary>
        public static int CellCol = -1;
    }

    /// <summary>
    /// Mirrors CurView for the playing button and adds ButtonId and CellNo. CellNo starts at -1,
    /// which CalcCellNo never returns for a non-negative row and column. Callers must keep CellNo,
    /// CellRow and CellCol in step, for example by using the AHelper converters.
    /// </summary>
    public struct CurPlay
    {
        /// <summary>
        /// 群组名称
        /// </summary>
        public static string GroupText;

        /// <summary>
        /// 页面代码
        /// </summary>
        public static object PageId;

        /// <summary>
        /// 页面号
        /// </summary>
        public static int PageNo;

        /// <summary>
        /// 页面名称
        /// </summary>
        public static string PageText;

        /// <summary>
        /// 单元格
        /// </summary>
        public static string ButtonId;

        /// <summary>
        /// 单元格
        /// </summary>
        public static int CellNo = -1;

        /// <summary>
        /// 单元格
        /// </summary>
        public static int CellRow = -1;

        /// <summary>
        /// 单元格
        /// </summary>
        public static int CellCol = -1;
    }

    #endregion 当前播放
}
