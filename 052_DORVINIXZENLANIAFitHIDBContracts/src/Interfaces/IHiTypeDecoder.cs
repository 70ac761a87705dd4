namespace DORVINIX.ZENLANIA.FitHIDBContracts.Interfaces
{
    using DORVINIX.ZENLANIA.FittingHIDBInterfaces.Generated;

    /// <summary>
    /// Reads the parts of a hi type that a hearing instrument reports (see
    /// HiTypeEnDecoderFactory.CreateDecoder).
    /// </summary>
    public interface IHiTypeDecoder
    {
        TSpecialDevice? SpecialDevice { get; }

        ulong ToHiType();
    }
}
