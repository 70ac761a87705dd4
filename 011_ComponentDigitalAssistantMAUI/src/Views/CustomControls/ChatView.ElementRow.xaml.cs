/*
 * Builds the visual row for one chat element: a grid with three columns holding a TemplatedView,
 * whose style picks a control template and a column from the bound item's EasyName and EasySource
 * values. Templates are looked up once, while the style is built, first in this view's resources
 * and then in the application's.
 */
#nullable enable

using System.ComponentModel;

using Component.Consent.Abstraction;

using SkiaSharp;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;


namespace Component.DigitalAssistant.MAUI.Views.CustomControls
{
	public partial class ChatView : Microsoft.Maui.Controls.ContentView
	{
		private Grid CreateChatElementView()
		{
			var elementStyle = new Style(typeof(TemplatedView));

			var localTrigger = new DataTrigger(typeof(TemplatedView))
			{
				Binding = new Binding("EasySource"),
				Value = "Local"
			};
			localTrigger.Setters.Add(new Setter { Property = Grid.ColumnProperty, Value = 1 });
			elementStyle.Triggers.Add(localTrigger);

			// Each exact EasyName string maps to one template key; an item whose name matches none
			// of these leaves the view without a ControlTemplate from this style.
			AddElementTemplateTrigger(elementStyle, "TextChatElement.Remote", "TextChatElementRemoteTemplate");
			AddElementTemplateTrigger(elementStyle, "GroupedTextSuggestionChatElement.Remote", "GroupedTextAndSuggestionTemplate");
			AddElementTemplateTrigger(elementStyle, "FramelessImageChatElement.Remote", "FramelessImageTemplate");
			AddElementTemplateTrigger(elementStyle, "AnimationChatElement.Remote", "AnimationTemplate");
			AddElementTemplateTrigger(elementStyle, "TextChatElement.Local", "TextChatElementLocalTemplate");
			AddElementTemplateTrigger(elementStyle, "VideoChatElement.Remote", "ThumbnailPreviewTemplate");
			AddElementTemplateTrigger(elementStyle, "ImageChatElement.Remote", "ImageTemplate");
			AddElementTemplateTrigger(elementStyle, "ProgrammingChatElement.Remote", "ProgrammingChatElementTemplate");

			// The star widths split the row 2:1:2, so a 500-unit row gives 200, 100 and 200.
			var container = new Grid
			{
				Margin = new Thickness(0),
				ColumnDefinitions = new ColumnDefinitionCollection(
					new ColumnDefinition(new GridLength(2, GridUnitType.Star)),
					new ColumnDefinition(new GridLength(1, GridUnitType.Star)),
					new ColumnDefinition(new GridLength(2, GridUnitType.Star)))
			};
			container.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryAppBackgroundColor");

			var chatElement = new TemplatedView();
			Grid.SetColumnSpan(chatElement, 3);
			chatElement.Style = elementStyle;

			container.Children.Add(chatElement);
			return container;
		}

		/// <summary>
		/// The template is resolved now, when the trigger is built, rather than when it fires, so
		/// resources added later are not picked up.
		/// </summary>
		private void AddElementTemplateTrigger(Style style, string easyName, string templateKey)
		{
			var trigger = new DataTrigger(typeof(TemplatedView))
			{
				Binding = new Binding("EasyName"),
				Value = easyName
			};
			trigger.Setters.Add(new Setter
			{
				Property = TemplatedView.ControlTemplateProperty,
				Value = FindTemplateResource(templateKey)
			});
			style.Triggers.Add(trigger);
		}

		/// <summary>
		/// Returns null when neither dictionary has the key, and the caller's setter then assigns
		/// that null.
		/// </summary>
		private object? FindTemplateResource(string key)
		{
			if (Resources.TryGetValue(key, out var value))
				return value;

			// The `== true` comparison makes a null Application.Current count as not found.
			if (Application.Current?.Resources.TryGetValue(key, out value) == true)
				return value;

			return null;
		}
	}
}
