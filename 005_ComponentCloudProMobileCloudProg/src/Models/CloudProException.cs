/*
 * Exception carrying a CloudProErrorCode fixed at construction and a settable Side, with an
 * optional message and inner exception.
 */
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using System;

namespace Component.CloudProMobile.CloudProgrammer.Models;

/// <summary>
/// A exception to communicate during cloudprogrammer execution
/// </summary>
internal class CloudProException : Exception
{

    public CloudProErrorCode ErrorCode { get; }

    public Side Side { get; set; }

    public CloudProException(CloudProErrorCode errorCode, string message = null, Exception innerEx = null)
        : base(message, innerEx)
    {
           ErrorCode = errorCode;
    }

    public override string ToString()
    {
        // Reports only Side and Message; ErrorCode and any inner exception are left out of this
        // text.
        return $"Error while executing command for side '{Side}'. Message: {Message}";
    }

}
