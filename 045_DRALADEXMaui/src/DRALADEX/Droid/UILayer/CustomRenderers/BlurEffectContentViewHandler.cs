/*
 * Renders a MAUI BlurView on Android as a blurred copy of another view. The handler maps the
 * BlurView's RelatedView, IsActive and BlurRadius onto its CustomContentViewGroup. The first two
 * drop the cached snapshot and redraw, while a radius change only redraws. On a draw, the group
 * takes one snapshot of the related view's drawing cache and keeps it. It then shrinks that
 * snapshot to a tenth of its size, blurs it with RenderScript and stretches it over its own canvas
 * in place of its normal content.
 */
extern alias android;
using Android.Graphics;
using Android.Renderscripts;
using Android.Views;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using android::Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using DRALADEX.Core.Views.Blur;
using Math = System.Math;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class BlurEffectContentViewHandler : ContentViewHandler
    {
        private CustomContentViewGroup _customContentViewGroup;
        /// <summary>
        /// Starts from the base ViewMapper so standard view properties still map, then adds the
        /// three blur properties.
        /// </summary>
        public static IPropertyMapper<BlurView, BlurEffectContentViewHandler> CustomSwitchMapper = new PropertyMapper<BlurView, BlurEffectContentViewHandler>(ViewMapper)
        {
            [nameof(BlurView.RelatedView)] = MapRelatedView,
            [nameof(BlurView.IsActive)] = MapIsActive,
            [nameof(BlurView.BlurRadius)] = MapBlurRadius
        };


        /// <summary>
        /// Creates the platform view.
        /// </summary>
        /// <returns>The platform view.</returns>
        protected override ContentViewGroup CreatePlatformView()
        {
            // The group is kept so the static map methods can reach it; before this runs,
            // ResetView and RedrawView do nothing because of their null checks.
            _customContentViewGroup = new CustomContentViewGroup(Context, (BlurView)VirtualView);
            return _customContentViewGroup;
        }

        /// <summary>
        /// Maps the is active.
        /// </summary>
        /// <param name="blurEffectContentViewHandler">Blur effect content view handler.</param>
        /// <param name="arg2">Arg2.</param>
        private static void MapIsActive(BlurEffectContentViewHandler blurEffectContentViewHandler, BlurView arg2)
        {
            // Toggling the blur discards the snapshot, so the next draw takes a fresh one of the
            // related view.
            blurEffectContentViewHandler.ResetView();
            blurEffectContentViewHandler.RedrawView();
        }

        /// <summary>
        /// Maps the related view.
        /// </summary>
        /// <param name="blurEffectContentViewHandler">Blur effect content view handler.</param>
        /// <param name="arg2">Arg2.</param>
        private static void MapRelatedView(BlurEffectContentViewHandler blurEffectContentViewHandler, BlurView arg2)
        {
            blurEffectContentViewHandler.ResetView();
            blurEffectContentViewHandler.RedrawView();
        }

        /// <summary>
        /// Maps the blur radius.
        /// </summary>
        /// <param name="blurEffectContentViewHandler">Blur effect content view handler.</param>
        /// <param name="arg2">Arg2.</param>
        private static void MapBlurRadius(BlurEffectContentViewHandler blurEffectContentViewHandler, BlurView arg2)
        {
            // The cached snapshot is unblurred, so it stays valid for a new radius and only a
            // redraw is needed.
            blurEffectContentViewHandler.RedrawView();
        }

        /// <summary>
        /// Resets the view.
        /// </summary>
        private void ResetView()
        {
            _customContentViewGroup?.RemoveContentBitmap();
        }
        
        /// <summary>
        /// Redraws the view.
        /// </summary>
        private void RedrawView()
        {
            _customContentViewGroup?.Invalidate();
        }
    }

    public class CustomContentViewGroup : ContentViewGroup
    {
        private BlurView myBlurView;
        /// <summary>
        /// Unblurred snapshot of the related view, built lazily on draw and reused across draws
        /// until RemoveContentBitmap recycles it.
        /// </summary>
        private Bitmap _bmpContent; 
        public CustomContentViewGroup(Android.Content.Context context, BlurView blurView):base(context)
        {
            myBlurView = (BlurView)blurView;
        }

        /// <summary>
        /// Removes the content bitmap.
        /// </summary>
        public void RemoveContentBitmap()
        {
            _bmpContent?.Recycle();
            _bmpContent = null;
        }

        /// <summary>
        /// Ons the draw within area.
        /// </summary>
        /// <param name="canvas">Canvas.</param>
        protected override void OnDraw(Canvas canvas)
        {
            if (myBlurView.RelatedView != null)
            {
                DrawBlurredBackground(canvas);
            }
            else
            {
                base.OnDraw(canvas);
            }
        }


        /// <summary>
        /// Dispatchs the draw.
        /// </summary>
        /// <param name="canvas">Canvas.</param>
        protected override void DispatchDraw(Canvas canvas)
        {
            // DispatchDraw normally draws the child views; while a related view is set, the
            // blurred image is drawn instead and the children are not drawn at all.
            if (myBlurView.RelatedView != null)
            {                
                DrawBlurredBackground(canvas);
            }
            else
            {
                base.DispatchDraw(canvas);
            }
        }

        /// <summary>
        /// Draws the blurred background.
        /// </summary>
        /// <param name="canvas">Canvas.</param>
        private void DrawBlurredBackground(Canvas canvas)
        {
            // When inactive and a related view is set, nothing is drawn: neither the blur nor the
            // normal content.
            if (!myBlurView.IsActive)
            {
                return;
            }
            if (_bmpContent == null)
            {
                CreateContentBitmap();
            }
            // The snapshot can still be missing if the related view had no drawing cache; this
            // draw is skipped and the next one tries again.
            if (_bmpContent == null)
            {
                return;
            }
            var blurredBitmap = CreateBlurredBitmap(_bmpContent, (float)myBlurView.BlurRadius);
            // The small blurred bitmap is stretched over the whole canvas with anti-aliasing; for
            // example, a 108x192 bitmap fills a 1080x1920 canvas, and the upscale adds softness.
            canvas.DrawBitmap(blurredBitmap, new Rect(0, 0, blurredBitmap.Width, blurredBitmap.Height), new Rect(0, 0, canvas.Width, canvas.Height), new Paint(PaintFlags.AntiAlias));
            // A new blurred bitmap is made on every draw, so it is recycled as soon as it is
            // drawn.
            blurredBitmap.Recycle();
        }
        
        /// <summary>
        /// Creates the content bitmap.
        /// </summary>
        private void CreateContentBitmap()
        {
            if (myBlurView.RelatedView == null)
            {
                return;
            }
            // Reaches the related element's native Android view through its renderer so its
            // drawing cache can be read.
            var relatedView = myBlurView.RelatedView.GetRenderer().View;
            relatedView.BuildDrawingCache();
            if (relatedView.DrawingCache == null)
            {
                return;
            }
            // Copies the drawing cache into its own bitmap, so the snapshot is separate from the
            // view's cache.
            Bitmap content = Bitmap.CreateBitmap(relatedView.DrawingCache);
            RenderScript renderScript = RenderScript.Create(Context);
            var allocation = Allocation.CreateFromBitmap(renderScript, content);
            allocation?.CopyFrom(relatedView.DrawingCache);
            _bmpContent = content;
            renderScript?.Destroy();
        }

        /// <summary>
        /// Creates the blurred bitmap.
        /// </summary>
        /// <returns>The blurred bitmap.</returns>
        /// <param name="image">Image.</param>
        /// <param name="radius">Radius.</param>
        private Bitmap CreateBlurredBitmap(Bitmap image, float radius)
        {
            // ScriptIntrinsicBlur accepts radii above 0 and up to 25, so the value is clamped: 0
            // becomes 0.001 and 40 becomes 25.
            var validRadius = Math.Min(Math.Max(0.001f, radius), 25);
            // Blurring a tenth-size copy costs far less work; for example, 1080x1920 becomes
            // 108x192.
            var scaledWidth = (int)Math.Round(image.Width * 0.10f);
            var scaledHeight = (int)Math.Round(image.Height * 0.10f);
            Bitmap scaledBitmap = Bitmap.CreateScaledBitmap(image, scaledWidth, scaledHeight, false);
            // A copy of the scaled bitmap serves as the output buffer, with the same size and
            // format.
            Bitmap blurredScaledBitmap = Bitmap.CreateBitmap(scaledBitmap);
            RenderScript renderScript = RenderScript.Create(this.Context);
            // U8_4 means four 8-bit channels per pixel, the layout the blur reads from and writes
            // to the allocations.
            ScriptIntrinsicBlur blur = ScriptIntrinsicBlur.Create(renderScript, Element.U8_4(renderScript));
            Allocation input = Allocation.CreateFromBitmap(renderScript, scaledBitmap);
            Allocation output = Allocation.CreateFromBitmap(renderScript, blurredScaledBitmap);
            blur?.SetRadius(validRadius);
            blur?.SetInput(input);
            blur?.ForEach(output);
            // Copies the blur result back into the bitmap; the caller owns the returned bitmap and
            // must recycle it, while the scaled input is recycled here.
            output?.CopyTo(blurredScaledBitmap);
            renderScript?.Destroy();
            blur?.Destroy();
            scaledBitmap.Recycle();
            return blurredScaledBitmap;
        }
    }
}
