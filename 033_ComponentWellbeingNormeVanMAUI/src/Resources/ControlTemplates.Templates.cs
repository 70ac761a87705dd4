using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources;

/// <summary>
/// The template factories that ControlTemplates.InitializeComponent registers, each built by its generated piece:
/// the physical activity card is the XAML's ActivityHeaderView, the others the pieces' builders.
/// </summary>
public partial class ControlTemplates
{
    /// <summary>
    /// ControlTemplates.xaml holds only this card (ActivityHeaderView) and names no class, so it is
    /// read from the assembly's resources into this dictionary when the card is first built.
    /// </summary>
    private object CreatePhysicalActivityTemplate()
    {
        if (!ContainsKey("ActivityHeaderView"))
        {
            using var stream = typeof(ControlTemplates).Assembly.GetManifestResourceStream("ControlTemplates.xaml");
            this.LoadFromXaml(new StreamReader(stream).ReadToEnd());
        }

        return ((ControlTemplate)this["ActivityHeaderView"]).CreateContent();
    }

    private object CreateSocialActivityTemplate() => new m().LoadDataTemplate();

    private object CreateHearingActivityTemplate() => new n().LoadDataTemplate();

    private object CreateStepCounterTemplate() => LoadDataTemplate();

    private object CreatePhysicalActivityDetailsTemplate() => new ActivityIntensityTileTemplate(this).LoadDataTemplate();

    private object CreateDistanceAndCaloriesTemplate() => new r(this).LoadDataTemplate();

    private object CreatePhysicalHistoryChartLegend() => CreateMovementDurationLegend();

    private object CreateSocialHistoryChartLegend() => new t(this).LoadDataTemplate();

    private object CreateHearingHistoryChartLegend() => new u(this).LoadDataTemplate();

    private object CreateStepCounterHistoryChartLegend() => new v(this).LoadDataTemplate();

    private object CreateAverageDataLegendField() => new w(this).LoadDataTemplate();

    private object CreateStepCounterMenuTileTemplate() => CreateStepsMenuTile();

    private object CreateMovementMenuTileTemplate() => new z(this).LoadDataTemplate();

    private object CreateHearingActivityMenuTileTemplate() => CreateActivityTile();

    private object CreateSocialActivityMenuTileTemplate() => new ab(this).LoadDataTemplate();

    private object CreateHeaderAreaTemplate() => new ac(this).LoadDataTemplate();

    private object CreateEmptyActivityLoaderTemplate() => CreateBaseTileTemplate().CreateContent();

    /// <summary>
    /// What a generated template builder looks its resources and names up in: this dictionary
    /// (and through it the application's), and a name scope of its own.
    /// </summary>
    private abstract class TemplateBuilder
    {
        protected readonly object[] parentValues;
        protected readonly NameScope RootTransformerScope = new();
        protected readonly NameScope AppThemeResourceDictionaryScope = new();
        protected readonly NameScope _scope0 = new();
        protected readonly NameScope _scope34 = new();

        protected TemplateBuilder(ResourceDictionary root)
        {
            parentValues = new object[] { root };
        }
    }

    private sealed partial class r : TemplateBuilder { public r(ResourceDictionary root) : base(root) { } }

    private sealed partial class t : TemplateBuilder { public t(ResourceDictionary root) : base(root) { } }

    private sealed partial class u : TemplateBuilder { public u(ResourceDictionary root) : base(root) { } }

    private sealed partial class v : TemplateBuilder { public v(ResourceDictionary root) : base(root) { } }

    private sealed partial class w : TemplateBuilder { public w(ResourceDictionary root) : base(root) { } }

    private sealed partial class z : TemplateBuilder { public z(ResourceDictionary root) : base(root) { } }

    private sealed partial class ab : TemplateBuilder { public ab(ResourceDictionary root) : base(root) { } }

    private sealed partial class ac : TemplateBuilder { public ac(ResourceDictionary root) : base(root) { } }

    private sealed partial class ActivityIntensityTileTemplate : TemplateBuilder { public ActivityIntensityTileTemplate(ResourceDictionary root) : base(root) { } }
}
