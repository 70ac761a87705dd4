/*
 * Registers every consent view model as transient, so each page or popup that resolves one gets a
 * fresh instance with no state carried over from earlier visits.
 */
using Component.Consent.ViewModels;
using Component.Consent.ViewModels.Components;
using Component.Consent.ViewModels.DataCollection;
using Component.Consent.ViewModels.PrivacyManagement;
using Component.Consent.ViewModels.PrivacyManagement.FeaturePrivacySettings;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Component.Consent.Extensions
{
    public static class ViewModelRegistrationExtension
    {
        public static void RegisterViewModel(this IServiceCollection services)
        {
            services.AddTransient<TelecareViewModel>();
            services.AddTransient<GeneralConsentViewModel>();
            services.AddTransient<DataCollectionViewModel>();
            services.AddTransient<LangauageSearchViewModel>();
            services.AddTransient<CountrySearchViewModel>();
            services.AddTransient<ConsentManagementSettingsPageViewModel>();
            services.AddTransient<DialogAndPopUpPageViewModel>();
            services.AddTransient<ConsentSwitchViewModel>();
            services.AddTransient<ToastMessageViewModel>();
            services.AddTransient<FeaturePrivacySettingsViewModel>();
            services.AddTransient<WebViewPopUpPageViewModel>();
            services.AddTransient<DataCollectionConsentPageViewModel>();
            services.AddTransient<DataCollectionConsentPopUpViewModel>();
            // Written fully qualified because the class sits in the Operational namespace, which
            // is not imported above.
            services.AddTransient<ViewModels.Operational.OperationalConsentSetupViewModel>();
            services.AddTransient<PrivacyNoticeViewModel>();
            services.AddTransient<TermsAndConditionsViewModel>();
            // Factory for code that needs new popup view models on demand. Each invocation
            // resolves a new DataCollectionConsentPopUpViewModel from the provider captured when
            // the Func was resolved.
            services.AddTransient<Func<DataCollectionConsentPopUpViewModel>>(x => () => x.GetService<DataCollectionConsentPopUpViewModel>());
        }
    }
}
