// A plain stand-in for the load balancer that 037_LoadBalancedRenderingService registers with, a separate server
// that can't be had. It listens on 127.0.0.1:8081 (or the [IP port] given) and serves only what 037's
// LoadBalancerClient calls: POST /instance keeps the instance under a new id and answers it back with that id,
// DELETE /instance/<id> forgets it (404 for an unknown id), DELETE /renderArea/<id> is answered 200 (clients
// connect to the service itself, so no render area is kept here). It directs no client and proxies nothing.
// It prints one line for each registration and removal, and runs until stopped (Ctrl+C).
namespace LoadBalancer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Text;

    /// <summary>An instance as 037 sends it and reads it back: {"id":..,"ip":..,"port":..}.</summary>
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

    class Program
    {
        static readonly DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(Instance));
        static readonly Dictionary<uint, Instance> instances = new Dictionary<uint, Instance>();
        static uint lastId;

        static void Main(string[] args)
        {
            var ip = "127.0.0.1";
            var port = "8081";
            if (args.Length == 2)
            {
                ip = args[0];
                port = args[1];
            }

            var listener = new HttpListener();
            listener.Prefixes.Add("http://" + ip + ":" + port + "/");
            listener.Start();
            Console.WriteLine("The load balancer stand-in listens on http://{0}:{1}/. Press Ctrl + C to stop.", ip, port);

            while (true)
            {
                var context = listener.GetContext();
                Answer(context.Request, context.Response);
                context.Response.Close();
            }
        }

        static void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            var path = request.Url.AbsolutePath;
            uint id;
            if (request.HttpMethod == "POST" && path == "/instance")
            {
                Instance instance;
                try
                {
                    instance = (Instance)serializer.ReadObject(request.InputStream) ?? throw new SerializationException("the body holds no instance");
                }
                catch (Exception e)
                {
                    Write(response, 400, "text/plain", Encoding.UTF8.GetBytes("Unreadable instance: " + e.GetBaseException().Message));
                    return;
                }
                instance.Id = ++lastId;
                instances[instance.Id] = instance;
                Console.WriteLine("Registered instance {0} at {1}:{2}", instance.Id, instance.Ip, instance.Port);
                var body = new MemoryStream();
                serializer.WriteObject(body, instance);
                Write(response, 200, "application/json", body.ToArray());
            }
            else if (request.HttpMethod == "DELETE" && path.StartsWith("/instance/") && uint.TryParse(path.Substring(10), out id)
                     && instances.ContainsKey(id))
            {
                Console.WriteLine("Removed instance {0} at {1}:{2}", id, instances[id].Ip, instances[id].Port);
                instances.Remove(id);
                Write(response, 200, "text/plain", new byte[0]);
            }
            else if (request.HttpMethod == "DELETE" && path.StartsWith("/renderArea/"))
            {
                Console.WriteLine("Removed render area {0}", Uri.UnescapeDataString(path.Substring(12)));
                Write(response, 200, "text/plain", new byte[0]);
            }
            else
            {
                Write(response, 404, "text/plain", Encoding.UTF8.GetBytes("Not found: " + request.HttpMethod + " " + path));
            }
        }

        static void Write(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.OutputStream.Write(body, 0, body.Length);
        }
    }
}
