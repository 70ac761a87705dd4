// Stand-in for Android.Widget.CompoundButton (Android host API): a two-state button; a change of state reaches its listener.
namespace Android.Widget
{
    public partial class CompoundButton : Android.Views.View
    {
        private bool _checked;
        private IOnCheckedChangeListener _listener;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                // Both fire here; in .NET for Android, a set listener displaces CheckedChange
                // handlers.
                _listener?.OnCheckedChanged(this, value);
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public void SetOnCheckedChangeListener(IOnCheckedChangeListener listener) => _listener = listener;

        public interface IOnCheckedChangeListener
        {
            void OnCheckedChanged(CompoundButton buttonView, bool isChecked);
        }
    }
}
