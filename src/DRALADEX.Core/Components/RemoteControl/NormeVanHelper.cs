/*
 * Implements the empty INormeVanHelper interface and holds no members or state.
 */
namespace DRALADEX.Core.Components.RemoteControl
{
    public class NormeVanHelper : INormeVanHelper
    {
    }
}
