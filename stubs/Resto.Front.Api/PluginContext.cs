// Stand-in for the terminal's plug-in API, holding only what this library calls. The terminal
// sets PluginContext.Log when it loads a plug-in; until then each call is written to standard
// output as one line with its level.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// The terminal's log.
    /// </summary>
    public interface ILog
    {
        void Error(string message);
        void Error(string message, Exception exception);
        void Info(string message);
        void Warn(string message);
    }

    /// <summary>
    /// What the terminal hands to a loaded plug-in.
    /// </summary>
    public static class PluginContext
    {
        public static ILog Log { get; set; } = new ConsoleLog();
    }

    internal sealed class ConsoleLog : ILog
    {
        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " " + exception);
        }

        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }
    }
}
