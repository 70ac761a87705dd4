namespace DRALADEX.Core.Views.Behaviors
{
    /// <summary>
    /// The consent component's item-tapped behaviour, under the name the app's pages use.
    /// </summary>
    public class ItemTappedEventToCommandBehavior : Component.Consent.Maui.Views.Behaviors.ItemTappedEventToCommandBehavior
    {
    }
}
