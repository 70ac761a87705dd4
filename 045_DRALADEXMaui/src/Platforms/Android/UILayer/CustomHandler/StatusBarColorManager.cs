/*
 * Paints the Android status bar in the brand's PrimaryColorOnline colour. UpdateStatusBarColor
 * queues UI-thread work that first prepares the current activity's window so it draws its own
 * system bar background. It then awaits the branding colour and applies it after converting it to
 * a MAUI colour and then to a platform colour.
 */
#region using

using System.Diagnostics.CodeAnalysis;
using Android.App;
using Android.Content;
using Android.Views;
using Component.Branding.Abstractions;
using Component.Branding.Brands.Enums;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Platform;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Views.CustomControls;
using IUiThreadService = Component.Contracts.IUiThreadService;

#endregion

namespace DRALADEX.Maui.Platforms.Android.UILayer.CustomHandler;

[ExcludeFromCodeCoverage]
internal class StatusBarColorManager : IStatusBarColorManager
{
    private readonly IBrandingService _brandingService;
    private readonly IUiThreadService _uiThreadService;

    public StatusBarColorManager(IBrandingService brandingService, IUiThreadService uiThreadService)
    {
        _brandingService = brandingService;
        _uiThreadService = uiThreadService;
    }

    public void UpdateStatusBarColor()
    {
        // The lambda is async, so UpdateStatusBarColor returns before the colour has been fetched
        // or applied.
        _uiThreadService.ExecuteOnUiThread(async () =>
        {
            var window = GetCurrentWindow();
            var primaryColor = await _brandingService.GetColor(nameof(ColorName.PrimaryColorOnline));
            window.SetStatusBarColor(primaryColor.ToMauiColor().ToPlatform());
        });
    }

    private Window GetCurrentWindow()
    {
        var window = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity!.Window;
        // Android applies SetStatusBarColor only when the translucent-status flag is cleared and
        // the window draws system bar backgrounds.
        window?.ClearFlags(WindowManagerFlags.TranslucentStatus);
        window?.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
        return window;
    }

}
