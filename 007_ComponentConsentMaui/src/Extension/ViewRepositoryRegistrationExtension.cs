/*
 * Maps each consent view type to the path string that navigation code passes to the view
 * repository, as ConsentNavigationService does with its viewpath argument and ToastMessageService
 * with ViewPaths.ToastMessage. It needs a built service provider that already holds an
 * IViewRepository, because GetRequiredService throws when none is registered. The 19 types are the
 * same ones RegisterViews adds to the container.
 */
using Component.Contracts;
using Microsoft.Extensions.DependencyInjection;
using Component.Consent.Maui.Views.Components;
using Component.Consent.Maui.Views.General.DataCollection;
using Component.Consent.Maui.Views.General.Operational;
using Component.Consent.Maui.Views.Telecare;
using Component.Consent.Maui.Views;

namespace Component.Consent.Maui.Extension
{
    public static class ViewRepositoryRegistrationExtension
    {
        /// <summary>
        /// Registers all views in view repository.
        /// </summary>
        /// <param name="serviceProvider">Service provider instance</param>
        public static void RegisterViewsInViewRepository(this System.IServiceProvider serviceProvider)
        {
            // Resolved once and reused for every registration below.
            IViewRepository viewRepository = serviceProvider.GetRequiredService<IViewRepository>();
            // These two telecare paths are written as literals, while every other path comes from
            // the ViewPaths constants; callers must pass these exact strings to reach the pages.
            viewRepository.Register<ConsentPage>("/telecareconsent");
            viewRepository.Register<Views.Telecare.WelcomePage>("/telecarewelcome");
            viewRepository.Register<DataPrivacyConsentPage>(ViewPaths.TelecareDataCollectionConsent);
            viewRepository.Register<ConsentManagementSettingsPage>(ViewPaths.ConsentSettings);
            viewRepository.Register<FeaturePrivacySettingsPage>(ViewPaths.FeaturePrivacySettings);
            viewRepository.Register<DataCollectionConsentPopUpPage>(ViewPaths.DataCollectionPopUp);
            viewRepository.Register<Views.General.Operational.WelcomePage>(ViewPaths.GeneralOperationalWelcome);
            viewRepository.Register<Views.General.DataCollection.ThankYouPage>(ViewPaths.DataCollectionThankYou);
            viewRepository.Register<Views.General.DataCollection.NoProblemPage>(ViewPaths.DataCollectionNoProblem);
            // LangaugeSearch is the constant's name as declared in ViewPaths and must be spelled
            // that way here.
            viewRepository.Register<LanguageSearchPage>(ViewPaths.LangaugeSearch);
            viewRepository.Register<CountrySearchView>(ViewPaths.CountrySearch);
            viewRepository.Register<DialogAndPopupPage>(ViewPaths.DialogPopup);
            viewRepository.Register<ToastMessage>(ViewPaths.ToastMessage);
            viewRepository.Register<ConsentSwitchPage>(ViewPaths.ConsentSwitchPage);
            viewRepository.Register<WebViewPopUpPage>(ViewPaths.WebViewDialogPopup);
            viewRepository.Register<LoaderPopupPage>(ViewPaths.LoaderPopupPage);
            viewRepository.Register<DataCollectionConsentPage>(ViewPaths.DataCollectionConsentPage);
            viewRepository.Register<PrivacyNoticePage>(ViewPaths.PrivacyNoticePage);
            viewRepository.Register<TermsAndConditionPage>(ViewPaths.TermsAndConditionsPage);
        }
    }
}
