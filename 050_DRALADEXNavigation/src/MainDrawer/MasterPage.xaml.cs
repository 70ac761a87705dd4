/*
 * Code-behind whose constructor builds the page from its XAML markup.
 */
using DRALADEX.Navigation.Converter;

namespace DRALADEX.Navigation.MainDrawer;


public partial class MasterPage : MasterContentPage
{
    public MasterPage()
    {
        InitializeComponent();
    }
}
