// Stand-in for DevExpress (not the real library), written for this project.
// Editors built on plain WinForms controls: XtraForm, SimpleButton, LabelControl, TextEdit, CheckEdit,
// SeparatorControl, ProgressBarControl, TrackBarControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ProgressKind { Horizontal, Vertical }
}

namespace DevExpress.XtraEditors
{
    public enum RadioGroupItemsLayout { Default, Columns, Flow }

    /// <summary>
    /// A plain Form, with none of the skin or look-and-feel support of the DevExpress form.
    /// </summary>
    public class XtraForm : Form { }

    /// <summary>A Button whose Appearance is shown on it; Color.Empty / null restore the normal look.</summary>
    public class SimpleButton : Button
    {
        readonly TipHolder tips;
        bool allowFocus = true;

        public SimpleButton()
        {
            tips = new TipHolder(this);
            Appearance.Changed += (s, e) =>
            {
                ForeColor = Appearance.ForeColor;
                Font = Appearance.Font;
                Invalidate();
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// OnPaint draws no image, so ImageOptions.Image never shows, unlike DevExpress's
        /// SimpleButton.
        /// </summary>
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public SuperToolTip SuperTip { get { return tips.Super; } set { tips.Super = value; } }
        /// <summary>
        /// Stored only and never read, whereas DevExpress applies the controller's appearance to
        /// the button.
        /// </summary>
        public object StyleController { get; set; }

        /// <summary>
        /// Ignored by OnPaint, which always draws a standard button face.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }

        public bool AllowFocus
        {
            get { return allowFocus; }
            set { allowFocus = value; SetStyle(ControlStyles.Selectable, value); }
        }

        /// <summary>
        /// Paints the face and a single line of text itself: Mono's Button draws no text at all when the
        /// line is taller than the button's text area, as with the page buttons.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            if (!Appearance.BackColor.IsEmpty)
                using (var brush = new SolidBrush(Appearance.BackColor))
                    e.Graphics.FillRectangle(brush, Rectangle.Inflate(ClientRectangle, -2, -2));
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        /// <summary>Clicks the button even when it takes no focus (AllowFocus = false).</summary>
        public new void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }
    }

    public class LabelControl : Label
    {
        readonly TipHolder tips;

        public LabelControl()
        {
            tips = new TipHolder(this);
            Appearance.Changed += (s, e) =>
            {
                BackColor = Appearance.BackColor;
                ForeColor = Appearance.ForeColor;
                Font = Appearance.Font;
                TextAlign = Appearance.TextOptions.ToContentAlignment();
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get { return tips.Super; } set { tips.Super = value; } }
        public string ToolTip { get { return tips.Text; } set { tips.Text = value; } }
    }

    public class TextEdit : TextBox
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public object StyleController { get; set; }
        /// <summary>
        /// Always gives back a string (Text), and a null value is stored as an empty string.
        /// DevExpress's TextEdit returns the object that was set.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = value?.ToString() ?? ""; } }
    }

    /// <summary>A CheckBox whose text is Properties.Caption.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.PropertiesChanged += (s, e) =>
            {
                Text = Properties.Caption;
                ForeColor = Properties.Appearance.ForeColor;
                Font = Properties.Appearance.Font;
            };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object StyleController { get; set; }
    }

    public class SeparatorControl : Control, ISupportInitialize
    {
        Orientation lineOrientation;

        public SeparatorControl() { SetStyle(ControlStyles.ResizeRedraw, true); }

