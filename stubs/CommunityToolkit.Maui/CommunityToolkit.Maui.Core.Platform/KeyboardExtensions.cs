// Stand-in for CommunityToolkit.Maui.Core.Platform.KeyboardExtensions: hides the soft keyboard of a text input.
// There is no soft keyboard here, so there is never one to hide and the answer is false.
namespace CommunityToolkit.Maui.Core.Platform
{
    public static class KeyboardExtensions
    {
        public static Task<bool> HideKeyboardAsync(this ITextInput targetView, CancellationToken token)
        {
            ArgumentNullException.ThrowIfNull(targetView);
            token.ThrowIfCancellationRequested();
            return Task.FromResult(false);
        }
    }
}
