/*
 * Setup status; Ok is the zero value and therefore the default.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public enum PrepareProgrammingStatus
    {
        Ok,
        Error
    }
}
