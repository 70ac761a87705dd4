/*
 * Shows the chosen language as a tappable label and lets the user pick another language from a
 * search popup. On construction it attaches one tap recognizer to LanguageContentView and starts
 * an unawaited lookup of the user's stored culture, which then replaces SelectedCulture and the
 * label. A tap fills a search view model from Languages and opens it through the popup service.
 * When the view model's SelectedLanguage changes, that culture is pushed into the two-way
 * SelectedCulture and the label. The isLanguageTapped flag stays set until the service raises
 * Popped, so taps while the popup is open are ignored.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Component.Consent.Abstraction.Services;
using Component.Consent.Extensions;
using Component.Consent.ViewModels.DataCollection;
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Threading;


namespace Component.Consent.Maui.Views.Components
{
    [ExcludeFromCodeCoverage]
    public partial class LanguageSelectionView : ContentView
    {
        #region Properties

        /// <summary>
        /// Set when a tap opens the popup and cleared by OnLanguagePopup_Popped.
        /// </summary>
        private bool isLanguageTapped;
        /// <summary>
        /// Two-way, so a culture picked in the popup flows back to the bound source. The default is
        /// the thread culture at the time this static field is initialized.
        /// </summary>
        public static readonly BindableProperty SelectedCultureProperty =
           BindableProperty.Create(nameof(SelectedCulture), typeof(CultureInfo), typeof(LanguageSelectionView),
               Thread.CurrentThread.CurrentCulture, BindingMode.TwoWay);
        /// <summary>
        /// A null value is treated as an empty list when the popup is filled.
        /// </summary>
        public static readonly BindableProperty LanguagesProperty =
            BindableProperty.Create(nameof(Languages), typeof(IEnumerable<CultureInfo>), typeof(LanguageSelectionView),
                default(IEnumerable<CultureInfo>), BindingMode.OneWay);
        public CultureInfo SelectedCulture
        {
            get => (CultureInfo)GetValue(SelectedCultureProperty);
            set => SetValue(SelectedCultureProperty, value);
        }
        public IEnumerable<CultureInfo> Languages
        {
            get => (IEnumerable<CultureInfo>)GetValue(LanguagesProperty);
            set => SetValue(LanguagesProperty, value);
        }

        internal Grid LanguageViewStack => LanguageViewGridLayout;
        /// <summary>
        /// The tap gesture recognizers
        /// </summary>
        private TapGestureRecognizer tapGestureRecognizer;

        #endregion

        #region Constructor

        public LanguageSelectionView()
        {
            InitializeComponent();

            SetupTapGestureRecognizers();

            // The lookup is not awaited, so the constructor returns before SelectedCulture and the
            // label are replaced.
            if (SelectedCulture != null)
            {
                CheckSelectedLanguage().FireAndForgetSafeAsync();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// GOTO search view
        /// </summary>
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (!isLanguageTapped)
            {
                isLanguageTapped = true;

                var popService = Startup.ServiceProvider.GetService<IPopupNavigationService>();
                var viewModel = Startup.ServiceProvider.GetService<LangauageSearchViewModel>();

                // Both properties receive the same collection instance, so removing the current
                // culture below also removes it from Languages.
                viewModel.Languages = viewModel.FilteredLanguages = new ObservableCollection<CultureInfo>(Languages ?? Enumerable.Empty<CultureInfo>());

                if (SelectedCulture != null)
                {
                    viewModel.NativeLangauge = SelectedCulture.NativeName;
                    viewModel.EnglishLangauge = SelectedCulture.EnglishName;

                    // Matches by NativeName. If nothing matches, null is passed to Remove and the
                    // list is left unchanged.
                    var checkLangauge = viewModel.FilteredLanguages.FirstOrDefault(x => x.NativeName == SelectedCulture.NativeName);
                    viewModel.FilteredLanguages.Remove(checkLangauge);
                }

                viewModel.PropertyChanged += SearchViewModel_PropertyChanged;

                popService.ShowPopupAsync(ViewPaths.LangaugeSearch, viewModel, true).FireAndForgetSafeAsync();

                // Removing the handler before adding it keeps a single Popped subscription on the
                // service across repeated taps.
                popService.Popped -= OnLanguagePopup_Popped;
                popService.Popped += OnLanguagePopup_Popped;
            }
        }

        private void SearchViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to SelectedLanguage are acted on. For a German culture, for example,
            // the label shows "Deutsch".
            if (sender is LangauageSearchViewModel viewModel && e.PropertyName == nameof(viewModel.SelectedLanguage))
            {
                SelectedCulture = viewModel.SelectedLanguage;
                LanguageNameLabel.Text = SelectedCulture.NativeName;
            }
        }

        private void OnLanguagePopup_Popped(object sender, PopupNavigationEventArgs e)
        {
            // Clears the guard so the next tap can open the popup again.
            isLanguageTapped = false;
        }

        private async Task CheckSelectedLanguage()
        {
            var textProvider = Startup.ServiceProvider.GetService<IConsentTextService>();

            // Replaces any bound or default culture with the one returned by the consent text
            // service.
            SelectedCulture = await textProvider.GetUserSelectedCulture();

            LanguageNameLabel.Text = SelectedCulture.NativeName;
        }

        /// <summary>
        /// Setup all the tap gesture recognizers
        /// </summary>
        private void SetupTapGestureRecognizers()
        {
            tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped -= TapGestureRecognizer_Tapped;
            tapGestureRecognizer.Tapped += TapGestureRecognizer_Tapped;

            // Clearing first leaves exactly one tap recognizer on LanguageContentView.
            this.LanguageContentView.GestureRecognizers.Clear();
            this.LanguageContentView.GestureRecognizers.Add(tapGestureRecognizer);
        }

        #endregion
    }
}
