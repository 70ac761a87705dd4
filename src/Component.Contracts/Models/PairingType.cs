namespace Component.Contracts.Models
{
    /// <summary>
    /// How the hearing system was set up; the two spellings of Telecare stand for the same pairing.
    /// </summary>
    public enum PairingType
    {
        None,
        BleBi,
        BleMono,
        BleBiToMono,
        Telecare,
        TelecareWithRemoteControl,
        TelecareWithoutHearingAid,
        TeleCareBle,
        IdealTeleCare,
        ManualTeleCare,
        OpalApp,
        Belmerex,
        Gps,
        InApp,
        TeleCare = Telecare
    }
}
