namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Represents the hearing device's motion information.
/// </summary>
public enum MotionInformation{
    /// <summary>
    /// No motion information available.
    /// </summary>
    NoData,
    /// <summary>
    /// Not moving.
    /// </summary>
    NotMoving,
    /// <summary>
    /// Moving.
    /// </summary>
    Moving,
    /// <summary>
    /// Moving and car detected.
    /// </summary>
    Car,
    /// <summary>
    /// Moving and biking detected.
    /// </summary>
    Bike,

    // Other names the callers use for the values above.
    Walking = Moving,
    Unknown = NoData,
    Fast = Car,
    Cycling = Bike,
    Slow = Moving,
    Resting = NotMoving
}
