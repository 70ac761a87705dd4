/*
 * Per-side firmware version record, with all storage and parsing inherited from VersionEntity.
 */
namespace Component.HearingAidSimulation.Persistency.Entities;

public class FirmwareEntity : VersionEntity
{
}
