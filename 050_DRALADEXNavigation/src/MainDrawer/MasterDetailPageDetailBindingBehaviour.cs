/*
 * Attached to a FlyoutPage, this behaviour copies the flyout's binding context onto itself, so a
 * binding on Detail resolves against the same view model. It forwards each Page it receives into
 * ContainingMasterDetailPage.DetailDrawerPage. While ContainingMasterDetailPage is null, changes
 * are dropped.
 */
using Microsoft.Maui.Controls;

namespace DRALADEX.Navigation.MainDrawer
{
    public class MasterDetailPageDetailBindingBehaviour : Behavior<FlyoutPage>
    {
        public static readonly BindableProperty DetailProperty
            = BindableProperty.Create("Detail", typeof(Page), typeof(MasterDetailPageDetailBindingBehaviour), new Page(), BindingMode.OneWay, null, OnDetailChanged, null, null, null);

        public Page Detail
        {
            get { return (Page)GetValue(DetailProperty); }
            set { SetValue(DetailProperty, value); }
        }

        public MainDrawerPage ContainingMasterDetailPage { get; set; }

        protected override void OnAttachedTo(FlyoutPage bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.BindingContextChanged += OnMasterDetailBindingContextChanged;
            // Called once directly, so a context the flyout already has when attached is copied
            // too.
            OnMasterDetailBindingContextChanged(bindable, System.EventArgs.Empty);

            // Pushes a blank page at once, before any binding delivers one.
            SetDetailPage(this, new Page());
        }

        void OnMasterDetailBindingContextChanged(object sender, System.EventArgs e)
        {
            if (!(sender is FlyoutPage masterDetailPage))
                return;

            BindingContext = masterDetailPage.BindingContext;
        }

        static void OnDetailChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is MasterDetailPageDetailBindingBehaviour behavior))
                return;

            if (!(newValue is Page detailPage))
                return;

            SetDetailPage(behavior, detailPage);
        }

        private static void SetDetailPage(MasterDetailPageDetailBindingBehaviour behavior, Page newDetailPage)
        {
            var masterContainingDetailPage = behavior.ContainingMasterDetailPage;
            if (masterContainingDetailPage == null)
                return;

            masterContainingDetailPage.DetailDrawerPage = newDetailPage;
        }
    }
}
