/*
 * Keeps a single error banner message built from an ErrorDefinition, with its type and localized
 * text. Only the first error set after construction or after Reset is kept; later calls do nothing
 * until Reset clears it.
 */
using Component.Contracts;
using Component.HaDataProvider.Models;
using Component.HaDataProvider.Utils;

namespace Component.HaDataProvider.Services;

public class ErrorService : IErrorService
{
    private readonly ILocalizationService _localizationService;
    private ErrorMessage _errorMessage;

    public ErrorService(ILocalizationService localizationService)
    {
        _localizationService = localizationService;
    }

    public void SetErrorMessage(ErrorDefinition errorDefinition)
    {
        // For example, BluetoothOff followed by InternetOff leaves the Bluetooth message in place.
        if (_errorMessage is null)
        {
            _errorMessage = new ErrorMessage
            {
                ErrorDefinition = errorDefinition
            };

            // The text is looked up once, when the message is created. The alias names hit the
            // same cases. None and SomethingWentWrong match no case, so they get no text and keep
            // the default ErrorType, UserError.
            switch (errorDefinition)
            {
                case ErrorDefinition.InternetOff:
                    _errorMessage.ErrorType = ErrorType.UserError;
                    _errorMessage.ErrorText = _localizationService.GetLocalizedString(MessageKeys.InternetOff);
                    break;
                case ErrorDefinition.BluetoothOff:
                    _errorMessage.ErrorType = ErrorType.UserError;
                    _errorMessage.ErrorText = _localizationService.GetLocalizedString(MessageKeys.BluetoothOff);
                    break;
                case ErrorDefinition.ConsentSyncFailed:
                    _errorMessage.ErrorType = ErrorType.SystemError;
                    _errorMessage.ErrorText = _localizationService.GetLocalizedString(MessageKeys.ConsentSyncFailed);
                    break;
            }
        }
    }

    public ErrorMessage GetErrorMessage()
    {
        return _errorMessage;
    }

    public void Reset()
    {
        _errorMessage = null;
    }
}
