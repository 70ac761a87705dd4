namespace Component.Contracts
{
    /// <summary>
    /// Creates a new, stopped <see cref="ITimer"/> on each call.
    /// </summary>
    public interface ITimerFactory
    {
        ITimer GetTimer();
    }
}
