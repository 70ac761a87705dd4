/*
 * Raised when a connected hearing aid reports that it is not bonded; the three constructors
 * forward the message, inner exception and aid identifier to the base.
 */
using System;

namespace Component.CloudProMobile.BleHearingAidAccess.Exceptions
{
  public class BleHearingAidNotPairedException : BleHearingAidException
  {
    public BleHearingAidNotPairedException(string bleHearingAidId) : base(bleHearingAidId)
    {
    }

    public BleHearingAidNotPairedException(string message, string bleHearingAidId) : base(message, bleHearingAidId)
    {
    }

    public BleHearingAidNotPairedException(string message, Exception innerException, string bleHearingAidId) : base(message, innerException, bleHearingAidId)
    {
    }
  }
}
