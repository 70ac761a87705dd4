/*
 * Abstract message-only base over AppBaseException that the other exceptions here extend.
 */
using RENBEVIA.Foundation.General;

namespace RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

public abstract class SharedException : AppBaseException
{
  protected SharedException(string message)
      : base(message)
  {
  }
}
