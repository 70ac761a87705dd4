/*
 * Reports whether times should be shown in 24-hour format.
 */
namespace Component.Telecare.Chat.Services
{
    public interface IDateTimeHelper
    {
        bool IsTimeTwentyFourHourFormat();
    }
}
