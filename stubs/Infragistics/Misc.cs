// Stand-in for the Infragistics WinForms controls (see README): label, button and group box,
// built on the System.Windows.Forms controls of the same kind.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle
    {
        Default = 0, Flat = 1, Form = 2, Picture = 3, Rectangular3D = 4, RectangularSolid = 5, Rounded = 6, Rounded4 = 7,
        RoundedCustomFillVertical = 8, RoundedSolid = 9, RoundedSolidBorder = 10, Office2007RibbonContextualCaptionGroupBox = 12
    }

    public class UltraLabel : Label
    {
        private readonly AppearanceSlot appearance;

        public UltraLabel()
        {
            // Only a non-empty ForeColor of the appearance reaches the label; Infragistics applies
            // its other settings too, such as BackColor.
            appearance = new AppearanceSlot(a => { if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor; });
        }

        public AppearanceBase Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Size InnerBorderPadding { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    /// <summary>A Button, so it is an IButtonControl: Accept/CancelButton and DialogResult work as usual.</summary>
    public class UltraButton : Button
    {
        /// <summary>
        /// The appearances and style settings are only stored here; Infragistics draws the button
        /// with them.
        /// </summary>
        private AppearanceBase appearance;
        public AppearanceBase Appearance { get => appearance ??= new Appearance(); set => appearance = value; }
        private AppearanceBase hotTrackAppearance;
        public AppearanceBase HotTrackAppearance { get => hotTrackAppearance ??= new Appearance(); set => hotTrackAppearance = value; }
        private AppearanceBase pressedAppearance;
        public AppearanceBase PressedAppearance { get => pressedAppearance ??= new Appearance(); set => pressedAppearance = value; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// The same holds for the group box.
        /// </summary>
        private AppearanceBase appearance;
        public AppearanceBase Appearance { get => appearance ??= new Appearance(); set => appearance = value; }
        private AppearanceBase contentAreaAppearance;
        public AppearanceBase ContentAreaAppearance { get => contentAreaAppearance ??= new Appearance(); set => contentAreaAppearance = value; }
        private AppearanceBase headerAppearance;
        public AppearanceBase HeaderAppearance { get => headerAppearance ??= new Appearance(); set => headerAppearance = value; }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
