namespace RENBEVIA.Foundation.LifeCycle.Foundation.Core.Models
{
    /// <summary>
    /// None is the default value and is never raised by the manager.
    /// </summary>
    public enum LifeCycleState
    {
        None,
        Start,
        Sleep,
        Resume,

        // The app states the connection code names: started without a screen, in the foreground, in the background.
        Headless = Start,
        Foreground = Resume,
        Background = Sleep,

        // Other names the callers use for the values above.
        OnResume = Resume
    }
}
