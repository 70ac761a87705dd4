// Stand-in for Android.App.Dialog and AlertDialog (Android host API): a window over the activity. Nothing is drawn;
// the dialogs on screen are listed, a button of an alert can be pressed by its text, and a dialog cancelled (back), as a
// user would. Cancelling and the negative button serve the phone's back and the stand-in's own prompt, not the app.
using Android.Content;

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        private static readonly List<Dialog> Showing = new();

        public Dialog(Context context) => Context = context;

        /// <summary>The dialogs on screen, oldest first.</summary>
        public static IReadOnlyList<Dialog> ShownDialogs
        {
            get { lock (Showing) return Showing.ToList(); }
        }

        public Context Context { get; }

        public Android.Views.Window Window { get; } = new();

        public Android.Views.View ContentView { get; private set; }

        public bool Cancelable { get; private set; } = true;

        public bool IsShowing { get; private set; }

        public bool RequestWindowFeature(int featureId) => true;

        public void SetCancelable(bool flag) => Cancelable = flag;

        public void SetCanceledOnTouchOutside(bool cancel)
        {
        }

        public void SetContentView(Android.Views.View view) => ContentView = view;

        public void Show()
        {
            IsShowing = true;
            lock (Showing) if (!Showing.Contains(this)) Showing.Add(this);
        }

        public void Dismiss()
        {
            IsShowing = false;
            lock (Showing) Showing.Remove(this);
        }

        /// <summary>Raised when the user cancels the dialog (back), once it is closed.</summary>
        internal event EventHandler CancelEvent;

        /// <summary>The user cancels the dialog (back): it closes and its cancel listeners hear of it.</summary>
        internal void Cancel()
        {
            Dismiss();
            CancelEvent?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AlertDialog : Dialog
    {
        private readonly List<(string Text, int Which, EventHandler<DialogClickEventArgs> Handler)> _buttons = new();

        private AlertDialog(Context context) : base(context)
        {
        }

        public string Title { get; private set; }

        public string Message { get; private set; }

        public IEnumerable<string> ButtonTexts => _buttons.Select(b => b.Text);

        /// <summary>The user presses the button with this text: the dialog closes and the button's handler runs.</summary>
        public void Press(string text)
        {
            var button = _buttons.First(b => b.Text == text);
            Dismiss();
            button.Handler?.Invoke(this, new DialogClickEventArgs(button.Which));
        }

        public class Builder : Java.Lang.Object
        {
            private readonly AlertDialog _dialog;

            public Builder(Context context) => _dialog = new AlertDialog(context);

            public Builder SetTitle(string title) { _dialog.Title = title; return this; }
            public Builder SetMessage(string message) { _dialog.Message = message; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { _dialog._buttons.Add((text, -1, handler)); return this; }
            internal Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { _dialog._buttons.Add((text, -2, handler)); return this; }
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { _dialog._buttons.Add((text, -3, handler)); return this; }
            public AlertDialog Create() => _dialog;
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) => Which = which;

        public int Which { get; }
    }
}
