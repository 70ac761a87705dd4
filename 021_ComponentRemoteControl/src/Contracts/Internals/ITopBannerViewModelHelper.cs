/*
 * Supplies the top banner's assistant icon name, which may be null, and an alert that returns a
 * bool.
 */
using System.Threading.Tasks;

namespace Component.RemoteControl.Contracts.Internals;

internal interface ITopBannerViewModelHelper
{
    Task<string?> GetDigitalAssistantIcon();
    /// <summary>
    /// All parameters after the message default to empty strings.
    /// </summary>
    Task<bool> CreateAlert(string message, string? title = "", string acceptText = "", string? cancelText = "", string? iconName = "");
}
