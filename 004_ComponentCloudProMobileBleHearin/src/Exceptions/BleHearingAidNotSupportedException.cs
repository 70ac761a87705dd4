/*
 * Signals that a hearing aid does not support the programming service; the constructors only
 * forward the message, inner exception and aid identifier to the base.
 */
using System;

namespace Component.CloudProMobile.BleHearingAidAccess.Exceptions
{
  public class BleHearingAidNotSupportedException : BleHearingAidException
  {
    public BleHearingAidNotSupportedException(string bleHearingAidId) : base(bleHearingAidId)
    {
    }

    public BleHearingAidNotSupportedException(string message, string bleHearingAidId) : base(message, bleHearingAidId)
    {
    }

    public BleHearingAidNotSupportedException(string message, Exception innerException, string bleHearingAidId) : base(message, innerException, bleHearingAidId)
    {
    }
  }
}
