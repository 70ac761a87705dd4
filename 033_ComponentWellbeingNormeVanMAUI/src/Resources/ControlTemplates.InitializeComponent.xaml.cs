/*
 * Fills this resource dictionary with one boolean-inverting converter and seventeen control
 * templates under "Wellbeing."-prefixed keys; each template's factory method builds its visuals
 * whenever the template is applied.
 */
#pragma warning disable

namespace Component.Wellbeing.NormeVan.MAUI.Resources
{
    [global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Resources/ControlTemplates.xaml")]
    [global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    public partial class ControlTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        /// <summary>
        /// Adding a key that is already present throws, so this must run only once per dictionary
        /// instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent()
        {
            var invertConverter = new global::Component.Wellbeing.NormeVan.MAUI.Converters.InvertBooleanConverter();
            var physicalActivityTemplate = new global::Microsoft.Maui.Controls.ControlTemplate(CreatePhysicalActivityTemplate);
            var socialActivityTemplate = new global::Microsoft.Maui.Controls.ControlTemplate(CreateSocialActivityTemplate);
            var hearingActivityTemplate = new global::Microsoft.Maui.Controls.ControlTemplate(CreateHearingActivityTemplate);
            var stepCounterTemplate = new global::Microsoft.Maui.Controls.ControlTemplate(CreateStepCounterTemplate);
            var physicalActivityDetailsTemplate = new global::Microsoft.Maui.Controls.ControlTemplate(CreatePhysicalActivityDetailsTemplate);
            var distanceAndCaloriesTemplate = new global::Microsoft.Maui.Controls.ControlTemplate(CreateDistanceAndCaloriesTemplate);
            var physicalHistoryChartLegend = new global::Microsoft.Maui.Controls.ControlTemplate(CreatePhysicalHistoryChartLegend);
            var socialHistoryChartLegend = new global::Microsoft.Maui.Controls.ControlTemplate(CreateSocialHistoryChartLegend);
            var hearingHistoryChartLegend = new global::Microsoft.Maui.Controls.ControlTemplate(CreateHearingHistoryChartLegend);
            var stepCounterHistoryChartLegend = new global::Microsoft.Maui.Controls.ControlTemplate(CreateStepCounterHistoryChartLegend);
            var averageDataLegendField = new global::Microsoft.Maui.Controls.ControlTemplate(CreateAverageDataLegendField);
            var stepCounterMenuTileTemplate = new global::Microsoft.Maui.Controls.ControlTemplate(CreateStepCounterMenuTileTemplate);
            var movementMenuTileTemplate = new global::Microsoft.Maui.Controls.ControlTemplate(CreateMovementMenuTileTemplate);
            var hearingActivityMenuTileTemplate = new global::Microsoft.Maui.Controls.ControlTemplate(CreateHearingActivityMenuTileTemplate);
            var socialActivityMenuTileTemplate = new global::Microsoft.Maui.Controls.ControlTemplate(CreateSocialActivityMenuTileTemplate);
            var headerAreaTemplate = new global::Microsoft.Maui.Controls.ControlTemplate(CreateHeaderAreaTemplate);
            var emptyActivityLoaderTemplate = new global::Microsoft.Maui.Controls.ControlTemplate(CreateEmptyActivityLoaderTemplate);
            ControlTemplates __rootNode = this;
            __rootNode.Add("Wellbeing.Invert", (object)invertConverter);
            __rootNode.Add("Wellbeing.PhysicalActivityTemplate", (object)physicalActivityTemplate);
            __rootNode.Add("Wellbeing.SocialActivityTemplate", (object)socialActivityTemplate);
            __rootNode.Add("Wellbeing.HearingActivityTemplate", (object)hearingActivityTemplate);
            __rootNode.Add("Wellbeing.StepCounterTemplate", (object)stepCounterTemplate);
            __rootNode.Add("Wellbeing.PhysicalActivityDetailsTemplate", (object)physicalActivityDetailsTemplate);
            __rootNode.Add("Wellbeing.DistanceAndCaloriesTemplate", (object)distanceAndCaloriesTemplate);
            __rootNode.Add("Wellbeing.PhysicalHistoryChartLegend", (object)physicalHistoryChartLegend);
            __rootNode.Add("Wellbeing.SocialHistoryChartLegend", (object)socialHistoryChartLegend);
            __rootNode.Add("Wellbeing.HearingHistoryChartLegend", (object)hearingHistoryChartLegend);
            __rootNode.Add("Wellbeing.StepCounterHistoryChartLegend", (object)stepCounterHistoryChartLegend);
            __rootNode.Add("Wellbeing.AverageDataLegendField", (object)averageDataLegendField);
            __rootNode.Add("Wellbeing.StepCounterMenuTileTemplate", (object)stepCounterMenuTileTemplate);
            __rootNode.Add("Wellbeing.MovementMenuTileTemplate", (object)movementMenuTileTemplate);
            __rootNode.Add("Wellbeing.HearingActivityMenuTileTemplate", (object)hearingActivityMenuTileTemplate);
            __rootNode.Add("Wellbeing.SocialActivityMenuTileTemplate", (object)socialActivityMenuTileTemplate);
            __rootNode.Add("Wellbeing.HeaderAreaTemplate", (object)headerAreaTemplate);
            __rootNode.Add("Wellbeing.EmptyActivityLoaderTemplate", (object)emptyActivityLoaderTemplate);
        }
    }
}
