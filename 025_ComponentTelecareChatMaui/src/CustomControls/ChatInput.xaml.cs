/*
 * A chat message input control that keeps a two-way bound Text value in step with an inner editor
 * and passes a send command and its parameter to the send image's tap gesture. Each editor text
 * change updates Text and adjusts the editor's height request, which resets when the user deletes
 * characters. Each editor resize runs FocusedCommand after a short delay. Tapping the send image
 * hides the Android soft keyboard and clears focus.
 */
using System.Windows.Input;

using Android.Views.InputMethods;

using Component.Telecare.Core;

using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Converters;

namespace Component.Telecare.Chat.Maui.CustomControls;

public partial class ChatInput
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(ChatInput), defaultBindingMode: BindingMode.TwoWay);

    public static readonly BindableProperty CommandProperty = BindableProperty.Create(propertyName: nameof(Command), returnType: typeof(ICommand), declaringType: typeof(ChatInput), defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty SendActionCommandProperty = BindableProperty.Create(propertyName: nameof(SendActionCommand), returnType: typeof(ICommand), declaringType: typeof(ChatInput), defaultBindingMode: BindingMode.OneWay);

    public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(propertyName: nameof(CommandParameter), returnType: typeof(Object), declaringType: typeof(ChatInput), defaultBindingMode: BindingMode.TwoWay);

    public static readonly BindableProperty FocusedCommandProperty = BindableProperty.Create(propertyName: nameof(FocusedCommand), returnType: typeof(ICommand), declaringType: typeof(ChatInput));

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    /// <summary>
    /// Command to send a message
    /// </summary>
    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    public ICommand SendActionCommand
    {
        get => (ICommand)GetValue(SendActionCommandProperty);
        set => SetValue(SendActionCommandProperty, value);
    }

    public object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set => SetValue(CommandParameterProperty, value);
    }

     public ICommand FocusedCommand
     {
         get => (ICommand)GetValue(FocusedCommandProperty);
         set => SetValue(FocusedCommandProperty, value);
     }

     /// <summary>
     /// Invoked before Text takes the new editor value, so a handler that reads Text still sees the
     /// previous string.
     /// </summary>
     public Action TextChanged { get; set; }

    internal Editor ChatEditor => ChatMessageEditor;
    internal TapGestureRecognizer SendButtonTapGesture => SendImageGestureRecognizer;

    // to hold the current text length so that we know if the user has delete characters from the message
    private int _textLength = -1;
    // to hold the max height that the text entry can take
    private double _maxHeight = 100;

    public ChatInput()
    {
        InitializeComponent();
        ChatMessageEditor.TextChanged += OnTextChanged;
        ChatMessageEditor.SizeChanged += OnSizeChanged;

        // Bound values usually arrive after construction, so OnPropertyChanged repeats these
        // assignments when they change.
        ChatMessageEditor.Text = Text;

        SendImageGestureRecognizer.Command = Command;
        SendImageGestureRecognizer.CommandParameter = CommandParameter;
    }

    /// <summary>
    /// Example: the editor grows to 120 with a 40-character message, so the height request is
    /// pinned at 120 and 40 is stored. Typing on keeps 120 until the editor outgrows it. Deleting
    /// down to 35 characters sets the height request back to -1 (automatic) and the cap back to
    /// 100. While _textLength is -1 the reset branch cannot fire.
    /// </summary>
    private void CalculateMaxEntrySize()
    {
        var currentHeight = ChatMessageEditor.Height;
        if (currentHeight > _maxHeight)
        {
            _maxHeight = currentHeight;
            ChatMessageEditor.HeightRequest = currentHeight;

            _textLength = Text.Length;
        }

        // maybe the user is re-editing the message
        // reset the max height back to normal
        if (_textLength > Text.Length)
        {
            _textLength = -1;
            ChatMessageEditor.HeightRequest = -1;
            _maxHeight = 100;
        }
    }

    private async void OnSizeChanged(object sender, EventArgs e)
    {
        // FocusedCommand runs 50 ms after every editor resize, with a null parameter.
        await Task.Delay(50);
        FocusedCommand?.Execute(null);
    }

    private void OnTextChanged(object sender, TextChangedEventArgs e)
    {
        // Raise on text entry field text changed
        TextChanged?.Invoke();
        // Setting Text re-enters OnPropertyChanged, which writes the same string back into the
        // editor.
        Text = e.NewTextValue;

        CalculateMaxEntrySize();
    }

    protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);

        // two-way binding for the text property.
        if (propertyName == TextProperty.PropertyName)
        {
            ChatMessageEditor.Text = Text ?? string.Empty;
            return;
        }

        // sync the command with the gesture recognizer command.
        if (propertyName == CommandProperty.PropertyName && Command != null)
        {
            SendImageGestureRecognizer.Command = Command;
            return;
        }

        // sync the command parameter with the gesture recognizer command parameter.
        if (propertyName == CommandParameterProperty.PropertyName && CommandParameter != null)
        {
            SendImageGestureRecognizer.CommandParameter = CommandParameter;
        }
    }

    /// <summary>
    /// Only the keyboard is handled here; sending runs through the gesture recognizer's own
    /// Command.
    /// </summary>
    void OnSendImageTapped(object sender, EventArgs e)
    {
        DismissKeyboard();
    }

    void DismissKeyboard()
    {
        var activity = Platform.CurrentActivity;

        if (activity is not null)
        {
            // Android-only: hiding the keyboard needs the focused view's window token, and
            // ClearFocus then removes focus from that view.
            InputMethodManager inputMethodManager = (InputMethodManager)activity.GetSystemService(Android.Content.Context.InputMethodService);

            var view = activity.CurrentFocus;
            if (view != null)
            {
                inputMethodManager?.HideSoftInputFromWindow(view.WindowToken, 0);
                view.ClearFocus();
            }
        }
    }
}
