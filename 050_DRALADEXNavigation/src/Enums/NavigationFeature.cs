/*
 * Two values: None, which is the default, and Navigator.
 */
namespace DRALADEX.Navigation.Enums;

public enum NavigationFeature
{
        None,
        Navigator
}
