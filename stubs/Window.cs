// Stand-in for the host's window: it shows the app's content at 800x600 and is driven by one
// command a line (click N, back, wait MS, save FILE, quit), printing a screen line after each.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using SkiaSharp;
using SkiaSharp.Views.UWP;
using Uno.Extensions;
using Windows.UI.Core;
using Windows.UI.Xaml.Controls;

namespace Windows.UI.Xaml
{
	public sealed class Window
	{
		static readonly SKRect Bounds = new SKRect(0, 0, 800, 600);
		static readonly TimeSpan FrameTime = TimeSpan.FromMilliseconds(16);

		readonly SynchronizationContext _previousContext = SynchronizationContext.Current;

		internal Window()
		{
			Current = this;
			SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(Dispatcher));
		}

		public static Window Current { get; private set; }

		public UIElement Content { get; set; }

		/// <summary>The stand-in window is shown from the start.</summary>
		public void Activate() { }

		internal CoreDispatcher Dispatcher { get; } = new CoreDispatcher();

		internal SystemNavigationManager NavigationManager { get; } = new SystemNavigationManager();

		/// <summary>Runs commands until the end of input or quit.</summary>
		internal void Run(TextReader input, TextWriter output)
		{
			ShowFrame();
			output.WriteLine(Screen());
			string line;
			while ((line = input.ReadLine()) != null && line.Trim() != "quit")
			{
				var error = Execute(line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries));
				if (error != null)
					output.WriteLine(error);
				ShowFrame();
				output.WriteLine(Screen());
			}
		}

		internal void Close()
		{
			LogExtensionPoint.Flush();
			SynchronizationContext.SetSynchronizationContext(_previousContext);
		}

		string Execute(string[] command)
		{
			var argument = command.Length > 1 ? command[1] : null;
			switch (command.FirstOrDefault())
			{
				case "click":
					var gridView = Elements().Select(e => e.Element).OfType<GridView>().FirstOrDefault();
					if (!int.TryParse(argument, out var index) || gridView == null || !gridView.Click(index))
						return $"error: no tile {argument}";
					return null;
				case "back":
					return NavigationManager.RequestBack() ? null : "back: not handled";
				case "wait":
					if (!int.TryParse(argument, out var milliseconds))
						return $"error: wait takes milliseconds, not {argument}";
					RunFor(TimeSpan.FromMilliseconds(milliseconds));
					return null;
				case "save":
					if (argument == null)
						return "error: save takes a file name";
					Save(argument);
					return null;
				default:
					return $"error: unknown command {string.Join(" ", command)}";
			}
		}

		/// <summary>Runs queued work as it comes, and shows a frame about every 16 ms.</summary>
		void RunFor(TimeSpan time)
		{
			var clock = Stopwatch.StartNew();
			var nextFrame = TimeSpan.Zero;
			while (clock.Elapsed < time)
			{
				if (clock.Elapsed >= nextFrame)
				{
					ShowFrame();
					nextFrame += FrameTime;
				}
				var until = nextFrame < time ? nextFrame : time;
				var wait = until - clock.Elapsed;
				Dispatcher.RunNext(wait > TimeSpan.Zero ? wait : TimeSpan.Zero);
			}
		}

		/// <summary>Runs the work queued so far, then paints each canvas shown that is invalid.</summary>
		void ShowFrame()
		{
			Dispatcher.RunQueued();
			foreach (var (element, rect) in Elements())
				(element as SKPaintedElement)?.PaintIfInvalid(rect);
		}

		/// <summary>The elements shown, parents before children, each with its rectangle.</summary>
		IEnumerable<(UIElement Element, SKRect Rect)> Elements()
		{
			var pending = new Stack<(UIElement, SKRect)>();
			if (Content != null)
				pending.Push((Content, Bounds));
			while (pending.Count > 0)
			{
				var (element, rect) = pending.Pop();
				if ((element as FrameworkElement)?.VerticalAlignment == VerticalAlignment.Bottom)
					rect = new SKRect(rect.Left, rect.Bottom - 32, rect.Right, rect.Bottom);
				yield return (element, rect);
				foreach (var child in element.Arrange(rect).Reverse())
					pending.Push(child);
			}
		}

		/// <summary>The page shown, its texts, and how often each canvas on it was painted.</summary>
		string Screen()
		{
			var page = (Content as Frame)?.Content ?? Content;
			var parts = new List<string> { page?.GetType().Name ?? "empty" };
			foreach (var (element, _) in Elements())
			{
				if (element is TextBlock text)
					parts.Add(text.Text);
				if (element is SKPaintedElement canvas)
					parts.Add($"painted {canvas.PaintCount}");
			}
			return "screen: " + string.Join(" | ", parts);
		}

		void Save(string path)
		{
			using (var surface = SKSurface.Create(new SKImageInfo((int)Bounds.Width, (int)Bounds.Height)))
			{
				surface.Canvas.Clear(SKColors.Black);
				foreach (var (element, rect) in Elements())
					element.Render(surface.Canvas, rect);
				using (var image = surface.Snapshot())
				using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
				using (var file = File.Create(path))
					data.SaveTo(file);
			}
		}
	}
}
