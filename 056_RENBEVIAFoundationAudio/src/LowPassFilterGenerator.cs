/*
 * Builds a window of filterLen values that is 1 in the middle and follows raised-cosine ramps of
 * filterMarginLen samples at each end. ToneGenerationParameters multiplies every sine burst by
 * this window to soften the edges of each pulse.
 */
using System;

namespace RENBEVIA.Foundation.Audio;

internal class LowPassFilterGenerator
{
    public double[] CreateLowPassFilter2(int filterLen, int filterMarginLen)
    {
        var filter = new double[filterLen];
        var filterMarginArr = new double[filterMarginLen * 2];

        for (var i = 0; i < filterMarginLen; i++)
        {
            // The ramp rises from 0 at i = 0 to just below 1.
            filterMarginArr[i] = 0.5 - (0.5 * Math.Cos(Math.PI * (i / (double)filterMarginLen)));
        }

        for (int i = 0; i < filterMarginLen; i++)
        {
            // The second half mirrors the first, giving the falling ramp.
            filterMarginArr[filterMarginLen + i] = filterMarginArr[filterMarginLen - i - 1];
        }

        for (var i = 0; i < filter.Length; i++)
        {
            filter[i] = 1;
        }

        Array.ConstrainedCopy(filterMarginArr, 0, filter, 0, filterMarginLen);
        // The falling ramp ends at the last index; filterLen must be at least filterMarginLen for
        // both copies to fit.
        Array.ConstrainedCopy(filterMarginArr, filterMarginLen, filter, filter.Length - filterMarginLen, filterMarginLen);
        return filter;
    }
}
