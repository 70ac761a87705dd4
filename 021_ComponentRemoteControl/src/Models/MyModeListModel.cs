using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Models;

/// <summary>
/// Model class for MyMode.
/// </summary>
internal class MyModeListModel : MyModeModel
{
    private bool _isSelected;

    /// <summary>
    /// My Mode List Model.
    /// </summary>
    /// <param name="myMode"></param>
    /// <param name="title"></param>
    /// <param name="description"></param>
    /// <param name="activeImage"></param>
    /// <param name="passiveImage"></param>
    public MyModeListModel(TemporaryHearingInstrumentSetting myMode, string title, string description,
        string activeImage, string passiveImage) : base(myMode, title, activeImage, passiveImage)
    {
        // The description is kept only here; the base class stores the title and the two images.
        Description = description;
    }

    /// <summary>
    /// Getters and Setters.
    /// </summary>
    public string Description { get;}

    /// <summary>
    /// Getter and Setter for Image.
    /// </summary>
    public string Image => IsSelected ? ActiveImage : PassiveImage;

    /// <summary>
    /// Whether the current model is Selected or not.
    /// </summary>
    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            // Image is raised even when Set finds an unchanged value.
            Set(ref _isSelected, value);
            // Bindings on Image would otherwise never learn that the selection changed.
            OnPropertyChanged(nameof(Image));
        }
    }
}
