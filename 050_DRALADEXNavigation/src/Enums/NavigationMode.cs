/*
 * Normal versus modal navigation, with None as the default value.
 */
namespace DRALADEX.Navigation.Enums;

public enum NavigationMode
{
        None,
        Normal,
        Modal
}
