// Stand-in for DevExpress (not the real library), written for this project.
// Shared utility types: appearance, tooltips, image options, repository item base.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class TextOptions
    {
        HorzAlignment h; VertAlignment v; WordWrap w;
        internal event EventHandler Changed;
        public HorzAlignment HAlignment { get { return h; } set { h = value; OnChanged(); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; OnChanged(); } }
        public WordWrap WordWrap { get { return w; } set { w = value; OnChanged(); } }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>The WinForms alignment for these options (Default = top/left).</summary>
        internal ContentAlignment ToContentAlignment()
        {
            int x = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int y = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (y * 4 + x));
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours/font of a control; raises Changed so the owner can repaint. Reads back exactly what was set.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        public event EventHandler Changed;
        public AppearanceObject() { TextOptions.Changed += (s, e) => OnChanged(); }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        /// <summary>
        /// Setting BackColor, ForeColor or Font here leaves the matching Options.Use flag false. In
        /// DevExpress, setting one of these also sets its Use flag to true.
        /// </summary>
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTip
    {
        public DefaultBoolean AllowHtmlText { get; set; }
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        /// <summary>Plain text of all items (HTML-like tags removed), one per line.</summary>
        public string Text
        {
            get
            {
                var lines = new List<string>();
                foreach (var i in Items) lines.Add(Regex.Replace(i.Text ?? "", "<[^>]*>", ""));
                return string.Join(Environment.NewLine, lines);
            }
        }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
    }

    /// <summary>Shows a control's ToolTip text, or else its SuperTip text, as a plain tooltip (re-read on each MouseEnter).</summary>
    internal sealed class TipHolder
    {
        static readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        readonly System.Windows.Forms.Control control;
        SuperToolTip super = new SuperToolTip();
        string text = "";
        internal TipHolder(System.Windows.Forms.Control c) { control = c; c.MouseEnter += (s, e) => Apply(); }
        internal SuperToolTip Super { get { return super; } set { super = value ?? new SuperToolTip(); Apply(); } }
        internal string Text { get { return text; } set { text = value ?? ""; Apply(); } }
        void Apply() { tip.SetToolTip(control, text.Length > 0 ? text : super.Text); }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage { }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>Raised when a setting that the owning editor shows changes (including Appearance).</summary>
        public event EventHandler PropertiesChanged;
        public RepositoryItem() { Appearance.Changed += (s, e) => OnPropertiesChanged(); }
        protected void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        /// <summary>
        /// Empty here, so every setter raises PropertiesChanged at once. A DevExpress repository
        /// item treats the span between BeginInit and EndInit as loading and holds back its
        /// updates.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
