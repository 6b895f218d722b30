/*
 * Forwards Serilog events to the iiko front plugin log. Each event is rendered to text with the
 * stored format provider, then routed by level to Error (passing the exception when one is
 * attached), Info or Warn.
 */
using System;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Отправка логов в иико
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="IikoSink"/>.
        /// </summary>
        /// <param name="formatProvider">Формат провайдер</param>
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <inheritdoc/>
        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal take this branch only when an exception is present; without one they
            // fall to the next branch and only the message text reaches iiko.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
            }
            else if (logEvent.Level <= LogEventLevel.Information)
            {
                // Verbose, Debug and Information all map to Info, so Warning is the only level
                // that reaches Warn.
                Resto.Front.Api.PluginContext.Log.Info(message);
            }
            else
            {
                Resto.Front.Api.PluginContext.Log.Warn(message);
            }
        }
    }
}
