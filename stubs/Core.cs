// Stand-in for the host's Windows.UI.Core: the window's UI-thread dispatcher and the system back
// button. Called members only.
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace Windows.UI.Core
{
	public enum CoreDispatcherPriority { Low, Normal, High }

	public delegate void DispatchedHandler();

	/// <summary>
	/// Queues work for the window's one UI thread, which runs it while the window runs.
	/// </summary>
	public sealed class CoreDispatcher
	{
		readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();

		/// <summary>The task completes when the handler has run on the UI thread.</summary>
		public Task RunAsync(CoreDispatcherPriority priority, DispatchedHandler agileCallback)
		{
			var completion = new TaskCompletionSource();
			Post(() =>
			{
				try
				{
					agileCallback();
					completion.SetResult();
				}
				catch (Exception ex)
				{
					completion.SetException(ex);
				}
			});
			return completion.Task;
		}

		internal void Post(Action work) => _queue.Add(work);

		/// <summary>Runs the work queued so far, not what that work queues in turn.</summary>
		internal void RunQueued()
		{
			for (var count = _queue.Count; count > 0 && _queue.TryTake(out var work); count--)
				work();
		}

		/// <summary>Runs one piece of queued work, waiting for it at most the given time.</summary>
		internal void RunNext(TimeSpan timeout)
		{
			if (_queue.TryTake(out var work, timeout))
				work();
		}
	}

	/// <summary>Posts continuations of awaited work on the UI thread back to the dispatcher.</summary>
	internal sealed class DispatcherSynchronizationContext : SynchronizationContext
	{
		readonly CoreDispatcher _dispatcher;

		public DispatcherSynchronizationContext(CoreDispatcher dispatcher)
		{
			_dispatcher = dispatcher;
		}

		public override void Post(SendOrPostCallback d, object state) => _dispatcher.Post(() => d(state));

		public override SynchronizationContext CreateCopy() => this;
	}

	public sealed class BackRequestedEventArgs : EventArgs
	{
		public bool Handled { get; set; }
	}

	public sealed class SystemNavigationManager
	{
		public event EventHandler<BackRequestedEventArgs> BackRequested;

		public static SystemNavigationManager GetForCurrentView() => Xaml.Window.Current.NavigationManager;

		/// <summary>Presses the system back button; true when a handler took the request.</summary>
		internal bool RequestBack()
		{
			var args = new BackRequestedEventArgs();
			BackRequested?.Invoke(this, args);
			return args.Handled;
		}
	}
}
