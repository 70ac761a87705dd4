using Component.HearingAidConnection.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// Joins the acoustic and Bluetooth providers; the flags below depend on which sides are
    /// currently connected.
    /// </summary>
    public interface IHearingSystemProvider : IArcHearingSystemProvider, IBleHearingSystemProvider
    {
        /// <summary>
        /// Returns wether any of the sides has an acoustic connection
        /// </summary>
        bool AcousticAvailable { get; }

        /// <summary>
        /// Returns whether any of the sides has a bluetooth connection
        /// </summary>
        bool BluetoothAvailable { get; }

        /// <summary>
        /// Returns if acoustic connection is the only available type of connection
        /// </summary>
        bool IsAcousticOnly { get; }

        /// <summary>
        /// Returns if this connection contains both left and right side
        /// </summary>
        bool IsBinaural { get; }

        /// <summary>
        /// Returns if this connection contains no sides
        /// </summary>
        bool IsEmpty { get; }

        /// <summary>
        /// Returns if this connection contains only one side
        /// </summary>
        bool IsMonaural { get; }

        /// <summary>
        /// Returns master side from used connection type
        /// </summary>
        Side MasterSide { get; }

        /// <summary>
        /// Returns every side in this
        /// </summary>
        IEnumerable<Side> Sides { get; }

        /// <summary>
        /// Returns slave side from used connection type
        /// </summary>
        Side SlaveSide { get; }
        /// <summary>
        /// Checks the Bluetooth link of one side only; the overload without a side covers the whole
        /// connection.
        /// </summary>
        bool BluetoothConnected(Side side);
        bool BluetoothConnected();
        /// <summary>
        /// Deselecting is asynchronous and can be cancelled, so a cancelled call may leave the
        /// selection unchanged.
        /// </summary>
        Task DeselectAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Compares if the connection has side info
        /// </summary>
        /// <param name="side">Side</param>
        /// <returns>True of it has</returns>
        bool HasSide(Side side);

        /// <summary>
        /// Get connection type for target side or description of how many arc connections there are
        /// Note: used for toast messages currently
        /// </summary>
        /// <param name="side"></param>
        /// <returns></returns>
        string ToString(Side side);
        /// <summary>
        /// Releases only the Bluetooth hearing system; the acoustic selection is handled by
        /// DeselectAsync.
        /// </summary>
        Task DeselectBluetoothHearingSystem(CancellationToken cancellationToken);
    }
}
