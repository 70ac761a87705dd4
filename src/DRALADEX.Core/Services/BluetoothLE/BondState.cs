namespace DRALADEX.Core.Services.BluetoothLE
{
    /// <summary>
    /// Whether the phone still holds the bond of every paired aid.
    /// </summary>
    public enum BondState
    {
        Unknown,
        Bonded,
        NotBonded
    }
}
