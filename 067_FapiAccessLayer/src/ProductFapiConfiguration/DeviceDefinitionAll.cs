namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Product Fitting FAPI configuration - DeviceDefinitionAll. The service has no step-valued parameters.
    /// </summary>
    public class DeviceDefinitionAll
    {
    }
}
