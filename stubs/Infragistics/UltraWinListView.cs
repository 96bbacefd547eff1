// Stand-in for the Infragistics WinForms controls (see README): the list view, on a
// System.Windows.Forms.ListView in details view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum SelectionType { None = 0, Single = 1, MultiExtended = 2 }
    public enum UltraListViewStyle { Details = 0 }

    public class ItemSelectionChangedEventArgs : EventArgs { }
    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

    public class UltraListViewColumnBase
    {
        internal readonly ColumnHeader Header = new ColumnHeader();
        public string Key { get; set; }
        public string Text { get { return Header.Text; } set { Header.Text = value; } }
        public int Width { get { return Header.Width; } set { Header.Width = value; } }
        /// <summary>
        /// Visible positions are stored but ignored in this stub; columns stay in the order they
        /// were added.
        /// </summary>
        public int VisiblePositionInDetailsView { get; set; }
        public int VisiblePositionInTilesView { get; set; }
    }

    public class UltraListViewMainColumn : UltraListViewColumnBase { }

    public class UltraListViewSubItemColumn : UltraListViewColumnBase
    {
        public UltraListViewSubItemColumn(string key) { Key = key; }
    }

    public class UltraListViewSubItemColumnsCollection
    {
        private readonly List<UltraListViewSubItemColumn> list = new List<UltraListViewSubItemColumn>();
        private readonly ListView view;
        internal UltraListViewSubItemColumnsCollection(ListView view) { this.view = view; }
        public UltraListViewSubItemColumn this[int index] { get { return list[index]; } }
        public void AddRange(UltraListViewSubItemColumn[] columns)
        {
            foreach (var c in columns) { list.Add(c); view.Columns.Add(c.Header); }
        }
    }

    public class UltraListViewItem
    {
        internal readonly ListViewItem Row = new ListViewItem();
        public UltraListViewItem(object value, object[] subItemValues)
        {
            Value = value;
            Row.Text = Convert.ToString(value);
            Row.Tag = this;
            if (subItemValues != null) foreach (var v in subItemValues) Row.SubItems.Add(Convert.ToString(v));
        }
        public object Value { get; set; }
    }

    public class UltraListViewItemsCollection
    {
        private readonly ListView view;
        internal UltraListViewItemsCollection(ListView view) { this.view = view; }
        public int Count { get { return view.Items.Count; } }
        public UltraListViewItem Add(UltraListViewItem item) { view.Items.Add(item.Row); return item; }
        public void Clear() { view.Items.Clear(); }
    }

    public class UltraListViewSelectedItemsCollection
    {
        private readonly ListView view;
        internal UltraListViewSelectedItemsCollection(ListView view) { this.view = view; }
        public int Count { get { return view.SelectedItems.Count; } }
        public UltraListViewItem this[int index] { get { return (UltraListViewItem)view.SelectedItems[index].Tag; } }
    }

    public class UltraListViewItemSettings
    {
        private readonly ListView view;
        internal UltraListViewItemSettings(ListView view) { this.view = view; }
        /// <summary>
        /// AllowEdit and the appearances are ignored here, so items can't be edited in place or
        /// restyled as the real list view allows.
        /// </summary>
        public DefaultableBoolean AllowEdit { get; set; }
        public AppearanceBase Appearance { get; set; }
        public bool HideSelection { get { return view.HideSelection; } set { view.HideSelection = value; } }
        /// <summary>
        /// SelectionType.None is not honoured in this stub: it leaves single selection on and the
        /// getter then reports Single, whereas the real list view allows no selection with None.
        /// </summary>
        public SelectionType SelectionType
        {
            get { return view.MultiSelect ? SelectionType.MultiExtended : SelectionType.Single; }
            set { view.MultiSelect = value == SelectionType.MultiExtended; }
        }
    }

    public class UltraListViewDetailsSettings
    {
        private readonly ListView view;
        internal UltraListViewDetailsSettings(ListView view) { this.view = view; }
        public bool AllowColumnMoving { get { return view.AllowColumnReorder; } set { view.AllowColumnReorder = value; } }
        /// <summary>
        /// AllowColumnSorting is stored but never acted on, so header clicks do not sort the items
        /// as they do in the real list view.
        /// </summary>
        public bool AllowColumnSorting { get; set; }
        public AppearanceBase ColumnHeaderAppearance { get; set; }
        public bool FullRowSelect { get { return view.FullRowSelect; } set { view.FullRowSelect = value; } }
    }

    /// <summary>A list in details view: the main column shows each item's value, the sub-item columns its sub-item values.</summary>
    public class UltraListView : Control, ISupportInitialize
    {
        private readonly ListView view = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, HideSelection = false, FullRowSelect = true };

        public event ItemSelectionChangedEventHandler ItemSelectionChanged;

        public UltraListView()
        {
            MainColumn = new UltraListViewMainColumn();
            view.Columns.Add(MainColumn.Header);
            SubItemColumns = new UltraListViewSubItemColumnsCollection(view);
            Items = new UltraListViewItemsCollection(view);
            SelectedItems = new UltraListViewSelectedItemsCollection(view);
            ItemSettings = new UltraListViewItemSettings(view);
            ViewSettingsDetails = new UltraListViewDetailsSettings(view);
            view.SelectedIndexChanged += (s, e) => ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs());
            Controls.Add(view);
        }

        public UltraListViewMainColumn MainColumn { get; }
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; }
        public UltraListViewItemsCollection Items { get; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; }
        public UltraListViewItemSettings ItemSettings { get; }
        public UltraListViewDetailsSettings ViewSettingsDetails { get; }
        public UltraListViewStyle View { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); view.Focus(); }
    }
}
