// Stand-in for Android.Views.ActionMode, its callbacks and Android.Views.IMenu/IMenuItem (Android host API): the
// contextual menu of a view, such as a text's selection menu; nothing is shown here.
namespace Android.Views
{
    public abstract class ActionMode : Java.Lang.Object
    {
        public interface ICallback
        {
            bool OnActionItemClicked(ActionMode mode, IMenuItem item);

            bool OnCreateActionMode(ActionMode mode, IMenu menu);

            void OnDestroyActionMode(ActionMode mode);

            bool OnPrepareActionMode(ActionMode mode, IMenu menu);
        }

        public abstract class Callback2 : Java.Lang.Object, ICallback
        {
            public abstract bool OnActionItemClicked(ActionMode mode, IMenuItem item);

            public abstract bool OnCreateActionMode(ActionMode mode, IMenu menu);

            public abstract void OnDestroyActionMode(ActionMode mode);

            public abstract bool OnPrepareActionMode(ActionMode mode, IMenu menu);
        }
    }

    public interface IMenu
    {
    }

    public interface IMenuItem
    {
    }
}
