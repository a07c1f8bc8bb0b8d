/*
 * Adds a Serilog extension so a logger configuration can write to an IikoSink, which forwards each
 * event to the host's PluginContext log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Resto.Front.Api;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // The provider, null by default, is kept by the sink and used each time a message is
            // rendered.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
