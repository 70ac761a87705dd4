/*
 * Backs a MAUI resource dictionary whose entries load from XAML on construction.
 */
using Microsoft.Maui.Controls;

namespace Component.RemoteControl.MAUI.Resources.Styles;

public partial class RemoteControlResourceDictionary :ResourceDictionary
{
	public RemoteControlResourceDictionary()
	{
        InitializeComponent();
	}
}
