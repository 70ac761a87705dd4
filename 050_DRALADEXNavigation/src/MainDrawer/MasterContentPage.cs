/*
 * Declares an empty ContentPage subtype with no members or behaviour of its own.
 */
namespace DRALADEX.Navigation.MainDrawer;

using Microsoft.Maui.Controls;

public class MasterContentPage : ContentPage { }
