/*
 * Bindable state for streaming controls: each setter notifies only on a real change, and stopping
 * active streaming hides the sliders.
 */
using Component.RemoteControl.Helpers;

namespace Component.RemoteControl.Models;

internal class StreamingData : BindableBase
{
    private bool _isActiveStreamingStopped;
    private bool _showStreamingSliders;
    private double _obleVolumeSliderValue;
    private double _obleVolumeSliderMax;
    private bool _isConnectTvSourceButtonVisible;

    /// <summary>
    /// Setting true hides the sliders and false shows them; ShowStreamingSliders is assigned even
    /// when this value did not change, and Set then stays silent if it already matches.
    /// </summary>
    public bool IsActiveStreamingStopped
    {
        get => _isActiveStreamingStopped;
        set
        {
            Set(ref _isActiveStreamingStopped, value);
            ShowStreamingSliders = !value;
        }
    }

    public bool ShowStreamingSliders
    {
        get => _showStreamingSliders;
        set => Set(ref _showStreamingSliders, value);
    }

    public double ObleVolumeSliderValue
    {
        get => _obleVolumeSliderValue;
        set => Set(ref _obleVolumeSliderValue, value);
    }

    public double ObleVolumeSliderMax
    {
        get => _obleVolumeSliderMax;
        set => Set(ref _obleVolumeSliderMax, value);
    }

    public bool IsConnectTvSourceButtonVisible
    {
        get => _isConnectTvSourceButtonVisible;
        set => Set(ref _isConnectTvSourceButtonVisible, value);
    }
}
