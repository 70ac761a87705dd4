namespace DRALADEX.Core.EnumTypes
{
    /// <summary>
    /// The app languages; SC and TC are simplified and traditional Chinese.
    /// </summary>
    public enum Languages
    {
        EN,
        DE,
        FR,
        ES,
        IT,
        NL,
        DA,
        SV,
        NO,
        FI,
        PT,
        PL,
        JA,
        SC,
        TC
    }
}
