namespace Component.DigitalAssistant.MAUI;

/// <inheritdoc />
public class Resource : _Microsoft.Android.Resource.Designer.Resource
{
}
