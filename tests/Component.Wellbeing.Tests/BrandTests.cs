using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Brands;
using Component.Branding.Brands.PrivateLabel;
using Component.Wellbeing.Abstractions.Models;
using Component.Wellbeing.Abstractions.Models.Theming;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.Wellbeing.Tests;

public class BrandTests
{
    [Fact]
    public void Brand_AddsItsMetaDataEntries_WithWellbeingRequirementsAndMailOverride()
    {
        var brand = new Brivivia();

        var requirements = Assert.IsType<WellbeingFeatureRequirements>(brand.MetaData[MetaDataConstantKeys.WellbeingFeatureRequirements]);
        var mails = (IDictionary<string, string>)brand.MetaData[MetaDataConstantKeys.SalesMarketMailIds];
        Assert.Equal(new[] { Brand.Brivivia }, requirements.SupportedBrandsIds);
        Assert.Equal(new Version(10, 40, 40), requirements.MinimumFirmwareVersion);
        Assert.Equal("apps.germany@hearing-vendor.example", mails["DE"]);
        Assert.Equal("apps.usa@vendor-a.example", mails["US"]);
    }

    [Fact]
    public void BrandThemes_UseSchemesTheThemeManagerKnows()
    {
        var original = ((WellbeingFeatureRequirements)new Brivivia().MetaData[MetaDataConstantKeys.WellbeingFeatureRequirements]).WellbeingTheme;
        var daylight = ((WellbeingFeatureRequirements)new NorriVio().MetaData[MetaDataConstantKeys.WellbeingFeatureRequirements]).WellbeingTheme;

        Assert.Equal((ColorScheme.Colorful, GraphicScheme.Modern), (original.ColorScheme, original.GraphicScheme));
        Assert.Equal((ColorScheme.White, GraphicScheme.Flat), (daylight.ColorScheme, daylight.GraphicScheme));
    }

    [Fact]
    public void BrandWithoutWellbeing_AddsNoRequirements_AndPrivateLabelsShareTelecareIds()
    {
        var impact = new Impact();

        Assert.False(new Vibe().MetaData.ContainsKey(MetaDataConstantKeys.WellbeingFeatureRequirements));
        Assert.Equal((int)BrandDisplayId.Impact, impact.BrandInfo.DisplayId);
        Assert.Contains(BrandDisplayId.Impact, (IEnumerable<BrandDisplayId>)impact.MetaData[MetaDataConstantKeys.TelecareBrandDisplayIds]);
    }
}
