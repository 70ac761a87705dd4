/*
 * Defines the four colour keys the onboarding view models look up in the colour repository, each
 * under the "Onboarding" service name and each with a default colour.
 */
using System.Drawing;
using Component.Contracts.Models;

namespace Component.Onboarding;

public static class ColorKeys
{
    public static readonly string ServiceName = "Onboarding";

    public static readonly ColorKey BackgroundColor = new(ServiceName, "BackgroundColor", Color.White);
    public static readonly ColorKey TextColor = new(ServiceName, "TextColor", Color.Black);
    public static readonly ColorKey AccentColor = new(ServiceName, "AccentColor", ColorTranslator.FromHtml("#FF0400"));
    public static readonly ColorKey ButtonColor = new(ServiceName, "ButtonColor", ColorTranslator.FromHtml("#B4B4B4"));
}
