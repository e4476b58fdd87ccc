using System;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace LoadBalancedRenderingService
{
    /// <summary>
    /// JSON shape sent to and read from the balancer; the wire names are "ip", "port" and "id".
    /// </summary>
    [DataContract]
    class Instance
    {
        [DataMember(Name = "ip")]
        public string Ip { get; set; }

        [DataMember(Name = "port")]
        public ushort Port { get; set; }

        [DataMember(Name = "id")]
        public uint Id { get; set; }
    }

    /// <summary>
    /// Class that is responsible for communicating with the LoadBalancer. It allows the Load Balanced Service to
    /// register itself to the LoadBalancer, remove itself from the LoadBalancer and delete RenderArea that connect to
    /// it.
    /// </summary>
    class LoadBalancerClient
    {
        static readonly HttpClient httpClient = new HttpClient();
        static readonly UriBuilder uriRegistrationApi = new UriBuilder("http", "127.0.0.1", 8081);

        /// <summary>
        /// Registers the current service to the load balancer.
        /// </summary>
        /// <param name="serviceIpAddress">IP address of the current service</param>
        /// <param name="servicePort">Port of the current service</param>
        /// <param name="instanceID">Instance ID</param>
        /// <returns>True if the registration is successful, otherwise false.</returns>
        static public bool RegisterInstance(string serviceIpAddress, ushort servicePort, out uint instanceID)
        {
            var newInstance = new Instance
            {
                Ip = serviceIpAddress,
                Port = servicePort
            };

            // Set before any exit, because an out parameter must be assigned; 0 is the value left
            // when registration fails.
            instanceID = 0;

            // serialize object
            var serializer = new DataContractJsonSerializer(typeof(Instance));

            // convert object in a string
            var stream = new MemoryStream();
            serializer.WriteObject(stream, newInstance);
            // The stream is rewound after writing, or ReadToEnd would start at the end and return
            // an empty string.
            stream.Position = 0;
            var sr = new StreamReader(stream);
            var jsonString = sr.ReadToEnd();
            sr.Close();
            stream.Close();

            var content = new StringContent(jsonString, Encoding.UTF8, "application/json");
            var uri = new Uri(uriRegistrationApi.Uri, "instance");

            HttpResponseMessage result;
            try
            {
                // Result blocks until the request ends; network failures surface wrapped in an
                // AggregateException, which the catch below handles.
                result = httpClient.PostAsync(uri, content).Result;
                if (result.IsSuccessStatusCode)
                {
                    // Got the JSON back from the client
                    // Deserialize content
                    var serializerResponse = new DataContractJsonSerializer(typeof(Instance));

                    var streamResult = result.Content.ReadAsStreamAsync().Result;
                    var instanceResponse = (Instance)serializerResponse.ReadObject(streamResult);

                    // The id comes from the balancer's response body, not from the request, and is
                    // needed later for unregistering.
                    instanceID = instanceResponse.Id;
                    return true;
                }
                else
                {
                    Console.WriteLine("Unable to register the instance to the load balancer:");
                    Console.WriteLine("Error code: {0}", result.StatusCode.ToString());
                    // The error body is printed as raw text, so it is not assumed to be valid
                    // JSON.
                    var jsonResult = result.Content.ReadAsStringAsync().Result;
                    Console.WriteLine($"Message: {jsonResult}");
                    return false;
                }
            }
            catch (AggregateException exceptions)
            {
                // Every inner exception is printed, because a faulted task can wrap several.
                foreach (Exception ex in exceptions.InnerExceptions)
                {
                    Console.WriteLine($"{ex.GetType().Name}:\n   {ex.Message}");
                }
                Console.WriteLine("Unable to establish connection with the load balancer.");
                return false;
            }
        }

        /// <summary>
        /// Unregisters the current service to the load balancer.
        /// </summary>
        /// <param name="instanceID">Instance ID</param>
        /// <returns>True if the unregistration is successful, otherwise false.</returns>
        static public bool UnregisterInstance(uint instanceID)
        {
            // The id becomes a path segment, for example id 5 gives /instance/5.
            var uri = new Uri(uriRegistrationApi.Uri, "instance/" + instanceID );
            try
            {
                var result = httpClient.DeleteAsync(uri).Result;
                if (!result.IsSuccessStatusCode)
                {
                    Console.WriteLine("Error when unregistering the instance to the load balancer:");
                    Console.WriteLine("Error code: {0}", result.StatusCode.ToString());
                    var jsonResult = result.Content.ReadAsStringAsync().Result;
                    Console.WriteLine($"Message: {jsonResult}");
                    return false;
                }
            }
            catch (AggregateException exceptions)
            {
                foreach (Exception ex in exceptions.InnerExceptions)
                {
                    Console.WriteLine($"{ex.GetType().Name}:\n   {ex.Message}");
                }
                Console.WriteLine("Unable to establish connection with the load balancer.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes the current renderArea on the load balancer.
        /// </summary>
        /// <param name="renderAreaId">ID of the current renderArea.</param>
        /// <returns>True if the deletion is successful, otherwise false.</returns>
        static public bool DeleteRenderArea(string renderAreaId)
        {
            // The render area id is appended as it is, with no escaping, to form /renderArea/{id}.
            var uri = new Uri(uriRegistrationApi.Uri, "renderArea/" + renderAreaId);
            try
            {
                var result = httpClient.DeleteAsync(uri).Result;
                if (!result.IsSuccessStatusCode)
                {
                    Console.WriteLine("Error when deleting the renderArea to the load balancer:");
                    Console.WriteLine("Error code: {0}", result.StatusCode.ToString());
                    var jsonResult = result.Content.ReadAsStringAsync().Result;
                    Console.WriteLine($"Message: {jsonResult}");
                    return false;
                }
            }
            catch (AggregateException exceptions)
            {
                foreach (Exception ex in exceptions.InnerExceptions)
                {
                    Console.WriteLine($"{ex.GetType().Name}:\n   {ex.Message}");
                }
                Console.WriteLine("Unable to establish connection with the load balancer.");
                return false;
            }
            return true;
        }
    }
}
