// Stand-in for Android.Text.InputTypes (Android host API): the input type flags of a text field, with Android's values.
namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        ClassText = 0x1,
        TextFlagNoSuggestions = 0x80000
    }
}
