using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    /// <summary>
    /// Registers the iiko sink through Serilog's fluent sink configuration, so a logger built with
    /// this extension forwards every event that passes its minimum level to the terminal log.
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Adds a sink that writes log events to the iiko.
        /// </summary>
        /// <param name="loggerConfiguration">The logger configuration.</param>
        /// <param name="formatProvider">Supplies culture-specific formatting information, or null</param>
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, 
            IFormatProvider formatProvider = null)
        {
            // Each call creates a separate sink instance; registering twice writes each event
            // twice.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
