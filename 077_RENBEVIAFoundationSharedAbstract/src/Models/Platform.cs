namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
/// <summary>
/// Unknown is zero; D12Plus is 7 even though it sits between D12 and D13.
/// </summary>
public enum Platform
{
    Unknown = 0,
    D8 = 1,
    D9 = 2,
    D10 = 3,
    D11 = 4,
    D12 = 5,
    D13 = 6,
    D12Plus = 7,
    D9Plus = 8,
    D11p = 9,
    D11IeU30 = 10,
    D11Plus = 11,

    // The names the QR code's platform codes 0 to 5 go by.
    NettuneBase = D9,
    IntegraxInmediateDecider = D9Plus,
    CrossAssist = D10,
    Candela = D11,
    Mercury = D11p,
    Polaris = D11Plus,

    // The bonding code tells an Android platform device as a D12 one.
    Android = D12,

    // Platforms whose firmware version decides the volume steps and the receiver mute.
    Coreb = 28,
    Sesame = 29,
    NoahLink = 30,
    RmW = 31,

    // The minimum platforms the brands name for wellbeing.
    Brivivia = 32,
    Android_10 = 33,

    // Service devices, not hearing-instrument chips.
    ApplicationServices = 100,
    TinnitusServices = 101,
    SoundBalance = 102,

    // Platforms the Bluetooth code names by their own codes, whose chip generation it does not tell.
    Alhena = 12,
    Alhena_F = 13,
    SceptoR = 14,
    FosterR = 15,
    FosterRPreL = 16,
    HeaderAid1 = 17,
    Nucleus = 18,
    Sirius = 19,
    PhonakLyraL3 = 20,
    PhonakLyraM3 = 21,
    Starkey = 22,
    Wickala1 = 23,
    Experia = 24,
    Max = 25,
    UNAV = 26,
    Maui = 27,

    // Other names the callers use for the values above.
    Allegro = D13,
    AstoriaEngage = D12Plus,
    AstoriaEssence = D12,
    None = Unknown,
    Tysgard = D10,
    Meta = D11
}
