/*
 * Device side; Left is the zero value and therefore the default.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public enum Side
    {
        Left,
        Right
    }
}
