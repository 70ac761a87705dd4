namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Volume of the streaming source.
/// </summary>
public interface IStreamingVolume
{
    /// <summary>
    /// Gets the current Streaming value position.
    /// </summary>
    int SliderValue { get; }

    /// <inheritdoc />
    string ToString();
}
