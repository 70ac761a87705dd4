// Stand-in for the phone's screen: shows the page in front (or the dialog, share sheet, the phone's app that a link
// opened, popup or activity of the app's own over it) as text, its toolbar items and elements in layout order, and
// does what a finger would: tap a button, a toolbar item, a tappable text, span, image or area, or a list item, type
// into an entry, flip a switch, move a slider and lift the finger, turn a picker, go back, open the drawer.
using System.Collections;
using System.Text;
using Android.App;
using Component.Wellbeing.NormeVan.MAUI.Views.CustomView;
using Component.RemoteControl.MAUI.Views.CustomControls;
using Mopups.Services;
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;
using MauiApplication = Microsoft.Maui.Controls.Application;

namespace Phone;

public sealed class Screen
{
    private InputView _focused;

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

    /// <summary>An activity of the app's own in front of the app's window (a call screen), if one is.</summary>
    private static Activity OwnActivity => Activity.RunningActivities.LastOrDefault() is { } activity and not Microsoft.Maui.MauiAppCompatActivity ? activity : null;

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

        if (PhoneEssentials.ShareSheet is { } sheet)
        {
            text.AppendLine($"== share: {sheet.Title} ==");
            foreach (var item in sheet.Items)
                text.AppendLine($"  {item}");
            return text.ToString();
        }

        // A link the app opened shows the phone's app that answers it.
        if (Android.Content.Context.OtherApp is { } link)
            return $"== intent: {link.Action} {link.DataString} =={Environment.NewLine}";

        // An activity of its own in front of the app's window (a call screen) shows instead of the app's pages.
        if (OwnActivity is { } activity)
        {
            text.AppendLine($"== ({activity.GetType().Name}) ==");
            foreach (var view in Views(activity.ContentView))
            {
                switch (view)
                {
                    case Android.Widget.Button button:
                        text.AppendLine($"  [button] {ViewName(button)}");
                        break;
                    case Android.Widget.TextView { Text.Length: > 0 } label:
                        text.AppendLine($"  {label.Text}");
                        break;
                    case { } other when other.HasOnClickListeners():
                        text.AppendLine($"  [tap] {ViewName(other)}");
                        break;
                }
            }

            return text.ToString();
        }

