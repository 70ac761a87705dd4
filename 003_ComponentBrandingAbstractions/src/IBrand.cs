using System.Collections.Generic;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Models;

namespace Component.Branding.Abstractions
{
    public interface IBrand
    {
        /// <summary>
        /// Raw per-brand color strings keyed by name. These are separate from the typed
        /// ColorPalette.
        /// </summary>
        IDictionary<string, string> Colors { get; }

        IDictionary<string, bool> ToggleFeatures { get; }

        BrandInfo BrandInfo { get; }

        /// <summary>
        /// A property type of KeyValues. more be added by each brand Controller based on need.
        /// </summary>
        IDictionary<string, object> MetaData { get; }

        /// <summary>
        /// MetaData is extensible at runtime. Keys normally come from MetaDataConstantKeys.
        /// </summary>
        void AddMetaData(string key, object value);

        IColorPalette ColorPalette { get; }
    }
}
