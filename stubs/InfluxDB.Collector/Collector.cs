// Replacement for the InfluxDB.Collector library, which NuGet does not serve: only what
// 060_MonitoredRenderingService calls. Metrics.Write sends each point at once, in InfluxDB's line protocol, by
// HTTP POST to <serverBaseAddress>/write?db=<database> (the server stamps its time); a failed write goes to the
// error handler registered with CollectorLog.
namespace InfluxDB.Collector
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Net;
    using System.Text;
    using InfluxDB.Collector.Diagnostics;

    public static class Metrics
    {
        public static MetricsCollector Collector { get; set; }

        public static void Write(string measurement, IReadOnlyDictionary<string, object> fields, IReadOnlyDictionary<string, string> tags = null)
        {
            var collector = Collector;
            if (collector != null)
                collector.Write(measurement, fields, tags);
        }
    }

    public class CollectorConfiguration
    {
        private string serverBaseAddress;
        private string database;

        public CollectorConfiguration()
        {
            WriteTo = new CollectorEmitConfiguration(this);
        }

        public CollectorEmitConfiguration WriteTo { get; private set; }

        public MetricsCollector CreateCollector()
        {
            return new MetricsCollector(serverBaseAddress, database);
        }

        internal CollectorConfiguration Emit(string serverBaseAddress, string database)
        {
            this.serverBaseAddress = serverBaseAddress;
            this.database = database;
            return this;
        }
    }

    public class CollectorEmitConfiguration
    {
        private readonly CollectorConfiguration configuration;

        internal CollectorEmitConfiguration(CollectorConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public CollectorConfiguration InfluxDB(string serverBaseAddress, string database)
        {
            return configuration.Emit(serverBaseAddress, database);
        }
    }

    public class MetricsCollector
    {
        private readonly Uri write;

        internal MetricsCollector(string serverBaseAddress, string database)
        {
            write = new Uri(new Uri(serverBaseAddress), "write?db=" + Uri.EscapeDataString(database));
        }

        /// <summary>
        /// One line: measurement[,tag=value...] field=value[,field=value...]
        /// </summary>
        public void Write(string measurement, IReadOnlyDictionary<string, object> fields, IReadOnlyDictionary<string, string> tags = null)
        {
            var line = new StringBuilder(Escape(measurement));
            if (tags != null)
                foreach (var tag in tags)
                    line.Append(',').Append(Escape(tag.Key)).Append('=').Append(Escape(tag.Value));
            string separator = " ";
            foreach (var field in fields)
            {
                line.Append(separator).Append(Escape(field.Key)).Append('=').Append(Format(field.Value));
                separator = ",";
            }
            try
            {
                using (var client = new WebClient())
                    client.UploadString(write, "POST", line.ToString());
            }
            catch (WebException e)
            {
                CollectorLog.ReportError("Failed to write metrics to " + write, e);
            }
        }

        private static string Escape(string name)
        {
            return name.Replace(",", "\\,").Replace(" ", "\\ ").Replace("=", "\\=");
        }

        private static string Format(object value)
        {
            if (value is string)
                return "\"" + ((string)value).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            if (value is bool)
                return (bool)value ? "true" : "false";
            if (value is int || value is uint || value is long || value is short || value is ushort || value is byte || value is sbyte)
                return Convert.ToString(value, CultureInfo.InvariantCulture) + "i";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}

namespace InfluxDB.Collector.Diagnostics
{
    using System;

    public static class CollectorLog
    {
        private static Action<string, Exception> errorHandler;

        public static void RegisterErrorHandler(Action<string, Exception> errorHandler)
        {
            CollectorLog.errorHandler = errorHandler;
        }

        internal static void ReportError(string message, Exception exception)
        {
            var handler = errorHandler;
            if (handler != null)
                handler(message, exception);
        }
    }
}
