/*
 * Stand-alone web code request sender class; it has no members or base type.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class WebCodeRequestSender
    {
    }
}
