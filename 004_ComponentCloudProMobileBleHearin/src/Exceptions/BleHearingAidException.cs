/*
 * Abstract base for hearing-aid errors that carries the affected aid's identifier alongside the
 * usual message and inner exception; each constructor stores that id in BleHearingAidId.
 */
using System;

namespace Component.CloudProMobile.BleHearingAidAccess.Exceptions
{
  public abstract class BleHearingAidException : Exception
  {
    public string BleHearingAidId { get; private set; }

    public BleHearingAidException(string bleHearingAidId) : base()
    {
      BleHearingAidId = bleHearingAidId;
    }

    public BleHearingAidException(string message, string bleHearingAidId) : base(message)
    {
      BleHearingAidId = bleHearingAidId;
    }

    public BleHearingAidException(string message, Exception innerException, string bleHearingAidId) : base(message, innerException)
    {
      BleHearingAidId = bleHearingAidId;
    }
  }
}
