/*
 * Possible answers to a confirmation request; Yes is the zero value and therefore the default.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public enum ConfirmationResult
    {
        Yes,
        No,
        TimeoutExceeded
    }
}
