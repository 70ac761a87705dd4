namespace Component.Contracts.Models
{
    /// <summary>
    /// Which volume changed: the hearing instrument's or the CROS transmitter's.
    /// </summary>
    public enum VolumeType
    {
        HearingInstrument,
        Cros
    }
}
