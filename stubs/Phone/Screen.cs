// Stand-in for the phone's screen: shows the page in front (or the dialog or popup over it) as text, element by
// element in layout order, and does what a finger would: tap a button, a tappable text or a list item, type into an
// entry, flip a switch, go back, open the drawer.
using System.Collections;
using System.Text;
using Android.App;
using Mopups.Services;
using MauiApplication = Microsoft.Maui.Controls.Application;

namespace Phone;

public sealed class Screen
{
    /// <summary>The page in front: the top popup, else the top modal page, else the current page of the main page.</summary>
    public Page CurrentPage
    {
        get
        {
            if (MopupService.Instance.PopupStack.Count > 0)
                return MopupService.Instance.PopupStack[^1];
            var main = MauiApplication.Current?.MainPage;
            if (main == null)
                return null;
            return Front(main.Navigation.ModalStack.Count > 0 ? main.Navigation.ModalStack[^1] : main);
        }
    }

    public AlertDialog Dialog => Android.App.Dialog.ShownDialogs.OfType<AlertDialog>().LastOrDefault();

    public string Show()
    {
        var text = new StringBuilder();
        if (Dialog is { } dialog)
        {
            text.AppendLine($"== dialog: {dialog.Title} ==");
            text.AppendLine($"  {dialog.Message}");
            foreach (var button in dialog.ButtonTexts)
                text.AppendLine($"  [button] {button}");
            return text.ToString();
        }

        // An activity of its own in front of the app's window (a call screen) shows instead of the app's pages.
        if (Android.App.Activity.RunningActivities.LastOrDefault() is { } activity and not Microsoft.Maui.MauiAppCompatActivity)
            return $"== ({activity.GetType().Name}) =={Environment.NewLine}";

        var page = CurrentPage;
        if (page == null)
            return "== (no page) ==" + Environment.NewLine;
        text.AppendLine($"== {page.Title} ({page.GetType().Name}) ==");
        var entries = 0;
        var switches = 0;
        foreach (var element in Elements(page))
        {
            switch (element)
            {
                case Label label when !string.IsNullOrWhiteSpace(LabelText(label)):
                    text.AppendLine(TapTarget(label) != null ? $"  [tap] {LabelText(label)}" : $"  {LabelText(label)}");
                    break;
                case Button button:
                    text.AppendLine($"  [button] {button.Text}");
                    break;
                case InputView input:
                    text.AppendLine($"  [entry {++entries}] {input.Text}{(input is Entry { Placeholder: { Length: > 0 } placeholder } ? $" ({placeholder})" : "")}");
                    break;
                case Switch toggle:
                    text.AppendLine($"  [switch {++switches}] {(toggle.IsToggled ? "on" : "off")}");
                    break;
                case CheckBox box:
                    text.AppendLine($"  [switch {++switches}] {(box.IsChecked ? "on" : "off")}");
                    break;
                case ItemsView or ListView:
                    foreach (var item in Items(element))
                        text.AppendLine($"  [item] {ItemText(item)}");
                    break;
                case TableView table:
                    foreach (var cell in table.Root.SelectMany(section => section))
                        text.AppendLine(cell is SwitchCell switchCell ? $"  [switch {++switches}] {switchCell.Text}: {(switchCell.On ? "on" : "off")}" : $"  [item] {CellText(cell)}");
                    break;
            }
        }

        return text.ToString();
    }

