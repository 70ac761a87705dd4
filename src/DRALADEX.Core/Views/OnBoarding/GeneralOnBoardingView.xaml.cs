/*
 * Builds this onboarding view from its XAML; it sets no binding context itself.
 */
namespace DRALADEX.Core.Views.OnBoarding
{
    public partial class GeneralOnBoardingView
    {
        public GeneralOnBoardingView()
        {
            InitializeComponent();
        }
    }
}
