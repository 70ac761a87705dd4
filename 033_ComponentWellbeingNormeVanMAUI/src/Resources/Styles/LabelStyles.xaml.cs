/*
 * Partial ResourceDictionary whose entries are defined in its paired XAML markup.
 */
using Microsoft.Maui.Controls;

namespace Component.Wellbeing.NormeVan.MAUI.Resources.Styles;

public partial class LabelStyles : ResourceDictionary
{
    /// <summary>
    /// InitializeComponent loads those XAML entries into this dictionary.
    /// </summary>
    public LabelStyles() => InitializeComponent();
}
