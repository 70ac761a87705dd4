namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Members Cluster1 to Cluster6 map to the zero-based values 0 to 5.
/// </summary>
public enum EasyFitCluster
{
    Cluster1 = 0,
    Cluster2 = 1,
    Cluster3 = 2,
    Cluster4 = 3,
    Cluster5 = 4,
    Cluster6 = 5
}
