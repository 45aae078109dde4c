// Stand-in for the host's logging helpers (Uno.Extensions) and for the logging filter package
// (FilterLoggerSettings, WithFilter), which filters by category prefix. Called members only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;

namespace Uno.Extensions
{
	/// <summary>
	/// Log&lt;T&gt; asks the shared ambient factory for a logger named after the static type T, not
	/// the runtime type of the instance, so calling it on a variable typed object gives a logger
	/// for System.Object; Flush disposes that factory and puts a new one in its place, and loggers
	/// made before a Flush still belong to the factory it disposed.
	/// </summary>
	public static class LogExtensionPoint
	{
		public static ILoggerFactory AmbientLoggerFactory { get; private set; } = new LoggerFactory();

		public static ILogger Log<T>(this T instance) => AmbientLoggerFactory.CreateLogger(typeof(T));

		public static void Error(this ILogger logger, string message) => logger.LogError(message);

		/// <summary>Writes out what is logged so far, by closing the factory and opening another.</summary>
		internal static void Flush()
		{
			AmbientLoggerFactory.Dispose();
			AmbientLoggerFactory = new LoggerFactory();
		}
	}
}

namespace Microsoft.Extensions.Logging
{
	/// <summary>The lowest level logged for each category prefix; the longest prefix that fits wins.</summary>
	public class FilterLoggerSettings : IEnumerable<KeyValuePair<string, LogLevel>>
	{
		readonly Dictionary<string, LogLevel> _switches = new Dictionary<string, LogLevel>();

		public void Add(string categoryPrefix, LogLevel level) => _switches[categoryPrefix] = level;

		internal LogLevel MinimumLevel(string category) => _switches
			.Where(s => category.StartsWith(s.Key, StringComparison.Ordinal))
			.OrderByDescending(s => s.Key.Length)
			.Select(s => s.Value)
			.DefaultIfEmpty(LogLevel.Trace)
			.First();

		public IEnumerator<KeyValuePair<string, LogLevel>> GetEnumerator() => _switches.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public static class FilterLoggerFactoryExtensions
	{
		/// <summary>Providers added to the factory returned only get what the settings let through.</summary>
		public static ILoggerFactory WithFilter(this ILoggerFactory factory, FilterLoggerSettings settings) =>
			new FilterLoggerFactory(factory, settings);

		sealed class FilterLoggerFactory : ILoggerFactory
		{
			readonly ILoggerFactory _inner;
			readonly FilterLoggerSettings _settings;

			public FilterLoggerFactory(ILoggerFactory inner, FilterLoggerSettings settings)
			{
				_inner = inner;
				_settings = settings;
			}

			public void AddProvider(ILoggerProvider provider) => _inner.AddProvider(new FilterLoggerProvider(provider, _settings));

			public ILogger CreateLogger(string categoryName) => _inner.CreateLogger(categoryName);

			public void Dispose() { }
		}

		sealed class FilterLoggerProvider : ILoggerProvider
		{
			readonly ILoggerProvider _inner;
			readonly FilterLoggerSettings _settings;

			public FilterLoggerProvider(ILoggerProvider inner, FilterLoggerSettings settings)
			{
				_inner = inner;
				_settings = settings;
			}

			public ILogger CreateLogger(string categoryName) =>
				new FilterLogger(_inner.CreateLogger(categoryName), _settings.MinimumLevel(categoryName));

			public void Dispose() => _inner.Dispose();
		}

		sealed class FilterLogger : ILogger
		{
			readonly ILogger _inner;
			readonly LogLevel _minimum;

			public FilterLogger(ILogger inner, LogLevel minimum)
			{
				_inner = inner;
				_minimum = minimum;
			}

			public bool IsEnabled(LogLevel logLevel) => logLevel >= _minimum && _inner.IsEnabled(logLevel);

			public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
			{
				if (IsEnabled(logLevel))
					_inner.Log(logLevel, eventId, state, exception, formatter);
			}

			public IDisposable BeginScope<TState>(TState state) => _inner.BeginScope(state);
		}
	}
}
