/*
 * Records every log call as a category, level and formatted message in one list that tests search
 * after acting. Each logger reports every level as enabled and opens no scopes, so filtering is
 * left to the minimum level set on the logging builder.
 */
using Microsoft.Extensions.Logging;

namespace UpdateLibrary.Tests;

public record LogEntry(string Category, LogLevel Level, string Message);

/// <summary>
/// Keeps every log entry written through it, so a test can read what was logged.
/// </summary>
public sealed class CapturingLoggerProvider : ILoggerProvider
{
   public List<LogEntry> Entries { get; } = new();

   public ILogger CreateLogger(string categoryName) => new Logger(this, categoryName);

   public void Dispose()
   {
   }

   private sealed class Logger(CapturingLoggerProvider provider, string category) : ILogger
   {
      public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;

      public bool IsEnabled(LogLevel logLevel) => true;

      public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
      {
         // The lock keeps concurrent writers from corrupting the shared list.
         lock (provider.Entries)
            provider.Entries.Add(new LogEntry(category, logLevel, formatter(state, exception)));
      }
   }
}
