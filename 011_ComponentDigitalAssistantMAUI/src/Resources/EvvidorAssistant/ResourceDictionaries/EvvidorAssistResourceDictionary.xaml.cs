/*
 * Code-behind for a resource dictionary whose XAML is compiled ahead of time and left out of
 * coverage measurement.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;

[ExcludeFromCodeCoverage]
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EvvidorAssistResourceDictionary : ResourceDictionary
{
  /// <summary>
  /// The generated InitializeComponent fills this dictionary with the XAML-declared entries;
  /// without it, the dictionary stays empty.
  /// </summary>
  public EvvidorAssistResourceDictionary() => InitializeComponent();
}
