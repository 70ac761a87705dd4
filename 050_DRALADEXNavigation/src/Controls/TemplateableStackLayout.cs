/*
 * A StackLayout that rebuilds its children from Items, creating one view per item from
 * ItemTemplate.
 */
namespace DRALADEX.Navigation.Controls;

public class TemplateableStackLayout : StackLayout
{
    public IEnumerable<object> Items
    {
        get => (IEnumerable<object>)GetValue(ItemsProperty);
        set => SetValue(ItemsProperty, value);
    }

    public DataTemplate ItemTemplate
    {
        get => (DataTemplate)GetValue(ItemTemplateProperty);
        set => SetValue(ItemTemplateProperty, value);
    }

    public static readonly BindableProperty ItemTemplateProperty =
        BindableProperty.Create(
            nameof(ItemTemplate),
            typeof(DataTemplate),
            typeof(TemplateableStackLayout));

    public static readonly BindableProperty ItemsProperty =
        BindableProperty.Create(
            nameof(Items),
            typeof(IEnumerable<object>),
            typeof(TemplateableStackLayout),
            propertyChanged: OnItemsChanged);

    /// <summary>
    /// Runs only when the Items property itself is replaced, so adding to or removing from the same
    /// collection rebuilds nothing. A null or non-IEnumerable&lt;object&gt; value returns early and
    /// leaves the old children in place. ItemTemplate must already be set, because CreateContent is
    /// called on it. The template's root must be a View.
    /// </summary>
    public static void OnItemsChanged(BindableObject bindableStackLayout, object oldItems,
        object newItems)
    {
        if (bindableStackLayout is not TemplateableStackLayout stackLayout) return;
        if (newItems is not IEnumerable<object> items) return;
        stackLayout.Children.Clear();
        foreach (var item in items)
        {
            var view = (View)stackLayout.ItemTemplate.CreateContent();
            // Each created view binds to its own item, so for three items you get three views,
            // each with a different BindingContext.
            view.BindingContext = item;

            stackLayout.Children.Add(view);
        }
    }
}
