using System;

namespace RENBEVIA.Foundation.Acoustic.Abstractions.Models
{
    /// <summary>
    /// Kept only for the obsolete IEasyFitExtension overload; new code uses the shared model.
    /// </summary>
    [Obsolete("Use overload with RENBEVIA.Foundation.Shared.Abstractions.Models.EasyFitCluster")]
    public enum EasyFitCluster
    {
        Cluster1,
        Cluster2,
        Cluster3,
        Cluster4,
        Cluster5,
        Cluster6
    }
}
