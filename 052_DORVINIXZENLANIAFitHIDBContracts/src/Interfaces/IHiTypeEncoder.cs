namespace DORVINIX.ZENLANIA.FitHIDBContracts.Interfaces
{
    /// <summary>
    /// Packs capability values into a hi type (see HiTypeEnDecoderFactory.CreateEncoder).
    /// </summary>
    public interface IHiTypeEncoder
    {
        ulong ToHiType();
    }
}
