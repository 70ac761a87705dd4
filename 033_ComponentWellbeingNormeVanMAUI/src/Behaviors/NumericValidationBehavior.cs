/*
 * Restricts an Entry to digits. Attaching hooks TextChanged and detaching unhooks it. Any change
 * that contains a non-digit character is undone by writing back the previous text.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Behaviors;

public class NumericValidationBehavior : Behavior<Entry>
{
    protected override void OnAttachedTo(Entry entry)
    {
        entry.TextChanged += OnEntryTextChanged;
        base.OnAttachedTo(entry);
    }

    protected override void OnDetachingFrom(Entry entry)
    {
        entry.TextChanged -= OnEntryTextChanged;
        base.OnDetachingFrom(entry);
    }

    static void OnEntryTextChanged(object? sender, TextChangedEventArgs args)
    {
        // Empty or whitespace-only text is let through, so the field can be cleared.
        if (!string.IsNullOrWhiteSpace(args.NewTextValue))
        {
            bool isValid = args.NewTextValue.ToCharArray().All(char.IsDigit); //Make sure all characters are numbers

            ((Entry)sender!).Text = isValid ? args.NewTextValue : args.OldTextValue;
        }
    }
}
