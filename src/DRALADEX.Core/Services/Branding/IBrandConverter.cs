/*
 * IBrandConverter is the contract BrandConverter implements; it declares no members.
 */
namespace DRALADEX.Core.Services.Branding
{
    public interface IBrandConverter
    {
    }
}
