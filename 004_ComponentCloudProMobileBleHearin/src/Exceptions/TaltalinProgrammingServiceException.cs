/*
 * Programming-service failure tagged with a CloudProErrorCode, such as a timeout, an interrupted
 * link or a failed receive; unlike the hearing-aid exceptions, it does not derive from
 * BleHearingAidException.
 */
using System;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace Component.CloudProMobile.BleHearingAidAccess.Exceptions
{
  public class TaltalinProgrammingServiceException : Exception
  {
    public TaltalinProgrammingServiceException(CloudProErrorCode errorCode, string messsage) : base(messsage)
    {
      ErrorCode = errorCode;
    }

    public TaltalinProgrammingServiceException(CloudProErrorCode errorCode, string messsage, Exception innerException) : base(messsage, innerException)
    {
      ErrorCode = errorCode;
    }

    public CloudProErrorCode ErrorCode { get; }
  }
}
