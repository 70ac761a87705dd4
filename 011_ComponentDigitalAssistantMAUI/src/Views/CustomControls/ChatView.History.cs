using System.Collections;

namespace Component.DigitalAssistant.MAUI.Views.CustomControls;

/// <summary>
/// The chat history the view lists. Each element gets a row from CreateChatElementView, whose
/// control template is picked by the element's kind and source.
/// </summary>
public partial class ChatView
{
    public static readonly BindableProperty HistoryProperty =
        BindableProperty.Create(nameof(History), typeof(IEnumerable), typeof(ChatView), propertyChanged: OnHistoryChanged);

    public IEnumerable History
    {
        get => (IEnumerable)GetValue(HistoryProperty);
        set => SetValue(HistoryProperty, value);
    }

    private static void OnHistoryChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var chatView = (ChatView)bindable;
        chatView.Content = new CollectionView
        {
            ItemsSource = (IEnumerable)newValue,
            ItemTemplate = new DataTemplate(chatView.CreateChatElementView),
            ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepLastItemInView
        };
    }
}
