/*
 * Ties each screen's view model type to the page type that displays it, and hands those pairs to a
 * view-resolution service. NavigationMapper gets the service through its constructor.
 * InitializeAppNavigation builds a single set of pairs covering setup, pairing, program
 * configuration, settings, legal, wellbeing and debug screens, then passes the whole set to
 * AddMappings in one call. Nothing here runs on its own: until InitializeAppNavigation is invoked,
 * the service has received none of these pairs. The class keeps no state besides the stored
 * service.
 */
using System;
using System.Collections.Generic;
using DRALADEX.Core.DebugPages.ViewModels;
using DRALADEX.Core.DebugPages.Views;
using DRALADEX.Core.ViewModels.DAEvents;
using DRALADEX.Core.ViewModels.HandsFree;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.ViewModels.Imprint;
using DRALADEX.Core.ViewModels.ProgramSetup;
using DRALADEX.Core.ViewModels.TvSound;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Core.Views.DAEvents;
using DRALADEX.Core.Views.HandsFree;
using DRALADEX.Core.Views.Imprint;
using DRALADEX.Core.Views.ProgramSetup;
using DRALADEX.Core.Views.Utilities;
using DRALADEX.Maui.Views.NormeVan;
using DRALADEX.Maui.Views.Home;
using DRALADEX.Navigation.Services;
using DRALADEX.Navigation.Utils;

namespace DRALADEX.Maui
{
    /// <summary>
    /// Many entries below are fully qualified, but several use bare names that resolve through the
    /// using directives above or the enclosing namespace. Examples are HomePage, ImprintPage,
    /// LegalNoticePage, PrivacyPolicyPage, NormeVanPage, DebugPage and TvSoundUnpairingViewModel.
    /// Adding an import that defines any of those names again would make the reference ambiguous
    /// and stop compilation, and removing an import they depend on would do the same.
    /// </summary>
    public class NavigationMapper
    {
        /// <summary>
        /// Set once by the constructor and read only by InitializeAppNavigation. Being readonly, it
        /// cannot be replaced after construction, so every call registers with the same service.
        /// </summary>
        private readonly IResolveViewForViewModelService _resolveViewForViewModelService;

        /// <summary>
        /// There is no null check. A null argument is accepted here and only fails, with a
        /// NullReferenceException, when InitializeAppNavigation calls AddMappings on the field.
        /// </summary>
        public NavigationMapper(IResolveViewForViewModelService resolveViewForViewModelService)
        {
            _resolveViewForViewModelService = resolveViewForViewModelService;
        }

