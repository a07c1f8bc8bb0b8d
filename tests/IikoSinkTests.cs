/*
 * Checks what the terminal log receives when Serilog events pass through the sink. Each test runs
 * its events inside TerminalLog, which captures console output and returns it as text.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        // What the terminal log (the stand-in writes it to the console) gets from the plug-in's events.
        private static string TerminalLog(IFormatProvider formatProvider, Action<ILogger> logEvents)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // A Verbose minimum lets Debug events reach the sink, which Serilog's default
                // Information level would filter out.
                logEvents(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void LevelsReachTerminalLog()
        {
            var output = TerminalLog(null, log =>
            {
                log.Information("info");
                log.Error("error");
                log.Error(new Exception("cause"), "failed");
                log.Fatal(new Exception("crash"), "fatal");
                log.Warning(new Exception("dropped"), "warning");
                log.Debug("debug");
            });

            // Error and Fatal print ERROR plus the exception, while Warning omits its exception
            // and Debug prints as WARN.
            Assert.Equal(
                "INFO info\nERROR error\nERROR failed\nSystem.Exception: cause\n" +
                "ERROR fatal\nSystem.Exception: crash\nWARN warning\nWARN debug\n",
                output);
        }

        [Fact]
        public void FormatProviderRendersMessage()
        {
            // Under de-DE, 1.5 renders as 1,5.
            Assert.Equal("INFO 1,5\n", TerminalLog(new CultureInfo("de-DE"), log => log.Information("{Value}", 1.5)));
        }
    }
}
