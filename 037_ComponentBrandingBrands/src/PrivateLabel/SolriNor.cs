using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands.ColorPalettes.PrivateLabel;

namespace Component.Branding.Brands.PrivateLabel;

/// <summary>
/// SolriNor edition. The base's telecare id set already lists its DisplayId, so changing the id
/// means updating that set too.
/// </summary>
public class SolriNor : BaseUnbrandedPrivateLabel
{
	public override IColorPalette ColorPalette => DefaultPrivateLabelPalette.ColorPalette;

	public override BrandInfo BrandInfo => new BrandInfo
	{
		BrandIdentifier = (int)EnumBrand.WhiteLabel,
		DisplayId = (int)BrandDisplayId.SolriNor,
		AppRecord = 5,
		BrandDisplayName = "SolriNor"
	};
}
