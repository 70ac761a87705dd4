/*
 * Success-or-failure wrapper. Failed carries default(T) and Success carries the given value. Value
 * has meaning only when IsSuccess is true, and a default Result<T> also reads as a failure.
 */
namespace Component.FitPacketReadout.Models
{
    public struct Result<T>
    {
        public static Result<T> Failed => new()
        {
            IsSuccess = false,
            Value = default
        };

        public static Result<T> Success(T value) => new()
        {
            IsSuccess = true,
            Value = value
        };

        public bool IsSuccess { get; set; }
        public T Value { get; set; }
    }
}
