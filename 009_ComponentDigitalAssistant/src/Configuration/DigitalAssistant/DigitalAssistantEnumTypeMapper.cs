using System;
using System.Collections.Generic;
using Component.DigitalAssistant.Configuration.Therapy;
using Component.DigitalAssistant.Models;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Configuration.DigitalAssistant;

public class DigitalAssistantEnumTypeMapper
{
    /// <summary>
    /// Maps each device-side enum type to the assistant's own type. Values carry over by number,
    /// not by name.
    /// </summary>
    private static readonly Dictionary<Type, Type> EnumTypeMapping = new()
    {
        [typeof(FourBandLevel)] = typeof(FourBandLevelMeter),
        [typeof(ClassBasedFrequencyBands)] = typeof(ClassBasedFrequencyOffsetBands),
        [typeof(RENBEVIA.Foundation.Bluetooth.DigitalAssistant.AirConditionFrequencyPoints)] = typeof(Therapy.AirConditionFrequencyPoints),
        [typeof(ActiveStreamedSource)] = typeof(StreamingSource)
    };

    /// <summary>
    /// Converts an enum value to a string representation using an enum type mapping.
    /// This function takes an enum value and converts it to an equivalent string enum expected by the DigitalAssistant.
    /// </summary>
    /// <typeparam name="T">The type of the enum value to convert. Must be a struct (enum).</typeparam>
    /// <param name="originalEnumValue">The original enum value to convert.</param>
    public virtual string ConvertToString<T>(T originalEnumValue) where T : struct
    {
        // The lookup uses the static type T. An unmapped T throws KeyNotFoundException. If the
        // target enum has no member with that number, ToString yields the number itself.
        return Enum.ToObject(EnumTypeMapping[typeof(T)], originalEnumValue).ToString();
    }

    /// <summary>
    /// Converts an enum value of one type to another type using predefined mapping.
    /// This function takes an enum value of an unknown source type, looks up its corresponding destination type in the
    /// predefined mapping, and converts the enum value from the source type to the destination type.
    /// </summary>
    /// <typeparam name="T">The type of the destination enum value (must be a struct).</typeparam>
    /// <param name="originalEnumValue">The enum value of the source type to convert.</param>
    public virtual T ConvertToEnum<T>(object originalEnumValue) where T : struct =>
        originalEnumValue == null
            ? default
            : (T)Enum.ToObject(EnumTypeMapping[originalEnumValue.GetType()], (int)originalEnumValue);
}