        /// <summary>
        /// Each call builds a fresh set from the same fixed list, so the pairs are decided at
        /// compile time and cannot be changed at run time through this class. Debug and diagnostic
        /// screens, such as the log, fake hearing aid, environment switch and data collection
        /// pages, are registered next to the user-facing ones with no condition here. To make a new
        /// screen reachable, add one FromTypes entry with its view model and page.
        /// </summary>
        public void InitializeAppNavigation()
        {
            // Every entry lists the view model type first and its page second, for example
            // HomeViewModel paired with HomePage, and new entries must keep that order. Because
            // typeof is checked by the compiler, renaming or deleting any listed type breaks the
            // build rather than failing later at navigation time. As a HashSet the collection has
            // no meaningful order, so an entry can go anywhere in the initializer. Entries that
            // NavigationMapping's Equals and GetHashCode treat as equal are stored only once.
            HashSet<NavigationMapping<Type, Type>> virtualMappings = new HashSet<NavigationMapping<Type, Type>>
            {
                NavigationMapping<Type, Type>.FromTypes(typeof(DebugViewModel), typeof(DebugPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DebugEventsViewModel), typeof(EventDebugPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Utilities.EnvironmentSwitchDebugViewModel), typeof(DRALADEX.Core.Views.Utilities.EnvironmentSwitchDebugPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Utilities.LogGeneratorDebugViewModel), typeof(DRALADEX.Core.Views.Utilities.LogGeneratorDebugPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.DebugPages.ViewModels.LogViewModel), typeof(DRALADEX.Core.DebugPages.Views.LogPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.DebugPages.ViewModels.FakeHearingAidsViewModel), typeof(DRALADEX.Core.DebugPages.Views.FakeHearingAidsPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.SetupSelectionViewModel), typeof(DRALADEX.Core.Views.PairingSetup.SetupSelectionPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Setup.AccessCodePageViewModel), typeof(DRALADEX.Core.Views.Setup.AccessCodePage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Setup.ManualBrandSelectionViewModel), typeof(DRALADEX.Core.Views.Setup.ManualBrandSelectionPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.QRCode.QRCodeScanningViewModel), typeof(DRALADEX.Core.Views.PairingSetup.QRCode.QRCodeScanningPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.QRCode.QRCodeScanFailureViewModel), typeof(DRALADEX.Core.Views.PairingSetup.QRCode.QRCodeScanFailurePage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.QRCode.QRCodeScanSuccessViewModel), typeof(DRALADEX.Core.Views.PairingSetup.QRCode.QRCodeScanSuccessPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.Telecare.TelecareCodeSetupViewModel), typeof(DRALADEX.Core.Views.PairingSetup.Telecare.TelecareCodeSetupPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.BLE.BlePairingViewModel), typeof(DRALADEX.Core.Views.PairingSetup.BLE.BLEPairingPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.BLE.BLEPairingFailedViewModel), typeof(DRALADEX.Core.Views.PairingSetup.BLE.BLEPairingFailedPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.BLE.BLENotPairedViewModel), typeof(DRALADEX.Core.Views.PairingSetup.BLE.BLENotPairedPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.BLE.BLEInstructionsPageViewModel), typeof(DRALADEX.Core.Views.PairingSetup.BLE.BLEInstructionsPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.BLE.DiscoveredDevicesPageViewModel), typeof(DRALADEX.Core.Views.PairingSetup.BLE.DiscoveredDevicesPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.Acoustic.HiCategorySelectionViewModel), typeof(DRALADEX.Core.Views.PairingSetup.Acoustic.HICategorySelectionPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.Acoustic.AcousticConnectionInstructionViewModel), typeof(DRALADEX.Core.Views.PairingSetup.Acoustic.AcousticConnectionInstructionPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.Acoustic.AcousticConnectionConfirmationViewModel), typeof(DRALADEX.Core.Views.PairingSetup.Acoustic.AcousticConnectionConfirmationPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.ConnectionSuccessViewModel), typeof(DRALADEX.Core.Views.PairingSetup.ConnectionSuccessPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.ProgramSetup.ProgramSelectorViewModel), typeof(DRALADEX.Core.Views.ProgramSetup.ProgramSelectorPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.ProgramSetup.UniversalTinnitusConfigurationViewModel), typeof(DRALADEX.Core.Views.ProgramSetup.UniversalTinnitusConfigurationPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.ProgramSetup.ProgramConfigurationViewModel), typeof(DRALADEX.Core.Views.ProgramSetup.ProgramConfigurationPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.ProgramSetup.TinnitusConfigurationViewModel), typeof(DRALADEX.Core.Views.ProgramSetup.TinnitusConfigurationPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.ProgramSetup.DirectionalHearingConfigurationViewModel), typeof(DRALADEX.Core.Views.ProgramSetup.DirectionalHearingConfigurationPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Home.HomeViewModel), typeof(HomePage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Settings.SettingsViewModel), typeof(DRALADEX.Core.Views.Settings.SettingsPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Setup.HearingAidSettingsPageViewModel), typeof(DRALADEX.Core.Views.Setup.HearingAidSettingsPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Settings.AppSettings.AppSettingsPageViewModel), typeof(DRALADEX.Core.Views.Settings.AppSettings.AppSettingsPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Help.HelpViewModel), typeof(DRALADEX.Core.Views.Help.HelpPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Settings.Version.VersionsPageViewModel), typeof(DRALADEX.Core.Views.Settings.Version.VersionsPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Imprint.ImprintPageViewModel), typeof(ImprintPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Imprint.LegalNoticePageViewModel), typeof(LegalNoticePage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(AppInfoPageViewModel), typeof(DRALADEX.Core.Views.Imprint.AppInfoPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(PrivacyPolicyPageViewModel), typeof(PrivacyPolicyPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Imprint.TermsAndConditionsPageViewModel), typeof(DRALADEX.Core.Views.Imprint.TermsAndConditionsPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Imprint.PersonalDataPageViewModel), typeof(DRALADEX.Core.Views.Imprint.PersonalDataPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.LowBatteryIntervals.LowBatteryIntervalViewModel), typeof(DRALADEX.Core.Views.LowBatteryIntervals.LowBatteryInterval)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PowerOnDelays.PowerOnDelayViewModel), typeof(DRALADEX.Core.Views.PowerOnDelays.PowerOnDelays)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.HandsFree.HandsFreeViewModel), typeof(DRALADEX.Core.Views.HandsFree.HandsFreePage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Setup.BrandWelcomeViewModel), typeof(DRALADEX.Core.Views.Setup.BrandWelcomePage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.DataSender.DataSenderDebugPageViewModel), typeof(DRALADEX.Core.Views.DataSender.DataSenderDebugPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Logs.LogSwitchPageViewModel), typeof(DRALADEX.Core.Views.Logs.LogSwitchPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.PairingSetup.Telecare.TelecareConsentViewModel), typeof(DRALADEX.Core.Views.PairingSetup.Telecare.TelecareConsentPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Imprint.TelecareConsentPersonalDataViewModel), typeof(DRALADEX.Core.Views.Imprint.TelecareConsentPersonalDataPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Permission.PermissionViewModel), typeof(DRALADEX.Core.Views.Permission.PermissionPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.NormeVan.NormeVanViewModel), typeof(NormeVanPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Audiologist.PracticeInfoViewModel), typeof(DRALADEX.Core.Views.Audiologist.PracticeInfoPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.AudioStreamUsage.AudioStreamUsageViewModel), typeof(DRALADEX.Core.Views.AudioStreamUsage.AudioStreamUsage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.MetaInformation.LoadedAssembliesViewModel), typeof(DRALADEX.Core.Views.MetaInformation.LoadedAssembliesPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.CallControl.CallControlViewModel), typeof(DRALADEX.Core.Views.CallControl.CallControlPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Settings.Wellbeing.WellbeingSettingsPageViewModel), typeof(DRALADEX.Core.Views.Settings.Wellbeing.WellbeingSettingsPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Settings.Wellbeing.MeasurementUnitSelectionPageViewModel), typeof(DRALADEX.Core.Views.Settings.Wellbeing.MeasurementUnitSelectionPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Utilities.ForegroundServiceControlViewModel), typeof(DRALADEX.Core.Views.Utilities.ForegroundServiceControlPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.RateTheApp.UserRatingRequestDebugViewModel), typeof(DRALADEX.Core.Views.RateTheApp.UserRatingRequestDebugPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DataCollectionDebugPageViewModel), typeof(DRALADEX.Core.Views.Utilities.DataCollectionDebugPage)),
                NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.NormeVan.WellbeingDataDebugViewModel), typeof(DRALADEX.Core.Views.NormeVan.WellbeingDataDebugView)),
                NavigationMapping<Type, Type>.FromTypes(typeof(TvSoundUnpairingViewModel), typeof(DRALADEX.Maui.Views.TvSoundUnpairingPage))
            };
            // This single call is the only point where the pairs leave the class. The local set is
            // not kept afterwards, so this class cannot later list, remove or change a
            // registration it handed over.
            _resolveViewForViewModelService.AddMappings(virtualMappings);
        }
    }
}
