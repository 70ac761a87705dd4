/*
 * Extends IBrand with a Name, so a private label carries everything a brand exposes plus its name.
 */
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Models;

namespace Component.Branding.Abstractions
{
    /// <summary>
    ///  Represents Private label.
    /// </summary>
    public interface IPrivateLabel : IBrand
    {
        string Name { get; }
    }
}
