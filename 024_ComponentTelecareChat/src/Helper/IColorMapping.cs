using System.Drawing;
using Component.Branding.Abstractions;

namespace Component.Telecare.Chat.Helper
{
    /// <summary>
    /// The chat colours of a brand; the colour mapper offers every colour of the mapping to the chat
    /// views as "Telecare.Chat.&lt;name&gt;", and the chat reads its dialog icon colours here.
    /// </summary>
    public interface IColorMapping : IComponentColorMapping
    {
        Color FourBandEqSuccessIconColor { get; }

        Color FourBandEqConfirmationIconColor { get; }
    }
}
