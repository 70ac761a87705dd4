using System;

namespace RENBEVIA.Foundation.Acoustic.Abstractions.Models
{
    /// <summary>
    /// Kept only for the obsolete IEasyFitExtension overload.
    /// </summary>
    [Obsolete("Use overload with RENBEVIA.Foundation.Shared.Abstractions.Models.EasyFitCoupling")]
    public enum EasyFitCoupling
    {
        Type1,
        Type2,
        Type3,
        Type4,

        // Other names the callers use for the values above.
        Dome = Type1,
        Fix = Type2,
        Custom = Type3,
        Earmold = Type4
    }
}
