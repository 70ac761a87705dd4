// Namespaces under this part's root that its files import and take nothing from
// (StepTargetSettingsView.xaml.cs, ControlTemplates.Constructor and .BaseTile): declared so that the imports resolve.
namespace Component.Wellbeing.NormeVan.MAUI.ViewModels { }
namespace Component.Wellbeing.NormeVan.MAUI.ViewModels.StepCounter { }
namespace Component.Wellbeing.NormeVan.MAUI.Controls { }
namespace Component.Wellbeing.NormeVan.MAUI.Views.LocalNotifications { }
