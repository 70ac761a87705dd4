/*
 * Extends FFImageLoading's CachedImage with a bindable tint colour. Each change of TintColor
 * replaces the image's transformations with a single solid-colour tint built from the new colour.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using FFImageLoading.Maui;
using FFImageLoading.Transformations;
using FFImageLoading.Work;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Component.DigitalAssistant.MAUI.Views.CustomControls;

[ExcludeFromCodeCoverage]
public class TintedCachedImage : CachedImage
{
    /// <summary>
    /// The new modifier hides the base member of the same name. The default is Transparent, and
    /// UpdateColor is the property-changed callback.
    /// </summary>
    public static readonly new BindableProperty TintColorProperty = BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(TintedCachedImage), Colors.Transparent, BindingMode.OneWay, null, UpdateColor);

    public new Color TintColor
    {
        get => (Color)GetValue(TintColorProperty);
        set => SetValue(TintColorProperty, value);
    }

    private static void UpdateColor(BindableObject bindable, object oldColor, object newColor)
    {
        Color oldc = (Color)oldColor;
        Color newc = (Color)newColor;

        if (!oldc.Equals(newc))
        {
            TintedCachedImage image = (TintedCachedImage)bindable;
            List<ITransformation> transformations = new()
            {
                new TintTransformation((int)(newc.Red * 255), (int)(newc.Green * 255), (int)(newc.Blue * 255), (int)(newc.Alpha * 255))
                {
                    EnableSolidColor = true
                }
            };
            // The whole list is replaced, which drops any transformations set earlier.
            image.Transformations = transformations;
        }
    }
}
