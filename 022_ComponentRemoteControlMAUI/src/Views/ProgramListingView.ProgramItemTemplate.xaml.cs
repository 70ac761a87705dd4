/*
 * Builds the visual tree for one program row: a 70-unit-high content view that shows the
 * "LabelView" control template, or "EntryView" while the page's editing flag is on, followed by a
 * 1-unit separator line. FindReference supplies the element that this editing binding reads from.
 */
using Component.RemoteControl.ViewModels;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Component.RemoteControl.MAUI.Views;

public partial class ProgramListingView : ContentPage
{
    private sealed partial class ProgramItemTemplate
    {
        internal object LoadDataTemplate()
        {
            var layout = new VerticalStackLayout();
            NameScope.SetNameScope(layout, new NameScope());

            var content = new ContentView { HeightRequest = 70 };
            content.SetDynamicResource(VisualElement.BackgroundColorProperty, "ListBackgroundColor");
            content.SetDynamicResource(TemplatedView.ControlTemplateProperty, "LabelView");

            // The binding's source is the "ProgramPage" element, so the path reads the flag
            // through that element's BindingContext. When the value stops matching "True", the
            // trigger's setter is removed and the "LabelView" template applies again.
            var editingTrigger = new DataTrigger(typeof(ContentView))
            {
                Binding = new Binding("BindingContext.IsEditingPrograms", source: FindReference("ProgramPage")),
                Value = "True"
            };
            editingTrigger.Setters.Add(new Setter
            {
                Property = TemplatedView.ControlTemplateProperty,
                Value = new DynamicResource("EntryView")
            });
            content.Triggers.Add(editingTrigger);
            layout.Children.Add(content);

            var separator = new BoxView { HeightRequest = 1 };
            separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "ListSeperator");
            layout.Children.Add(separator);

            return layout;
        }

        private object FindReference(string name)
        {
            // Scopes are searched in this fixed order and the first match wins. A null scope is
            // skipped, and if no scope knows the name, null is returned.
            foreach (INameScope scope in new INameScope[] { _scope59, _scope43, _scope32, _scope0 })
            {
                object found = scope?.FindByName(name);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
