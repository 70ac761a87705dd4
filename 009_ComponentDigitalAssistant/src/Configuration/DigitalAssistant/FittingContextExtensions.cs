/*
 * Fluent setters for FittingContext. Each one assigns a single section and returns the same
 * instance so calls can be chained.
 */
using System.Collections.Generic;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Configuration.DigitalAssistant;

public static class FittingContextExtensions
{
    public static FittingContext WithGainLimit(this FittingContext fittingContext, GainLimit gainLimit)
    {
        fittingContext.GainLimit = gainLimit;
        return fittingContext;
    }

    /// <summary>
    /// Keeps the given sequence reference as it is; it is not enumerated here.
    /// </summary>
    public static FittingContext WithChannelGain(this FittingContext fittingContext, IEnumerable<int> physicalGains)
    {
        fittingContext.ChannelGain = physicalGains;
        return fittingContext;
    }

    /// <summary>
    /// The only setter here that accepts a null receiver. It skips the assignment and returns null,
    /// so the null passes on to the next call in a chain.
    /// </summary>
    public static FittingContext WithOpenVentOptimization(this FittingContext fittingContext, OpenVentOptimization openVentOptimization)
    {
        if (fittingContext != null)
        {
            fittingContext.OpenVentOptimization = openVentOptimization;
        }

        return fittingContext;
    }
}
