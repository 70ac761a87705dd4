/*
 * Converts the acoustic layer's EasyFit coupling, cluster and gain models into their counterparts
 * in the shared models namespace. The enum conversions match members by name in switch
 * expressions, so the numeric values of the two enum sets may differ. A value with no matching arm
 * throws ValueIsInvalidException naming the enum type and the value.
 */
using RENBEVIA.Foundation.Acoustic.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using EasyFitCluster = RENBEVIA.Foundation.Acoustic.Abstractions.Models.EasyFitCluster;
using EasyFitCoupling = RENBEVIA.Foundation.Acoustic.Abstractions.Models.EasyFitCoupling;

namespace RENBEVIA.Foundation.Acoustic.shared.Extensions;

internal static class EasyFitConverter
{
    /// <summary>
    /// Only Dome, Fix, Custom and Earmold convert. Any other value, such as an integer cast to the
    /// enum, reaches the throwing arm.
    /// </summary>
    public static Shared.Abstractions.Models.EasyFitCoupling ToShared(this EasyFitCoupling coupling) =>
        coupling switch
        {
            EasyFitCoupling.Dome => Shared.Abstractions.Models.EasyFitCoupling.Dome,
            EasyFitCoupling.Fix => Shared.Abstractions.Models.EasyFitCoupling.Fix,
            EasyFitCoupling.Custom => Shared.Abstractions.Models.EasyFitCoupling.Custom,
            EasyFitCoupling.Earmold => Shared.Abstractions.Models.EasyFitCoupling.Earmold,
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
            EasyFitCluster.Cluster01 => Shared.Abstractions.Models.EasyFitCluster.Cluster01,
            EasyFitCluster.Cluster02 => Shared.Abstractions.Models.EasyFitCluster.Cluster02,
            EasyFitCluster.Cluster03 => Shared.Abstractions.Models.EasyFitCluster.Cluster03,
            EasyFitCluster.Cluster04 => Shared.Abstractions.Models.EasyFitCluster.Cluster04,
            EasyFitCluster.Cluster05 => Shared.Abstractions.Models.EasyFitCluster.Cluster05,
            EasyFitCluster.Cluster06 => Shared.Abstractions.Models.EasyFitCluster.Cluster06,
            _ => throw new ValueIsInvalidException(
                nameof(EasyFitCluster),
                cluster.ToString())
        };

    /// <summary>
    /// Nothing checks the range here; Value is passed as is to the shared EasyFitGain constructor
    /// through target-typed new.
    /// </summary>
    public static Shared.Abstractions.Models.EasyFitGain ToShared(this EasyFitGain gain) =>
        new (gain.Value);
}
