/*
 * Holds global slots shared between forms: the button being handled, the list ids, the source and
 * target of a dragged button, and the button font. Each field is a single static value, so it
 * keeps the last operation's data until the next one overwrites it.
 */
using System.Drawing;

namespace Avatar
{
    /// <summary>
    /// 当前处理的音乐按钮
    /// </summary>
    public static class ButtonData
    {
        /// <summary>
        /// These fields mirror the columns of tb_Button, except PageId.
        /// </summary>
        public static string ButtonId;
        public static int CellNo;
        public static int CellRow;
        public static int CellCol;
        public static string Title;
        public static string Note;
        public static string MusicSrc;
        public static string MusicTime;
        public static string ButtonColor;
        /// <summary>
        /// 0 未播，1 正在播，2 已播
        /// </summary>
        public static int PlayState;
    }

    /// <summary>
    /// 列表：PlanId/Title 为新建或导入中的列表，CurPlanId/CurTitle 为在用的列表
    /// </summary>
    public static class Plan
    {
        public static string PlanId;
        public static string Title;
        public static string CurPlanId;
        public static string CurTitle;
    }

    /// <summary>
    /// 移动模式下拖动的按钮：源单元格与目标单元格
    /// </summary>
    public static class DragButton
    {
        public static int SrcCellRow;
        public static int SrcCellCol;
        /// <summary>
        /// The string fields start as empty text rather than null, so reading them before any drag
        /// gives an empty string.
        /// </summary>
        public static string SrcButtonId = "";
        public static string SrcCellValue = "";
        public static string SrcCellTag = "";
        public static string SrcCellToolTipText = "";
        public static int TgtCellRow;
        public static int TgtCellCol;
        public static int TgtCellNo;
        public static string TgtButtonId = "";
    }

    /// <summary>
    /// 按钮字体，默认同设计器中按钮表格的字体
    /// </summary>
    public static class ButtonFont
    {
        /// <summary>
        /// ButtonFontColor is an HTML color name, as the comment below notes.
        /// </summary>
        public static string ButtonFontName = "Tahoma";
        public static float ButtonFontSize = 8.25F;
        public static FontStyle ButtonFontStyle = FontStyle.Regular;
        /// <summary>
        /// ColorTranslator 的 HTML 颜色
        /// </summary>
        public static string ButtonFontColor = "Black";
    }
}
