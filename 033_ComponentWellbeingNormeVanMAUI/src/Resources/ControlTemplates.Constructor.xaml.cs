/*
 * Builds the ControlTemplates resource dictionary by loading the resources declared in its XAML
 * half when an instance is constructed.
 */
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.MAUI.Extensions;
using Component.Wellbeing.NormeVan.MAUI.Views.Activity;
using Component.Wellbeing.NormeVan.MAUI.Views.LocalNotifications;
using Component.Wellbeing.NormeVan.MAUI.Views.SocialActivity;
using Component.Wellbeing.NormeVan.MAUI.Views.StepCounter;
using Component.Wellbeing.NormeVan.ViewModel;
using Component.UI.Elements.MAUI.Views;

namespace Component.Wellbeing.NormeVan.MAUI.Resources
{
    public partial class ControlTemplates : ResourceDictionary
    {
        /// <summary>
        /// Each of these static fields holds a one-character string written as a Unicode escape.
        /// </summary>
        static string activityInfoIcon = "\ue904";
        static string upChevronIcon = "\ue918";
        static string downChevronIcon = "\ue91f";
        public ControlTemplates()
        {
            // This loads the XAML-declared resources, so they are only available for lookup once
            // the constructor has run.
            InitializeComponent();
        }
    }
}
