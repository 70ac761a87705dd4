/*
 * BrandConverter implements IBrandConverter and carries no fields or state.
 */
namespace DRALADEX.Core.Services.Branding
{
    public class BrandConverter : IBrandConverter
    {
    }
}
