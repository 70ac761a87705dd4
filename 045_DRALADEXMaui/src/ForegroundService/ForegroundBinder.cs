/*
 * Binder returned from the foreground service's OnBind, giving a bound client a direct reference
 * to the service instance.
 */
namespace DRALADEX.Maui.ForegroundService
{
    using Android.OS;

    public class ForegroundBinder : Binder
    {
        public DraladexForegroundService DraladexForegroundService { get; }

        public ForegroundBinder(DraladexForegroundService draladexForegroundService)
        {
            DraladexForegroundService = draladexForegroundService;
        }
    }
}
