/*
 * Decides whether the digital assistant should hand an unsolved problem to the care professional's
 * chat. It does so only when the branding feature flag is on and the current pairing is one of
 * three telecare kinds. Both checks run again on each read of ShouldUseNoSolutionAction.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Interfaces;

namespace Component.DigitalAssistant.Services;

public class NoSolutionHandler(
    IBrandingService brandingService,
    IDigitalAssistantNavigator digitalAssistantNavigator,
    IPairingTypeService pairingTypeService) : INoSolutionHandler
{
    private const string FeatureKey = "UseDigitalAssistantNoSolutionHandler";
    public bool ShouldUseNoSolutionAction => EvaluateIfShouldUseNoSolutionAction();

    /// <summary>
    /// Hands the problem statement to the care professional's chat.
    /// </summary>
    public Action<string> NoSolutionAction => digitalAssistantNavigator.NavigateToChatServiceAndSendMessageToHcp;

    private bool EvaluateIfShouldUseNoSolutionAction()
    {
        // The asynchronous feature lookup is waited on synchronously, so reading the property
        // blocks the calling thread until branding answers.
        bool isFeatureOn = brandingService.GetFeatureStatus(FeatureKey).GetAwaiter().GetResult() == FeatureStatus.On;
        bool isTelecarePairing = IsTelecarePairing();

        return isFeatureOn && isTelecarePairing;
    }

    private bool IsTelecarePairing()
    {
        PairingType[] supportedPairing =
        [
            PairingType.TeleCare,
            PairingType.IdealTeleCare,
            PairingType.ManualTeleCare,
        ];

        // Any other pairing type yields false.
        return supportedPairing.Contains(pairingTypeService.GetPairingType());
    }
}
