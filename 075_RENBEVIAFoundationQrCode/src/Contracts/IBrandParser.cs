/*
 * Declares how a platform and a one-byte company code resolve to a brand.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.QrCode.Contracts
{
    internal interface IBrandParser
    {
        Brand FromPlatformCompanyCode(Platform platform, byte companyCode);
    }
}
