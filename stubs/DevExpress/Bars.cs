// Stand-in for DevExpress XtraBars (not the real library), written for this project.
// Bars and popup menus are shown with Windows Forms MenuStrip / ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>A command; each menu entry showing it is a ToolStripMenuItem kept in step with Caption/Enabled/Checked.</summary>
    public class BarItem
    {
        string caption;
        bool enabled = true;
        readonly List<ToolStripMenuItem> views = new List<ToolStripMenuItem>();

        public string Caption { get { return caption; } set { caption = value; Sync(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();
        public event ItemClickEventHandler ItemClick;

        /// <summary>Does what choosing the item in a menu does.</summary>
        public void PerformClick() { OnClick(); }

        internal virtual void OnClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this, null)); }

        internal bool Shown { get { return Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime; } }

        protected void Sync() { foreach (var v in views) Apply(v); }

        internal virtual void Apply(ToolStripMenuItem v)
        {
            v.Text = Caption;
            v.Enabled = Enabled;
            v.Image = ImageOptions.Image;
            v.ToolTipText = SuperTip?.Text;
            Color back = ItemInMenuAppearance.Normal.BackColor;
            if (!back.IsEmpty) v.BackColor = back;
        }

        /// <summary>The menu entries for this item (none when hidden).</summary>
        internal virtual IEnumerable<ToolStripItem> CreateMenuItems()
        {
            if (!Shown) yield break;
            var v = new ToolStripMenuItem { Tag = this };
            v.Click += (s, e) => OnClick();
            views.Add(v);
            Apply(v);
            yield return v;
        }

        internal void Forget(ToolStripItem v) { views.Remove(v as ToolStripMenuItem); }
    }

    /// <summary>
    /// ButtonStyle and ActAsDropDown are stored but never read here, so any DropDownControl becomes
    /// a submenu. In DevExpress the dropdown depends on those settings.
    /// </summary>
    public class BarButtonItem : BarItem
    {
        public bool ActAsDropDown { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }

        internal override IEnumerable<ToolStripItem> CreateMenuItems()
        {
            foreach (var i in base.CreateMenuItems())
            {
                var pm = DropDownControl;
                if (pm != null && i is ToolStripMenuItem v)
                {
                    PopupMenu.Fill(v.DropDownItems, pm.LinksPersistInfo);
                    v.DropDownOpening += (s, e) => PopupMenu.Fill(v.DropDownItems, pm.LinksPersistInfo);
                }
                yield return i;
            }
        }
    }

    /// <summary>Checked shows as a check mark; choosing it does not toggle it.</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        /// <summary>
        /// Only this setter changes the state. In DevExpress, clicking a BarCheckItem toggles it;
        /// here only BarToggleSwitchItem toggles on a click.
        /// </summary>
        public bool Checked { get { return isChecked; } set { isChecked = value; Sync(); } }

        internal override void Apply(ToolStripMenuItem v)
        {
            base.Apply(v);
            v.Checked = Checked;
            // A check mark image too, as Mono draws nothing for a checked item on the menu bar itself.
            if (Checked && v.Image == null) v.Image = CheckMark;
        }

        static Bitmap checkMark;
        static Bitmap CheckMark
        {
            get
            {
                if (checkMark != null) return checkMark;
                checkMark = new Bitmap(16, 16);
                using (var g = Graphics.FromImage(checkMark))
                    ControlPaint.DrawMenuGlyph(g, new Rectangle(0, 0, 16, 16), MenuGlyph.Checkmark, Color.Black, Color.Transparent);
                return checkMark;
            }
        }
    }

    /// <summary>Choosing it toggles Checked, then raises ItemClick.</summary>
    public class BarToggleSwitchItem : BarCheckItem
    {
        internal override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }
    }

    /// <summary>A caption line in a menu.</summary>
    public class BarHeaderItem : BarItem
    {
        internal override void Apply(ToolStripMenuItem v)
        {
            base.Apply(v);
            v.Enabled = false;
            v.Font = new Font(v.Font, FontStyle.Bold);
        }
    }

    /// <summary>Shows its ItemLinks inline in the menu where it stands.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public List<BarItemLink> ItemLinks { get; } = new List<BarItemLink>();
        public void ClearLinks() { ItemLinks.Clear(); }
        public BarItemLink AddItem(BarItem item)
        {
            var link = new BarItemLink(item);
            ItemLinks.Add(link);
            return link;
        }

        internal override IEnumerable<ToolStripItem> CreateMenuItems()
        {
            if (!Shown) yield break;
            foreach (var l in ItemLinks)
                foreach (var i in l.Item.CreateMenuItems()) yield return i;
        }
    }

    /// <summary>Skin chooser: not shown.</summary>
    public class SkinDropDownButtonItem : BarItem
    {
        /// <summary>
        /// Yields no entry at all, so the skin chooser never appears, unlike DevExpress, which
        /// shows a menu of skins.
        /// </summary>
        internal override IEnumerable<ToolStripItem> CreateMenuItems() { yield break; }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    /// <summary>Placeholder for the bar docking areas: hidden, takes no room.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Visible = false; }
        public BarManager Manager { get; set; }
    }

    /// <summary>A context menu; ShowPopup shows its links in a ContextMenuStrip.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        /// <summary>The menu ShowPopup last showed (null before).</summary>
        public ContextMenuStrip Strip { get; private set; }

        public void ShowPopup(Point screenPoint)
        {
            if (Strip == null) Strip = new ContextMenuStrip();
            Fill(Strip.Items, LinksPersistInfo);
            Strip.Show(screenPoint);
        }

        /// <summary>Replaces the items with fresh entries for the links (separator where BeginGroup).</summary>
        internal static void Fill(ToolStripItemCollection items, List<LinkPersistInfo> links)
        {
            var old = new List<ToolStripItem>();
            foreach (ToolStripItem i in items) old.Add(i);
            items.Clear();
            foreach (var i in old) (i.Tag as BarItem)?.Forget(i);
            foreach (var l in links)
            {
                if (l.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                foreach (var i in l.Item.CreateMenuItems()) items.Add(i);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows MainMenu as a MenuStrip docked at the top of Form (added on EndInit).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Bars other than MainMenu are never shown, and their DockStyle, DockRow and OptionsBar
        /// are never read. DevExpress docks each bar as a toolbar.
        /// </summary>
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        /// <summary>The main menu on Form (null before EndInit).</summary>
        public MenuStrip MenuStrip { get; private set; }

        public void BeginInit() { }

        /// <summary>
        /// Builds the menu only once, and does nothing while Form or MainMenu is unset. Links added
        /// to MainMenu afterwards never appear, unlike DevExpress, which updates its bars live.
        /// </summary>
        public void EndInit()
        {
            if (MenuStrip != null || Form == null || MainMenu == null) return;
            MenuStrip = new MenuStrip { Dock = DockStyle.Top };
            PopupMenu.Fill(MenuStrip.Items, MainMenu.LinksPersistInfo);
            // Last in Controls = docked first, so it sits above every other docked control.
            Form.Controls.Add(MenuStrip);
            if (Form is Form f) f.MainMenuStrip = MenuStrip;
        }
    }
}
