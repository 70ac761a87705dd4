/*
 * Gives every template loader one shared base that holds name scopes, parent values and the owning
 * dictionary, then declares the loaders. Three of them, f, h and j, load nothing themselves: f and
 * h hand the work to methods on the root dictionary, and j starts a fresh one-slot loader. Each
 * loader must have root set before LoadDataTemplate is called.
 */
using Microsoft.Maui.Controls.Internals;

namespace Component.Telecare.Chat.Maui.Resources;

/// <summary>
/// What the compiled pieces of this dictionary share and none of them holds: the name scopes, parent
/// values and root that InitializeComponent hands each template loader, and the loaders of the five-,
/// three- and one-slot templates, which the dictionary's own methods and the one-slot class build.
/// </summary>
public partial class AudiologistListViewDataTemplateResourceDictionary
{
    /// <summary>
    /// Fields only, with no constructor or logic, so whoever creates a loader fills them in through
    /// object initializers.
    /// </summary>
    private abstract class TemplateLoader
    {
        internal NameScope _scope0, _scope1, _scope2, _scope3, _scope4, _scope5, _scope6, _scope7,
            _scope8, _scope9, _scope10, _scope11, _scope12, _scope13, _scope14, _scope15, _scope16,
            _scope17, _scope18, _scope19, _scope20, _scope21, _scope22, _scope23, _scope24, _scope25,
            _scope26, _scope27, _scope28, _scope29, _scope30, _scope31, _scope32, _scope33, _scope34,
            _scope35, _scope36, _scope37, _scope38, _scope39, _scope40, _scope41, _scope42, _scope43,
            _scope44, _scope45, _scope46, _scope47, _scope48, _scope49, _scope50, _scope51, _scope52,
            _scope53, _scope54, _scope55, _scope56, _scope57, _scope58, _scope59, _scope60, _scope61,
            _scope62, _scope63, _scope64, _scope65, _scope66, _scope67, _scope68, _scope69, _scope70,
            _scope71, _scope72, _scope73, _scope74, _scope75, _scope76, _scope77, _scope78, _scope79,
            _scope80, _scope81, _scope82, _scope83, _scope84, _scope85, _scope86, _scope87, _scope88,
            _scope89, _scope90, _scope91, _scope92, _scope93, _scope94, _scope95, _scope96, _scope97,
            _scope98, _scope99, _scope100, _scope101, _scope102, _scope103, _scope104, _scope105,
            _scope106, _scope107;

        /// <summary>
        /// j passes this same array reference to the loader it creates, so both loaders see one
        /// array.
        /// </summary>
        internal object[] parentValues;

        /// <summary>
        /// f, h and j dereference this field without a check, so a loader left without root throws
        /// on LoadDataTemplate.
        /// </summary>
        internal AudiologistListViewDataTemplateResourceDictionary root;
    }

    private sealed partial class d : TemplateLoader
    {
    }

    private sealed partial class g : TemplateLoader
    {
    }

    private sealed partial class i : TemplateLoader
    {
    }

    private sealed partial class OneOpeningHoursSlotTemplate : TemplateLoader
    {
    }

    /// <summary>
    /// A new template comes from each call, because the root method is called again every time.
    /// </summary>
    private sealed class f : TemplateLoader
    {
        internal object LoadDataTemplate() => root.LoadFiveOpeningHoursSlotTemplate();
    }

    private sealed class h : TemplateLoader
    {
        internal object LoadDataTemplate() => root.LoadThreeOpeningHoursSlotTemplate();
    }

    private sealed class j : TemplateLoader
    {
        /// <summary>
        /// The new loader gets only parentValues and root, so its name scopes stay null.
        /// </summary>
        internal object LoadDataTemplate() => new OneOpeningHoursSlotTemplate { parentValues = parentValues, root = root }.LoadDataTemplate();
    }
}
