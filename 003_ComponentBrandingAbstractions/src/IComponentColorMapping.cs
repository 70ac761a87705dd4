namespace Component.Branding.Abstractions
{
    /// <summary>
    /// Marks a component's colour mapping: its colour properties are what IColorMapper maps the palette onto.
    /// </summary>
    public interface IComponentColorMapping
    {
    }
}
