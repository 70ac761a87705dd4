using System.Globalization;

namespace Component.Contracts
{
    /// <summary>
    /// The culture the app shows dates, days and numbers in.
    /// </summary>
    public interface ICultureInfoService
    {
        CultureInfo GetCurrentCulture();
    }
}
