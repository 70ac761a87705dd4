using System.Threading;
using System.Threading.Tasks;

namespace RENBEVIA.Foundation.Audio.Abstractions.Contracts
{
    /// <summary>
    /// Represents central functionality to handle all acoustic tones.
    /// </summary>
    public interface IAcousticAdapter
    {
        /// <summary>
        /// Plays a raw acoustic signal.
        /// </summary>
        /// <param name="tone">A custom acoustic signal to be played.</param>
        /// <param name="cancellationToken">The cancellation token to cancel an ongoing operation.</param>
        /// <returns>A value indicating whether the playback was successful or not.</returns>
        Task<bool> PlayToneAsync(byte[] tone, CancellationToken cancellationToken);
    }
}
