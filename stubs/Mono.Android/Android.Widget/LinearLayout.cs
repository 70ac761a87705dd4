// Stand-in for Android.Widget.LinearLayout (Android host API): a view group that keeps its children in order,
// with the weight sum and the weighted layout parameters the handlers set.
namespace Android.Widget
{
    public class LinearLayout : Android.Views.ViewGroup
    {
        public LinearLayout(Android.Content.Context context)
        {
        }

        public float WeightSum { get; set; }

        public new class LayoutParams : Android.Views.ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height, float weight) : base(width, height)
            {
                Weight = weight;
            }

            public float Weight { get; set; }
        }
    }
}
