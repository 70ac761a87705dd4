namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Marker interface to implement for new extensions which are not yet implemented in the Foundation extensions.
/// This can result from updates of the communication protocol which introduces new messages which have not yet
/// been implemented in this library. The hearing instrument can notify that it just has received an message which
/// is not defined in the file fapi2bphone.txt
/// Messages which have been added, but had never be implemented into the files will be logged, too.
/// </summary>
public interface IUndefinedParameterNotifier
{
    /// <summary>
    /// This event is fired when the event is received. The string parameter is a log-file formatted message containing some detailed information
    /// to help debugging of implementation decisions. The message consists of a 4-byte identifier describing the parameter as defined in the
    /// fapi2bphone.txt file, the around 2-byte data which is part of the data, and the 8 bytes parameters that define the value, max, min, default
    /// and rank of the byte.
    /// </summary>
    event EventHandler<string> UndefinedParameterReceived;
}
