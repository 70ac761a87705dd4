namespace DRALADEX.Core.Services.MotionDetection
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public class MotionDetectionService : IMotionDetectionService
    {
    }
}
