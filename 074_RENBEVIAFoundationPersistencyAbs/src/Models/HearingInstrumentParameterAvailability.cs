/*
 * Pairs a stored parameter with a flag saying whether it is up to date; both are set once at
 * construction and are read-only afterwards.
 */
namespace RENBEVIA.Foundation.Persistency.Abstractions.Models
{
    public class HearingInstrumentParameterAvailability<T>
    {
        public bool IsUpToDate { get; }
        public HearingInstrumentParameter<T> Parameter { get; }
        public HearingInstrumentParameterAvailability(bool isUpToDate, HearingInstrumentParameter<T> parameter)
        {
            IsUpToDate = isUpToDate;
            Parameter = parameter;
        }
    }
}
