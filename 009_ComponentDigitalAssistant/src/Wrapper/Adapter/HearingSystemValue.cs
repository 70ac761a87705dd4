/*
 * Holds one value per hearing aid side and converts both sides together to string or int form.
 */
using System;

namespace Component.DigitalAssistant.Wrapper.Adapter;

public class HearingSystemValue<T>
{
    public T LeftHearingSystemValue { get; set; }
    public T RightHearingSystemValue { get; set; }

    public HearingSystemValue<string> ToStringValue()
    {
        return new HearingSystemValue<string>
        {
            LeftHearingSystemValue = LeftHearingSystemValue.ToString(),
            RightHearingSystemValue = RightHearingSystemValue.ToString(),
        };
    }
    
    /// <summary>
    /// Convert.ToInt32 maps a null side to 0, rounds doubles to the nearest integer (3.6 becomes 4)
    /// and throws for values it cannot convert.
    /// </summary>
    public HearingSystemValue<int> ToIntValue()
    {
        return new HearingSystemValue<int>
        {
            LeftHearingSystemValue = Convert.ToInt32(LeftHearingSystemValue),
            RightHearingSystemValue = Convert.ToInt32(RightHearingSystemValue)
        };
    }
}
