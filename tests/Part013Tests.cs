using System;
using System.IO;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Xunit;

namespace Pelmevia.Tests
{
    public class Part013Tests
    {
        private static string NewFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "p013-" + Guid.NewGuid().ToString("n"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static PelmeviaMultiInstanceLogger NewLogger(string file, EPelmeviaLogLevel level, string service, string tenant)
            => (PelmeviaMultiInstanceLogger)new PelmeviaMultiInstanceLogger().Init(file, level, 1 << 20, 3, service, tenant);

        private static string ReadShared(string path)
        {
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        [Fact]
        public void MultiInstanceLogger_WritesALogLineToItsFile()
        {
            var file = Path.Combine(NewFolder(), "job.log");
            var logger = NewLogger(file, EPelmeviaLogLevel.DEBUG, "Job013", "tenant013");
            logger.Log(EPelmeviaLogLevel.INFO, "hello from part 013");
            logger.Flush();
            Assert.Contains("[INFO] hello from part 013", ReadShared(file));
        }

        [Fact]
        public void MultiInstanceLogger_WritesOnlyLevelsThatAreActive()
        {
            var file = Path.Combine(NewFolder(), "levels.log");
            var logger = NewLogger(file, EPelmeviaLogLevel.ERROR, "Levels013", "t");

            logger.Log(EPelmeviaLogLevel.INFO, "info is below the level");
            logger.Log(EPelmeviaLogLevel.ERROR, "error is written");
            logger.Flush();

            var text = ReadShared(file);
            Assert.Contains("error is written", text);
            Assert.DoesNotContain("info is below the level", text);
        }

        [Fact]
        public void MultiInstanceLogger_NamesTheFileFromServiceAndNormalisedTenant()
        {
            var folder = NewFolder();
            var logger = NewLogger(Path.Combine(folder, "${serviceName}-${tenant}.log"), EPelmeviaLogLevel.DEBUG, "Tokens 013", "Acme.Inc");

            logger.Log(EPelmeviaLogLevel.INFO, "named by tokens");
            logger.Flush();

            Assert.Contains("named by tokens", ReadShared(Path.Combine(folder, "Tokens_013-acme_inc.log")));
        }

        [Fact]
        public void CloneLoggerToNewInstance_WritesToTheNewFileAndLeavesTheOriginal()
        {
            var folder = NewFolder();
            var original = NewLogger(Path.Combine(folder, "original.log"), EPelmeviaLogLevel.DEBUG, "Clone013", "first");
            var clone = original.CloneLoggerToNewInstance(Path.Combine(folder, "clone.log"), null, "second");

            original.Log(EPelmeviaLogLevel.INFO, "line of the original");
            clone.Log(EPelmeviaLogLevel.INFO, "line of the clone");
            ((PelmeviaMultiInstanceLogger)original).Flush();
            ((PelmeviaMultiInstanceLogger)clone).Flush();

            var originalText = ReadShared(Path.Combine(folder, "original.log"));
            var cloneText = ReadShared(Path.Combine(folder, "clone.log"));
            Assert.Contains("line of the original", originalText);
            Assert.DoesNotContain("line of the clone", originalText);
            Assert.Contains("line of the clone", cloneText);
            Assert.Equal("first", original.LoggingParameters.TenantId);
        }

        [Fact]
        public void ExecuteAndLogSynchronous_ReturnsTheResultAndLogsStartAndEnd()
        {
            var file = Path.Combine(NewFolder(), "execute.log");
            var logger = NewLogger(file, EPelmeviaLogLevel.DEBUG, "Execute013", "t");

            var result = logger.ExecuteAndLogSynchronous(() => 42, "answer", EPelmeviaLogLevel.INFO);
            logger.Flush();

            Assert.Equal(42, result);
            var text = ReadShared(file);
            Assert.Contains("[>>start]: answer", text);
            Assert.Contains("[>>>>end]: answer [SYNC Elapsed:", text);
        }
    }
}
