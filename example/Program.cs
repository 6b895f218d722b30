/*
 * Sends Serilog events through IikoSink: logs an information, a warning and two errors, one
 * carrying an exception.
 */
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
logger.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("Order {Number} is late", 42);
logger.Error("Printer {Name} is offline", "Kitchen");
logger.Error(new InvalidOperationException("Connection lost"), "Order {Number} not sent", 43);
