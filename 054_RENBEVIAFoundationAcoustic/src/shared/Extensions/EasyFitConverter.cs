using RENBEVIA.Foundation.Acoustic.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using EasyFitCluster = RENBEVIA.Foundation.Acoustic.Abstractions.Models.EasyFitCluster;
using EasyFitCoupling = RENBEVIA.Foundation.Acoustic.Abstractions.Models.EasyFitCoupling;

namespace RENBEVIA.Foundation.Acoustic.shared.Extensions;

/// <summary>
/// Converts acoustic-layer EasyFit models to the shared-layer models of the same names.
/// </summary>
internal static class EasyFitConverter
{
    /// <summary>
    /// Maps coupling by member name, not numeric value. An unlisted value throws
    /// ValueIsInvalidException.
    /// </summary>
    public static Shared.Abstractions.Models.EasyFitCoupling ToShared(this EasyFitCoupling coupling) =>
        coupling switch
        {
            EasyFitCoupling.Type1 => Shared.Abstractions.Models.EasyFitCoupling.Type1,
            EasyFitCoupling.Type2 => Shared.Abstractions.Models.EasyFitCoupling.Type2,
            EasyFitCoupling.Type3 => Shared.Abstractions.Models.EasyFitCoupling.Type3,
            EasyFitCoupling.Type4 => Shared.Abstractions.Models.EasyFitCoupling.Type4,
            _ => throw new ValueIsInvalidException(
                nameof(EasyFitCoupling),
                coupling.ToString()),
        };

    /// <summary>
    /// Supports only clusters 1 to 6; any other value throws ValueIsInvalidException instead of
    /// being passed through.
    /// </summary>
    public static Shared.Abstractions.Models.EasyFitCluster ToShared(this EasyFitCluster cluster) =>
        cluster switch
        {
            EasyFitCluster.Cluster1 => Shared.Abstractions.Models.EasyFitCluster.Cluster1,
            EasyFitCluster.Cluster2 => Shared.Abstractions.Models.EasyFitCluster.Cluster2,
            EasyFitCluster.Cluster3 => Shared.Abstractions.Models.EasyFitCluster.Cluster3,
            EasyFitCluster.Cluster4 => Shared.Abstractions.Models.EasyFitCluster.Cluster4,
            EasyFitCluster.Cluster5 => Shared.Abstractions.Models.EasyFitCluster.Cluster5,
            EasyFitCluster.Cluster6 => Shared.Abstractions.Models.EasyFitCluster.Cluster6,
            _ => throw new ValueIsInvalidException(
                nameof(EasyFitCluster),
                cluster.ToString())
        };

    /// <summary>
    /// Copies only the raw gain value; any range check is left to the shared EasyFitGain
    /// constructor.
    /// </summary>
    public static Shared.Abstractions.Models.EasyFitGain ToShared(this EasyFitGain gain) =>
        new (gain.Value);
}
