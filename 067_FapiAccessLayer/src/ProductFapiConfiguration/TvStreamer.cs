namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Product Fitting FAPI configuration - TvStreamer. The service has no step-valued parameters.
    /// </summary>
    public class TvStreamer
    {
    }
}
