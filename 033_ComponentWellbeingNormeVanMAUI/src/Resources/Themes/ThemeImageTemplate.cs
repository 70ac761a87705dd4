namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes;

/// <summary>
/// Builds the icon of one image resource of a theme: a label in the theme's icon font with the
/// glyph, its size resource and its colour resource (the target icons take the target's colour).
/// The themes' registrations set the dictionary and the parents it is built under.
/// </summary>
internal abstract class ThemeImageTemplate
{
    private readonly string _glyph;
    private readonly string _sizeKey;
    private readonly string _colorKey;

    internal ResourceDictionary root;
    internal object[] parentValues;

    protected ThemeImageTemplate(string glyph, string sizeKey, string colorKey)
    {
        _glyph = glyph;
        _sizeKey = sizeKey;
        _colorKey = colorKey;
    }

    internal object LoadDataTemplate()
    {
        var label = new Label { Text = _glyph };
        label.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ThemedFontIconStyle");
        label.SetDynamicResource(Label.FontSizeProperty, "Wellbeing." + _sizeKey);
        if (_colorKey == null)
        {
            label.SetBinding(Label.TextColorProperty, new TemplateBinding("BindingContext.TargetSettingsColor"));
        }
        else
        {
            label.SetDynamicResource(Label.TextColorProperty, "Wellbeing." + _colorKey);
        }

        return label;
    }
}
