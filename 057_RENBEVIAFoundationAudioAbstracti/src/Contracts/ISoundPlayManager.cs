/*
 * Holds the playback settings (output stream, enabled pre-play checks and volume thresholds as
 * percentages) and reports the current play status.
 */
using RENBEVIA.Foundation.Audio.Abstractions.Models;

namespace RENBEVIA.Foundation.Audio.Abstractions.Contracts
{
    public interface ISoundPlayManager
    {
        OutputStream GetDeviceStream();

        SoundPlayStatus GetPlayStatus();

        void SetDeviceStream(OutputStream outputStream);

        /// <summary>
        /// TonePlayCheck is a flags enum, so several checks can be combined with bitwise OR.
        /// </summary>
        void SetTonePlayCheck(TonePlayCheck tonePlayCheck);

        TonePlayCheck GetTonePlayCheck();

        void SetVolumeTooHighThreshold(int percentage);

        int GetVolumeTooHighThreshold();

        void SetVolumeTooLowThreshold(int percentage);

        int GetVolumeTooLowThreshold();
    }
}
