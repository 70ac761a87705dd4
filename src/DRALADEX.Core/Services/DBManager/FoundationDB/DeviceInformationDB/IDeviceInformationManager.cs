namespace DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB
{
    /// <summary>
    /// The paired hearing aids' device information as last stored; empty before a pairing.
    /// </summary>
    public interface IDeviceInformationManager
    {
        string SerialNumberLeft { get; set; }

        string SerialNumberRight { get; set; }

        string ModelNumberLeft { get; set; }

        string ModelNumberRight { get; set; }

        string ManufacturerName { get; set; }
    }
}
