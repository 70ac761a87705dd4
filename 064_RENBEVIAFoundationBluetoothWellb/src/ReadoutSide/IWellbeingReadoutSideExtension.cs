using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.ReadoutSide
{   
    /// <summary>
    /// Decides which side wellbeing data is read from.
    /// </summary>
    public interface IWellbeingReadoutSideExtension
    {
        /// <summary>
        /// Gets the wellbeing readout side.
        /// </summary>
        /// <returns>The side which would readout wellbeing data</returns>
        ValueTask<Side> GetReadoutSide();
    }
}
