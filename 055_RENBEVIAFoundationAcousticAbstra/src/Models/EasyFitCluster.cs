/*
 * Obsolete cluster enum with values 0 to 5. Each ClusterNN alias shares its ClusterN value, so
 * Cluster03 == Cluster3 is true and ToString may print either name.
 */
using System;

namespace RENBEVIA.Foundation.Acoustic.Abstractions.Models
{
    [Obsolete("Use overload with RENBEVIA.Foundation.Shared.Abstractions.Models.EasyFitCluster")]
    public enum EasyFitCluster
    {
        Cluster1,
        Cluster2,
        Cluster3,
        Cluster4,
        Cluster5,
        Cluster6,

        // Other names the callers use for the values above.
        Cluster01 = Cluster1,
        Cluster02 = Cluster2,
        Cluster03 = Cluster3,
        Cluster04 = Cluster4,
        Cluster05 = Cluster5,
        Cluster06 = Cluster6
    }
}
