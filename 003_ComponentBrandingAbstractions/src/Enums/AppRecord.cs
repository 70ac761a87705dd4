namespace Component.Branding.Abstractions.Enums
{
    /// <summary>
    ///  Represents known App Records.
    /// </summary>
    public enum AppRecord
    {
        /// <summary>
        ///  Brivivia Record.
        /// </summary>
        Brivivia = 00,

        /// <summary>
        ///  Evvidor Record.
        /// </summary>
        Evvidor = 01,

        /// <summary>
        ///  Vibe Record.
        /// </summary>
        Vibe = 02,

        /// <summary>
        ///  TelraVio Record.
        /// </summary>
        Telravio = 03,

        /// <summary>
        ///  FenroRen Record.
        /// </summary>
        FenroRen = 04,

        /// <summary>
        ///  Represents White Label Record.
        /// </summary>
        PrivateLabel = 05,

        /// <summary>
        /// BelroTo Record.
        /// </summary>
        BelroTo = 06,

        /// <summary>
        ///  Represents special case "Private label Record" used by auracast Integration.
        /// </summary>
        Integration = 07,

        /// <summary>
        ///  NorriVio record.
        /// </summary>
        NorriVio = 08,

        /// <summary>
        ///  Orion Record.
        /// </summary>
        Orion = 09,

        /// <summary>
        ///  HearAsService Record.
        /// </summary>
        HearAsService = 10,

        /// <summary>
        ///  ReSound Record.
        /// </summary>
        ReSound = 11,

        /// <summary>
        ///  PHD Record.
        /// </summary>
        PHD = 12,

        // Other names the callers use for the values above.
        EvvidorAssist = Evvidor,
        DigitalAssistant = Brivivia
    }
}
