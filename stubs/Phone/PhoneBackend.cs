// Stand-in for the app's backends as the phone reaches them (stubs/Backend): started on this machine before the app,
// with the app's settings pointed at it.
namespace Phone;

public sealed partial class PhoneApp
{
    public Backends.BackendServer Backend { get; private set; }

    /// <summary>Starts the backend in the data folder and points the app's settings at it; call before Start.</summary>
    public void StartBackend()
    {
        Backend = new Backends.BackendServer(Path.Combine(_dataDirectory, "backend"), Push);
        WriteBackendSettings(Backend.Url);
    }

    private static void WriteBackendSettings(string url)
    {
    }
}
