/*
 * Declares a single operation that returns the tab control to its default tab.
 */
using System.Threading.Tasks;

namespace Component.RemoteControl.Contracts.Internals;

internal interface ITabControl
{
    Task ResetToDefaultTab();
}
