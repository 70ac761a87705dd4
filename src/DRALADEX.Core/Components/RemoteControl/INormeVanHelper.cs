/*
 * Declares an empty interface, so implementing it requires nothing.
 */
namespace DRALADEX.Core.Components.RemoteControl
{
    public interface INormeVanHelper
    {
    }
}
