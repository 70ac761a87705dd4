namespace Component.RemoteControl.Internals
{
    /// <summary>
    /// Component-internal constants (ProgramListModel imports it under the name Constants).
    /// </summary>
    internal static class Constants
    {
    }
}
