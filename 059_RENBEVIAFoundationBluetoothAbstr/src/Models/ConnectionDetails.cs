namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Represents the more detail connection status between the hearing instrument to mobile device.
/// </summary>
public enum ConnectionDetails
{
    /// <summary>
    /// Mobile device successfully connected.
    /// </summary>
    Connected,

    /// <summary>
    /// Mobile device successfully disconnected.
    /// </summary>
    Disconnected,

    /// <summary>
    /// ASHA-Audio functionality has been established.
    /// </summary>
    AshaConnected,

    /// <summary>
    /// ASHA-Audio functionality has not been established.
    /// </summary>
    AshaNotConnected,

    /// <summary>
    /// MFi-Audio functionality has been established.
    /// </summary>
    MfiConnected,

    /// <summary>
    /// Mfi-Audio has not been established.
    /// </summary>
    MfiNotConnected,

    /// <summary>
    /// Mobile device has not connected and is visible/waiting to be connected.
    /// </summary>
    WaitingAutoConnect,

    /// <summary>
    /// The Bluetooth radio is disabled and therefore it does not provide client interfaces for Bluetooth-based operations.
    /// </summary>
    BluetoothDisabled,

    /// <summary>
    /// Connection states between HI and Mobile cannot tell.
    /// </summary>
    ConnectionHibernating,

    /// <summary>
    /// BR/EDR connection to remote device is in progress.
    /// </summary>
    Connecting,

    /// <summary>
    /// Settings requests to the remote device are not working.
    /// </summary>
    UpdatingConnectionConfiguration,

    /// <summary>
    /// LeAudio-Audio functionality has been established.
    /// </summary>
    LeAudioConnected,

    /// <summary>
    /// LeAudio-Audio has not been established.
    /// </summary>
    LeAudioNotConnected,

    /// <summary>
    /// Uses <see cref="HearingInstrumentMobileConnectionManagementExtension.ConnectionDetailsChanged"/> and <see cref="HearingInstrumentMobileConnectionManagementExtension.CurrentConnectionDetails"/>
    /// to handle.
    /// </summary>
    Unknown = 255,

    // States the BLE stack (058) reports beyond the ones above: connection set up and usable
    // (Ok after MTU and service discovery, Established once selected), closed by the stack or the
    // app, not usable, and left alone while the app is in the background.
    Ok,
    Established,
    NotUsable,
    ForceClosed,
    AppInBackground,

    // Other names the callers use for the values above.
    None = Unknown,
    Undefined = Unknown,
    AslConnectedSuccessfully = AshaConnected,
    WaitingForAslReconnection = AshaNotConnected,
    LeAudioConnectedSuccessfully = LeAudioConnected,
    WaitingForLeAudioReconnection = LeAudioNotConnected,
    ConfiguringConnectionParameters = UpdatingConnectionConfiguration,
    BluetoothOff = BluetoothDisabled,
    GattDisconnected = Disconnected
}
