using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Helpers;
using Component.RemoteControl.Internals;
using RENBEVIA.Foundation.Shared.Abstractions;

namespace Component.RemoteControl.Models;

/// <summary>
/// Class for Home Tab.
/// </summary>
internal class HomeModel : BindableBase
{
    /// <summary>
    /// Grid widths are strings, and SetDefaultTabSize sets them to "0" to collapse a tab.
    /// </summary>
    private string _volumeGridWidth;
    private string _directionalHearingTabGridWidth;
    private bool _isDirectionalHearingTabVisible;
    private bool _isVolumeTabVisible;
    private bool _isCrosBiCrosTabVisible;
    private bool _isTinnitusTabVisible;
    private bool _isSoundBalanceTabVisible;
    private bool _isStreamingTabVisible;
    private string _tinnitusGridWidth;
    private string _soundBalanceGridWidth;
    private string _streamingTabGridWidth;
    private TabContent _tabContent;
    private string _title;
    private ProgramListModel _currentProgramListModel;
    private bool _programSwitchAvailable;

    /// <summary>
    /// A paramterless Instance Creation.
    /// </summary>
    public HomeModel()
    {
    }

    /// <summary>
    /// Getter and Setter for Selected Main Tab Content.
    /// </summary>
    public string Title { get => _title; set => Set(ref _title, value); }

    /// <summary>
    /// A Trx to update the user selected content.
    /// </summary>
    public TabContent TabContent { get => _tabContent; set => Set(ref _tabContent, value); }

    /// <summary>
    /// Boolean to control volume control visibility.
    /// </summary>
    public bool IsVolumeTabVisible { get => _isVolumeTabVisible; set => Set(ref _isVolumeTabVisible, value); }

    /// <summary>
    /// Boolean to control Cros BiCros visibility.
    /// </summary>
    public bool IsCrosBiCrosTabVisible { get => _isCrosBiCrosTabVisible; set => Set(ref _isCrosBiCrosTabVisible, value); }

    /// <summary>
    /// Boolean to control streaming Tab visibility.
    /// </summary>
    public bool IsStreamingTabVisible { get => _isStreamingTabVisible; set => Set(ref _isStreamingTabVisible, value); }

    /// <summary>
    /// Boolean to control Tinnitus tab visibility.
    /// </summary>
    public bool IsTinnitusTabVisible { get => _isTinnitusTabVisible; set => Set(ref _isTinnitusTabVisible, value); }

    /// <summary>
    /// Boolean to control sound balance visibility.
    /// </summary>
    public bool IsSoundBalanceTabVisible { get => _isSoundBalanceTabVisible; set => Set(ref _isSoundBalanceTabVisible, value); }

    /// <summary>
    /// Boolean to control directional hearing visibility.
    /// </summary>
    public bool IsDirectionalHearingTabVisible { get => _isDirectionalHearingTabVisible; set => Set(ref _isDirectionalHearingTabVisible, value); }

    /// <summary>
    /// Width of volume control grid.
    /// </summary>
    public string VolumeGridWidth { get => _volumeGridWidth; set => Set(ref _volumeGridWidth, value); }

    /// <summary>
    /// Width of Tinnitus tab grid.
    /// </summary>
    public string TinnitusGridWidth { get => _tinnitusGridWidth; set => Set(ref _tinnitusGridWidth, value); }

    /// <summary>
    /// Width of sound balance grid.
    /// </summary>
    public string SoundBalanceGridWidth { get => _soundBalanceGridWidth; set => Set(ref _soundBalanceGridWidth, value); }

    /// <summary>
    /// Width of Streaming tab grid.
    /// </summary>
    public string StreamingTabGridWidth { get => _streamingTabGridWidth; set => Set(ref _streamingTabGridWidth, value); }

    /// <summary>
    /// Width of directional hearing tab grid.
    /// </summary>
    public string DirectionalHearingTabGridWidth { get => _directionalHearingTabGridWidth; set => Set(ref _directionalHearingTabGridWidth, value); }

    /// <summary>
    /// Current Program List Model.
    /// </summary>
    public ProgramListModel CurrentProgramListModel { get => _currentProgramListModel; set => Set(ref _currentProgramListModel, value); }

    /// <summary>
    /// Program switch available or not.
    /// </summary>
    public bool ProgramSwitchAvailable { get => _programSwitchAvailable; set => Set(ref _programSwitchAvailable, value); }

    /// <summary>
    /// Resets all tabs to their default hidden state and zero width.
    /// </summary>
    public void SetDefaultTabSize()
    {
        // Every tab is hidden and collapsed so the caller can show only the tabs that are
        // supported.
        IsVolumeTabVisible = false;
        VolumeGridWidth = "0";
        // The Cros BiCros tab has no width property, so only its visibility is reset.
        IsCrosBiCrosTabVisible = false;
        IsTinnitusTabVisible = false;
        TinnitusGridWidth = "0";
        IsSoundBalanceTabVisible = false;
        SoundBalanceGridWidth = "0";
        IsStreamingTabVisible = false;
        StreamingTabGridWidth = "0";
        IsDirectionalHearingTabVisible = false;
        DirectionalHearingTabGridWidth = "0";
    }
}
