/*
 * Registers every consent page, popup and view type in the dependency-injection container as
 * transient, so each resolution creates a fresh instance. The same 19 types are given view paths
 * by RegisterViewsInViewRepository. The call belongs on the IServiceCollection before the provider
 * is built, since registrations added afterwards are not seen by that provider.
 */
using Microsoft.Extensions.DependencyInjection;
using Component.Consent.Maui.Views.Components;
using Component.Consent.Maui.Views.General.DataCollection;
using Component.Consent.Maui.Views.General.Operational;
using Component.Consent.Maui.Views.Telecare;
using Component.Consent.Maui.Views;

namespace Component.Consent.Maui.Extension
{
    public static class ViewRegistrationExtension
    {
        /// <summary>
        /// Register all views.
        /// </summary>
        /// <param name="services">Services to register</param>
        public static void RegisterViews(this IServiceCollection services)
        {
            // WelcomePage exists in both the Telecare and General.Operational namespaces, so each
            // registration is qualified to pick the intended type.
            services.AddTransient<Views.Telecare.WelcomePage>();
            services.AddTransient<ConsentPage>();
            services.AddTransient<DataPrivacyConsentPage>();
            services.AddTransient<Views.General.DataCollection.ThankYouPage>();
            services.AddTransient<Views.General.DataCollection.NoProblemPage>();
            services.AddTransient<Views.General.Operational.WelcomePage>();
            services.AddTransient<LanguageSearchPage>();
            services.AddTransient<CountrySearchView>();
            services.AddTransient<PrivacyNoticePage>();
            services.AddTransient<TermsAndConditionPage>();
            services.AddTransient<ConsentManagementSettingsPage>();
            services.AddTransient<DialogAndPopupPage>();
            services.AddTransient<WebViewPopUpPage>();
            services.AddTransient<ToastMessage>();
            services.AddTransient<FeaturePrivacySettingsPage>();
            services.AddTransient<ConsentSwitchPage>();
            services.AddTransient<DataCollectionConsentPage>();
            services.AddTransient<LoaderPopupPage>();
            services.AddTransient<DataCollectionConsentPopUpPage>();
        }
    }
}
