// Stand-in for the Infragistics WinForms controls (see README): the editors, each built on the
// System.Windows.Forms control of the same kind. ValueChanged is raised synchronously whenever the
// value changes, by the user or by code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer = 0, Double = 1 }

    /// <summary>A drop-down list of ValueListItems on a ComboBox.</summary>
    public class UltraComboEditor : Control, ISupportInitialize
    {
        private readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
        private readonly AppearanceSlot appearance;
        private DropDownStyle dropDownStyle;
        private ValueListItem selected;
        private bool syncing, readOnly;

        public event EventHandler ValueChanged;

        public UltraComboEditor()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items = new ValueListItemsCollection(Fill);
            appearance = new AppearanceSlot(a => box.BackColor = a.Back(this, SystemColors.Window));
            box.SelectedIndexChanged += (s, e) => { if (!syncing) Select(box.SelectedIndex >= 0 ? Items[box.SelectedIndex] : null, true); };
            box.TextChanged += (s, e) => { if (!syncing) OnTextChanged(e); };
            Controls.Add(box);
        }

        public ValueListItemsCollection Items { get; }
        public AppearanceBase Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public ValueListSortStyle SortStyle { get { return Items.SortStyle; } set { Items.SortStyle = value; } }
        public int MaxDropDownItems { get { return box.MaxDropDownItems; } set { if (value > 0) box.MaxDropDownItems = value; } }

        public DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                box.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                Show(selected);
            }
        }

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; box.Enabled = !value; } }

        public ValueListItem SelectedItem
        {
            get { return selected; }
            set { Select(Items.IndexOf(value) >= 0 ? value : null, true); }
        }

        public int SelectedIndex
        {
            get { return Items.IndexOf(selected); }
            set { Select(value >= 0 && value < Items.Count ? Items[value] : null, true); }
        }

        /// <summary>The selected item's display text, or what the user typed in a DropDown editor.</summary>
        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (dropDownStyle != DropDownStyle.DropDown) return;
            // Typed text selects the item that shows it; any other text is a value of its own.
            ValueListItem match = null;
            foreach (ValueListItem item in Items) if (item.DisplayText == box.Text) { match = item; break; }
            if (match == null || match != selected) { selected = match; ValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }

        private void Select(ValueListItem item, bool raise)
        {
            if (item == selected) return;
            selected = item;
            Show(item);
            if (raise) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Show(ValueListItem item)
        {
            syncing = true;
            box.SelectedIndex = Items.IndexOf(item);
            if (item == null) box.Text = string.Empty;
            syncing = false;
        }

        // The list changed: refill the combo box; a selection no longer listed is dropped without an event.
        private void Fill()
        {
            syncing = true;
            box.BeginUpdate();
            box.Items.Clear();
            foreach (ValueListItem item in Items) box.Items.Add(item);
            box.EndUpdate();
            syncing = false;
            if (Items.IndexOf(selected) < 0) selected = null;
            Show(selected);
        }
    }

    /// <summary>A number editor on a NumericUpDown. Value is a boxed int, or a boxed double for NumericType.Double.</summary>
    public class UltraNumericEditor : Control, ISupportInitialize
    {
        private readonly NumericUpDown box = new NumericUpDown { Dock = DockStyle.Fill, Minimum = -1000000000000m, Maximum = 1000000000000m };
        private readonly AppearanceSlot appearance;
        private NumericType numericType;
        private object minValue, maxValue;
        private string maskInput;
        private decimal value;
        private bool syncing, readOnly;

        public event EventHandler ValueChanged;

        public UltraNumericEditor()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            appearance = new AppearanceSlot(a => box.BackColor = a.Back(this, SystemColors.Window));
            box.ValueChanged += (s, e) => { if (!syncing) Take(box.Value, true); };
            // Typing changes the value at once, as long as the text is a number within the bounds.
            box.TextChanged += (s, e) =>
            {
                decimal typed;
                if (!syncing && decimal.TryParse(box.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typed)
                    && typed >= box.Minimum && typed <= box.Maximum)
                    Take(typed, false);
            };
            Controls.Add(box);
        }

        public AppearanceBase Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public NumericType NumericType { get { return numericType; } set { numericType = value; Format(); } }
        public string MaskInput { get { return maskInput; } set { maskInput = value; Format(); } }
        /// <summary>
        /// MaskDisplayMode, PromptChar and the spin-button settings are stored but ignored by this
        /// stub, while the real editor uses them for its display and its spin buttons.
        /// </summary>
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public char PromptChar { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public ButtonAlignment SpinButtonAlignment { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; box.Enabled = !value; } }

        public object MinValue { get { return minValue; } set { minValue = value; Limit(); } }
        public object MaxValue { get { return maxValue; } set { maxValue = value; Limit(); } }

        public object Value
        {
            get { return numericType == NumericType.Double ? (object)(double)value : (object)(int)value; }
            set { Take(Convert.ToDecimal(value ?? 0, CultureInfo.CurrentCulture), true); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }

        // Takes a new value within MinValue..MaxValue, shows it (unless the user is typing it) and
        // raises ValueChanged when it differs.
        private void Take(decimal v, bool show)
        {
            if (numericType == NumericType.Integer) v = Math.Round(v);
            v = Math.Max(box.Minimum, Math.Min(box.Maximum, v));
            bool changed = v != value;
            value = v;
            if (show && box.Value != v) { syncing = true; box.Value = v; syncing = false; }
            if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Limit()
        {
            syncing = true;
            box.Minimum = minValue == null ? -1000000000000m : Convert.ToDecimal(minValue, CultureInfo.CurrentCulture);
            box.Maximum = Math.Max(box.Minimum, maxValue == null ? 1000000000000m : Convert.ToDecimal(maxValue, CultureInfo.CurrentCulture));
            syncing = false;
            Take(value, true);
        }

        // Decimal places and thousands separator follow the input mask, e.g. "{LOC}nn,nnn,nnn.nnn".
        private void Format()
        {
            // Only the digits after the '.' and the presence of a ',' in the mask are used here,
            // to set decimal places and the thousands separator; the real editor enforces the
            // whole mask on what is typed.
            string mask = maskInput ?? string.Empty;
            int dot = mask.IndexOf('.');
            box.DecimalPlaces = numericType == NumericType.Double && dot >= 0 ? mask.Length - dot - 1 : 0;
            box.ThousandsSeparator = mask.Contains(",");
        }
    }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private readonly AppearanceSlot appearance;
        public UltraTextEditor() { appearance = new AppearanceSlot(a => BackColor = a.Back(this, SystemColors.Window)); }
        public AppearanceBase Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox
    {
        public Color BackColorInternal { get; set; }
    }

    /// <summary>A set of radio buttons, one per ValueListItem, laid out in rows.</summary>
    public class UltraOptionSet : Control, ISupportInitialize
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private ValueListItem checkedItem;
        private int pendingIndex = -1;
        private bool syncing;

        public event EventHandler ValueChanged;

        public UltraOptionSet()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items = new ValueListItemsCollection(Fill);
        }

        public ValueListItemsCollection Items { get; }
        private AppearanceBase appearance;
        public AppearanceBase Appearance { get => appearance ??= new Appearance(); set => appearance = value; }
        public Color BackColorInternal { get; set; }
        /// <summary>
        /// BorderStyle, MinColumnWidth's partner MaxColumnWidth, BackColorInternal and Appearance
        /// are stored but ignored here: the buttons get no border and no width cap, unlike the real
        /// option set, which applies them.
        /// </summary>
        public UIElementBorderStyle BorderStyle { get; set; }
        public int MinColumnWidth { get; set; }
        public int MaxColumnWidth { get; set; }

        public ValueListItem CheckedItem
        {
            get { return checkedItem; }
            set { Check(Items.IndexOf(value) >= 0 ? value : null); }
        }

        public int CheckedIndex
        {
            get { return Items.IndexOf(checkedItem); }
            set
            {
                // The designer sets the index before it adds the items.
                if (value >= Items.Count) pendingIndex = value;
                else Check(value >= 0 ? Items[value] : null);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void Check(ValueListItem item)
        {
            if (item == checkedItem) return;
            checkedItem = item;
            ShowChecked();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ShowChecked()
        {
            syncing = true;
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = Items[i] == checkedItem;
            syncing = false;
        }

        private void Fill()
        {
            if (Items.IndexOf(checkedItem) < 0) checkedItem = null;
            if (pendingIndex >= 0 && pendingIndex < Items.Count) { checkedItem = Items[pendingIndex]; pendingIndex = -1; }
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (ValueListItem item in Items)
            {
                var b = new RadioButton { Text = item.DisplayText, BackColor = Color.Transparent, Tag = item };
                b.CheckedChanged += (s, e) => { if (!syncing && b.Checked) Check((ValueListItem)b.Tag); };
                buttons.Add(b);
                Controls.Add(b);
            }
            ShowChecked();
            Arrange();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Arrange(); }

        private void Arrange()
        {
            int x = 0, y = 0, rowHeight = 0;
            foreach (var b in buttons)
            {
                Size size = b.GetPreferredSize(Size.Empty);
                int width = Math.Max(MinColumnWidth, size.Width);
                if (x > 0 && x + width > Width) { x = 0; y += rowHeight; rowHeight = 0; }
                b.Bounds = new Rectangle(x, y, width, size.Height);
                x += width;
                rowHeight = Math.Max(rowHeight, size.Height);
            }
        }
    }
}
