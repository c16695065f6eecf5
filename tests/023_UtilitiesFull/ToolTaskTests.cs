using System;
using Garteno.Utilities.Full;
using Xunit;

namespace Tests
{
    public class UtilitiesFullToolTaskTests
    {
        [Fact]
        public void Execute_CapturesOutputAndExitCode()
        {
            var task = new ToolTask { ToolPath = "/bin/sh", WorkingDirectory = ".", Arguments = "-c \"echo out; echo; echo err 1>&2; exit 3\"" };
            Assert.Equal(3, task.Execute());
            // Empty lines are dropped from the captured text.
            Assert.Equal("out" + Environment.NewLine, task.Output);
            Assert.Equal("err" + Environment.NewLine, task.ErrorOutput);
        }

        [Fact]
        public void Execute_TimeoutThrowsWithResourceMessage()
        {
            var task = new ToolTask { ToolPath = "/bin/sleep", WorkingDirectory = ".", Arguments = "2" };
            var error = Assert.Throws<TimeoutException>(() => task.Execute(100));
            Assert.Equal("Process '/bin/sleep' timed out after 100ms.", error.Message);
        }
    }
}
