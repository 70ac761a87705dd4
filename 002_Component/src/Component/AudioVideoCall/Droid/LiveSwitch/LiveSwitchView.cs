using Android.Views;
using System.Diagnostics.CodeAnalysis;

namespace Component.AudioVideoCall.Droid.LiveSwitch;

/// <summary>
/// Holds a local or remote view.
/// </summary>
[ExcludeFromCodeCoverage]
internal class LiveSwitchView
{
    /// <summary>
    /// Set only through the constructor.
    /// </summary>
    public View NativeView { get; private set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="LiveSwitchView"/> class.
    /// </summary>
    /// <param name="view">The Android view.</param>
    public LiveSwitchView(View view)
    {
        NativeView = view;
    }
}
