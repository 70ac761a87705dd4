// Stand-in for SkiaSharp.Views.Maui.Controls.SKCanvasView: a view painted with Skia. With no screen here,
// InvalidateSurface, and each new size from layout, paint into an offscreen surface of the view's laid-out size
// (nothing before layout); a touch the screen hands to the view (its controller's OnTouch, as the platform view does)
// reaches OnTouch while touches are enabled.
using SkiaSharp.Views.Maui;

namespace SkiaSharp.Views.Maui.Controls
{
    public interface ISKCanvasViewController : IViewController
    {
        void OnTouch(SKTouchEventArgs e);
    }

    public class SKCanvasView : View, ISKCanvasViewController
    {
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        public void InvalidateSurface()
        {
            if (Width < 1 || Height < 1)
            {
                return;
            }

            var info = new SKImageInfo((int)Width, (int)Height);
            using var surface = SKSurface.Create(info);
            OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            InvalidateSurface();
        }

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);

        public bool EnableTouchEvents { get; set; }

        void ISKCanvasViewController.OnTouch(SKTouchEventArgs e)
        {
            if (EnableTouchEvents)
                OnTouch(e);
        }

        protected virtual void OnTouch(SKTouchEventArgs e)
        {
        }
    }
}
