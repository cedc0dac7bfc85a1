// Stand-in for the scalable processing cloud service (not to be had here): an HttpListener on
// 127.0.0.1 answering the OData routes the thin client calls. Clusters, their nodes and jobs, and
// the cluster pools are read from a small JSON file (service-data.json in the program's folder, or the
// file given); drives, folders, files and jobs are made by the calls and kept in memory, and file
// contents go to the blob emulator at the given endpoint (development storage account), reached
// by SAS links that this service signs. Every call needs a bearer token; any token is taken.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ScalableProcessingService
{
    public class SpsServer : IDisposable
    {
        private const string G = @"[0-9a-fA-F-]{36}";

        private readonly HttpListener _listener = new HttpListener();
        private readonly object _sync = new object();
        private readonly JObject _data;
        private readonly FileSystemStore _fileSystem;
        private readonly Dictionary<Guid, JObject> _jobs = new Dictionary<Guid, JObject>();
        private Thread _loop;

        public SpsServer(int port, string blobEndpoint, string dataFile = null)
        {
            BaseUrl = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(BaseUrl);
            dataFile = dataFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "service-data.json");
            _data = JObject.Parse(File.ReadAllText(dataFile));
            var account = new CloudStorageAccount(CloudStorageAccount.DevelopmentStorageAccount.Credentials, new Uri(blobEndpoint), null, null, null);
            _fileSystem = new FileSystemStore(account.CreateCloudBlobClient());
        }

        /// <summary>
        /// The address the thin client is initialised with.
        /// </summary>
        public string BaseUrl { get; private set; }

        public void Start()
        {
            _listener.Start();
            _loop = new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = _listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            }) { IsBackground = true };
            _loop.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            int status;
            JToken body;
            try
            {
                string auth = request.Headers["Authorization"];
                if (auth == null || !auth.StartsWith("Bearer ") || auth.Trim().Length == "Bearer".Length)
                {
                    throw new ServiceError(401, "Unauthorized", "A bearer token is required.");
                }

                string text;
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    text = reader.ReadToEnd();
                }

                string path = Uri.UnescapeDataString(request.Url.AbsolutePath).Trim('/');
                lock (_sync)
                {
                    (status, body) = Route(request.HttpMethod, path, request.QueryString, text.Length > 0 ? JObject.Parse(text) : new JObject());
                }
            }
            catch (ServiceError error)
            {
                status = error.Status;
                body = Error(error.Code, error.Message);
            }
            catch (Exception ex)
            {
                status = ex is JsonException ? 400 : 500;
                body = Error(ex.GetType().Name, ex.Message);
            }

            var response = context.Response;
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            byte[] bytes = Encoding.UTF8.GetBytes(body == null ? "" : body.ToString(Formatting.None));
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        private static JObject Error(string code, string message)
        {
            return new JObject { ["error"] = new JObject { ["code"] = code, ["message"] = message } };
        }

        private (int, JToken) Route(string method, string path, NameValueCollection query, JObject body)
        {
            Match m;
            if ((m = Regex.Match(path, $@"^clstrmgr(\((?<id>{G})\))?(?<sub>/Nodes|/sps\.GetClusterJobs\(\))?$")).Success && method == "GET")
            {
                return (200, Clusters(m, query));
            }

            if ((m = Regex.Match(path, $@"^pool(\((?<id>{G})\))?$")).Success && method == "GET")
            {
                var pools = ((JArray)_data["Pools"]).Cast<JObject>();
                return (200, m.Groups["id"].Success ? One(pools, m.Groups["id"].Value, "pool") : Page(pools, query));
            }

            if ((m = Regex.Match(path, $@"^jobs(/sps\.CreateJobFromFile\(driveId=(?<drive>{G}),fileId=(?<file>{G})\))?$")).Success && method == "POST")
            {
                return m.Groups["drive"].Success ? (200, CreateJobFromFile(new Guid(m.Groups["drive"].Value), new Guid(m.Groups["file"].Value))) : (201, CreateJob(body));
            }

            if (path == "filesys" || path.StartsWith("filesys(") || path.StartsWith("filesys/"))
            {
                return _fileSystem.Route(method, path, query, body);
            }

            throw new ServiceError(404, "NotFound", "No such resource: " + path);
        }

        private JToken Clusters(Match m, NameValueCollection query)
        {
            var clusters = ((JArray)_data["Clusters"]).Cast<JObject>();
            if (!m.Groups["id"].Success)
            {
                // Clusters being deleted, or deleted, are listed only when asked for.
                bool includeMarkedDel = string.Equals(query["includeMarkedDel"], "true", StringComparison.OrdinalIgnoreCase);
                return Page(clusters.Where(c => includeMarkedDel || ((int)c["State"] != 7 && (int)c["State"] != 8)).Select(Summary), query);
            }

            JObject cluster = One(clusters, m.Groups["id"].Value, "cluster");
            switch (m.Groups["sub"].Value)
            {
                case "/Nodes":
                    return Page(((JArray)cluster["Nodes"] ?? new JArray()).Cast<JObject>(), query);
                case "":
                    return Summary(cluster);
                default:
                    return Page(((JArray)cluster["Jobs"] ?? new JArray()).Cast<JObject>(), query);
            }
        }

        /// <summary>
        /// A cluster without its nodes and jobs, which have routes of their own.
        /// </summary>
        private static JObject Summary(JObject cluster)
        {
            var summary = (JObject)cluster.DeepClone();
            summary.Remove("Nodes");
            summary.Remove("Jobs");
            return summary;
        }

        private static JObject One(IEnumerable<JObject> items, string id, string what)
        {
            return items.FirstOrDefault(i => string.Equals((string)i["Id"], id, StringComparison.OrdinalIgnoreCase))
                ?? throw new ServiceError(404, "NotFound", $"No {what} with id {id}.");
        }

        /// <summary>
        /// An OData collection of the items that pass the query's $filter.
        /// </summary>
        internal static JObject Page(IEnumerable<JObject> items, NameValueCollection query)
        {
            string filter = query["$filter"];
            return new JObject { ["value"] = new JArray(items.Where(i => filter == null || ODataFilter.Matches(i, filter))) };
        }

        private JObject CreateJob(JObject definition)
        {
            var job = (JObject)definition.DeepClone();
            job["Id"] = Guid.NewGuid();
            _jobs[(Guid)job["Id"]] = job;
            return job;
        }

        /// <summary>
        /// Reads the job definition from the uploaded file, creates the job, and hands back a read
        /// link to the created job's definition.
        /// </summary>
        private JObject CreateJobFromFile(Guid driveId, Guid fileId)
        {
            JObject job = CreateJob(JObject.Parse(_fileSystem.ReadText(driveId, fileId)));
            CloudBlockBlob blob = _fileSystem.JobBlob((Guid)job["Id"]);
            blob.UploadText(job.ToString(Formatting.None));
            return new JObject { ["JobId"] = job["Id"], ["TemporaryAccessUri"] = FileSystemStore.Sas(blob, false, 1) };
        }
    }

    /// <summary>
    /// A failed call: its HTTP status and the OData error code.
    /// </summary>
    internal class ServiceError : Exception
    {
        public ServiceError(int status, string code, string message) : base(message)
        {
            Status = status;
            Code = code;
        }

        public int Status { get; private set; }

        public string Code { get; private set; }
    }
}
