/*
 * Checks that IikoSink forwards Serilog events to the plugin log. It swaps a recording ILog into
 * PluginContext, writes six events at different levels and compares the recorded lines.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Resto.Front.Api;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        /// <summary>
        /// Records each call as level name plus text, appending only the exception's message so
        /// expected strings stay short.
        /// </summary>
        private class RecordingLog : ILog
        {
            public readonly List<string> Lines = new List<string>();
            public void Error(string message) => Lines.Add("Error " + message);
            public void Error(string message, Exception exception) => Lines.Add("Error " + message + " " + exception.Message);
            public void Info(string message) => Lines.Add("Info " + message);
            public void Warn(string message) => Lines.Add("Warn " + message);
        }

        [Fact]
        public void WritesEachEventToPluginLogByLevel()
        {
            var log = new RecordingLog();
            // PluginContext.Log is static, so this replaces the log process-wide.
            PluginContext.Log = log;
            var logger = new LoggerConfiguration().MinimumLevel.Debug()
                .WriteTo.IikoSink(new NumberFormatInfo { NumberDecimalSeparator = "," }).CreateLogger();

            logger.Information("Sum {Sum}", 1.5);
            logger.Error(new InvalidOperationException("boom"), "Failed {Sum}", 2.5);
            logger.Error("Failed");
            logger.Fatal(new InvalidOperationException("crash"), "Fatal");
            logger.Warning("Late");
            logger.Debug("Debug");

            // Expects Fatal to reach Error, Debug to reach Info, and 1.5 rendered as 1,5 under the
            // comma separator.
            Assert.Equal(new[] { "Info Sum 1,5", "Error Failed 2,5 boom", "Error Failed", "Error Fatal crash", "Warn Late", "Info Debug" }, log.Lines);
        }
    }
}
