// Stand-in for Android.Content.Res.ColorStateList (Android host API): colours per view state set; nothing is drawn here.
namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
        private readonly int[][] _states;
        private readonly int[] _colors;

        public ColorStateList(int[][] states, int[] colors)
        {
            _states = states;
            _colors = colors;
        }
    }
}
