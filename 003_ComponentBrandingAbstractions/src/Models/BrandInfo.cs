namespace Component.Branding.Abstractions.Models
{
    /// <summary>
    /// Identity record for one brand. MfBrandIdentifier is null when the brand has no such
    /// identifier.
    /// </summary>
    public class BrandInfo
    {
        public int AppRecord { get; set; }

        public int BrandIdentifier { get; set; }

        public int? MfBrandIdentifier { get; set; }

        public string BrandDisplayName { get; set; } = string.Empty;

        /// <summary>
        ///  Gets or sets the display id for this brand.
        /// </summary>
        public int DisplayId { get; set; }
    }
}
