using System;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using Microsoft.Extensions.Logging;

namespace Garteno.CustomerLogging
{
    /// <summary>
    /// GetWrappedLogger returns the Microsoft.Extensions.Logging view and GetLogger returns the raw
    /// log4net ILog, so a type can be logged through either interface. The generic overloads take
    /// the type from T and the others take it as an argument.
    /// </summary>
    public interface ILogRepository
    {
        /// <summary>
        /// Gets the wrapped logger.
        /// </summary>
        ILogger GetWrappedLogger<T>();

        /// <summary>
        /// Gets the wrapped logger.
        /// </summary>
        /// <param name="type">The type.</param>
        ILogger GetWrappedLogger(Type type);

        /// <summary>
        /// Gets the logger.
        /// </summary>
        ILog GetLogger<T>();

        /// <summary>
        /// Gets the logger.
        /// </summary>
        /// <param name="type">The type.</param>
        ILog GetLogger(Type type);

        /// <summary>
        /// Gets the name of the repository.
        /// </summary>
        string GetRepositoryName();

        /// <summary>
        /// Gets the repository.
        /// </summary>
        ILoggerRepository GetRepository();
    }
}
