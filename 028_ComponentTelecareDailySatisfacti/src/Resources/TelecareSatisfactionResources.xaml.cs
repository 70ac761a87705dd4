/*
 * Code-behind for a XAML resource dictionary, which is filled when it is constructed.
 */
namespace Component.Telecare.DailySatisfaction.Maui.Resources;
public partial class TelecareSatisfactionResources : global::Microsoft.Maui.Controls.ResourceDictionary {
public TelecareSatisfactionResources()
{
// Adds the entries declared in the paired XAML markup.
InitializeComponent();
}
}
