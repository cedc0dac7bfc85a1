/*
 * Runs the services add-in against a gRPC server hosted by the test, to check how it answers hub
 * requests about a model written by the design program's writer. The constructor points the add-in
 * and the hub runtime at folders for this test instance through environment variables, and puts a
 * fresh server folder first on PATH. Start writes a shell script under the server program's name,
 * lets the add-in launch it, reads the gRPC port from the script's recorded arguments and serves
 * the add-in's calls on that port. Each test then raises requests one at a time through Workflow's
 * Request objects and checks the replies and the XML the hub stored.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Bentley.iTwinServicesAddIn.Protobuf;
using ELLATRO;
using ELLATRO.RCDC.Interface;
using ELLATRO.RCDC.Interface.DataHelper;
using ELLATRO.RCDC.Interface.Shared;
using Grpc.Core;
using Xunit;

namespace Modelling.Tests.Exchange
{
    /// <summary>
    /// The design program's models on the hub: 108's services add-in side starts the add-in's
    /// local server through 028 and answers the hub requests the server raises (new, push, list)
    /// through the ISM runtime's hub (the stand-in's hub folder). The local server's program is
    /// replaced by a script that records its arguments; this test answers the add-in's gRPC calls
    /// on the port they name, as that server does, and raises its requests.
    /// </summary>
    public class IModelHubTests : IDisposable
    {
        /// <summary>
        /// A fresh folder per instance in the temp directory. It also serves as LOCALAPPDATA and
        /// holds the hub folder, the local repository file and the recorded arguments.
        /// </summary>
        private readonly string m_folder = Path.Combine(Path.GetTempPath(), "x6hub_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The LocalServer folder beside the add-in's assembly. It lies outside m_folder, so the
        /// constructor creates it and Dispose deletes it separately.
        /// </summary>
        private readonly string m_serverFolder = Path.Combine(Path.GetDirectoryName(typeof(Bentley.iTwinServicesAddIn.LocalServer).Assembly.Location), "LocalServer");
        /// <summary>
        /// The original PATH is kept so that Dispose can put it back.
        /// </summary>
        private readonly string m_path = Environment.GetEnvironmentVariable("PATH");

        public IModelHubTests()
        {
            Directory.CreateDirectory(m_folder);
            Environment.SetEnvironmentVariable("ISM_ENTRYPOINT_PATH_9_0", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Bentley.Structural.Ism.EntryPoint.dll"));
            // The hub keeps its models under this folder, which is where the tests later read the
            // stored XML from.
            Environment.SetEnvironmentVariable("ISM_IMODELHUB_FOLDER", Path.Combine(m_folder, "hub"));
            // Anything the add-in keeps under the user's local data folder goes into the test
            // folder and is deleted with it.
            Environment.SetEnvironmentVariable("LOCALAPPDATA", m_folder);
            // The add-in's install folder: here, beside the test.
            Environment.SetEnvironmentVariable("ITSAI_DEPENDENCY_DIR", AppDomain.CurrentDomain.BaseDirectory);
            // Under the test runner there is no managed entry assembly: the product comes from the
            // environment, as for an unmanaged host.
            Environment.SetEnvironmentVariable("ITSAI_PRODUCT_NAME", "RCDC");
            Environment.SetEnvironmentVariable("ITSAI_PRODUCT_VERSION", "1.0");
            // The add-in starts the server program by its bare name, which Mono's shell execute
            // looks up on PATH.
            Directory.CreateDirectory(m_serverFolder);
            // Putting the server folder first means the script is found before any other program
            // with the same name.
            Environment.SetEnvironmentVariable("PATH", m_serverFolder + Path.PathSeparator + m_path);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ISM_ENTRYPOINT_PATH_9_0", null);
            Environment.SetEnvironmentVariable("ISM_IMODELHUB_FOLDER", null);
            Environment.SetEnvironmentVariable("PATH", m_path);
            // The server folder is removed on its own because it lies beside the add-in's
            // assembly, not inside m_folder.
            Directory.Delete(m_serverFolder, true);
            Directory.Delete(m_folder, true);
        }

        /// <summary>
        /// A request the server raises on one of the add-in's streams: one message to the add-in,
        /// then the add-in's reply.
        /// </summary>
        private sealed class Request<T>
        {
            /// <summary>
            /// Counts requests that have been raised but not yet sent to the add-in. It starts at
            /// 0, so Serve waits until the first Raise.
            /// </summary>
            private readonly SemaphoreSlim m_raised = new SemaphoreSlim(0);
            /// <summary>
            /// Replaced on each Raise and completed by Serve. Because Raise blocks until its reply
            /// arrives, a single caller never has two requests pending on one Request.
            /// </summary>
            private TaskCompletionSource<T> m_reply;

            public T Raise()
            {
                // The reply source is created before Release, so Serve, woken by the release,
                // always finds it set.
                m_reply = new TaskCompletionSource<T>();
                m_raised.Release();
                // Waits at most 60 seconds, so a silent add-in fails the test instead of hanging
                // it.
                Assert.True(m_reply.Task.Wait(TimeSpan.FromSeconds(60)), "no reply from the add-in");
                return m_reply.Task.Result;
            }

            /// <summary>
            /// Runs for as long as the add-in keeps the stream call open. Each pass waits for a
            /// Raise, sends one empty request, reads the add-in's next reply and completes the
            /// pending Raise with it. Cancelling the call's token makes WaitAsync or MoveNext
            /// throw, which ends the loop.
            /// </summary>
            public async Task Serve<TRequest>(IAsyncStreamReader<T> replies, IServerStreamWriter<TRequest> requests, ServerCallContext context) where TRequest : new()
            {
                while (true)
                {
                    await m_raised.WaitAsync(context.CancellationToken);
                    // The request itself carries no data; only the add-in's reply, of type T, is
                    // checked.
                    await requests.WriteAsync(new TRequest());
                    await replies.MoveNext(context.CancellationToken);
                    m_reply.SetResult(replies.Current);
                }
            }
        }

        /// <summary>
        /// Each of the four streaming methods hands its streams to one Request object. The unary
        /// methods store what the add-in sets and return it when the add-in reads it back, or
        /// simply acknowledge the call.
        /// </summary>
        private sealed class Workflow : AnalyticalServicesWorkflowMethods.AnalyticalServicesWorkflowMethodsBase
        {
            public readonly Request<NewModelClientSide> New = new Request<NewModelClientSide>();
            public readonly Request<SuccessMessage> Push = new Request<SuccessMessage>();
            public readonly Request<ModelsClientSide> GetModels = new Request<ModelsClientSide>();
            public readonly Request<OnGetDesignRevisionHistoryClientSide> History = new Request<OnGetDesignRevisionHistoryClientSide>();
            /// <summary>
            /// Public so a test can set it before each Raise; GetCommitMessage returns its current
            /// value whenever the add-in asks.
            /// </summary>
            public string CommitMessage = string.Empty;
            private string m_repositoryPath = string.Empty;
            private bool m_useChangeManagementUi;

            public override Task OnNewModelIModelHub(IAsyncStreamReader<NewModelClientSide> requestStream, IServerStreamWriter<EmptyMessage> responseStream, ServerCallContext context)
            {
                return New.Serve(requestStream, responseStream, context);
            }

            public override Task OnPushStreamIModelHub(IAsyncStreamReader<SuccessMessage> requestStream, IServerStreamWriter<EmptyMessage> responseStream, ServerCallContext context)
            {
                return Push.Serve(requestStream, responseStream, context);
            }

            public override Task OnGetModelsIModelHub(IAsyncStreamReader<ModelsClientSide> requestStream, IServerStreamWriter<EmptyMessage> responseStream, ServerCallContext context)
            {
                return GetModels.Serve(requestStream, responseStream, context);
            }

            public override Task OnGetDesignRevisionHistory(IAsyncStreamReader<OnGetDesignRevisionHistoryClientSide> requestStream, IServerStreamWriter<ErrorMessage> responseStream, ServerCallContext context)
            {
                return History.Serve(requestStream, responseStream, context);
            }

            public override Task<StringMessage> GetCommitMessage(EmptyMessage request, ServerCallContext context)
            {
                return Task.FromResult(new StringMessage { Value = CommitMessage });
            }

            public override Task<ErrorMessage> SetLocalRepositoryPath(StringMessage request, ServerCallContext context)
            {
                // Kept so that GetLocalRepositoryPath returns what the add-in last set.
                m_repositoryPath = request.Value;
                return Task.FromResult(new ErrorMessage());
            }

            public override Task<StringMessage> GetLocalRepositoryPath(EmptyMessage request, ServerCallContext context)
            {
                return Task.FromResult(new StringMessage { Value = m_repositoryPath });
            }

            public override Task<ErrorMessage> SetUseChangeManagementUi(BooleanMessage request, ServerCallContext context)
            {
                m_useChangeManagementUi = request.Value;
                return Task.FromResult(new ErrorMessage());
            }

            public override Task<BooleanMessage> GetUseChangeManagementUi(EmptyMessage request, ServerCallContext context)
            {
                return Task.FromResult(new BooleanMessage { Value = m_useChangeManagementUi });
            }

            /// <summary>
            /// These two calls are acknowledged and their values are not kept.
            /// </summary>
            public override Task<EmptyMessage> SetIsLastOperationCancelled(BooleanMessage request, ServerCallContext context)
            {
                return Task.FromResult(new EmptyMessage());
            }

            public override Task<EmptyMessage> SetIsCommitMessageSupported(BooleanMessage request, ServerCallContext context)
            {
                return Task.FromResult(new EmptyMessage());
            }
        }

        private sealed class Session : SessionConfigurationMethods.SessionConfigurationMethodsBase
        {
            /// <summary>
            /// Starts as an empty offset, and GetModelOffset returns whatever the add-in last set.
            /// </summary>
            private ModelOffset m_offset = new ModelOffset();

            public override Task<ErrorMessage> SetUserUnits(UserUnitsMessage request, ServerCallContext context)
            {
                return Task.FromResult(new ErrorMessage());
            }

            public override Task<EmptyMessage> SetModelOffset(ModelOffset request, ServerCallContext context)
            {
                m_offset = request;
                return Task.FromResult(new EmptyMessage());
            }

            public override Task<ModelOffset> GetModelOffset(EmptyMessage request, ServerCallContext context)
            {
                return Task.FromResult(m_offset);
            }
        }

        /// <summary>
        /// Status and Events only acknowledge their calls, which lets the add-in's calls to them
        /// succeed.
        /// </summary>
        private sealed class Status : WorkflowStatusMethods.WorkflowStatusMethodsBase
        {
            public override Task<EmptyMessage> EnableWorkflow(StatusClientSide request, ServerCallContext context)
            {
                return Task.FromResult(new EmptyMessage());
            }
        }

        private sealed class Events : GlobalEventMethods.GlobalEventMethodsBase
        {
            public override Task<EmptyMessage> SetLicensingMetadata(LicensingMetadataClientSide request, ServerCallContext context)
            {
                return Task.FromResult(new EmptyMessage());
            }
        }

        /// <summary>
        /// The design program's push to file: its sample frame, written to the repository.
        /// </summary>
        private static void Write(OperationType operation, string path, string message)
        {
            // Takes the sample frame from a ClsDataConverter for the given operation and writes it
            // to the local repository file.
            RModel frame = new ClsDataConverter(operation).RModel;
            frame.Rebars = new List<RRebar>();
            frame.ISMRemoveObjects = new List<string[]>();
            ItwinModelInfo.ModelOffset = "0;0;0;0";
            var writer = new ClsISMDataWriter { OperationType = operation, RModel = frame, ModelOffset = new Bentley.iTwinServicesAddIn.DataModels.ModelOffset(),
                UseChangeManagementUi = false, CommitMessage = message };
            // WriteData returns two flags, and both must be true.
            Assert.Equal(new[] { true, true }, writer.WriteData(path));
        }

        /// <summary>
        /// Starts 108's services add-in as the program does, for the project saved in
        /// ItwinModelInfo; the server answering its calls is the caller's to kill.
        /// </summary>
        private Server Start(Workflow workflow)
        {
            string argsFile = Path.Combine(m_folder, "args.txt");
            // A two-line shell script under the server program's name. When run, it writes its
            // arguments to args.txt and exits.
            File.WriteAllText(Path.Combine(m_serverFolder, "Bentley.iTwinServicesAddIn.LocalServer.exe"), "#!/bin/sh\necho \"$@\" > '" + argsFile + "'\n");
            // WaitForExit ensures the script is executable before the add-in tries to run it.
            Process.Start("chmod", "+x \"" + Path.Combine(m_serverFolder, "Bentley.iTwinServicesAddIn.LocalServer.exe") + "\"").WaitForExit();
            var addIn = new ClsiTwinServicesAddIn(UnitTypes.Matric);
            // The call does not finish until the add-in has a server to talk to, so it runs on a
            // worker thread while this thread polls for the arguments file.
            Task<string> start = Task.Run(() => addIn.GetiTwinServicesUrl());
            // Polls every 100 ms until the arguments file exists and has content. If the add-in's
            // call ends first, the script was never run, and the test fails instead of looping
            // forever.
            while (!File.Exists(argsFile) || File.ReadAllText(argsFile).Length == 0)
            {
                Assert.False(start.IsCompleted, "the server program was not started");
                Thread.Sleep(100);
            }
            // The port is the first recorded argument, written as --grpc_port=N. For example,
            // "--grpc_port=50051 ..." is split at spaces, the prefix is dropped, and 50051 is
            // left.
            var server = new Server
            {
                Services = { AnalyticalServicesWorkflowMethods.BindService(workflow), SessionConfigurationMethods.BindService(new Session()),
                    WorkflowStatusMethods.BindService(new Status()), GlobalEventMethods.BindService(new Events()) },
                Ports = { new ServerPort("localhost", int.Parse(File.ReadAllText(argsFile).Split(' ')[0].Substring("--grpc_port=".Length)), ServerCredentials.Insecure) },
            };
            server.Start();
            // If the add-in does not finish starting within 60 seconds, the server is killed
            // before the test fails, so it does not stay running.
            if (!start.Wait(TimeSpan.FromSeconds(60)))
            {
                server.KillAsync().Wait();
                Assert.Fail("the add-in did not start");
            }
            addIn.UpdateITwinServicesOptions();
            return server;
        }

        /// <summary>
        /// The sample frame, pushed to file before, becomes a new model of the project's iModel
        /// (its first revision), is pushed twice (a revision each, with the commit message asked
        /// for) and is then the one model the iModel lists.
        /// </summary>
        [Fact]
        public async Task ModelIsCreatedPushedAndListedThroughTheAddIn()
        {
            string local = Path.Combine(m_folder, "frame.xml");
            // Writes the sample frame to the local repository file with no commit message.
            Write(OperationType.CreateRepo, local, null);
            // The project the program saved: its local repository and the model chosen on the hub.
            Guid project = Guid.NewGuid(), iModel = Guid.NewGuid();
            // Semicolon-separated project data. Its local path, project GUID, model GUID and the
            // names "Frame" and "sample frame" are what the created and listed model are later
            // checked against.
            ItwinModelInfo.ModelInfo = local + ";" + project + ";Tanks;" + iModel + ";Design;;Frame;sample frame";
            var workflow = new Workflow();
            Server server = Start(workflow);
            try
            {
                // Each commit message is set before the request it belongs to, because the add-in
                // fetches it through GetCommitMessage while handling that request. The stored
                // revisions are therefore "created", "walls" and "slabs", in that order.
                workflow.CommitMessage = "created";
                NewModelClientSide created = workflow.New.Raise();
                workflow.CommitMessage = "walls";
                bool first = workflow.Push.Raise().Success;
                workflow.CommitMessage = "slabs";
                bool second = workflow.Push.Raise().Success;
                ModelsClientSide listed = workflow.GetModels.Raise();

                Assert.True(created.Success);
                Assert.Equal(project + " " + iModel + " Frame", created.Model.ProjectId + " " + created.Model.IModelId + " " + created.Model.Name);
                Assert.True(first && second);
                Assert.Equal(created.Model.Id + " Frame sample frame", string.Join(", ", listed.Models.Select(m => m.Id + " " + m.Name + " " + m.Description)));
                // The hub stores each model as XML under hub/project/model GUID/model id. It holds
                // one Revision element per commit in order, and the sample frame's 12 CurveMember
                // objects.
                XElement stored = XDocument.Load(Path.Combine(m_folder, "hub", project.ToString(), iModel.ToString(), created.Model.Id + ".xml")).Root;
                Assert.Equal(new[] { "created", "walls", "slabs" }, stored.Elements("Revision").Select(r => r.Value));
                Assert.Equal(12, stored.Elements("Object").Count(o => (string)o.Attribute("type") == "CurveMember"));
            }
            finally
            {
                // The server is killed in finally, so its port and the Serve loops end even when
                // an assertion fails.
                await server.KillAsync();
            }
        }

        /// <summary>
        /// The page asks for the local model's design revision history: after a push to file that
        /// creates the repository and one that updates it, 108 answers with its two revisions,
        /// newest first.
        /// </summary>
        [Fact]
        public async Task DesignRevisionHistoryOfTheLocalRepositoryThroughTheAddIn()
        {
            string local = Path.Combine(m_folder, "frame.xml");
            // Creating the repository and then updating it gives the two revisions "frame" and
            // "walls", numbered 1.0 and 1.1.
            Write(OperationType.CreateRepo, local, "frame");
            Write(OperationType.UpdateRepo, local, "walls");
            // Only the local path is given here, with no hub project, so the history can come only
            // from the local repository.
            ItwinModelInfo.ModelInfo = local;
            var workflow = new Workflow();
            Server server = Start(workflow);
            try
            {
                OnGetDesignRevisionHistoryClientSide history = workflow.History.Raise();
                // The newest revision, 1.1, comes first.
                Assert.Equal(new[] { "1.1 RCDC walls", "1.0 RCDC frame" }, history.RevisionHistory.Select(r => r.Revision + " " + r.Author + " " + r.Description));
            }
            finally
            {
                await server.KillAsync();
            }
        }
    }
}
