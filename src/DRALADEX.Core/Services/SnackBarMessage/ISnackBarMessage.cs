/*
 * Contract for showing a short snack bar message with optional text and background colors.
 */
namespace DRALADEX.Core.Services.SnackBarMessage
{
    public interface ISnackBarMessage
    {
        void ShowSnackBarMessage(string message, Color textColor = null, Color backgroundColor = null);
    }
}
