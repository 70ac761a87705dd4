/*
 * Adjusts per-channel gains by fixed offset tables. The channel-count id selects how many of the
 * 20 gain entries are in use, then that count selects the matching offset table. Each used entry
 * gets its offset added and is clamped to 0..63. The caller's list is changed in place and
 * returned, and entries beyond the used count are left as they were.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RENBEVIA.Foundation.Bluetooth.Utils;

internal class ChannelGainInformation : IChannelGainInformation
{
    /// <summary>
    /// Each table has exactly as many entries as its channel count, so indexing it by i below the
    /// used count stays in range.
    /// </summary>
    internal readonly IList<int> Offsets12Channels = new List<int>
        { 0, 0, 0, 0, 0, 0, -1, -4, -2, 0, 1, 0 };

    internal readonly IList<int> Offsets16Channels = new List<int>
        { 0, 0, 0, 0, 0, 0, -1, -3, -4, -4, -3, -3, -2, 0, 1, 0 };

    internal readonly IList<int> Offsets20Channels = new List<int>
    {
        0, 0, 0, 0, 0, 0, -1, -3, -4, -4, -3, -3, -2, -1, 0, 0, 0, 1, 1, 0
    };

    internal readonly IList<int> Offsets4Channels = new List<int> { 0, 0, -2, 1 };
    internal readonly IList<int> Offsets6Channels = new List<int> { 0, 0, 0, -3, 0, 1 };
    internal readonly IList<int> Offsets8Channels = new List<int> { 0, 0, 0, 0, 0, -3, 0, 1 };

    public IList<double> CalculateChannelGain(IList<double> gains, int numberOfChannelId)
    {
        // The input always has 20 slots; fewer used channels only means fewer slots are adjusted.
        if (gains.Count != 20)        // needs to be 20 regardless of number of used channels
            throw new ArgumentException("gains are invalid channels! Count must be 20");

        // An unknown id throws ArgumentOutOfRangeException here, before any gain is modified.
        int numberOfUsedChannels = ToNumberOfChannels(numberOfChannelId);
        IList<int> offsets = GetOffsets(numberOfUsedChannels);
            

        // Example with id 3 (8 channels): gains[5] = 2 with offset -3 gives -1 and is clamped to
        // 0, while gains[7] = 63 with offset 1 gives 64 and is clamped to 63.
        for (int i = 0; i < numberOfUsedChannels; i++)
        {
            double value = gains[i] + offsets[i];
            if (value < 0)
                value = 0;
            if (value > 63)
                value = 63;
            // Writes into the caller's list, so the returned reference is the same object that was
            // passed in.
            gains[i] = value;
        }
            
        return gains;
    }

    internal IList<int> GetOffsets(int numberOfChannels) =>
        numberOfChannels switch
        {
            4 => Offsets4Channels,
            6 => Offsets6Channels,
            8 => Offsets8Channels,
            12 => Offsets12Channels,
            16 => Offsets16Channels,
            20 => Offsets20Channels,
            _ => Enumerable.Empty<int>().ToList()
        };

    internal int ToNumberOfChannels(int numberOfChannelId)
    {
        // Ids 1 and 6 both mean 16 channels, and ids 2 and 7 both mean 12.
        return numberOfChannelId switch
        {
            0 => 20,
            1 or 6 => 16,
            2 or 7 => 12,
            3 => 8,
            4 => 6,
            5 => 4,
            _ => throw new ArgumentOutOfRangeException(nameof(numberOfChannelId), numberOfChannelId,
                "Cannot resolve the number of channels with provided offset!")
        };
    }
}
