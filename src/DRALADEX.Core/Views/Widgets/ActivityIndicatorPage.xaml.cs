namespace DRALADEX.Core.Views.Widgets
{
    /// <summary>
    /// The loading view that 045's native activity indicator shows in a dialog, with a message.
    /// </summary>
    public partial class ActivityIndicatorPage
    {
        public ActivityIndicatorPage()
        {
            InitializeComponent();
        }

        public void SetActivityIndicatorTitle(string title)
        {
            TitleLabel.Text = title;
        }
    }
}
