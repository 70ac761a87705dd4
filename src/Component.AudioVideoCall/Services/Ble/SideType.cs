namespace Component.AudioVideoCall.Services.Ble
{
    /// <summary>The hearing-aid sides paired.</summary>
    public enum SideType
    {
        None,
        Left,
        Right,
        Both
    }
}
