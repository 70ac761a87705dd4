/*
 * Builds the message for a rejected value from free text, a name and value pair, a byte array, a
 * bad length, or a program id beyond the program count.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

public class ValueIsInvalidException : SharedException
{
    public ValueIsInvalidException(string message)
      : base(message)
    {
    }

    public ValueIsInvalidException(string name, string value)
      : base($"Value '{value}' for '{name}' is invalid.")
    {
    }

    /// <summary>
    /// A null array is formatted as empty instead of throwing; the bytes appear as hyphen-separated
    /// hex pairs, so {0x0A, 0xFF} gives 0A-FF.
    /// </summary>
    public ValueIsInvalidException(string name, byte[] value)
      : this(name, BitConverter.ToString(value ?? []))
    {
    }

    public ValueIsInvalidException(string name, int length)
      : base($"Value of '{name}' has invalid length '{length}'")
    {
    }

    public ValueIsInvalidException(ProgramId programId, int numberOfPrograms)
      : base($"Number of programs is {numberOfPrograms} but request id was {programId}")
    {
    }
}
