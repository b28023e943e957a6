using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Maps Serilog levels onto the terminal log: Error and Fatal are written as Error, Information
    /// stays Info, and every other level, including Debug and Verbose, is written as Warn.
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // A null format provider renders with the current culture.
            var renderMessage = logEvent.RenderMessage(_formatProvider);
            
            // The exception is attached only for Error and Fatal; at other levels it is dropped and
            // only the message is written.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
                PluginContext.Log.Error(renderMessage, logEvent.Exception);

            else if (logEvent.Level >= LogEventLevel.Error)
                PluginContext.Log.Error(renderMessage);

            else if (logEvent.Level == LogEventLevel.Information)
                PluginContext.Log.Info(renderMessage);

            else
                PluginContext.Log.Warn(renderMessage);
        }
    }
}
