// Stand-in for Mopups.Enums.PaddingSide: the sides of a popup that keep the system padding (status bar, notch).
namespace Mopups.Enums
{
    [Flags]
    public enum PaddingSide
    {
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8,
        All = Left | Top | Right | Bottom
    }
}
