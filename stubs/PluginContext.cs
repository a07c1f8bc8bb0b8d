// A plain stand-in for the POS terminal's plug-in API, which no registry serves: its log
// writes each entry to the console as the level word and the message.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static Log Log { get; } = new Log();
    }

    public class Log
    {
        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);

        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) => Error(message + Environment.NewLine + exception);
    }
}
