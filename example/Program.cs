using System;
using Plugin.Extension;
using Serilog;

// Does the plug-in's part: logs through Serilog, and the terminal's log (here the console) gets it.
var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Order {OrderId} is late", 42);
log.Error(new InvalidOperationException("Printer is offline"), "Receipt was not printed");
