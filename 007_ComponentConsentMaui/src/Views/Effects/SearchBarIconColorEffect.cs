/*
 * Attaches a platform effect by its resolution name, which must match the registered name exactly.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.Consent.Maui.Views.Effects;

[ExcludeFromCodeCoverage]
public class SearchBarIconColorEffect : RoutingEffect
{
    public SearchBarIconColorEffect()
        : base("Component.Consent.Maui.SearchBarIconColorEffect")
    {
    }
}