        // Without an activity of the app the phone shows its home screen.
        if (!Activity.RunningActivities.Any())
            return "== (home screen) ==" + Environment.NewLine;
        var page = CurrentPage;
        if (page == null)
            return "== (no page) ==" + Environment.NewLine;
        text.AppendLine($"== {page.Title} ({page.GetType().Name}) ==");
        foreach (var (_, name) in ToolbarItems(page))
            text.AppendLine($"  [tap] {name}");
        var entries = 0;
        var switches = 0;
        var sliders = 0;
        var pickers = 0;
        foreach (var element in Elements(page))
        {
            if (TextlessTapName(element) is { } name)
                text.AppendLine($"  [tap] {name}");
            switch (element)
            {
                case Label label when !string.IsNullOrWhiteSpace(LabelText(label)):
                    text.AppendLine(TapTarget(label) != null ? $"  [tap] {LabelText(label)}" : $"  {LabelText(label)}");
                    foreach (var span in TappableSpans(label))
                        text.AppendLine($"  [tap] {Escaped(span.Text)}");
                    break;
                case Button button:
                    text.AppendLine($"  [button] {button.Text}");
                    break;
                case WebView { Source: HtmlWebViewSource { Html.Length: > 0 } html }:
                    // A web view shows its page's text.
                    text.AppendLine($"  {System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(html.Html, "<[^>]*>", " ")).ReplaceLineEndings(" ").Trim()}");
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
                case Slider slider:
                    text.AppendLine($"  [slider {++sliders}] {slider.Value:0.##} ({slider.Minimum:0.##}..{slider.Maximum:0.##})");
                    break;
                case SKCanvasView circular when CircularValues(circular) is var (value, minimum, maximum):
                    text.AppendLine($"  [slider {++sliders}] {value:0.##} ({minimum:0.##}..{maximum:0.##})");
                    break;
                case Picker picker:
                    text.AppendLine($"  [picker {++pickers}] {(picker.SelectedIndex >= 0 ? picker.Items[picker.SelectedIndex] : "")} ({string.Join(" | ", picker.Items)})");
                    break;
                case DatePicker date:
                    text.AppendLine($"  [picker {++pickers}] {date.Date:d}");
                    break;
                case TimePicker time:
                    text.AppendLine($"  [picker {++pickers}] {time.Time:hh\\:mm}");
                    break;
                case TargetSettingPicker wheels:
                    text.AppendLine($"  [picker {++pickers}] {wheels.SelectedItem} ({string.Join("; ", wheels.ItemsSource.Select(wheel => $"{wheel.Unit}: {string.Join(" | ", wheel)}"))})");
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
        Focus(null);
        if (Dialog is { } dialog)
        {
            var pressed = dialog.ButtonTexts.First(button => Matches(button, text));
            Touch(() => dialog.Press(pressed));
            return;
        }

        if (OwnActivity is { } activity)
        {
            var view = Views(activity.ContentView).FirstOrDefault(v => (v is Android.Widget.Button || v.HasOnClickListeners()) && Matches(ViewName(v), text)
                                                                        || v is Android.Widget.TextView { Text.Length: > 0 } label && label.HasOnClickListeners() && Matches(label.Text, text))
                       ?? throw new InvalidOperationException($"Nothing to tap with the text \"{text}\".");
            Touch(() => view.PerformClick());
            return;
        }

        var page = CurrentPage;
        if (ToolbarItems(page).FirstOrDefault(tool => Matches(tool.Name, text)).Item is { IsEnabled: true } toolbarItem)
        {
            Touch(((IMenuItemController)toolbarItem).Activate);
            return;
        }

        foreach (var element in Elements(page).Concat(Lists(page)))
        {
            if (Matches(TextlessTapName(element), text) && element is View tappable)
            {
                Touch(() => Tapped(tappable.GestureRecognizers.OfType<TapGestureRecognizer>().First(), tappable));
                return;
            }

            switch (element)
            {
                case Button button when Matches(button.Text, text) && button.IsEnabled:
                    Touch(button.SendClicked);
                    return;
                case Label label when Matches(LabelText(label), text) && TapTarget(label) is { } target:
                    Touch(() => Tapped(target.Tap, target.View));
                    return;
                case Label label when TappableSpans(label).FirstOrDefault(span => Matches(Escaped(span.Text), text)) is { } span:
                    Touch(() => Tapped(span.GestureRecognizers.OfType<TapGestureRecognizer>().First(), label));
                    return;
                case ListView list when Items(list).FirstOrDefault(item => Shows(list, item, text)) is { } item:
                    var row = Items(list).IndexOf(item);
                    Touch(() => list.NotifyRowTapped(row, null));
                    return;
                case SelectableItemsView items when Items(items).FirstOrDefault(item => Shows(items, item, text)) is { } item:
                    Touch(() => items.SelectedItem = item);
                    return;
                case TableView table when table.Root.SelectMany(section => section).FirstOrDefault(cell => Matches(CellText(cell), text)) is { } cell:
                    // The cell's own tap raises Tapped and runs a text cell's command, as a finger's tap does.
                    Touch(() => typeof(Cell).GetMethod("OnTapped", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(cell, null));
                    return;
            }
        }

        throw new InvalidOperationException($"Nothing to tap with the text \"{text}\".");
    }

    public void Type(int entry, string text)
    {
        var input = Elements(CurrentPage).OfType<InputView>().ElementAt(entry - 1);
        Focus(input);
        input.Text = text;
        if (input is Entry field)
            field.SendCompleted();
    }

    public void Toggle(int number)
    {
        Focus(null);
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

    /// <summary>
    /// The finger moves slider n to the value and lifts (not a disabled one): the remote control's slider snaps to whole steps and reports
    /// the lift (its handler's stop-tracking touch), a plain slider completes its drag, a circular slider takes the
    /// value and the finger's release.
    /// </summary>
    public void Slide(int number, double value)
    {
        Focus(null);
        var slider = Elements(CurrentPage).Where(element => element is Slider || element is SKCanvasView canvas && CircularValues(canvas) != null).ElementAt(number - 1);
        // A disabled slider does not move under the finger, as a disabled button takes no tap.
        if (!((VisualElement)slider).IsEnabled)
            throw new InvalidOperationException($"Slider {number} is disabled.");
        switch (slider)
        {
            case VerticalCustomSlider vertical:
                vertical.OnSliderValueChanged(Math.Round(value));
                vertical.OnSliderStopTrackingTouch();
                break;
            case Slider plain:
                ((ISlider)plain).DragStarted();
                plain.Value = value;
                ((ISlider)plain).DragCompleted();
                break;
            case SKCanvasView circular:
                circular.GetType().GetProperty("LowValue")!.SetValue(circular, value);
                ((ISKCanvasViewController)circular).OnTouch(new SKTouchEventArgs(SKTouchAction.Released, SkiaSharp.SKPoint.Empty));
                break;
        }
    }

    /// <summary>
    /// Picker n shows the item: a picker selects the item with that text; a wheel picker turns each wheel to its value,
    /// given in wheel order ("1 30"); a date or time picker takes that date or time.
    /// </summary>
    public void Pick(int number, string item)
    {
        Focus(null);
        switch (Elements(CurrentPage).Where(element => element is Picker or TargetSettingPicker or DatePicker or TimePicker).ElementAt(number - 1))
        {
            case DatePicker date:
                date.Date = DateTime.Parse(item, System.Globalization.CultureInfo.CurrentCulture);
                break;
            case TimePicker time:
                time.Time = TimeSpan.Parse(item, System.Globalization.CultureInfo.CurrentCulture);
                break;
            case Picker picker:
                picker.SelectedIndex = picker.Items.IndexOf(picker.Items.First(shown => Matches(shown, item)));
                break;
            case TargetSettingPicker wheels:
                var values = item.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (values.Length != wheels.ItemsSource.Count || wheels.ItemsSource.Where((wheel, i) => !wheel.Contains(values[i])).Any())
                    throw new InvalidOperationException($"The wheels show no \"{item}\".");
                wheels.ChangeSelectedItem(wheels.ItemsSource.Select((wheel, i) => (wheel.Unit, values[i])).ToDictionary(pair => pair.Unit, pair => pair.Item2));
                break;
        }
    }

    public void Back()
    {
        Focus(null);
        if (Dialog is { Cancelable: true } dialog)
        {
            dialog.Cancel();
            return;
        }

        if (PhoneEssentials.ShareSheet != null)
        {
            PhoneEssentials.ShareSheet = null;
            return;
        }

        if (Android.Content.Context.OtherApp != null)
        {
            Android.Content.Context.OtherApp = null;
            return;
        }

        if (OwnActivity is { } activity)
        {
            activity.OnBackPressed();
            return;
        }

        // A popup is asked first, as Mopups does on Android; it closes unless it keeps the back press.
        if (MopupService.Instance.PopupStack.Count > 0)
        {
            if (!MopupService.Instance.PopupStack[^1].SendBackButtonPressed())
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
        Focus(null);
        if (MauiApplication.Current?.MainPage is FlyoutPage drawer)
            drawer.IsPresented = true;
        else
            throw new InvalidOperationException("This page has no drawer.");
    }

    /// <summary>The page's toolbar items (its app bar's buttons), named by their text, else by their icon's file or font glyph.</summary>
    private static IEnumerable<(ToolbarItem Item, string Name)> ToolbarItems(Page page) =>
        page.ToolbarItems.Select(item => (item, !string.IsNullOrEmpty(item.Text) ? item.Text : item.IconImageSource switch
        {
            FileImageSource file => file.File,
            FontImageSource font => Escaped(font.Glyph),
            _ => null
        }));

    /// <summary>
    /// The entry typed into takes the focus; the user's next touch elsewhere (or the next entry) takes it away, and the
    /// entry's Unfocused handlers run, as on a phone.
    /// </summary>
    private void Focus(InputView input)
    {
        if (_focused == input)
            return;
        if (_focused != null)
            ((IView)_focused).IsFocused = false;
        _focused = input;
        if (input != null)
            ((IView)input).IsFocused = true;
    }

    /// <summary>
    /// The finger's touch reaches the app as a message on its main thread, as Android delivers input: what the app's
    /// handler throws escapes there (a crash), not to the command that found what to touch.
    /// </summary>
    private static void Touch(Action handler) => Dispatcher.GetForCurrentThread()!.Dispatch(handler);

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

    /// <summary>An activity's visible views in layout order.</summary>
    private static IEnumerable<Android.Views.View> Views(Android.Views.View view)
    {
        if (view is not { Visibility: Android.Views.ViewStates.Visible })
            yield break;
        yield return view;
        if (view is Android.Views.ViewGroup group)
            for (var i = 0; i < group.ChildCount; i++)
                foreach (var descendant in Views(group.GetChildAt(i)))
                    yield return descendant;
    }

    /// <summary>What names an activity's view: its text, else its description, else its id's name.</summary>
    private static string ViewName(Android.Views.View view)
        => view is Android.Widget.TextView { Text.Length: > 0 } text ? text.Text
            : view.ContentDescription ?? (view.Id != 0 ? view.Resources.GetResourceEntryName(view.Id) : view.GetType().Name);

    /// <summary>Whether the item shows the text: its own text, or a text of the view its template makes.</summary>
    private static bool Shows(Element list, object item, string text)
        => Matches(ItemText(item), text)
           || Template(list) is { } template && Realize(template, item, list) is var row
           && Elements(row).Prepend(row).OfType<Label>().Any(label => Matches(LabelText(label), text));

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

    private static string LabelText(Label label) => Escaped(label.FormattedText?.ToString() ?? label.Text);

    /// <summary>A font icon's glyph (a private-use character) is shown by its code, as "\ue901".</summary>
    private static string Escaped(string text)
        => text == null || !text.Any(IsPrivateUse) ? text : string.Concat(text.Select(c => IsPrivateUse(c) ? $"\\u{(int)c:x4}" : c.ToString()));

    private static bool IsPrivateUse(char c) => c is >= '\ue000' and <= '\uf8ff' || char.IsSurrogate(c);

    private static IEnumerable<Span> TappableSpans(Label label)
        => label.FormattedText?.Spans.Where(span => span.GestureRecognizers.OfType<TapGestureRecognizer>().Any() && !string.IsNullOrWhiteSpace(span.Text)) ?? [];

    private static bool Matches(string shown, string text) => string.Equals(shown?.Trim(), text.Trim(), StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// A view with a tap of its own that shows no text (an image, an icon-only tab, a tappable area): it is named by its
    /// AutomationId, else by the image it shows, else by its tap's command parameter, else by the command's name on its
    /// view model.
    /// </summary>
    private static string TextlessTapName(Element element)
    {
        if (element is not View view || view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is not { } tap
            || view is Label || Elements(view).Any(e => e is Label label && !string.IsNullOrWhiteSpace(LabelText(label)) || e is Button))
            return null;
        var image = view as Image ?? Elements(view).OfType<Image>().FirstOrDefault();
        return Escaped(new[] { view.AutomationId, (image?.Source as FileImageSource)?.File, tap.CommandParameter?.ToString() }.FirstOrDefault(name => !string.IsNullOrEmpty(name)))
               ?? view.BindingContext?.GetType().GetProperties().FirstOrDefault(p => p.GetIndexParameters().Length == 0 && tap.Command != null && ReferenceEquals(p.GetValue(view.BindingContext), tap.Command))?.Name;
    }

    /// <summary>A circular slider (a canvas that takes touches) shows its value and range.</summary>
    private static (double Value, double Minimum, double Maximum)? CircularValues(SKCanvasView canvas)
        => canvas.GetType().GetProperty("LowValue") is { } value && canvas.GetType().GetProperty("MinValue") is { } minimum && canvas.GetType().GetProperty("MaxValue") is { } maximum
            ? ((double)value.GetValue(canvas)!, (double)minimum.GetValue(canvas)!, (double)maximum.GetValue(canvas)!)
            : null;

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
