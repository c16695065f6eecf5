using System;
using System.IO;
using System.Linq;
using Garteno.CustomerLogging;
using log4net.Appender;
using log4net.Core;
using Microsoft.Extensions.Logging;
using Xunit;

namespace Tests
{
    public class CustomerLoggingRepositoryTests
    {
        private const string MemoryConfig =
            "<log4net><appender name=\"Mem\" type=\"log4net.Appender.MemoryAppender\" />" +
            "<root><level value=\"INFO\" /><appender-ref ref=\"Mem\" /></root></log4net>";

        [Fact]
        public void WrappedLogger_WritesThroughTheNamedRepository()
        {
            var name = "cl-" + Guid.NewGuid();
            var repo = LogRepository.CreateRepository(name, MemoryConfig);
            var logger = repo.GetWrappedLogger<CustomerLoggingRepositoryTests>();

            logger.LogInformation(LogMessages.WorkerForSiteStarted, 7, "North");
            logger.LogTrace("trace");
            logger.LogError("failed");
            logger.LogDebug("below INFO");

            var events = repo.GetRepository().GetAppenders().OfType<MemoryAppender>().Single().GetEvents();
            Assert.Equal(new[] { "Worker for site '7'-'North' started", "trace", "failed" }, events.Select(e => e.RenderedMessage));
            // Trace has no log4net level of its own and is written as Info.
            Assert.Equal(new[] { Level.Info, Level.Info, Level.Error }, events.Select(e => e.Level));
            Assert.Equal(typeof(CustomerLoggingRepositoryTests).FullName, events[0].LoggerName);
        }

        [Fact]
        public void Repository_ErrorPaths()
        {
            var name = "cl-" + Guid.NewGuid();
            LogRepository.CreateDebugRepository(name);
            Assert.Throws<log4net.Core.LogException>(() => LogRepository.CreateRepository(name, MemoryConfig));
            Assert.Throws<log4net.Core.LogException>(() => new LogRepository("cl-never-created").GetLogger<CustomerLoggingRepositoryTests>());
        }

        [Fact]
        public void ConfigurationTemplate_FillsEveryOccurrenceOrThrows()
        {
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<configuration><log4net><file value=\"LOGDIR/a.log\" /><file value=\"LOGDIR/b.log\" /></log4net></configuration>");
                var filled = LogRepository.GetFilledLog4NetConfigurationTemplate(file, "LOGDIR", "/var/log/x");
                Assert.Contains("/var/log/x/a.log", filled);
                Assert.Contains("/var/log/x/b.log", filled);
                Assert.DoesNotContain("LOGDIR", filled);
                Assert.Throws<ApplicationException>(() => LogRepository.GetFilledLog4NetConfigurationTemplate(file, "logdir", "x"));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
