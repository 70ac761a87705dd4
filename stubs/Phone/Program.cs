// Stand-in for Android and the phone's screen: the start program does Android's part of starting the app. It installs
// the phone's platform services, creates the application (RTApplication) and runs its OnCreate, then opens the
// launcher activity (MainActivity) through create, start and resume, as the launcher does, and shows the page in front.
using Android.Content;
using DRALADEX.Maui;

Phone.PhoneEssentials.Install(Path.Combine(Path.GetTempPath(), "phone-app-data"));
var application = new RTApplication(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
Android.App.Application.Context = application;
application.OnCreate();
application.StartActivity(new Intent(application, typeof(MainActivity)).AddFlags(ActivityFlags.NewTask));
Console.WriteLine(Microsoft.Maui.Controls.Application.Current?.MainPage?.Title);
