/*
 * Forwards RemoteViz monitoring callbacks to an InfluxDB database at a fixed local address. The
 * constructor prints collector errors to the console and installs the global Metrics.Collector,
 * which every later Metrics.Write relies on, so it must run before any callback fires. Each
 * callback wraps its measured value in a single "value" field. Timing metrics get an id tag and
 * count metrics get no tags. The write is then queued on a private thread pool instead of running
 * on the calling thread.
 */
using Amib.Threading;
using InfluxDB.Collector;
using InfluxDB.Collector.Diagnostics;
using System;
using System.Collections.Generic;
using IXLAVIK.RemoteViz.Rendering;

namespace MonitoredRenderingService
{
    class MonitoringMetricsListener : MetricsListener
    {
        static readonly string _ipAddress = "127.0.0.1";
        static readonly string _httpPort = "8086";
        static readonly string _databaseName = "rv_monitoring";
        /// <summary>
        /// Idle timeout of 60000 ms with one maximum and one minimum worker thread, so queued
        /// writes run one after another on a single background thread and the monitoring callbacks
        /// return without waiting for the database.
        /// </summary>
        SmartThreadPool _smartThreadPool = new SmartThreadPool(60000, 1, 1);

        public MonitoringMetricsListener()
        {
            // Prints each error the collector reports as "message: exception"; nothing else here
            // inspects write failures.
            CollectorLog.RegisterErrorHandler((message, exception) => {
                Console.WriteLine(string.Format("{0}: {1}", message, exception));
            });

            Metrics.Collector = new CollectorConfiguration()
                .WriteTo.InfluxDB(string.Format("http://{0}:{1}", _ipAddress, _httpPort), _databaseName)
                .CreateCollector();
        }

        /// <summary>
        /// The client id tag keeps latency series from different clients apart under the one
        /// measurement "rv_network_latency".
        /// </summary>
        public override void OnMeasuredNetworkLatency(uint time, Client client)
        {
            var fields = new Dictionary<string, object>()
            {
                { "value", time },
            };

            var tags = new Dictionary<string, string>()
            {
                { "client_id", client.Id },
            };

            // The explicit delegate type selects the three-argument Metrics.Write, and its
            // arguments are bound at queue time. Fresh dictionaries are built on every call, so
            // each queued item owns its own data.
            _smartThreadPool.QueueWorkItem(new Amib.Threading.Action<string, Dictionary<string, object>, Dictionary<string, string>>(Metrics.Write), "rv_network_latency", fields, tags);
        }

        public override void OnMeasuredDecodingTime(uint time, Connection connection)
        {
            var fields = new Dictionary<string, object>()
            {
                { "value", time },
            };

            var tags = new Dictionary<string, string>()
            {
                { "connection_id", connection.Id },
            };

            _smartThreadPool.QueueWorkItem(new Amib.Threading.Action<string, Dictionary<string, object>, Dictionary<string, string>>(Metrics.Write), "rv_decoding_time", fields, tags);
        }

        public override void OnMeasuredRenderingTime(uint time, RenderArea renderArea)
        {
            var fields = new Dictionary<string, object>()
            {
                { "value", time },
            };

            var tags = new Dictionary<string, string>()
            {
                { "renderarea_id", renderArea.Id },
            };

            _smartThreadPool.QueueWorkItem(new Amib.Threading.Action<string, Dictionary<string, object>, Dictionary<string, string>>(Metrics.Write), "rv_rendering_time", fields, tags);
        }

        public override void OnMeasuredEncodingTime(uint time, Connection connection)
        {
            var fields = new Dictionary<string, object>()
            {
                { "value", time },
            };

            var tags = new Dictionary<string, string>()
            {
                { "connection_id", connection.Id },
            };

            _smartThreadPool.QueueWorkItem(new Amib.Threading.Action<string, Dictionary<string, object>, Dictionary<string, string>>(Metrics.Write), "rv_encoding_time", fields, tags);
        }
        
        public override void OnChangedNumClients(uint number)
        {
            var fields = new Dictionary<string, object>()
            {
                { "value", number },
            };

            // Counts describe the whole service, so no tag is attached and null is passed through
            // to Metrics.Write.
            Dictionary<string, string> tags = null;

            _smartThreadPool.QueueWorkItem(new Amib.Threading.Action<string, Dictionary<string, object>, Dictionary<string, string>>(Metrics.Write), "rv_num_clients", fields, tags);
        }

        public override void OnChangedNumConnections(uint number)
        {
            var fields = new Dictionary<string, object>()
            {
                { "value", number },
            };

            Dictionary<string, string> tags = null;

            _smartThreadPool.QueueWorkItem(new Amib.Threading.Action<string, Dictionary<string, object>, Dictionary<string, string>>(Metrics.Write), "rv_num_connections", fields, tags);
        }

        public override void OnChangedNumRenderAreas(uint number)
        {
            var fields = new Dictionary<string, object>()
            {
                { "value", number },
            };

            Dictionary<string, string> tags = null;

            _smartThreadPool.QueueWorkItem(new Amib.Threading.Action<string, Dictionary<string, object>, Dictionary<string, string>>(Metrics.Write), "rv_num_renderareas", fields, tags);
        }
    }
}
