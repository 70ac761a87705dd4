namespace DORVINIX.ZENLANIA.FitHIDBContracts.Generated
{
    /// <summary>
    /// IC_INVALID = -1 sits outside the real range. IC_COUNT equals the number of real chips, which
    /// is 26, so it only stays correct if new chips are inserted before it.
    /// </summary>
    public enum IcType
    {
        IC_INVALID = -1, //!< IC_INVALID
        IC_T3004 = 0, //!< T3004
        IC_QUAD, //!< QUAD
        IC_LOTUS, //!< LOTUS
        IC_PROGRES, //!< PROGRESS
        IC_MUSIC, //!< MUSIC
        IC_FELIX1, //!< FELIX1
        IC_MUSIC2, //!< MUSIC2
        IC_FELIX2, //!< FELIX2
        IC_DIANA3, //!< DIANA3
        IC_CORA, //!< CORA
        IC_DIANA4, //!< DIANA4
        IC_CORA2, //!< CORA2
        IC_DIANA5, //!< DIANA5
        IC_DIANA6, //!< DIANA6
        IC_DIANA7, //!< DIANA7
        IC_DIANA8, //!< DIANA8
        IC_CORA4, //!< CORA4
        IC_DIANA9, //!< DIANA9
        IC_DIANA9PLUS, //!< DIANA9PLUS
        IC_DIANA10, //!< DIANA10
        IC_DIANA10_1, //!< DIANA10_1
        IC_DIANA11, //!< DIANA11
        IC_DIANA12, //!< DIANA12
        IC_DIANA12PLUS, //!< DIANA12PLUS
        IC_DIANA13, //!< DIANA13
        IC_F1, //!< F1
        IC_COUNT, //!< IC_COUNT
    }
}
