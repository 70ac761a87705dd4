/*
 * Checks tone output through the foundation audio services: the command and address a tone
 * carries, the PCM it plays, and how the tone play check, phone volume and output stream decide
 * whether and where a tone plays. Each test captures played tracks in a Speaker that is disposed
 * when the test ends. The services come from one shared foundation, so every test puts the play
 * check, stream and phone volume back in a finally block.
 */
using Android.Media;
using RENBEVIA.Foundation.Audio.Abstractions.Contracts;
using RENBEVIA.Foundation.Audio.Abstractions.Exception;
using RENBEVIA.Foundation.Audio.Abstractions.Models;
using RENBEVIA.Foundation.Audio.Droid.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using Stream = Android.Media.Stream;

namespace RENBEVIA.Foundation.Acoustic.Tests;

/// <summary>056: tones generated, checked against the phone's state and played on the AudioTrack.</summary>
public class AudioTests
{
    /// <summary>
    /// All three services act on the same phone state, so a volume or stream set through one
    /// affects what the others do.
    /// </summary>
    private readonly IToneService _tones = Foundation.Resolve<IToneService>();
    private readonly ISoundPlayManager _soundPlayManager = Foundation.Resolve<ISoundPlayManager>();
    private readonly IDeviceVolumeManager _volume = Foundation.Resolve<IDeviceVolumeManager>();

    [Fact]
    public async Task ATonePlaysTheCommandAndItsAddressAsAControlTone()
    {
        using var speaker = new Speaker();

        Assert.True(await _tones.SendToneAsync(0x3C, 0x25, default));
        Assert.True(await _tones.SendBroadcastToneAsync(0x62, default));

        // A broadcast tone is recorded with address 0xFF next to its command.
        Assert.Equal(new[] { ((byte)0x3C, (byte)0x25), ((byte)0x62, (byte)0xFF) }, speaker.Tones());
        var pcm = speaker.Played[0].Pcm;
        // 8 bits of 4 pulses plus 2 silent pulses before and 10 after, 689 16-bit samples each.
        Assert.Equal(44 * 689 * 2, pcm.Length);
        // Worked through: the first 2 × 689 samples, and the 10 × 689 samples that start after 2 +
        // 32 pulses at sample 34 × 689, must all be zero.
        Assert.All(Enumerable.Range(0, 2 * 689).Concat(Enumerable.Range(34 * 689, 10 * 689)), i => Assert.Equal(0, Speaker.Sample(pcm, i)));
        // Tones go to the music stream unless another stream is set.
        Assert.Equal(Stream.Music, speaker.Played[0].Track.StreamType);
    }

    [Fact]
    public async Task TheAppsToneCheckLetsATonePlayAtAnyPhoneVolume()
    {
        using var speaker = new Speaker();
        try
        {
            // The bootstrapper checks the Bluetooth adapter, the stream and the brand volume, none of which the phone's
            // manager tests; the volume thresholds are not asked for.
            _volume.SetVolume(15);
            // Under the app's check, both volume 15 and volume 1 let a tone play.
            Assert.True(await _tones.SendToneAsync(1, 1, default));
            _volume.SetVolume(1);
            Assert.True(await _tones.SendToneAsync(1, 1, default));
            Assert.Equal(2, speaker.Played.Count);
        }
        finally
        {
            // Restores phone volume 10 for the next test.
            _volume.SetVolume(10);
        }
    }

    [Fact]
    public async Task ThePhoneVolumeMustLieBetweenTheThresholdsUnlessTheCheckIsOff()
    {
        using var speaker = new Speaker();
        var appCheck = _soundPlayManager.GetTonePlayCheck();
        // Turns both volume checks on for this test; the app's own check was saved just above.
        _soundPlayManager.SetTonePlayCheck(TonePlayCheck.VolumeTooLow | TonePlayCheck.VolumeTooHigh);
        try
        {
            // Of 15 steps: below 50 % (7.5) is too low, above 90 % (13.5, rounded to 14) too high.
            _volume.SetVolume(7);
            await Assert.ThrowsAsync<VolumeTooLowException>(() => _tones.SendToneAsync(1, 1, default));
            _volume.SetVolume(15);
            await Assert.ThrowsAsync<VolumeTooHighException>(() => _tones.SendToneAsync(1, 1, default));
            // Both refusals happen before any track plays, as Played is still empty.
            Assert.Empty(speaker.Played);

            // 8 and 14 are the lowest and highest volumes that pass both checks.
            _volume.SetVolume(8);
            Assert.True(await _tones.SendToneAsync(1, 1, default));
            _volume.SetVolume(14);
            Assert.True(await _tones.SendToneAsync(1, 1, default));
            _volume.SetVolume(15);
            // With only the too-low check left, volume 15 plays, so the high threshold is no
            // longer applied.
            _soundPlayManager.SetTonePlayCheck(TonePlayCheck.VolumeTooLow);
            Assert.True(await _tones.SendToneAsync(1, 1, default));
            Assert.Equal(3, speaker.Played.Count);

            // A too-high threshold of 40 is refused with ValueIsInvalidException; it lies below
            // the 50 % too-low threshold.
            Assert.Throws<ValueIsInvalidException>(() => _soundPlayManager.SetVolumeTooHighThreshold(40));
        }
        finally
        {
            _soundPlayManager.SetTonePlayCheck(appCheck);
            _volume.SetVolume(10);
        }
    }

    [Fact]
    public async Task TheRingStreamPlaysTonesAndIsCheckedOnItsOwnVolume()
    {
        using var speaker = new Speaker();
        var appCheck = _soundPlayManager.GetTonePlayCheck();
        _soundPlayManager.SetTonePlayCheck(TonePlayCheck.VolumeTooLow);
        // Volume 2 is set while the media stream is selected. After the switch to ring, the tone
        // still plays under the too-low check, so that check reads the ring stream's own volume.
        _volume.SetVolume(2);
        _soundPlayManager.SetDeviceStream(OutputStream.Ring);
        try
        {
            Assert.True(await _tones.SendToneAsync(1, 1, default));
            Assert.Equal(Stream.Ring, speaker.Played.Single().Track.StreamType);
        }
        finally
        {
            // Goes back to the media stream, the app's check and volume 10, whatever happened
            // above.
            _soundPlayManager.SetDeviceStream(OutputStream.Media);
            _soundPlayManager.SetTonePlayCheck(appCheck);
            _volume.SetVolume(10);
        }
    }
}
