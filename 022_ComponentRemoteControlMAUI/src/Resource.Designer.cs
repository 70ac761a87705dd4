namespace Component.RemoteControl.MAUI;

public class Resource : _Microsoft.Android.Resource.Designer.Resource
{
}
