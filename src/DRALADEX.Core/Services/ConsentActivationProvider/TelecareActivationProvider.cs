namespace DRALADEX.Core.Services.ConsentActivationProvider
{
    public class TelecareActivationProvider
    {
    }
}
