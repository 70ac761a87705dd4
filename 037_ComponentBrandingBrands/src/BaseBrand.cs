using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Models;

namespace Component.Branding.Brands;

/// <summary>
/// Base class for all brands
/// </summary>
public abstract class BaseBrand : IBrand
{
    /// <summary>
    /// Add a meta data entry to the list of meta data for brand.
    /// </summary>
    /// <param name="key">The key of the meta data entry</param>
    /// <param name="value">The value of the meta data entry</param>
    public void AddMetaData(string key, object value) => MetaData.Add(key, value);

    /// <summary>
    /// Collections of meta data for the brand.  This should include all data not directly correlated to the other sections
    /// </summary>
    public IDictionary<string, object> MetaData { get; } = new Dictionary<string, object>();

    /// <summary>
    /// This method is used to get the Branding colors for the current branding
    /// </summary>
    /// <value>Dictionary with uppercase names as keys and hex-rbg as the actual colors</value>
    public abstract IDictionary<string, string> Colors { get; }

    /// <summary>
    /// This method is used to get toggle features for the current branding
    /// </summary>
    /// <value>Dictionary with uppercase names as keys and the feature toggle (true/false) as value</value>
    public abstract IDictionary<string, bool> ToggleFeatures { get; }

    /// <summary>
    /// Gets the color palette for this brand
    /// </summary>
    public abstract IColorPalette ColorPalette { get; }

    /// <summary>
    /// This method is used to get the BrandInfo for the current branding
    /// </summary>
    public abstract BrandInfo BrandInfo { get; }
}
