namespace DRALADEX.Core.Models
{
    /// <summary>
    /// A value with the message that explains it (empty when there is nothing to explain).
    /// </summary>
    public class Result<T>
    {
        public Result(T value, string message)
        {
            Value = value;
            Message = message;
        }

        public T Value { get; }

        public string Message { get; }
    }
}