    public void Tap(string text)
    {
        if (Dialog is { } dialog)
        {
            dialog.Press(dialog.ButtonTexts.First(button => Matches(button, text)));
            return;
        }

        var page = CurrentPage;
        foreach (var element in Elements(page).Concat(Lists(page)))
        {
            switch (element)
            {
                case Button button when Matches(button.Text, text) && button.IsEnabled:
                    button.SendClicked();
                    return;
                case Label label when Matches(LabelText(label), text) && TapTarget(label) is { } target:
                    Tapped(target.Tap, target.View);
                    return;
                case ListView list when Items(list).FirstOrDefault(item => Shows(list, item, text)) is { } item:
                    list.NotifyRowTapped(Items(list).IndexOf(item), null);
                    return;
                case SelectableItemsView items when Items(items).FirstOrDefault(item => Shows(items, item, text)) is { } item:
                    items.SelectedItem = item;
                    return;
                case TableView table when table.Root.SelectMany(section => section).FirstOrDefault(cell => Matches(CellText(cell), text)) is { } cell:
                    // The cell's own tap raises Tapped and runs a text cell's command, as a finger's tap does.
                    typeof(Cell).GetMethod("OnTapped", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(cell, null);
                    return;
            }
        }

        throw new InvalidOperationException($"Nothing to tap with the text \"{text}\".");
    }

    public void Type(int entry, string text)
    {
        var input = Elements(CurrentPage).OfType<InputView>().ElementAt(entry - 1);
        input.Text = text;
        if (input is Entry field)
            field.SendCompleted();
    }

    public void Toggle(int number)
    {
        var toggles = Elements(CurrentPage).SelectMany(element => element is TableView table
            ? table.Root.SelectMany(section => section).OfType<SwitchCell>().Cast<object>()
            : element is Switch or CheckBox ? new object[] { element } : Array.Empty<object>());
        switch (toggles.ElementAt(number - 1))
        {
            case Switch toggle: toggle.IsToggled = !toggle.IsToggled; break;
            case CheckBox box: box.IsChecked = !box.IsChecked; break;
            case SwitchCell cell: cell.On = !cell.On; break;
        }
    }

    public void Back()
    {
        if (Dialog is { Cancelable: true } dialog)
        {
            dialog.Dismiss();
            return;
        }

        if (MopupService.Instance.PopupStack.Count > 0)
        {
            _ = MopupService.Instance.PopAsync();
            return;
        }

        if (MauiApplication.Current?.MainPage is FlyoutPage { IsPresented: true } drawer)
        {
            drawer.IsPresented = false;
            return;
        }

        var page = CurrentPage;
        if (page.SendBackButtonPressed())
            return;
        var main = MauiApplication.Current.MainPage;
        if (main.Navigation.ModalStack.Count > 0)
            _ = main.Navigation.PopModalAsync();
        else if (page.Navigation.NavigationStack.Count > 1)
            _ = page.Navigation.PopAsync();
    }

    public void OpenDrawer()
    {
        if (MauiApplication.Current?.MainPage is FlyoutPage drawer)
            drawer.IsPresented = true;
        else
            throw new InvalidOperationException("This page has no drawer.");
    }

    private static Page Front(Page page) => page switch
    {
        FlyoutPage drawer => Front(drawer.IsPresented ? drawer.Flyout : drawer.Detail),
        NavigationPage navigation => navigation.CurrentPage == null ? navigation : Front(navigation.CurrentPage),
        TabbedPage tabs => tabs.CurrentPage == null ? tabs : Front(tabs.CurrentPage),
        _ => page
    };

    /// <summary>
    /// The page's visible elements in layout order; a list with an item template shows each item as its template
    /// makes it, bound to the item, as the phone draws it.
    /// </summary>
    private static IEnumerable<Element> Elements(Element root)
    {
        foreach (var child in ((IVisualTreeElement)root).GetVisualChildren().OfType<Element>())
        {
            if (child is VisualElement { IsVisible: false })
                continue;
            if (Template(child) is { } template)
            {
                foreach (var item in Items(child))
                {
                    var view = Realize(template, item, child);
                    yield return view;
                    foreach (var descendant in Elements(view))
                        yield return descendant;
                }

                continue;
            }

            yield return child;
            if (child is ItemsView or ListView or TableView)
                continue;
            foreach (var descendant in Elements(child))
                yield return descendant;
        }
    }

    /// <summary>The page's visible lists, for a tap on an item.</summary>
    private static IEnumerable<Element> Lists(Element root)
    {
        foreach (var child in ((IVisualTreeElement)root).GetVisualChildren().OfType<Element>())
        {
            if (child is VisualElement { IsVisible: false })
                continue;
            if (child is ItemsView or ListView)
                yield return child;
            else
                foreach (var list in Lists(child))
                    yield return list;
        }
    }

    /// <summary>Whether the item shows the text: its own text, or a text of the view its template makes.</summary>
    private static bool Shows(Element list, object item, string text)
        => Matches(ItemText(item), text)
           || Template(list) is { } template && Elements(Realize(template, item, list)).OfType<Label>().Any(label => Matches(LabelText(label), text));

    private static DataTemplate Template(Element view) => view switch
    {
        ItemsView { ItemTemplate: { } template } => template,
        ListView { ItemTemplate: { } template } => template,
        _ => null
    };

    private static View Realize(DataTemplate template, object item, Element list)
    {
        var content = (template is DataTemplateSelector selector ? selector.SelectTemplate(item, list) : template).CreateContent();
        // A text cell's row shows its text.
        if (content is TextCell textCell)
        {
            textCell.BindingContext = item;
            content = new Label { Text = textCell.Text };
        }
        var view = content is ViewCell cell ? cell.View : (View)content;
        view.Parent = list;
        view.BindingContext = item;
        return view;
    }

    private static List<object> Items(Element view)
    {
        var source = view switch
        {
            ItemsView items => items.ItemsSource,
            ListView list => list.ItemsSource,
            _ => null
        };
        return source?.Cast<object>().SelectMany(item => item is IEnumerable group and not string ? group.Cast<object>() : new[] { item }).ToList() ?? new List<object>();
    }

    private static string ItemText(object item)
    {
        if (item is string text)
            return text;
        foreach (var name in new[] { "Text", "Title", "Name", "DisplayName", "Label" })
        {
            if (item.GetType().GetProperty(name)?.GetValue(item) is string value && value.Length > 0)
                return value;
        }

        return item.ToString();
    }

    private static string CellText(Cell cell) => cell is TextCell textCell ? textCell.Text : cell.GetType().Name;

    private static string LabelText(Label label) => label.FormattedText?.ToString() ?? label.Text;

    private static bool Matches(string shown, string text) => string.Equals(shown?.Trim(), text.Trim(), StringComparison.OrdinalIgnoreCase);

    /// <summary>The text's own tap, or that of the nearest view around it that takes taps.</summary>
    private static (TapGestureRecognizer Tap, View View)? TapTarget(Element element)
    {
        for (; element is View view; element = element.Parent)
        {
            if (view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is { } tap)
                return (tap, view);
        }

        return null;
    }

    private static void Tapped(TapGestureRecognizer tap, View view)
    {
        // The recognizer's own tap runs its command and raises Tapped, as a finger's tap does.
        typeof(TapGestureRecognizer).GetMethod("SendTapped", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!
            .Invoke(tap, new object[] { view, null });
    }
}
