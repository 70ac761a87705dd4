/*
 * Exposes the ThumbsUp glyph string as an internal constant.
 */
namespace Component.Telecare.Lessons.MAUI.Resources
{
    static class GoodJob
    {
        internal const string ThumbsUp = "\ue900";
    }
}
