/*
 * Builds in code a list-cell template that shows a day label next to three opening-to-closing time
 * ranges, wrapped in a styled frame. LoadThreeOpeningHoursSlotTemplate lays out a grid with three
 * rows and two columns. The day label goes in row 0 of the first column, and CreateSlotLayout puts
 * one time range in each row of the second column. Styles are looked up through
 * FindStaticResource.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Telecare.Chat.Maui.Resources {
	[global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Resources/AudiologistListViewDataTemplateResourceDictionary.xaml")]
	public partial class AudiologistListViewDataTemplateResourceDictionary : global::Microsoft.Maui.Controls.ResourceDictionary {
		private object LoadThreeOpeningHoursSlotTemplate () {
			var frame = new Frame ();
			// If neither dictionary holds the key, the lookup gives null and the frame's Style is
			// set to null.
			frame.Style = FindStaticResource ("TodayBackgroundFrameStyle") as Style;

			var grid = new Grid {
				RowSpacing = 0d,
				ColumnSpacing = 5d,
				Style = FindStaticResource ("TodayBackgroundStackLayoutStyle") as Style,
				AutomationId = "TA-ListCellThreeOpeningHoursSlotTemplate"
			};
			grid.RowDefinitions.Add (new RowDefinition (new GridLength (35d)));
			grid.RowDefinitions.Add (new RowDefinition (new GridLength (35d)));
			grid.RowDefinitions.Add (new RowDefinition (new GridLength (35d)));
			grid.ColumnDefinitions.Add (new ColumnDefinition (GridLength.Star));
			// The second column gets 2.4 times the first column's width, so 340 units split into
			// 100 and 240.
			grid.ColumnDefinitions.Add (new ColumnDefinition (new GridLength (2.4, GridUnitType.Star)));

			var dayLabel = CreateTodayLabel ();
			dayLabel.Margin = new Thickness (6d, 0d, 0d, 0d);
			dayLabel.SetBinding (Label.TextProperty, new Binding ("DayString"));
			Grid.SetRow (dayLabel, 0);
			Grid.SetColumn (dayLabel, 0);
			dayLabel.FontSize = 16d;
			dayLabel.HorizontalTextAlignment = TextAlignment.Start;
			dayLabel.VerticalTextAlignment = TextAlignment.Center;
			dayLabel.LineBreakMode = LineBreakMode.TailTruncation;
			grid.Children.Add (dayLabel);

			// Slot indices must stay within 0–2 to match the three row definitions.
			grid.Children.Add (CreateSlotLayout (0));
			grid.Children.Add (CreateSlotLayout (1));
			grid.Children.Add (CreateSlotLayout (2));

			frame.Content = grid;
			return frame;
		}

		private StackLayout CreateSlotLayout (int slotIndex) {
			var slotLayout = new StackLayout {
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			Grid.SetRow (slotLayout, slotIndex);
			Grid.SetColumn (slotLayout, 1);

			// For slotIndex 1, this binding path becomes "Slots[1].Opening".
			slotLayout.Children.Add (CreateTimeLabel ("Slots[" + slotIndex + "].Opening"));

			var separatorLabel = CreateTodayLabel ();
			separatorLabel.Text = "-";
			separatorLabel.HorizontalTextAlignment = TextAlignment.Center;
			separatorLabel.VerticalTextAlignment = TextAlignment.Center;
			slotLayout.Children.Add (separatorLabel);

			slotLayout.Children.Add (CreateTimeLabel ("Slots[" + slotIndex + "].Closing"));
			return slotLayout;
		}

		// CreateTimeLabel and CreateTodayLabel stand in the five-slot piece (.FiveSlotTemplate), which builds its labels
		// the same way.

		private object FindStaticResource (string key) {
			// Keys in this dictionary take precedence over application-wide keys with the same
			// name.
			if (TryGetValue (key, out var value))
				return value;
			if (Application.Current != null && Application.Current.Resources.TryGetValue (key, out value))
				return value;
			return null;
		}
	}
}
