/*
 * Animates a TimePicker's text colour toward a target colour by tweening its red, green, blue and
 * alpha channels in parallel, and exposes completion as a task. TextColorTo replaces a null
 * TextColor with Transparent, adds four full-range child animations built by the Create*Animation
 * helpers, and commits them on the element as "TextColorTo". The task resolves true from the
 * finished callback, or false if an ArgumentException is thrown while building or committing. The
 * helpers read and write TimePicker.TextColor directly, each changing one channel per tick.
 */
using CommunityToolkit.Maui.Core.Extensions;

namespace Microsoft.Maui.Controls;

/// <summary>
/// Extensions to <see cref="TimePicker"/> to animate Colors
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("CommunityToolkit.Maui.SourceGenerators.Generators.TextColorToGenerator", "1.0.0.0")]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal static class ColorAnimationExtensions_TimePicker
{
    /// <summary>
    /// Animates <see cref="TimePicker.TextColor"/> from the current <see cref="TimePicker.TextColor"/> to a new <see cref="TimePicker.TextColor"/> value
    /// </summary>
    public static global::System.Threading.Tasks.Task<bool> TextColorTo(this global::Microsoft.Maui.Controls.TimePicker element, global::Microsoft.Maui.Graphics.Color color, global::System.UInt32 rate = 16, global::System.UInt32 length = 250, global::Microsoft.Maui.Easing? easing = null, global::System.Threading.CancellationToken token = default)
    {
        global::System.ArgumentNullException.ThrowIfNull(element);
        global::System.ArgumentNullException.ThrowIfNull(color);

        if (element is not global::Microsoft.Maui.Controls.TimePicker)
        {
            throw new global::System.ArgumentException("Element must implement ITextStyle", nameof(element));
        }

        var textElement = (global::Microsoft.Maui.Controls.TimePicker)element;

        // Gives the helpers a non-null colour to read start values from, so every channel begins
        // at 0.
        if (textElement.TextColor is null)
        {
            textElement.TextColor = global::Microsoft.Maui.Graphics.Colors.Transparent;
        }


        // Its task is what callers await; it is completed from the animation's finished callback
        // or from the catch block.
        var animationCompletionSource = new global::System.Threading.Tasks.TaskCompletionSource<bool>();
        try
        {
            var animation = new global::Microsoft.Maui.Controls.Animation();

            // Each child covers the parent's whole 0 to 1 span, so all channels reach their
            // targets at the same moment.
            animation.Add(0, 1, CreateRedAnimation(element, color.Red));
            animation.Add(0, 1, CreateGreenAnimation(element, color.Green));
            animation.Add(0, 1, CreateBlueAnimation(element, color.Blue));
            animation.Add(0, 1, CreateAlphaAnimation(element, color.Alpha));

            // True is set regardless of the callback's arguments.
            animation.Commit(element, "TextColorTo", rate, length, easing, (d, b) => animationCompletionSource.SetResult(true));
        }
        catch (global::System.ArgumentException ex)
        {
            global::System.Diagnostics.Trace.WriteLine($"{ex.GetType().Name} thrown in {typeof(ColorAnimationExtensions_TimePicker).FullName}: {ex.Message}");
            // Logs the exception via Trace and resolves false instead of throwing to the caller.
            animationCompletionSource.SetResult(false);
        }
        // Cancelling the token ends only the caller's wait; the animation keeps running on the
        // element.
        return animationCompletionSource.Task.WaitAsync(token);

    }
    /// <summary>
    /// The start red is captured once, here; each tick writes red = v while leaving the other
    /// channels as they currently stand.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.Animation CreateRedAnimation(global::Microsoft.Maui.Controls.TimePicker element, float targetRed) => new global::Microsoft.Maui.Controls.Animation(v => element.TextColor = element.TextColor.WithRed(v), element.TextColor.Red, targetRed);


    internal static global::Microsoft.Maui.Controls.Animation CreateGreenAnimation(global::Microsoft.Maui.Controls.TimePicker element, float targetGreen) => new global::Microsoft.Maui.Controls.Animation(v => element.TextColor = element.TextColor.WithGreen(v), element.TextColor.Green, targetGreen);


    internal static global::Microsoft.Maui.Controls.Animation CreateBlueAnimation(global::Microsoft.Maui.Controls.TimePicker element, float targetBlue) => new global::Microsoft.Maui.Controls.Animation(v => element.TextColor = element.TextColor.WithBlue(v), element.TextColor.Blue, targetBlue);

    /// <summary>
    /// The double tick value is cast because WithAlpha takes a float.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.Animation CreateAlphaAnimation(global::Microsoft.Maui.Controls.TimePicker element, float targetAlpha) => new global::Microsoft.Maui.Controls.Animation(v => element.TextColor = element.TextColor.WithAlpha((float)v), element.TextColor.Alpha, targetAlpha);


}
