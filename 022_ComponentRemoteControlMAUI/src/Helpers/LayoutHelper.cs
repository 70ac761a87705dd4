/*
 * Reports whether both sizes are still -1, the value MAUI gives before layout; the double.Epsilon
 * test amounts to exact equality.
 */
namespace Component.RemoteControl.MAUI.Helpers;

using System;
using Microsoft.Maui;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal static class LayoutHelper
{
    internal static bool AreUninitialized(double height, double width)
    {
        return Math.Abs(height - -1d) < double.Epsilon
               && Math.Abs(width - -1d) < double.Epsilon;
    }
}
