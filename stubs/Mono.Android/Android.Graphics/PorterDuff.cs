// Stand-in for Android.Graphics.PorterDuff (Android host API): the blend modes the parts name.
namespace Android.Graphics
{
    public class PorterDuff : Java.Lang.Object
    {
        public enum Mode
        {
            SrcOver = 3,
            SrcIn = 5,
            Multiply = 13
        }
    }
}
