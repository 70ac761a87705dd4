/*
 * Stand-alone serial number request sender class; it has no members or base type.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class SerialNumberRequestSender
    {
    }
}
