/*
 * Attachment creator for log sending; its contract declares no members.
 */
namespace DRALADEX.Core.Services.SendLogs
{
    public class ZipFileAttachmentCreator : IAttachmentCreator
    {
    }
}
