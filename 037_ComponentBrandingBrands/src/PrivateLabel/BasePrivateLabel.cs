/*
 * Gives each private-label brand a Name that defaults to its BrandInfo display name, which a
 * subclass may override.
 */
namespace Component.Branding.Brands.PrivateLabel;

using Abstractions;

public abstract class BasePrivateLabel : BaseBrand, IPrivateLabel
{
    public virtual string Name => BrandInfo.BrandDisplayName;
}
