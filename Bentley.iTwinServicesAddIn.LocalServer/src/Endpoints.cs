/*
 * Sets the base address the web host listens on and the page URLs built from it. An existing
 * "--urls=" argument is used when present; otherwise a free localhost port is picked and a
 * matching "--urls" argument is appended so the host binds to that same address. It must run
 * before the host is built, because the host reads the returned arguments.
 */
using Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.iTwinServicesAddIn.LocalServer
{
    public static class Endpoints
    {
        private static string WorkflowHostUrl { get; set; }
        public static string ITwinUrl { get; private set; }
        public static string IModelHubUrl { get; private set; }
        public static string IModelHubManagerUrl { get; private set; }
        public static string BridgeAuthUrl { get; private set; }

        public static string LandingPageUrl { get; private set; }

        public static string[] SetupUrls(string[] args)
        {
            var urlsArg = args.FirstOrDefault(x => x.StartsWith("--urls="));
            if (!string.IsNullOrEmpty(urlsArg))
            {
                WorkflowHostUrl = urlsArg.Split('=')[1].Split(',')[0];
                ITwinUrl = WorkflowHostUrl + "/Review";
                IModelHubUrl = WorkflowHostUrl + "/Sync";
                IModelHubManagerUrl = WorkflowHostUrl + "/IModelWizard";
                BridgeAuthUrl = WorkflowHostUrl + "/BridgeAuth";
                LandingPageUrl = WorkflowHostUrl + "/";
                // The arguments come back unchanged because the host already has its --urls value.
                return args;
            }

            WorkflowHostUrl = $"http://localhost:{GrpcPortManager.GetFreeTcpPort()}";
            ITwinUrl = WorkflowHostUrl + "/Review";
            IModelHubUrl = WorkflowHostUrl + "/Sync";
            BridgeAuthUrl = WorkflowHostUrl + "/BridgeAuth";
            LandingPageUrl = WorkflowHostUrl + "/";
            IModelHubManagerUrl = WorkflowHostUrl + "/IModelWizard";

            return new List<string>(args) { $"--urls={WorkflowHostUrl}" }.ToArray();
        }
    }
}
