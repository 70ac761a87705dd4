/*
 * Immutable data for one row of a settings list: a title, optional content, the view path to open,
 * an enabled flag, a feature key and a title key. The setters are private, so values are fixed
 * once the object is constructed.
 */
namespace Component.Consent.Models
{
    public class SettingsItemData
    {
        public string Title { get; private set; }
        public string Content { get; private set; }
        public string ViewPath { get; private set; }
        public bool IsEnabled { get; private set; }
        public string FeatureKey { get; private set; }
        public string TitleKey { get; private set; }

        /// <summary>
        /// Feature row form; Content stays null.
        /// </summary>
        public SettingsItemData(string title, string viewPath, bool isEnabled, string featurekey, string titleKey)
        {
            Title = title;
            ViewPath = viewPath;
            IsEnabled = isEnabled;
            FeatureKey = featurekey;
            TitleKey = titleKey;
        }

        /// <summary>
        /// Content row form; FeatureKey stays null, so any code that reads it must handle null.
        /// </summary>
        public SettingsItemData(string title, string content, string viewPath, bool isEnabled , string titleKey)
        {
            Title = title;
            Content = content;
            ViewPath = viewPath;
            IsEnabled = isEnabled;
            TitleKey = titleKey;
        }
    }
}
