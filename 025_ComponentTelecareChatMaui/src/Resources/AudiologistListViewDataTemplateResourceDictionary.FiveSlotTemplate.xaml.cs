/*
 * Builds, in code, a list-cell template that shows a day name beside five opening-to-closing time
 * pairs. CreateFiveOpeningHoursSlotTemplate wraps the loader in a DataTemplate, so each cell that
 * uses the template gets its own frame and grid tree. Every label shares one style and binds its
 * font attributes to IsToday. Resources are looked up in this dictionary first, then in the
 * application's resources.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Component.Telecare.Chat.Maui.Resources;

public partial class AudiologistListViewDataTemplateResourceDictionary : ResourceDictionary
{
	/// <summary>
	/// Sets both the count of 35-unit grid rows and the count of bound Slots entries, which use
	/// indices 0 to 4.
	/// </summary>
	private const int OpeningHoursSlotCount = 5;

	public AudiologistListViewDataTemplateResourceDictionary()
	{
		InitializeComponent();
	}

	internal DataTemplate CreateFiveOpeningHoursSlotTemplate()
	{
		return new DataTemplate(LoadFiveOpeningHoursSlotTemplate);
	}

	private View LoadFiveOpeningHoursSlotTemplate()
	{
		var frame = new Frame
		{
			Style = (Style)GetResource("TodayBackgroundFrameStyle")
		};

		var grid = new Grid
		{
			RowSpacing = 0,
			ColumnSpacing = 5,
			Style = (Style)GetResource("TodayBackgroundStackLayoutStyle"),
			AutomationId = "TA-ListCellFiveOpeningHoursSlotTemplate"
		};

		// One row per slot, so row N holds slot N; the day label uses only row 0.
		for (int row = 0; row < OpeningHoursSlotCount; row++)
		{
			grid.RowDefinitions.Add(new RowDefinition(new GridLength(35)));
		}
		grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
		// Takes 2.4 of the 3.4 star shares, so the time column gets about 71% of the width.
		grid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(2.4, GridUnitType.Star)));

		var dayLabel = CreateTodayLabel();
		dayLabel.Margin = new Thickness(6, 0, 0, 0);
		dayLabel.SetBinding(Label.TextProperty, "DayString");
		dayLabel.FontSize = 16;
		dayLabel.HorizontalTextAlignment = TextAlignment.Start;
		dayLabel.VerticalTextAlignment = TextAlignment.Center;
		dayLabel.LineBreakMode = LineBreakMode.TailTruncation;
		grid.Add(dayLabel, 0, 0);

		for (int slot = 0; slot < OpeningHoursSlotCount; slot++)
		{
			var slotLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};

			// For slot 2 the paths are Slots[2].Opening and Slots[2].Closing, resolved against the
			// cell's binding context.
			slotLayout.Children.Add(CreateTimeLabel($"Slots[{slot}].Opening"));

			var separator = CreateTodayLabel();
			separator.Text = "-";
			separator.HorizontalTextAlignment = TextAlignment.Center;
			separator.VerticalTextAlignment = TextAlignment.Center;
			slotLayout.Children.Add(separator);

			slotLayout.Children.Add(CreateTimeLabel($"Slots[{slot}].Closing"));

			grid.Add(slotLayout, 1, slot);
		}

		frame.Content = grid;
		return frame;
	}

	private Label CreateTimeLabel(string path)
	{
		var label = CreateTodayLabel();
		label.SetBinding(Label.TextProperty, path);
		label.FontSize = 16;
		label.HorizontalTextAlignment = TextAlignment.Center;
		label.VerticalTextAlignment = TextAlignment.Center;
		label.LineBreakMode = LineBreakMode.WordWrap;
		return label;
	}

	private Label CreateTodayLabel()
	{
		var label = new Label
		{
			Style = (Style)GetResource("TodayLabelStyle")
		};
		// Days flagged IsToday get different font attributes through the converter from resources.
		label.SetBinding(Label.FontAttributesProperty, new Binding("IsToday", converter: (IValueConverter)GetResource("BooleanToFontAttributeConverter")));
		return label;
	}

	private object GetResource(string key)
	{
		if (TryGetValue(key, out var value))
		{
			return value;
		}
		// Returns null when neither dictionary holds the key, and the callers' casts then pass
		// null on.
		return Application.Current?.Resources.TryGetValue(key, out value) == true ? value : null;
	}
}
