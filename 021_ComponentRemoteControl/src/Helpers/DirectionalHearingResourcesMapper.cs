/*
 * Translates directional hearing states of two enum types, IntelliZoom and Slnf, into image names
 * and localized labels. The constructor fills four lookup tables once. GetImage looks up a base
 * image key and passes it to the branding service, which resolves the brand image name
 * asynchronously. GetDisplayText looks up a localization key and resolves it synchronously. The
 * tables are not changed after construction, so lookups share no changing state.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Contracts;
using Component.RemoteControl.Contracts.Internals;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Helpers;

internal class DirectionalHearingResourcesMapper : IDirectionalHearingResourcesMapper
{
    /// <summary>
    /// Keys are the IntelliZoom values added in InitializeStateToImageSource; values are base image
    /// keys handed to the branding service.
    /// </summary>
    private readonly Dictionary<IntelliZoom, string> _intelliZoomStateToImageSourceMappingDictionary;
    private readonly Dictionary<Slnf, string> _slnfStateToImageSourceMappingDictionary;
    /// <summary>
    /// Maps IntelliZoom to a localization key and covers the same ten states as the image table, so
    /// both lookups accept the same inputs.
    /// </summary>
    private readonly Dictionary<IntelliZoom, string> _intelliZoomStateToDisplayTextMappingDictionary;
    private readonly Dictionary<Slnf, string> _slnfStateToDisplayTextMappingDictionary;
    private readonly ILocalizationService _localizationService;
    private readonly IBrandingService _brandingService;

    /// <summary>
    /// The tables must exist before the two Initialize calls Add into them; Add throws on a
    /// repeated key, so each state may appear once per table.
    /// </summary>
    public DirectionalHearingResourcesMapper(ILocalizationService localizationService, IBrandingService brandingService)
    {
        _localizationService = localizationService;
        _brandingService = brandingService;
        _intelliZoomStateToImageSourceMappingDictionary = [];
        _slnfStateToImageSourceMappingDictionary = [];
        _intelliZoomStateToDisplayTextMappingDictionary = [];
        _slnfStateToDisplayTextMappingDictionary = [];
        InitializeStateToImageSource();
        InitializeStateToDisplayTextSource();
    }

    /// <summary>
    /// The Dictionary indexer throws KeyNotFoundException for any Slnf value not added in
    /// InitializeStateToImageSource; five values are mapped.
    /// </summary>
    public Task<string> GetImage(Slnf slnf) =>
        _brandingService.GetBrandImageName(_slnfStateToImageSourceMappingDictionary[slnf]);

    public Task<string> GetImage(IntelliZoom intelliZoom) =>
        _brandingService.GetBrandImageName(_intelliZoomStateToImageSourceMappingDictionary[intelliZoom]);

    /// <summary>
    /// Two-step lookup: Slnf.Left gives the key DH_Left_State, which the localization service then
    /// turns into the text shown.
    /// </summary>
    public string GetDisplayText(Slnf slnf)
    {
        var localizationKey = _slnfStateToDisplayTextMappingDictionary[slnf];
        return _localizationService.GetLocalizedString(localizationKey);
    }

    /// <summary>
    /// Throws KeyNotFoundException for IntelliZoom values outside the ten added in
    /// InitializeStateToDisplayTextSource.
    /// </summary>
    public string GetDisplayText(IntelliZoom intelliZoom)
    {
        var localizationKey = _intelliZoomStateToDisplayTextMappingDictionary[intelliZoom];
        return _localizationService.GetLocalizedString(localizationKey);
    }

    /// <summary>
    /// IntelliZoom.DirMicStaticAdaptive and Slnf.DirMicStaticAdaptive share one image key, so both
    /// states show the same picture.
    /// </summary>
    private void InitializeStateToImageSource()
    {
        _intelliZoomStateToImageSourceMappingDictionary.Add(IntelliZoom.OmniDirectional, "dh_omni_directional1");
        _intelliZoomStateToImageSourceMappingDictionary.Add(IntelliZoom.DirMicStatic1, "dh_dir_mic_static1");
        _intelliZoomStateToImageSourceMappingDictionary.Add(IntelliZoom.DirMicStatic2, "dh_dir_mic_static2");
        _intelliZoomStateToImageSourceMappingDictionary.Add(IntelliZoom.DirMicStatic3, "dh_dir_mic_static3");
        _intelliZoomStateToImageSourceMappingDictionary.Add(IntelliZoom.DirMicStaticAdaptive, "dh_dir_mic_static_adaptive");
        _intelliZoomStateToImageSourceMappingDictionary.Add(IntelliZoom.DirMicAdaptive1, "dh_dir_mic_adaptive1");
        _intelliZoomStateToImageSourceMappingDictionary.Add(IntelliZoom.DirMicAdaptive2, "dh_dir_mic_adaptive2");
        _intelliZoomStateToImageSourceMappingDictionary.Add(IntelliZoom.DirMicAdaptive3, "dh_dir_mic_adaptive3");
        _intelliZoomStateToImageSourceMappingDictionary.Add(IntelliZoom.NarrowFocus1, "dh_narrow_focus1");
        _intelliZoomStateToImageSourceMappingDictionary.Add(IntelliZoom.NarrowFocus2, "dh_narrow_focus2");
        _slnfStateToImageSourceMappingDictionary.Add(Slnf.Back, "dh_back");
        _slnfStateToImageSourceMappingDictionary.Add(Slnf.DirMicStaticAdaptive, "dh_dir_mic_static_adaptive");
        _slnfStateToImageSourceMappingDictionary.Add(Slnf.Left, "dh_left");
        _slnfStateToImageSourceMappingDictionary.Add(Slnf.Right, "dh_right");
        _slnfStateToImageSourceMappingDictionary.Add(Slnf.Auto, "dh_auto");
    }

    /// <summary>
    /// Slnf keys end in _State except DirMicStaticAdaptive, which reuses the IntelliZoom key
    /// DH_DirMicStaticAdaptive and so shows the same label.
    /// </summary>
    private void InitializeStateToDisplayTextSource()
    {
        _intelliZoomStateToDisplayTextMappingDictionary.Add(IntelliZoom.OmniDirectional, "DH_OmniDirectional1");
        _intelliZoomStateToDisplayTextMappingDictionary.Add(IntelliZoom.DirMicStatic1, "DH_DirMicStatic1");
        _intelliZoomStateToDisplayTextMappingDictionary.Add(IntelliZoom.DirMicStatic2, "DH_DirMicStatic2");
        _intelliZoomStateToDisplayTextMappingDictionary.Add(IntelliZoom.DirMicStatic3, "DH_DirMicStatic3");
        _intelliZoomStateToDisplayTextMappingDictionary.Add(IntelliZoom.DirMicStaticAdaptive, "DH_DirMicStaticAdaptive");
        _intelliZoomStateToDisplayTextMappingDictionary.Add(IntelliZoom.DirMicAdaptive1, "DH_DirMicAdaptive1");
        _intelliZoomStateToDisplayTextMappingDictionary.Add(IntelliZoom.DirMicAdaptive2, "DH_DirMicAdaptive2");
        _intelliZoomStateToDisplayTextMappingDictionary.Add(IntelliZoom.DirMicAdaptive3, "DH_DirMicAdaptive3");
        _intelliZoomStateToDisplayTextMappingDictionary.Add(IntelliZoom.NarrowFocus1, "DH_NarrowFocus1");
        _intelliZoomStateToDisplayTextMappingDictionary.Add(IntelliZoom.NarrowFocus2, "DH_NarrowFocus2");
        _slnfStateToDisplayTextMappingDictionary.Add(Slnf.Back, "DH_Back_State");
        _slnfStateToDisplayTextMappingDictionary.Add(Slnf.DirMicStaticAdaptive, "DH_DirMicStaticAdaptive");
        _slnfStateToDisplayTextMappingDictionary.Add(Slnf.Left, "DH_Left_State");
        _slnfStateToDisplayTextMappingDictionary.Add(Slnf.Right, "DH_Right_State");
        _slnfStateToDisplayTextMappingDictionary.Add(Slnf.Auto, "DH_Auto_State");
    }
}
