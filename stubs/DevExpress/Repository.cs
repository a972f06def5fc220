// Stand-in for DevExpress (not the real library), written for this project.
// Settings objects ("Properties") of the editors; the base RepositoryItem is in Utils.cs.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        /// <summary>
        /// OnText and OffText start as null here and raise no PropertiesChanged. In DevExpress they
        /// default to On and Off, and a change refreshes the editor.
        /// </summary>
        public string OnText { get; set; }
        public string OffText { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemsLayout ItemsLayout { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public ProgressKind ProgressKind { get; set; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int minimum, maximum = 10;
        bool showLabels;
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public bool ShowLabels { get { return showLabels; } set { showLabels = value; OnPropertiesChanged(); } }
        public bool ShowValueToolTip { get; set; }
        public VertAlignment Alignment { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public TrackBarLabelCollection Labels { get; } = new TrackBarLabelCollection();
    }

    public class TrackBarLabel
    {
        public TrackBarLabel() { }
        public TrackBarLabel(string label, int value) { Label = label; Value = value; }
        public string Label { get; set; }
        public int Value { get; set; }
    }

    public class TrackBarLabelCollection : Collection<TrackBarLabel>
    {
        internal event EventHandler Changed;
        public void AddRange(TrackBarLabel[] labels) { foreach (var l in labels) Add(l); }
        protected override void InsertItem(int index, TrackBarLabel item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }
}
