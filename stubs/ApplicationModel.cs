// Stand-in for the host's Windows.ApplicationModel types: launch arguments and suspension with
// deferrals. Called members only.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Windows.ApplicationModel.Activation
{
	public sealed class LaunchActivatedEventArgs
	{
		/// <summary>The stand-in is launched without arguments.</summary>
		public string Arguments { get; } = string.Empty;
	}
}

namespace Windows.ApplicationModel
{
	public sealed class SuspendingEventArgs
	{
		public SuspendingOperation SuspendingOperation { get; } = new SuspendingOperation();
	}

	public sealed class SuspendingOperation
	{
		internal List<Task> Deferrals { get; } = new List<Task>();

		/// <summary>Suspension waits until every deferral taken here is completed.</summary>
		public SuspendingDeferral GetDeferral()
		{
			var deferral = new SuspendingDeferral();
			Deferrals.Add(deferral.Completion.Task);
			return deferral;
		}
	}

	public sealed class SuspendingDeferral
	{
		internal TaskCompletionSource Completion { get; } = new TaskCompletionSource();

		public void Complete() => Completion.TrySetResult();
	}
}
