/*
 * Classifies an error message; ErrorService marks Internet and Bluetooth errors UserError and
 * consent sync SystemError.
 */
namespace Component.HaDataProvider.Models;

public enum ErrorType
{
    UserError,
    SystemError
}
