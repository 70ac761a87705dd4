/*
 * Code-behind for a view whose layout is defined entirely in its XAML.
 */
using System.ComponentModel;

namespace Component.Wellbeing.NormeVan.MAUI.Views.StepCounter
{
    public partial class StepCounterDailyProgressView : ContentView
    {
        public StepCounterDailyProgressView()
        {
            // Builds the XAML-declared controls; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
