using Component.RemoteControl.Helpers;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Models;

/// <summary>
/// Model class for MyMode.
/// </summary>
internal class MyModeModel : BindableBase
{
    /// <summary>
    /// My Mode Model.
    /// </summary>
    /// <param name="myMode"></param>
    /// <param name="title"></param>
    /// <param name="activeImage"></param>
    /// <param name="passiveImage"></param>
    public MyModeModel(TemporaryHearingInstrumentSetting myMode, string title, string activeImage, string passiveImage)
    {
        // MyMode alone decides equality and the hash code, so title and images do not affect
        // matching.
        MyMode = myMode;
        Title = title;
        ActiveImage = activeImage;
        PassiveImage = passiveImage;
    }

    /// <summary>
    /// Getters and Setters.
    /// </summary>
    public TemporaryHearingInstrumentSetting MyMode { get; }

    /// <summary>
    /// Specifies the image Path when the model is selected.
    /// </summary>
    public string ActiveImage { get; }

    /// <summary>
    /// Specifies the image Path when the model is Not Seleccted.
    /// </summary>
    public string PassiveImage { get; }

    /// <summary>
    /// Partcular model title.
    /// </summary>
    public string Title { get; }

    /// <summary>
    /// Virtual Equals.
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public override bool Equals(object? obj)
    {
        // Any MyModeModel subclass, such as MyModeListModel, matches when its MyMode is equal.
        var myMode = obj as MyModeModel;
        return myMode is not null && MyMode == myMode.MyMode;
    }

    /// <summary>
    /// Virtual Hashcode.
    /// </summary>
    /// <returns></returns>
    public override int GetHashCode()
    {
        // Kept in line with Equals: equal MyMode values give equal hashes.
        return MyMode.GetHashCode();
    }
}
