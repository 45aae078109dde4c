using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

// The program owns the console and the window while it runs, so tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SkiaSamples.Tests
{
	/// <summary>
	/// Starts the program the way Program.Main starts it, with the given steps on its standard
	/// input: a string is a command, an action looks at the window between two commands, on the
	/// window's UI thread. Returns what the program printed, a line an item.
	/// </summary>
	static class AppRun
	{
		public static Frame Frame => (Frame)Window.Current.Content;

		public static string[] Start(params object[] steps)
		{
			var output = new StringWriter();
			var (input, previousOut) = (Console.In, Console.Out);
			Console.SetIn(new StepReader(steps));
			Console.SetOut(TextWriter.Synchronized(output));
			try
			{
				typeof(Wasm.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
					.Invoke(null, new object[] { Array.Empty<string>() });
			}
			finally
			{
				Console.SetIn(input);
				Console.SetOut(previousOut);
			}
			return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.TrimEnd()).ToArray();
		}

		sealed class StepReader : TextReader
		{
			readonly Queue<object> _steps;

			public StepReader(IEnumerable<object> steps)
			{
				_steps = new Queue<object>(steps);
			}

			public override string ReadLine()
			{
				while (_steps.Count > 0)
				{
					var step = _steps.Dequeue();
					if (step is Action check)
						check();
					else
						return (string)step;
				}
				return null;
			}
		}
	}
}
