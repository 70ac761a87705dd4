namespace DRALADEX.Core.Interfaces.Views.Utilities
{
    /// <summary>
    /// The app's named colours.
    /// </summary>
    public interface IColors
    {
        Color PrimaryBackgroundControlsColor { get; }

        Color PrimaryContentTextColor { get; }
    }
}
