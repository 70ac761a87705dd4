namespace Component.Wellbeing.Data.DeviceReadout;

/// <summary>
/// Lists the readouts of the fit packet readout, newest last.
/// </summary>
public class DeviceReadoutDebugPage : ContentPage
{
    private readonly FitPacketRecorder _recorder;
    private readonly Label _readouts = new();

    public DeviceReadoutDebugPage(FitPacketRecorder recorder)
    {
        _recorder = recorder;
        Title = "Device readout";
        Content = new ScrollView { Content = _readouts };
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _readouts.Text = string.Join(Environment.NewLine, _recorder.Readouts);
    }
}
