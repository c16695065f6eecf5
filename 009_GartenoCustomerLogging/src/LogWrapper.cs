using System;
using Microsoft.Extensions.Logging;

namespace Garteno.CustomerLogging
{
    /// <summary>
    /// Wraps the log4net ILog interface so we can pass it as a ILogger interface to the underlying components
    /// of the Caravan.  
    /// </summary>
    /// <seealso cref="Microsoft.Extensions.Logging.ILogger" />
    public class LogWrapper : ILogger
    {
        /// <summary>
        /// Every call is forwarded to this instance, which the constructor stores without checking
        /// it for null.
        /// </summary>
        private readonly log4net.ILog _log;

    
        /// <summary>
        /// Initializes a new instance of the <see cref="LogWrapper"/> class.
        /// </summary>
        /// <param name="log">The log.</param>
        public LogWrapper(log4net.ILog log)
        {
            _log = log;
        }

        /// <summary>
        /// Begins the scope. Scopes are not supported, so this method always returns null.
        /// </summary>
        /// <typeparam name="TState">The type of the scope state.</typeparam>
        /// <param name="state">The scope state. It is ignored.</param>
        /// <returns>null</returns>
        public IDisposable BeginScope<TState>(TState state)
        {
            // Callers that put the result in a using statement are fine, since using skips Dispose
            // on null; callers that call Dispose directly will throw.
            return null;
        }

        /// <summary>
        /// Determines whether the specified log level is enabled. Every level is reported as enabled so that
        /// all log entries are captured.
        /// </summary>
        /// <param name="logLevel">The log level.</param>
        /// <returns>Always true</returns>
        public bool IsEnabled(LogLevel logLevel)
        {
            // Filtering is left to the log4net level set on _log, so calls below that level still
            // run the formatter before log4net drops the message.
            return true;
        }
        
        /// <summary>
        /// Log method that passes the log message to the right log4net call based on log levels. Any other
        /// level is logged as Info.
        /// </summary>
        /// <typeparam name="TState">The type of the state object.</typeparam>
        /// <param name="logLevel">The log level.</param>
        /// <param name="eventId">The event id.</param>
        /// <param name="state">The state.</param>
        /// <param name="exception">The exception.</param>
        /// <param name="formatter">Formats the state and exception into the message text.</param>
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            // Only the formatted text is passed on, except at Error level where the exception is
            // also given to log4net as its own argument; eventId is ignored.
            switch (logLevel)
            {
                case LogLevel.Information:
                    _log.Info(formatter(state, exception));
                    break;
                
                case LogLevel.Error:
                    _log.Error(formatter(state, exception), exception);
                    break;
                
                case LogLevel.Critical:
                    _log.Fatal(formatter(state, exception));
                    break;
                
                case LogLevel.Debug:
                    _log.Debug(formatter(state, exception));
                    break;
                
                case LogLevel.Warning:
                    _log.Warn(formatter(state, exception));
                    break;
                
                // Trace and None fall through to here, so Trace messages are written at Info
                // level.
                default:
                    _log.Info(formatter(state, exception));
                    break;
            }
        }
    }
}
