// Stand-in for the Infragistics WinForms controls (see README): the masked-edit and scroll-bar
// settings the designers set, and the namespaces the program names only in `using` directives.

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw = 0, IncludeLiterals = 1, IncludePromptAndLiterals = 2 }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarViewStyle { Standard = 0 }

    public class ScrollBarLook
    {
        public AppearanceBase Appearance { get; set; }
        public AppearanceBase ButtonAppearance { get; set; }
        public AppearanceBase TrackAppearance { get; set; }
        public ScrollBarViewStyle ViewStyle { get; set; }
    }
}

namespace Infragistics { internal static class NamespaceAnchor { } }
namespace Infragistics.Shared { internal static class NamespaceAnchor { } }
namespace Infragistics.Win.UltraWinGrid { internal static class NamespaceAnchor { } }
