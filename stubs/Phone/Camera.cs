// Stand-in for the phone's camera: it sees the code the user shows it (the start program's "scan <text>") and hands the
// code's text to the app's camera view on the screen, as a camera's code detection does; no picture is taken.
using DRALADEX.Core.Views.PairingSetup.QRCode;

namespace Phone;

public static class Camera
{
    /// <summary>The camera sees a code with this text and hands it to the code reader on the page in front.</summary>
    public static void Show(Page page, string text)
    {
        var reader = page?.GetVisualTreeDescendants().OfType<QrCodeReaderView>().FirstOrDefault()
                     ?? throw new InvalidOperationException("No camera view is on the screen.");
        reader.OnCodeRead(text);
    }
}
