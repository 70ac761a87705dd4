/*
 * Wraps Math.Clamp as an extension, which throws ArgumentException when min is greater than max.
 */
using System;

namespace Component.RemoteControl.MAUI.Helpers.Extensions;

public static class DoubleExtensions
{
    public static double Clamp(this double value, double min, double max) 
    {
        return Math.Clamp(value, min, max);
    }
}
