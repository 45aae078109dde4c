// Stand-in for SkiaSharp's views for the host: canvases that raise PaintSurface with a raster
// surface the size of the control when first shown and after each Invalidate(), never otherwise.
using System;
using SkiaSharp;
using Windows.UI.Xaml;

namespace SkiaSharp.Views.UWP
{
	public class SKPaintSurfaceEventArgs : EventArgs
	{
		public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
		{
			Surface = surface;
			Info = info;
		}

		public SKSurface Surface { get; }

		public SKImageInfo Info { get; }
	}

	public class SKPaintGLSurfaceEventArgs : SKPaintSurfaceEventArgs
	{
		public SKPaintGLSurfaceEventArgs(SKSurface surface, SKImageInfo info) : base(surface, info) { }
	}

	/// <summary>What the canvas and the panel share: painting on demand, and showing the result.</summary>
	public abstract class SKPaintedElement : FrameworkElement
	{
		SKSurface _surface;
		volatile bool _isInvalid = true;

		public SKSize CanvasSize { get; private set; }

		internal int PaintCount { get; private set; }

		public void Invalidate() => _isInvalid = true;

		/// <summary>Paints on the UI thread when invalid, at the size of the rectangle shown.</summary>
		internal void PaintIfInvalid(SKRect rect)
		{
			if (!_isInvalid)
				return;
			_isInvalid = false;
			var info = new SKImageInfo((int)rect.Width, (int)rect.Height);
			if (_surface == null || CanvasSize != new SKSize(info.Width, info.Height))
			{
				_surface?.Dispose();
				_surface = SKSurface.Create(info);
				CanvasSize = new SKSize(info.Width, info.Height);
			}
			PaintCount++;
			OnPaintSurface(_surface, info);
		}

		private protected abstract void OnPaintSurface(SKSurface surface, SKImageInfo info);

		internal override void Render(SKCanvas canvas, SKRect rect)
		{
			if (_surface != null)
				canvas.DrawSurface(_surface, rect.Left, rect.Top);
		}
	}

	public class SKXamlCanvas : SKPaintedElement
	{
		public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

		private protected override void OnPaintSurface(SKSurface surface, SKImageInfo info) =>
			PaintSurface?.Invoke(this, new SKPaintSurfaceEventArgs(surface, info));
	}

	public class SKSwapChainPanel : SKPaintedElement
	{
		public event EventHandler<SKPaintGLSurfaceEventArgs> PaintSurface;

		private protected override void OnPaintSurface(SKSurface surface, SKImageInfo info) =>
			PaintSurface?.Invoke(this, new SKPaintGLSurfaceEventArgs(surface, info));
	}
}
