/*
 * Animates a SearchBar's text colour toward a target colour by running four channel animations
 * (red, green, blue and alpha) in parallel under one parent animation, and reports completion
 * through a task. TextColorTo gives a null TextColor a transparent value so each Create*Animation
 * helper can read a starting channel value. It then builds child animations that span the whole
 * 0–1 range and commits them on the element under the name "TextColorTo". The task completes with
 * true when the finished callback fires, or with false when building the animation throws an
 * ArgumentException. Each helper captures its start value when called and, on every tick, replaces
 * only its own channel of the current colour.
 */
using CommunityToolkit.Maui.Core.Extensions;

namespace Microsoft.Maui.Controls;

/// <summary>
/// Extensions to <see cref="SearchBar"/> to animate Colors
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("CommunityToolkit.Maui.SourceGenerators.Generators.TextColorToGenerator", "1.0.0.0")]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal static class ColorAnimationExtensions_SearchBar
{
    /// <summary>
    /// Animates <see cref="InputView.TextColor"/> from the current <see cref="InputView.TextColor"/> to a new <see cref="InputView.TextColor"/> value
    /// </summary>
    public static global::System.Threading.Tasks.Task<bool> TextColorTo(this global::Microsoft.Maui.Controls.SearchBar element, global::Microsoft.Maui.Graphics.Color color, global::System.UInt32 rate = 16, global::System.UInt32 length = 250, global::Microsoft.Maui.Easing? easing = null, global::System.Threading.CancellationToken token = default)
    {
        global::System.ArgumentNullException.ThrowIfNull(element);
        global::System.ArgumentNullException.ThrowIfNull(color);

        if (element is not global::Microsoft.Maui.Controls.InputView)
        {
            throw new global::System.ArgumentException("Element must implement ITextStyle", nameof(element));
        }

        var textElement = (global::Microsoft.Maui.Controls.InputView)element;

        // Without this, the helpers would dereference a null colour; starting from Transparent
        // means every channel begins at 0.
        if (textElement.TextColor is null)
        {
            textElement.TextColor = global::Microsoft.Maui.Graphics.Colors.Transparent;
        }


        // Bridges the animation's finished callback to the awaitable Task returned to the caller.
        var animationCompletionSource = new global::System.Threading.Tasks.TaskCompletionSource<bool>();
        try
        {
            var animation = new global::Microsoft.Maui.Controls.Animation();

            // Adding each child over 0 to 1 makes all four channels advance together across the
            // full duration; with the defaults (rate 16, length 250), that is about 250 / 16 ≈ 15
            // ticks.
            animation.Add(0, 1, CreateRedAnimation(element, color.Red));
            animation.Add(0, 1, CreateGreenAnimation(element, color.Green));
            animation.Add(0, 1, CreateBlueAnimation(element, color.Blue));
            animation.Add(0, 1, CreateAlphaAnimation(element, color.Alpha));

            // The finished callback sets true whatever its arguments report.
            animation.Commit(element, "TextColorTo", rate, length, easing, (d, b) => animationCompletionSource.SetResult(true));
        }
        catch (global::System.ArgumentException ex)
        {
            global::System.Diagnostics.Trace.WriteLine($"{ex.GetType().Name} thrown in {typeof(ColorAnimationExtensions_SearchBar).FullName}: {ex.Message}");
            // A false result tells the caller the animation was never started, instead of
            // surfacing the exception.
            animationCompletionSource.SetResult(false);
        }
        // The token cancels only the returned wait; it does not stop the committed animation.
        return animationCompletionSource.Task.WaitAsync(token);

    }
    /// <summary>
    /// The start value is the red channel read at creation, and each tick rebuilds the colour from
    /// whatever the other channels hold at that moment; with linear easing, going from red 0.2 to
    /// 1.0 gives v = 0.6 at the halfway point.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.Animation CreateRedAnimation(global::Microsoft.Maui.Controls.SearchBar element, float targetRed) => new global::Microsoft.Maui.Controls.Animation(v => ((global::Microsoft.Maui.Controls.InputView)element).TextColor = ((global::Microsoft.Maui.Controls.InputView)element).TextColor.WithRed(v), ((global::Microsoft.Maui.Controls.InputView)element).TextColor.Red, targetRed);


    internal static global::Microsoft.Maui.Controls.Animation CreateGreenAnimation(global::Microsoft.Maui.Controls.SearchBar element, float targetGreen) => new global::Microsoft.Maui.Controls.Animation(v => ((global::Microsoft.Maui.Controls.InputView)element).TextColor = ((global::Microsoft.Maui.Controls.InputView)element).TextColor.WithGreen(v), ((global::Microsoft.Maui.Controls.InputView)element).TextColor.Green, targetGreen);


    internal static global::Microsoft.Maui.Controls.Animation CreateBlueAnimation(global::Microsoft.Maui.Controls.SearchBar element, float targetBlue) => new global::Microsoft.Maui.Controls.Animation(v => ((global::Microsoft.Maui.Controls.InputView)element).TextColor = ((global::Microsoft.Maui.Controls.InputView)element).TextColor.WithBlue(v), ((global::Microsoft.Maui.Controls.InputView)element).TextColor.Blue, targetBlue);

    /// <summary>
    /// WithAlpha takes a float, hence the cast of the double tick value; the other channels take it
    /// unchanged.
    /// </summary>
    internal static global::Microsoft.Maui.Controls.Animation CreateAlphaAnimation(global::Microsoft.Maui.Controls.SearchBar element, float targetAlpha) => new global::Microsoft.Maui.Controls.Animation(v => ((global::Microsoft.Maui.Controls.InputView)element).TextColor = ((global::Microsoft.Maui.Controls.InputView)element).TextColor.WithAlpha((float)v), ((global::Microsoft.Maui.Controls.InputView)element).TextColor.Alpha, targetAlpha);


}
