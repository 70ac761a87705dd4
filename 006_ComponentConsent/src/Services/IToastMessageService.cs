/*
 * Shows a toast with the given text, background and text colors, and duration.
 */
using System.Threading.Tasks;

namespace Component.Consent.Services
{
    public interface IToastMessageService
    {
        Task ShowToastMessage(string message, System.Drawing.Color backgroundColor, System.Drawing.Color textColor, double duration);
    }
}
