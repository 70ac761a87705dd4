/*
 * Storage row that holds one fit packet as a JSON string.
 */
namespace Component.HearingAidSimulation.Wellbeing.Persistency
{
    public class FitPacketEntity
    {
        public string FitPacketDto { get; set; }
    }
}
