/*
 * Numbers six clusters from 0 to 5. Every descriptive and zero-padded name below is an alias with
 * the same value, so they compare equal.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

public enum EasyFitCluster
{
    Cluster1 = 0,
    Cluster2 = 1,
    Cluster3 = 2,
    Cluster4 = 3,
    Cluster5 = 4,
    Cluster6 = 5,

    // Other names the callers use for the values above.
    Comfort = Cluster1,
    NoiseReduction = Cluster2,
    Adaptation = Cluster3,
    Spatiality = Cluster4,
    NoiseSuppression = Cluster5,
    SpeechBalance = Cluster6,
    Cluster01 = Cluster1,
    Cluster02 = Cluster2,
    Cluster03 = Cluster3,
    Cluster04 = Cluster4,
    Cluster05 = Cluster5,
    Cluster06 = Cluster6
}
