/*
 * Defines the Impact edition, which inherits all colors, toggles and metadata from the unbranded
 * base and adds only the default private-label palette and its own BrandInfo.
 */
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands.ColorPalettes.PrivateLabel;

namespace Component.Branding.Brands.PrivateLabel;

public class Impact : BaseUnbrandedPrivateLabel
{
	public override IColorPalette ColorPalette => DefaultPrivateLabelPalette.ColorPalette;

	public override BrandInfo BrandInfo => new BrandInfo
	{
		BrandIdentifier = (int)EnumBrand.WhiteLabel,
		DisplayId = (int)BrandDisplayId.Impact,
		AppRecord = 5,
		BrandDisplayName = "Impact"
	};
}
