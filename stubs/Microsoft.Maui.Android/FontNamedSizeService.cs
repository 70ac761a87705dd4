// Stand-in for MAUI's Android named font sizes (FontSize="Large" and the like), which MAUI's Android build registers
// as its IFontNamedSizeService: the sizes in device-independent units.
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Microsoft.Maui
{
#pragma warning disable CS0612, CS0618
    internal sealed class FontNamedSizeService : IFontNamedSizeService
    {
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small or NamedSize.Default => 14,
            NamedSize.Medium => 17,
            NamedSize.Large => 22,
            NamedSize.Body or NamedSize.Subtitle => 16,
            NamedSize.Caption => 12,
            NamedSize.Title => 24,
            NamedSize.Header => 96,
            _ => 14
        };
    }
#pragma warning restore CS0612, CS0618
}
