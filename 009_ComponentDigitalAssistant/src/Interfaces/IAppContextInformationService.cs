using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Describes the phone and app the assistant runs in.
/// </summary>
public interface IAppContextInformationService
{
    AppContextInformation GetAppContextInformation();
}
