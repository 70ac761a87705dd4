namespace Component.HearingAidConnection.MAUI;

public class Resource : _Microsoft.Android.Resource.Designer.Resource
{
}
