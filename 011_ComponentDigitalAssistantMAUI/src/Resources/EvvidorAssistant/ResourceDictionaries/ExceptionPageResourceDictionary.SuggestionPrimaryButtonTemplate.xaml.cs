/*
 * Builds a button for a data template in this resource dictionary, styled from a dynamic resource,
 * with its text bound to Suggestion and its command bound to Interaction through a converter taken
 * from the application's resources.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries {
    public partial class ExceptionPageResourceDictionary : global::Microsoft.Maui.Controls.ResourceDictionary {
        private sealed partial class cd {
            internal object LoadDataTemplate() {
                var button = new global::Microsoft.Maui.Controls.Button();
                // A fresh name scope per button keeps element names inside each template instance
                // separate from the page's names.
                global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(button, new global::Microsoft.Maui.Controls.Internals.NameScope());
                // Dynamic, so the button restyles if that resource is later replaced.
                button.SetDynamicResource(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, "EvvidorPrimaryButtonStyle");
                button.SetBinding(global::Microsoft.Maui.Controls.Button.TextProperty, new global::Microsoft.Maui.Controls.Binding("Suggestion"));
                // Read once at load time, unlike the style, and set as a local value that
                // overrides any background from the style.
                button.BackgroundColor = (global::Microsoft.Maui.Graphics.Color)global::Microsoft.Maui.Controls.Application.Current.Resources["SecondaryAppColor"];
                button.SetBinding(global::Microsoft.Maui.Controls.Button.CommandProperty, new global::Microsoft.Maui.Controls.Binding("Interaction") {
                    Converter = (global::Microsoft.Maui.Controls.IValueConverter)global::Microsoft.Maui.Controls.Application.Current.Resources["AsyncFuncToCommandConverter"]
                });
                return button;
            }
        }
    }
}
