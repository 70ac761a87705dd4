/*
 * Only builds the introduction view from its XAML; no binding context is assigned here.
 */
namespace DRALADEX.Core.Views.OnBoarding
{
    public partial class IntroductionView
    {
        public IntroductionView()
        {
            InitializeComponent();
        }
    }
}
