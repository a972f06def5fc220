// Stand-in for DevExpress (not the real library), written for this project.
// XtraLayout without a layout engine: controls keep the Location/Size the designer gives them;
// the items only hold their settings, and their captions (item text, group text) are painted.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        /// <summary>
        /// Items is a plain List here, so adding or removing an item triggers no relayout or
        /// repaint, unlike the item collection of a DevExpress group.
        /// </summary>
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public bool GroupBordersVisible { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>A plain container; paints item captions left of their controls and a captioned frame round bordered groups.</summary>
    public class LayoutControl : Control, ISupportInitialize
    {
        public LayoutControl() { SetStyle(ControlStyles.ResizeRedraw, true); }

        public LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        /// <summary>
        /// Both calls are empty here, and this stub never arranges its items. In DevExpress,
        /// EndInit ends the initialization that BeginInit started and then updates the layout.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Root != null) PaintItem(e.Graphics, Root);
        }

        // Returns the bounds of the controls under item (empty if none).
        Rectangle PaintItem(Graphics g, BaseLayoutItem item)
        {
            var ci = item as LayoutControlItem;
            if (ci != null && ci.Control != null)
            {
                var c = ci.Control;
                if (!ci.TextVisible || string.IsNullOrEmpty(ci.Text)) return c.Bounds;
                var text = new Rectangle(c.Left - ci.TextSize.Width - 6, c.Top, ci.TextSize.Width, c.Height);
                TextRenderer.DrawText(g, ci.Text, Font, text, ForeColor, TextFormatFlags.VerticalCenter);
                return Rectangle.Union(text, c.Bounds);
            }
            var group = item as LayoutControlGroup;
            if (group == null) return Rectangle.Empty;
            var r = Rectangle.Empty;
            foreach (var child in group.Items)
            {
                var b = PaintItem(g, child);
                if (!b.IsEmpty) r = r.IsEmpty ? b : Rectangle.Union(r, b);
            }
            if (r.IsEmpty || !group.GroupBordersVisible || group == Root) return r;
            int top = group.TextVisible ? Font.Height + 8 : 8;
            r = Rectangle.FromLTRB(r.Left - 8, r.Top - top, r.Right + 8, r.Bottom + 6);
            g.DrawRectangle(SystemPens.ControlDark, r);
            if (group.TextVisible && !string.IsNullOrEmpty(group.Text))
                TextRenderer.DrawText(g, group.Text, Font, new Point(r.Left + 6, r.Top + 4), ForeColor);
            return r;
        }
    }
}
