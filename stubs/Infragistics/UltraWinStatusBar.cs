// Stand-in for the Infragistics WinForms controls (see README): the status bar, on a StatusStrip
// whose panels are status labels.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Default = 0, Automatic = 1, Spring = 2 }
    public enum PanelStyle { Text = 0, DateTime = 1 }
    public enum ViewStyle { Default = 0, Office2007 = 1 }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { TextAlign = ContentAlignment.MiddleLeft };
        private PanelStyle style;
        private string dateTimeFormat;

        public AppearanceBase Appearance { get; set; }
        public string Key { get; set; }
        public Size Padding { get; set; }
        public string Text { get { return Label.Text; } set { Label.Text = value; } }
        public int Width { get { return Label.Width; } set { if (value > 0) { Label.AutoSize = false; Label.Width = value; } } }
        public PanelSizingMode SizingMode { get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; } set { Label.Spring = value == PanelSizingMode.Spring; } }
        public PanelStyle Style { get { return style; } set { style = value; ShowDate(); } }
        public string DateTimeFormat { get { return dateTimeFormat; } set { dateTimeFormat = value; ShowDate(); } }

        private void ShowDate()
        {
            // The date is written only when Style or DateTimeFormat is set and never refreshed,
            // unlike the real date-time panel, which keeps showing the current date and time.
            if (style == PanelStyle.DateTime) Label.Text = DateTime.Now.ToString(string.IsNullOrEmpty(dateTimeFormat) ? "d" : dateTimeFormat);
        }
    }

    public class StatusPanelsCollection
    {
        private readonly StatusStrip strip;
        internal StatusPanelsCollection(StatusStrip strip) { this.strip = strip; }
        public UltraStatusPanel this[int index] { get { return (UltraStatusPanel)strip.Items[index].Tag; } }
        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (var p in panels) { p.Label.Tag = p; strip.Items.Add(p.Label); }
        }
    }

    public class UltraStatusBar : StatusStrip
    {
        public UltraStatusBar() { Panels = new StatusPanelsCollection(this); SizingGrip = false; }
        public StatusPanelsCollection Panels { get; }
        public AppearanceBase Appearance { get; set; }
        public AppearanceBase PanelAppearance { get; set; }
        public ViewStyle ViewStyle { get; set; }
    }
}
