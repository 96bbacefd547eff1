// Stand-in for the Infragistics WinForms controls (see README): shared appearance objects, value
// lists and the enums the program's designer code uses. Written from the program's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Appearances notify the controls showing them only when BackColor or ForeColor is set; the
    /// Infragistics appearance objects raise a change for every property.
    /// </summary>
    public enum Alpha { Default = 0, Opaque = 1 }
    public enum ButtonAlignment { Default = 0, LeftTop = 1, Right = 2 }
    public enum ButtonDisplayStyle { OnMouseEnter = 0, Always = 1 }
    public enum DefaultableBoolean { Default = 0, True = 1, False = 2 }
    public enum DropDownStyle { DropDown = 0, DropDownList = 1 }
    public enum GradientStyle { None = 0, Vertical = 1, Horizontal = 2, BackwardDiagonal = 3, ForwardDiagonal = 4, Circular = 5, GlassBottom = 6, VerticalBump = 7, VerticalUp = 8 }
    public enum UIElementBorderStyle { Default = 0, None = 1, Rounded1 = 2 }
    public enum UIElementButtonStyle { Default = 0, Borderless = 1, WindowsXP = 2, Luna = 3, WindowsVista = 4, FlatBorderless = 8 }
    public enum VAlign { Default = 0, Bottom = 1 }
    public enum ValueListSortStyle { None = 0, Ascending = 3, AscendingByValue = 4 }

    public class ImageBackgroundStretchMargins
    {
        /// <summary>
        /// The four margins are dropped in this stub; the Infragistics type keeps them.
        /// </summary>
        public ImageBackgroundStretchMargins(int left, int top, int right, int bottom) { }
    }

    /// <summary>Style bag. Controls that show an appearance re-apply it when it changes.</summary>
    public class AppearanceBase
    {
        private Color backColor, foreColor;
        internal event EventHandler Changed;

        public Color BackColor { get { return backColor; } set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BackColorDisabled2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Color ForeColorDisabled { get; set; }
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public Alpha ImageBackgroundAlpha { get; set; }
        public ImageBackgroundStretchMargins ImageBackgroundStretchMargins { get; set; }
        public VAlign ImageVAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }

        /// <summary>Colour for a control's background: empty keeps the fallback, transparent shows the parent.</summary>
        internal Color Back(Control c, Color fallback)
        {
            if (backColor.IsEmpty) return fallback;
            if (backColor.A < 255) return c.Parent != null && c.Parent.BackColor.A == 255 ? c.Parent.BackColor : SystemColors.Control;
            return backColor;
        }
    }

    public class Appearance : AppearanceBase
    {
        internal readonly string Key;
        public Appearance() { }
        public Appearance(string key, int id) { Key = key; }
    }

    public class AppearancesCollection
    {
        private readonly List<Appearance> list = new List<Appearance>();
        public int Add(Appearance appearance) { list.Add(appearance); return list.Count - 1; }
        public Appearance this[string key] { get { return list.Find(a => a.Key == key); } }
    }

    /// <summary>Keeps a control's appearance and re-applies it whenever it or its colours change.</summary>
    internal sealed class AppearanceSlot
    {
        private AppearanceBase value;
        private readonly Action<AppearanceBase> apply;
        public AppearanceSlot(Action<AppearanceBase> apply) { this.apply = apply; }
        public AppearanceBase Value
        {
            get { if (value == null) Value = new Appearance(); return value; }
            set
            {
                if (this.value != null) this.value.Changed -= OnChanged;
                this.value = value;
                if (value != null) value.Changed += OnChanged;
                apply(value ?? new Appearance());
            }
        }
        private void OnChanged(object sender, EventArgs e) { apply(value); }
    }

    public class ValueListItem
    {
        private string displayText;
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; this.displayText = displayText; }
        public object DataValue { get; set; }
        public object Tag { get; set; }
        public string DisplayText
        {
            get { return displayText ?? (DataValue == null ? string.Empty : DataValue.ToString()); }
            set { displayText = value; }
        }
        public override string ToString() { return DisplayText; }
    }

    /// <summary>Items of a combo editor or option set; kept in SortStyle order. The owner redraws on every change.</summary>
    public class ValueListItemsCollection : IEnumerable
    {
        private readonly List<ValueListItem> list = new List<ValueListItem>();
        private readonly Action changed;
        private ValueListSortStyle sortStyle;

        internal ValueListItemsCollection(Action changed) { this.changed = changed; }

        internal ValueListSortStyle SortStyle
        {
            get { return sortStyle; }
            set
            {
                sortStyle = value;
                var items = list.ToArray();
                list.Clear();
                foreach (var item in items) Insert(item);
                changed();
            }
        }

        public int Count { get { return list.Count; } }
        public ValueListItem this[int index] { get { return list[index]; } }
        internal int IndexOf(ValueListItem item) { return item == null ? -1 : list.IndexOf(item); }

        public ValueListItem Add(ValueListItem item) { Insert(item); changed(); return item; }
        public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }
        public ValueListItem Add(object dataValue) { return Add(new ValueListItem(dataValue, null)); }
        public void AddRange(ValueListItem[] items) { foreach (var item in items) Insert(item); changed(); }
        public void Clear() { list.Clear(); changed(); }
        public IEnumerator GetEnumerator() { return list.ToArray().GetEnumerator(); }

        private void Insert(ValueListItem item)
        {
            int i = list.Count;
            if (sortStyle != ValueListSortStyle.None)
                while (i > 0 && Compare(list[i - 1], item) > 0) i--;
            list.Insert(i, item);
        }

        private int Compare(ValueListItem a, ValueListItem b)
        {
            if (sortStyle == ValueListSortStyle.AscendingByValue)
            {
                object x = a.DataValue, y = b.DataValue;
                if (x == null || y == null) return (x == null ? 0 : 1) - (y == null ? 0 : 1);
                if (x.GetType() == y.GetType() && x is IComparable) return ((IComparable)x).CompareTo(y);
            }
            return string.Compare(a.DisplayText, b.DisplayText, StringComparison.CurrentCulture);
        }
    }
}
