/*
 * Clock abstraction that gives the current local and UTC time through replaceable methods.
 */
namespace Component.HaDataProvider.Utils;

public interface IDateTimeHelper
{
    DateTime UtcNow();
    DateTime Now();
}
