/*
 * Checks the Serilog sink by pointing the terminal's static log at this class, which records each
 * call as one line of level and text, then compares those lines with what was logged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Resto.Front.Api;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    /// <summary>
    /// Logs through the sink as a caller does and records what reaches the terminal log.
    /// </summary>
    public class IikoSinkTests : ILog
    {
        private readonly List<string> _lines = new List<string>();

        public IikoSinkTests()
        {
            // xUnit builds a new instance for each test, so each test's _lines holds only that
            // test's calls.
            PluginContext.Log = this;
        }

        void ILog.Error(string message) => _lines.Add("Error " + message);
        /// <summary>
        /// Only the exception's Message is kept, so "Error e1 boom" stays free of stack traces.
        /// </summary>
        void ILog.Error(string message, Exception exception) => _lines.Add("Error " + message + " " + exception.Message);
        void ILog.Info(string message) => _lines.Add("Info " + message);
        void ILog.Warn(string message) => _lines.Add("Warn " + message);

        [Fact]
        public void MapsEachLevelOntoTheTerminalLog()
        {
            // Verbose keeps Serilog's default Information minimum from dropping the Debug event.
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
            var exception = new InvalidOperationException("boom");

            logger.Error(exception, "e1");
            logger.Error("e2");
            logger.Information(exception, "i");
            logger.Debug("d");
            logger.Fatal(exception, "f");

            // Debug lands on Warn, Information drops its exception, and Fatal joins Error.
            Assert.Equal(new[] { "Error e1 boom", "Error e2", "Info i", "Warn d", "Error f boom" }, _lines);
        }

        [Fact]
        public void RendersWithTheGivenCultureElseTheCurrentOne()
        {
            var current = CultureInfo.CurrentCulture;
            // Invariant culture makes the culture-less logger render "1.5" on any machine; finally
            // restores the caller's culture.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger().Information("{Price}", 1.5);
                new LoggerConfiguration().WriteTo.IikoSink().CreateLogger().Information("{Price}", 1.5);
            }
            finally
            {
                CultureInfo.CurrentCulture = current;
            }

            Assert.Equal(new[] { "Info 1,5", "Info 1.5" }, _lines);
        }
    }
}
