// Stand-in for iiko Front's plugin API, which the host hands to the plugins it loads:
// only the log that the plugin calls. By default it writes each call to the console.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Error(string message);
        void Error(string message, Exception exception);
        void Info(string message);
        void Warn(string message);
    }

    public static class PluginContext
    {
        public static ILog Log { get; set; } = new ConsoleLog();

        private class ConsoleLog : ILog
        {
            public void Error(string message) => Console.WriteLine("ERROR " + message);
            public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
            public void Info(string message) => Console.WriteLine("INFO " + message);
            public void Warn(string message) => Console.WriteLine("WARN " + message);
        }
    }
}
