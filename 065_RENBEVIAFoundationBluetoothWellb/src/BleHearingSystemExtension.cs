/*
 * Adds a Wellbeing() shortcut to any hearing system, which returns the IWellbeingExtension
 * obtained through GetExtension.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions;

public static class BleHearingSystemExtension
{
	public static IWellbeingExtension Wellbeing(this IHearingSystem hearingSystem) =>
		hearingSystem.GetExtension<IWellbeingExtension>();
}
