using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using ELLATRO.RCDC.Interface;
using ELLATRO.RCDC.Interface.Shared;

namespace ExchangeHost
{
    /// <summary>
    /// Does the design program's part for its models on the hub: it creates 108's
    /// ClsiTwinServicesAddIn as the program does (the add-in, installed beside the program, starts
    /// its local server, 009, from LocalServer/ there), restores the saved project (local
    /// repository, project and iModel, the model's name), then asks the local server as the
    /// add-in's page does for a new model, two pushes and the list of models; the server raises
    /// each request on the add-in's remote handler, which 108 answers through the ISM runtime's
    /// hub. The list comes back on the server's notification hub (SignalR, JSON protocol). Then it
    /// asks, as the page does, for the local model's design revision history, which the server
    /// raises on the add-in's local handler and 108 reads from the repository.
    /// </summary>
    internal static class HubExchange
    {
        private static readonly JavaScriptSerializer s_json = new JavaScriptSerializer();

        internal static int Run(string repository, Guid project, Guid iModel)
        {
            // The add-in's install folder (the registry would give it): beside the program. The
            // add-in starts the server program by its bare name, which Mono's shell execute looks
            // up on PATH.
            string addInFolder = AppDomain.CurrentDomain.BaseDirectory;
            Environment.SetEnvironmentVariable("ITSAI_DEPENDENCY_DIR", addInFolder);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(addInFolder, "LocalServer") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            ItwinModelInfo.ModelInfo = repository + ";" + project + ";;" + iModel + ";;;Frame;sample frame";

            var addIn = new ClsiTwinServicesAddIn(UnitTypes.Matric);
            string url = addIn.GetiTwinServicesUrl();
            Console.WriteLine("Services add-in started: " + (url.Length == 0 ? "no" : url));
            if (url.Length == 0)
            {
                return 1;
            }
            addIn.UpdateITwinServicesOptions();

            using (var web = new WebClient { BaseAddress = url })
            using (ClientWebSocket notifications = Notifications(url))
            {
                IDictionary created = Post(web, "api/Model/New", new { useChangeManagementUi = false, commitMessage = "frame created" });
                string modelId = (string)created["id"];
                Console.WriteLine("New: model " + modelId + " (" + created["name"] + ") in iModel " + created["iModelId"]);
                // The page names no version: a named version is made on the cloud's hub, which is
                // not here (the server takes the push's commit message from that name).
                for (int push = 1; push <= 2; push++)
                {
                    IDictionary pushed = Post(web, "api/Model/Push", new { useChangeManagementUi = false });
                    Console.WriteLine("Push " + push + ": " + pushed["pushSuccess"]);
                }
                web.DownloadString("api/Model/StartGetModels/" + DateTime.UtcNow.Ticks);
                IDictionary listed = Receive(notifications, "models");
                Console.WriteLine("Models of the iModel: " + ((IList)listed["models"]).Count + (string.IsNullOrEmpty((string)listed["exception"]) ? "" : " (" + listed["exception"] + ")"));
                foreach (IDictionary model in (IList)listed["models"])
                {
                    Console.WriteLine("  " + model["id"] + " " + model["name"] + ": " + model["description"]);
                }

                // The local model's design revision history, newest first.
                IList history = s_json.Deserialize<List<object>>(web.DownloadString("api/AnalyticalServicesWorkflow/DesignRevisionHistory/" + DateTime.UtcNow.Ticks));
                Console.WriteLine("Design revision history of the local model: " + history.Count);
                foreach (IDictionary revision in history)
                {
                    Console.WriteLine("  " + revision["revision"] + " " + revision["author"] + ": " + revision["description"]);
                }

                // The stand-in's hub folder: the model's revisions.
                string hub = Environment.GetEnvironmentVariable("ISM_IMODELHUB_FOLDER");
                if (string.IsNullOrEmpty(hub))
                {
                    hub = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IModelHub");
                }
                string stored = Path.Combine(hub, project.ToString(), iModel.ToString(), modelId + ".xml");
                Console.WriteLine("Revisions of " + stored + ":");
                foreach (XElement revision in XDocument.Load(stored).Root.Elements("Revision"))
                {
                    Console.WriteLine("  " + revision.Attribute("number").Value + " " + revision.Attribute("magnitude").Value + " \"" + revision.Value + "\"");
                }
            }
            return 0;
        }

        private static IDictionary Post(WebClient web, string address, object body)
        {
            web.Headers[HttpRequestHeader.ContentType] = "application/json";
            return s_json.Deserialize<Dictionary<string, object>>(web.UploadString(address, s_json.Serialize(body)));
        }

        /// <summary>
        /// The page's connection to the server's notification hub: negotiate, open the web socket
        /// and make the JSON protocol's handshake.
        /// </summary>
        private static ClientWebSocket Notifications(string url)
        {
            string negotiated;
            using (var web = new WebClient())
            {
                negotiated = web.UploadString(url + "notifications/negotiate?negotiateVersion=1", string.Empty);
            }
            var socket = new ClientWebSocket();
            socket.ConnectAsync(new Uri("ws" + url.Substring(4) + "notifications?id=" + s_json.Deserialize<Dictionary<string, object>>(negotiated)["connectionToken"]), CancellationToken.None).Wait();
            Send(socket, "{\"protocol\":\"json\",\"version\":1}");
            Receive(socket, null);
            return socket;
        }

        private static void Send(ClientWebSocket socket, string message)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(message + "\u001e");
            socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None).Wait();
        }

        /// <summary>
        /// The first argument of the next call of the target the hub makes; with no target, the
        /// next message (the handshake's answer).
        /// </summary>
        private static IDictionary Receive(ClientWebSocket socket, string target)
        {
            var buffer = new byte[65536];
            var text = new StringBuilder();
            while (true)
            {
                WebSocketReceiveResult received = socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None).Result;
                text.Append(Encoding.UTF8.GetString(buffer, 0, received.Count));
                if (!received.EndOfMessage)
                {
                    continue;
                }
                foreach (string message in text.ToString().Split(new[] { '\u001e' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var parsed = s_json.Deserialize<Dictionary<string, object>>(message);
                    if (target == null)
                    {
                        return parsed;
                    }
                    if (parsed.ContainsKey("target") && (string)parsed["target"] == target)
                    {
                        return (IDictionary)((IList)parsed["arguments"])[0];
                    }
                }
                text.Clear();
            }
        }
    }
}
