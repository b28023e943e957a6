using System;
using Serilog;

namespace Plugin.Extension.Example
{
    /// <summary>
    /// Writes a few events through the sink; the terminal-API stand-in prints what reaches the
    /// terminal log.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger())
            {
                logger.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
                logger.Debug("Reading the order {OrderNumber}", 42);
                logger.Error(new InvalidOperationException("The printer is offline"), "Printing the order {OrderNumber} failed", 42);
            }
        }
    }
}
