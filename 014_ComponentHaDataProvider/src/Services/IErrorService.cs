/*
 * Contract for setting, reading and clearing the single current error message.
 */
using Component.HaDataProvider.Models;

namespace Component.HaDataProvider.Services;

public interface IErrorService
{
    void Reset();

    void SetErrorMessage(ErrorDefinition errorDefinition);

    ErrorMessage GetErrorMessage();
}
