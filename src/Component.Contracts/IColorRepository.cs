using Component.Contracts.Models;
using System.Drawing;

namespace Component.Contracts
{
    /// <summary>
    /// Gives the branded colour stored for a <see cref="ColorKey"/>, or its default colour.
    /// </summary>
    public interface IColorRepository
    {
        Task<Color> Retrieve(ColorKey colorKey);
    }
}
