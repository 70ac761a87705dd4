/*
 * Android handler for VerticalCustomSlider. On connect it starts an unawaited setup that loads the
 * slider drawable, a branded thumb image and branded track colours. It then hooks SeekBar events
 * that snap progress to whole slider steps and pass value changes and touch-end to the control. On
 * disconnect it unhooks those events and disposes the SeekBar.
 */
extern alias android;
using System;
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using Android.Widget;
using AsyncAwaitBestPractices;
using Color = System.Drawing.Color;
using Component.Branding.Abstractions;
using Component.Branding.Brands.Enums;
using Component.RemoteControl.MAUI.Helpers.Extensions;
using Component.RemoteControl.MAUI.Views.CustomControls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using Slider = Microsoft.Maui.Controls.Slider;
using SliderHandler = android::Microsoft.Maui.Handlers.SliderHandler;

namespace Component.RemoteControl.MAUI.Platforms;

public class VerticalSliderHandler : SliderHandler
{
	/// <summary>
	/// Set in ConnectHandler; it is null if the virtual view is not a VerticalCustomSlider.
	/// </summary>
	private VerticalCustomSlider _verticalCustomSlider;

	protected override void ConnectHandler(SeekBar platformView)
	{
		if (platformView is null)
		{
			return;
		}

		base.ConnectHandler(platformView);
		_verticalCustomSlider = VirtualView as VerticalCustomSlider;
		// Not awaited, so ConnectHandler returns at once and RequestLayout runs before the thumb
		// and colours are in place.
		InitializeProgressBar(platformView).SafeFireAndForget();
		platformView.RequestLayout();
	}

	private async Task InitializeProgressBar(SeekBar handler)
	{
		var brandingService = Startup.ServiceProvider.GetService<IBrandingService>();
		var context = Platform.AppContext;
		handler.ProgressDrawable = context.GetDrawable(Resource.Drawable.slider_drawable);

		string imageName = await brandingService.GetBrandImageName("slider_control_90");

		var imageNameId = context.Resources.GetIdentifier(imageName, "drawable", Context.PackageName);

		var thumb = context.GetDrawable(imageNameId);

		if (handler.Thumb != null)
		{
			await ApplyTrackColor(_verticalCustomSlider, brandingService);

			handler.SetThumb(thumb);

			// Half the thumb's intrinsic height plus 4 pixels, converted to device-independent
			// units. For example, a 60-pixel thumb gives 34 pixels before conversion.
			var thumbImageHeight = handler.Thumb.IntrinsicHeight / 2;
			_verticalCustomSlider.InitialThumbHeightOffset = context.FromPixels(thumbImageHeight + 4);
		}

		handler.SplitTrack = false;
		await ApplyTrackColor(_verticalCustomSlider, brandingService);
		// Events are hooked only after the drawables and colours are set. DisconnectHandler
		// removes them again.
		handler.StopTrackingTouch += HandlerOnStopTrackingTouch;
		handler.ProgressChanged += HandlerOnProgressChanged;
		handler.PostInvalidate();
	}

	private static async Task ApplyTrackColor(Slider verticalCustomSlider, IBrandingService brandingService)
	{
		Color sliderMinTrackColor = await brandingService.GetColor(ColorName.SliderMinTrackColor.ToString());
		Color sliderTrackColor = await brandingService.GetColor(ColorName.SliderMaxTrackColor.ToString());
		verticalCustomSlider.MaximumTrackColor = sliderTrackColor.ToMauiColor();
		verticalCustomSlider.MinimumTrackColor = sliderMinTrackColor.ToMauiColor();
	}

	private void HandlerOnStopTrackingTouch(object sender, SeekBar.StopTrackingTouchEventArgs e)
	{
		_verticalCustomSlider.OnSliderStopTrackingTouch();
	}

	private void HandlerOnProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
	{
		var seekBar = (SeekBar)sender;
		if (seekBar != null)
		{
			//thumbOffset fixed on 35 cause th FromPixels didnt work properly
			seekBar.ThumbOffset = 35;

			//Set the seekBar container paddingOff 
			seekBar.SetPadding(35, 0, 35, 0);

			// Pixels per slider step, truncated to two decimals. With Max 1000 and Maximum 10 the
			// step is 100, so progress 437 becomes 4.37 and rounds to 4. Progress then snaps to
			// 400 and 4 is reported to the control. Math.Round rounds halves to the even number.
			var numberStepping = Math.Truncate(seekBar.Max / _verticalCustomSlider.Maximum * 100) / 100;
			var seekBarValue = Math.Round(seekBar.Progress / numberStepping);

			seekBar.Progress = Convert.ToInt32(seekBarValue * numberStepping);
			_verticalCustomSlider.OnSliderValueChanged(seekBarValue);
		}

		_verticalCustomSlider.OnProgressChanged();
	}

	protected override void DisconnectHandler(SeekBar platformView)
	{
		if (platformView is null)
		{
			return;
		}

		base.DisconnectHandler(platformView);
		platformView.ProgressChanged -= HandlerOnProgressChanged;
		platformView.StopTrackingTouch -= HandlerOnStopTrackingTouch;

		platformView.Dispose();
	}
}
