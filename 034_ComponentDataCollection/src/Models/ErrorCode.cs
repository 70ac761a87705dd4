/*
 * Numbers the error kinds that AsError prints, so NoPayload appears as E003 and DeferredSendFailed
 * as E009.
 */
namespace Component.DataCollection.Models;

public enum ErrorCode
{
    Unknown = 0,
    InternalError = 1,
    NoEndpoint = 2,
    NoPayload = 3,
    TelemetryMetadataInvalid = 4,
    ServerError = 5,
    ClientError = 6,
    StorageReadError = 7,
    StorageWriteError = 8,
    DeferredSendFailed = 9
}
