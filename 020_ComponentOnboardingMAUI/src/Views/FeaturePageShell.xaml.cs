using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Pages;
using Component.Onboarding.MAUI.Converters;
using Component.Onboarding.MAUI.Views;
using Component.Contracts;

namespace Component.Onboarding.MAUI.Views;

[ExcludeFromCodeCoverage]
public partial class FeaturePageShell : PopupPage
{
    public FeaturePageShell()
    {
        InitializeComponent();

        // Blocks on the repository call; a missing service leaves bgColor null.
        var bgColor = Onboarding.Startup.ServiceProvider.GetService<IColorRepository>()?.Retrieve(ColorKeys.BackgroundColor).Result;
        // Any background other than white or black leaves both fade images without a source.
        var scrollIndicatorFile = bgColor switch
        {
            var color when color == System.Drawing.Color.White => "white_gradient.png",
            var color when color == System.Drawing.Color.Black => "black_gradient.png",
            _ => string.Empty
        };

        ScrollDownIndicator.Source = scrollIndicatorFile;
        ScrollUpIndicator.Source = scrollIndicatorFile;

        //Reset scroll indicators when the carousel view changes items
        FeatureCarouselView.CurrentItemChanged += (_, _) => ShowOrHideScrollIndicators(0);
    }

    private void ScrollView_Scrolled(object sender, ScrolledEventArgs e)
    {
        ShowOrHideScrollIndicators(e.ScrollY);
    }

    //we want the scroll indicators to show when the user scrolls away from where they were
    private void ShowOrHideScrollIndicators(double scrollY)
    {
        // The carousel's CurrentItem is a View inside the template's ContentView, so its
        // grandparent is the template's ScrollView; returns early if the item is not yet hosted.
        var scrollView = ((View)FeatureCarouselView.CurrentItem)?.Parent?.Parent as ScrollView;
        if (scrollView is null) return;

        // Scroll range is content height minus carousel height, e.g. 1000 - 600 gives 400.
        var maxScrollableDist = scrollView.ContentSize.Height - FeatureCarouselView.Height;

        // The 16 unit margin hides the down fade just before the bottom, e.g. at scrollY 390 with
        // range 400.
        ScrollDownIndicator.IsVisible = maxScrollableDist > scrollY + 16;
        ScrollUpIndicator.IsVisible = scrollY > 0;
    }
    
    protected override void OnDisappearing()
    {
        //The user was previously able to scroll through the feature pages after backing out of the feature page shell
        //If they went backward with the back button, they would still see the position where they left off
        //This resolves that issue so the first page of the first feature will always show first
        FeatureCarouselView.Position = 0;

        base.OnDisappearing();
    }
}
