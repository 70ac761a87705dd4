/*
 * Registers Android handlers with MAUI's handler collection, mapping TargetSettingPicker to
 * TargetSettingPickerHandler so the view renders as native wheel pickers.
 */
using Component.Wellbeing.NormeVan.MAUI.Handlers;
using Component.Wellbeing.NormeVan.MAUI.Handlers.CustomSwitchHandler;
using Component.Wellbeing.NormeVan.MAUI.Views.CustomView;

namespace Component.Wellbeing.NormeVan.MAUI.Platforms;

public static class Startup
{
	public static void RegisterPlatformHandlers(IMauiHandlersCollection handlers)
	{
		handlers.AddHandler(typeof(TargetSettingPicker), typeof(TargetSettingPickerHandler));
	}
}
