/*
 * Builds the telecare onboarding view from its XAML and sets no binding context.
 */
namespace DRALADEX.Core.Views.OnBoarding
{
    public partial class TeleCareOnBoardingView
    {
        public TeleCareOnBoardingView()
        {
            InitializeComponent();
        }
    }
}
