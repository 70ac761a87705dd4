using System.Threading.Tasks;

namespace Component.RemoteControl.Contracts
{
    /// <summary>
    /// Home-level queries about what the connected aids support.
    /// </summary>
    public interface IInformationProvider
    {
        /// <summary>
        /// True if the volume is decoupled
        /// </summary>
        /// <returns>Boolean</returns>
        Task<bool> IsVolumeControlDecoupled();

        /// <summary>
        /// True if any program supports tinnitus
        /// </summary>
        /// <returns>Boolean</returns>
        Task<bool> IsAnyProgramSupportsTinnitus();

        /// <summary>
        /// True if any program supports sound balance
        /// </summary>
        /// <returns>Boolean</returns>
        Task<bool> IsAnyProgramSupportsSoundBalance();

        /// <summary>
        /// Indicates whether Directional Hearing is Supported or Not
        /// </summary>
        /// <returns>Boolean</returns>
        Task<bool> IsDirectionalHearingSupported();
    }
}
