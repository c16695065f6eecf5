/*
 * Creates named log4net repositories from an XML configuration string and hands out loggers bound
 * to the name given at construction. CreateRepository and CreateDebugRepository register and
 * configure the repository under that name. Loggers come back as log4net ILog or wrapped as
 * Microsoft.Extensions.Logging.ILogger. GetFilledLog4NetConfigurationTemplate builds such a string
 * from a file, and SetupAssemblyDetails writes process-wide properties.
 */
using log4net;
using log4net.Config;
using log4net.Repository;
using System;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace Garteno.CustomerLogging
{

    public class LogRepository : ILogRepository
    {
        /// <summary>
        /// Sends all levels to DebugAppender, and each line shows the date, thread, left-padded
        /// level and message.
        /// </summary>
        private const string DEBUG_CONFIGURATION = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n" + 
            "  <log4net>\n" +
            "    <appender name=\"DebugAppender\" type=\"log4net.Appender.DebugAppender\" >\n" +
            "      <layout type=\"log4net.Layout.PatternLayout\">\n" +
            "        <conversionPattern value=\"%date [%thread] %-5level - %message%newline\" />\n" +
            "      </layout>\n" +
            "    </appender>\n" +
            "    <root>\n" +
            "      <level value=\"All\" />\n" +
            "      <appender-ref ref=\"DebugAppender\" />\n" +
            "    </root>\n" +
            "  </log4net>";

        /// <summary>
        /// This is the key for every logger lookup, and the constructor neither creates nor checks
        /// a repository with it.
        /// </summary>
        private readonly string _name;

        public LogRepository(string name)
        {
            _name = name;
        }

        public ILog GetLogger<T>()
        {
            return GetLogger(typeof(T));
        }

        /// <summary>
        /// The generic and wrapped lookups all route through this virtual method, so an override
        /// changes what each of them returns.
        /// </summary>
        public virtual ILog GetLogger(Type type)
        {
            return LogManager.GetLogger(_name, type);
        }

        public ILoggerRepository GetRepository()
        {
            return LogManager.GetRepository(_name);
        }

        public static void SetupAssemblyDetails(AssemblyName assemblyName, string qcode)
        {
            // Global context properties are shared by all repositories and threads, so any layout
            // can read them, for example with %property{assemblyName}.
            log4net.GlobalContext.Properties["assemblyName"] = assemblyName.Name;
            log4net.GlobalContext.Properties["assemblyVersion"] = assemblyName.Version.ToString();
            log4net.GlobalContext.Properties["assemblyQCode"] = qcode;
        }

        public static LogRepository CreateRepository(string name, string log4netConfiguration)
        {
            LogRepository repo = new LogRepository(name);
            XmlDocument loggingXml = new XmlDocument();
            // When the configuration is null, the document stays empty, so Configure receives a
            // null root element.
            if (log4netConfiguration != null)
            {
                loggingXml.LoadXml(log4netConfiguration);
            }
            XmlConfigurator.Configure(LogManager.CreateRepository(name), loggingXml.DocumentElement);
            return repo;
        }

        /// <summary>
        /// Debug repositories output using the type DebugAppender
        /// https://logging.apache.org/log4net/release/sdk/html/T_log4net_Appender_DebugAppender.htm
        /// </summary>
        public static LogRepository CreateDebugRepository(string name)
        {
            return CreateRepository(name, DEBUG_CONFIGURATION);
        }

        public string GetRepositoryName()
        {
            return _name;
        }

        public static string GetFilledLog4NetConfigurationTemplate(string configurationFile, string parameterKey, string value)
        {
            var config = XDocument.Load(configurationFile);
            //Grab the element we need
            string log4NetString = config.Root.Element("log4net").ToString();
            // The key must appear at least once, and a missing key throws rather than returning
            // the template unchanged.
            if (!log4NetString.Contains(parameterKey))
            {
                throw new ApplicationException(string.Format("Could not find parameter '{0}' in log4net config from file {1}", parameterKey, configurationFile));
            }
            // Replacement is plain text on the serialized element, so every occurrence changes.
            // For example, key {Dir} with value C:\logs turns value="{Dir}\app.log" into
            // value="C:\logs\app.log".
            return log4NetString.Replace(parameterKey, value);
        }

        public Microsoft.Extensions.Logging.ILogger GetWrappedLogger<T>()
        {
            return new LogWrapper(this.GetLogger<T>());
        }

        public Microsoft.Extensions.Logging.ILogger GetWrappedLogger(Type type)
        {
            return new LogWrapper(this.GetLogger(type));
        }
    }
}
