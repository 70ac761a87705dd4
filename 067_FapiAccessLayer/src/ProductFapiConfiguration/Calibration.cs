namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Product Fitting FAPI configuration - Calibration. The service has no step-valued parameters.
    /// </summary>
    public class Calibration
    {
    }
}