        public Orientation LineOrientation { get { return lineOrientation; } set { lineOrientation = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            if (lineOrientation == Orientation.Vertical)
                e.Graphics.DrawLine(SystemPens.ControlDark, r.Left + r.Width / 2, r.Top, r.Left + r.Width / 2, r.Bottom - 1);
            else
                e.Graphics.DrawLine(SystemPens.ControlDark, r.Left, r.Top + r.Height / 2, r.Right - 1, r.Top + r.Height / 2);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Painted bar showing Position (0–100), filling upward when Properties.ProgressKind is Vertical.</summary>
    public class ProgressBarControl : Control
    {
        readonly TipHolder tips;
        int position;

        public ProgressBarControl()
        {
            tips = new TipHolder(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = SystemColors.Window;
        }

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public SuperToolTip SuperTip { get { return tips.Super; } set { tips.Super = value; } }
        public string ToolTip { get { return tips.Text; } set { tips.Text = value; } }
        public object MenuManager { get; set; }

        public int Position
        {
            get { return position; }
            // Clamped to a fixed 0–100, so 150 becomes 100 and -5 becomes 0. DevExpress clamps to
            // the range set in Properties, which is 0–100 by default.
            set { value = Math.Max(0, Math.Min(100, value)); if (value != position) { position = value; Invalidate(); } }
        }

        public object EditValue { get { return position; } set { Position = value == null ? 0 : Convert.ToInt32(value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle fill;
            if (Properties.ProgressKind == ProgressKind.Vertical)
            {
                int h = (Height - 2) * position / 100;
                fill = new Rectangle(1, Height - 1 - h, Width - 2, h);
            }
            else
                fill = new Rectangle(1, 1, (Width - 2) * position / 100, Height - 2);
            e.Graphics.FillRectangle(Brushes.MediumSeaGreen, fill);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>A TrackBar with the Properties.Labels text painted under it. Value is held within Minimum..Maximum.</summary>
    public class TrackBarControl : Control, ISupportInitialize
    {
        readonly TrackBar bar = new TrackBar { AutoSize = false, Maximum = 10 };
        readonly TipHolder tips;

        public TrackBarControl()
        {
            tips = new TipHolder(bar);
            SetStyle(ControlStyles.ResizeRedraw, true);
            Controls.Add(bar);
            bar.ValueChanged += (s, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
            bar.MouseDown += (s, e) => OnMouseDown(e);
            bar.MouseUp += (s, e) => OnMouseUp(e);
            Properties.PropertiesChanged += (s, e) =>
            {
                bar.SetRange(Properties.Minimum, Properties.Maximum);
                Value = bar.Value; // Mono's SetRange leaves the value outside the new range
                bar.TickFrequency = Math.Max(1, (bar.Maximum - bar.Minimum) / 10);
                PerformLayout();
                Invalidate();
            };
            Properties.Labels.Changed += (s, e) => Invalidate();
        }

        public event EventHandler EditValueChanged;
        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();
        public SuperToolTip SuperTip { get { return tips.Super; } set { tips.Super = value; } }
        public object MenuManager { get; set; }

        public int Value
        {
            get { return bar.Value; }
            set { bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value)); }
        }

        public object EditValue { get { return bar.Value; } set { Value = value == null ? bar.Minimum : Convert.ToInt32(value); } }

        bool LabelsShown { get { return Properties.ShowLabels && Properties.Labels.Count > 0; } }

        protected override void OnLayout(LayoutEventArgs e)
        {
            bar.SetBounds(0, 0, Width, Math.Max(0, Height - (LabelsShown ? Font.Height : 0)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!LabelsShown) return;
            const int pad = 13; // distance from the bar's edge to the thumb centre at either end
            int range = Math.Max(1, bar.Maximum - bar.Minimum);
            foreach (var l in Properties.Labels)
            {
                if (l.Value < bar.Minimum || l.Value > bar.Maximum) continue;
                var size = TextRenderer.MeasureText(l.Label ?? "", Font);
                int x = pad + (int)((long)(l.Value - bar.Minimum) * (Width - 2 * pad) / range) - size.Width / 2;
                x = Math.Max(0, Math.Min(Width - size.Width, x));
                TextRenderer.DrawText(e.Graphics, l.Label, Font, new Point(x, bar.Bottom), ForeColor);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
