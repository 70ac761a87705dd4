/*
 * Converts fit packets between DTO and storage row with a JSON round trip through
 * System.Text.Json.
 */
using System.Text.Json;
using Component.HearingAidSimulation.Wellbeing.Persistency;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

namespace Component.HearingAidSimulation.Wellbeing.Utilities
{
    public static class ExtensionMethods
    {
        public static FitPacketDto ToFitPacketDto(this FitPacketEntity fitPacketEntity)
        {
            // The null-forgiving operator only silences the compiler warning; a stored JSON null
            // would still yield null.
            return JsonSerializer.Deserialize<FitPacketDto>(fitPacketEntity.FitPacketDto)!;
        }

        public static FitPacketEntity ToFitPacketEntity(this FitPacketDto fitPacketDto)
        {
            return new FitPacketEntity { FitPacketDto = JsonSerializer.Serialize(fitPacketDto) };
        }
    }
}
