/*
 * Connects the application to the iTwin services add-in. It signs users in through OIDC, starts a
 * local server whose landing page URL goes back to the caller, and answers the server's push,
 * pull, new-model and model-listing requests. GetiTwinServicesUrl must run first: it builds the
 * authentication API, both authenticators and the server, adds the ISM API when ISM is installed,
 * and then wires the handlers. Repository path, hub identifiers and model offset are shared
 * through the static ItwinModelInfo fields, which are read at start-up and written back after each
 * successful push. The host takes part through the public Action callbacks and the settable
 * properties those callbacks read or fill.
 */
using Bentley.iTwinServicesAddIn.Api_2_0;
using Bentley.OidcAuthentication.Api;
using Bentley.Structural.Ism.Api_9_0;
using Bentley.Structural.Ism.Api_9_0.IModelHub;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using ELLATRO.RCDC.Interface.Shared;
using System.Windows.Forms;

namespace ELLATRO.RCDC.Interface
{
    public class ClsiTwinServicesAddIn
    {
        /// <summary>
        /// Chosen unit system. Matric selects metric units on both the server and ISM, and English
        /// selects imperial units; any other value is handled differently in InitializeIsmApi and
        /// InstantiateiTwinWorkflows.
        /// </summary>
        private ELLATRO.RCDC.Interface.Shared.UnitTypes m_unitTypes;

        private ILocalServer m_localServer;

        private IAuthenticationApi m_authenticationApi = null;

        /// <summary>
        /// The backend authenticator supplies tokens for ISM hub calls and for server requests that
        /// name the backend authority; the frontend one serves every other authority.
        /// </summary>
        private IAuthenticator m_backendAuthenticator = null;
        private IAuthenticator m_frontendAuthenticator = null;

        private ILocalRepositoryHandler m_localRepositoryHandler = null;
        private IRemoteRepositoryHandler m_remoteRepositoryHandler = null;


        private readonly string m_clientId = "rcdc";
        /// <summary>
        /// Scopes and redirect URL are read from the application configuration when the object is
        /// built; a missing key yields null.
        /// </summary>
        private readonly string m_authenticationScopes = ConfigurationSettings.AppSettings["AuthenticationScopes"];
        private readonly string m_authenticationRedirectUrl = ConfigurationSettings.AppSettings["AuthenticationRedirectUrl"];
        /// <summary>
        /// Both authorities are looked up once per instance, each through its own client API
        /// object. Login compares the requested authority with the backend one to pick an
        /// authenticator.
        /// </summary>
        private readonly string m_frontendAuthority = new Bentley.Connect.Client.API.V2.ConnectClientAPI().GetBuddiUrl("IMS.FederatedAuth.Url");
        private readonly string m_backendAuthority = new Bentley.Connect.Client.API.V2.ConnectClientAPI().GetBuddiUrl("IMSOpenID");
        private IIsmApi m_ismApi = null;
        public ClsiTwinServicesAddIn(ELLATRO.RCDC.Interface.Shared.UnitTypes unitTypes)
        {
            this.m_unitTypes = unitTypes;
        }
        /// <summary>
        /// Returned to the server as the local push result. Its value is whatever it holds after
        /// the OnWorkFlowLocalPush callback has run.
        /// </summary>
        public bool WorkFlowStatus { get; set; }
        public string RepositoryPath { get; set; }
        public bool UseChangeManagementUi { get; set; }
        public string CommitMessage { get; set; }
        public bool IsCommitMajor { get; set; }
        /// <summary>
        /// Reads the live server setting, so it needs the server that GetiTwinServicesUrl creates.
        /// </summary>
        public object ModelOffset { get { return m_localServer.SyncSettings.ModelOffset; } }
        public string WarningMessage { get; set; }
        /// <summary>
        /// Filled during the OnPromptiTwinSaveDialog callback. Only OK lets a remote push go on
        /// when no repository file exists.
        /// </summary>
        public DialogResult DialogResult { get; set; }
        public static bool IsITWinServicesAddInInstalled()
        {
            return Bentley.iTwinServicesAddIn.Api_2_0.EntryPoint.IsInstalled();
        }

        public static bool IsIsmInstalled()
        {
            return Bentley.Structural.Ism.Api_9_0.IsmEntryPoint.IsIsmInstalled();
        }

        private void InitializeAuthenticationApi()
        {
            // Points the authentication library at the OidcAuthentication folder beside the
            // application before the API is obtained.
            Bentley.OidcAuthentication.Api.EntryPoint.SetCustomDependencyDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OidcAuthentication"));
            m_authenticationApi = Bentley.OidcAuthentication.Api.EntryPoint.GetApi();
        }

        private string Login(string authority)
        {
            try
            {
                // Any authority other than the backend one, including null, goes to the frontend
                // authenticator.
                return m_backendAuthority.Equals(authority) ? m_backendAuthenticator.Login() : m_frontendAuthenticator.Login();
            }
            catch (Exception)
            {
                // On any login failure both authenticators are rebuilt, not only the one that
                // failed, and the login is retried once. A second failure gives no token, which
                // the local server answers as a failed token request.
                InitializeAuthenticator();
                try
                {
                    return m_backendAuthority.Equals(authority) ? m_backendAuthenticator.Login() : m_frontendAuthenticator.Login();
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Replaces both authenticators. It needs m_authenticationApi from
        /// InitializeAuthenticationApi.
        /// </summary>
        private void InitializeAuthenticator()
        {
            InitializeBackendAuthenticator();
            InitializeFrontendAuthenticator();
        }

        private void InitializeBackendAuthenticator()
        {
            // The backend request adds the OIDC offline_access scope, which asks for a refresh
            // token; the frontend request uses the configured scopes alone.
            m_backendAuthenticator = m_authenticationApi.GetAuthenticator(m_backendAuthority, m_clientId,
                m_authenticationScopes + " offline_access", m_authenticationRedirectUrl);
        }

        private void InitializeFrontendAuthenticator()
        {
            m_frontendAuthenticator = m_authenticationApi.GetAuthenticator(m_frontendAuthority, m_clientId,
                m_authenticationScopes, m_authenticationRedirectUrl);
        }

        private void InitializeITwinInteropServer()
        {
            m_localServer = Bentley.iTwinServicesAddIn.Api_2_0.EntryPoint.CreateServer();
        }

        private void InitializeIsmApi()
        {
            // GetIsmApi may return null. In that case no units, token source or events are set,
            // and the ISM-dependent handlers return an empty result or end in their catch with
            // false.
            m_ismApi = Bentley.Structural.Ism.Api_9_0.IsmEntryPoint.GetIsmApi();
            if (m_ismApi != null)
            {
                m_ismApi.SetApplicationName("RCDC");

                // English pairs inch lengths with kilonewtons, metric tons and imperial user
                // units. Matric uses meters, newtons and kilograms with SI user units. Any other
                // value leaves the ISM units unchanged.
                if (m_unitTypes == ELLATRO.RCDC.Interface.Shared.UnitTypes.English)
                {
                    m_ismApi.SetApiUnits(Bentley.Structural.Ism.Api_9_0.IsmLengthUnit.Inch, Bentley.Structural.Ism.Api_9_0.IsmForceUnit.KiloNewton, Bentley.Structural.Ism.Api_9_0.IsmMassUnit.MetricTon, Bentley.Structural.Ism.Api_9_0.IsmAngleUnit.Degree, Bentley.Structural.Ism.Api_9_0.IsmTemperatureUnit.Celsius);
                    m_ismApi.SetUserUnits(Bentley.Structural.Ism.Api_9_0.IsmUserUnits.Imperial);
                }
                else if (m_unitTypes == ELLATRO.RCDC.Interface.Shared.UnitTypes.Matric)
                {
                    m_ismApi.SetApiUnits(Bentley.Structural.Ism.Api_9_0.IsmLengthUnit.Meter, Bentley.Structural.Ism.Api_9_0.IsmForceUnit.Newton, Bentley.Structural.Ism.Api_9_0.IsmMassUnit.Kilogram, Bentley.Structural.Ism.Api_9_0.IsmAngleUnit.Degree, Bentley.Structural.Ism.Api_9_0.IsmTemperatureUnit.Celsius);
                    m_ismApi.SetUserUnits(Bentley.Structural.Ism.Api_9_0.IsmUserUnits.SI);
                }
                // Each time the hub invokes this delegate, it logs in with the backend
                // authenticator directly, so the retry in Login does not apply here.
                m_ismApi.IModelHubApi.Initialize(() => "Bearer " + m_backendAuthenticator.Login());
                m_ismApi.IModelHubApi.Warning += OnWarning;
                m_ismApi.IModelHubApi.ProgressChanged += OnProgress;
            }
        }

        private void OnProgress(IIsmIModelProgress progress)
        {
            // A unit value outside the three cases keeps the default ProgressUnit.
            ProgressUnit progressUnit = default(ProgressUnit);
            switch (progress.Unit)
            {
                case IsmIModelProgressUnit.Kilobytes:
                    {
                        progressUnit = ProgressUnit.Kilobytes;
                        break;
                    }

                case IsmIModelProgressUnit.Percentage:
                    {
                        progressUnit = ProgressUnit.Percentage;
                        break;
                    }

                case IsmIModelProgressUnit.Unknown:
                    {
                        progressUnit = ProgressUnit.Unknown;
                        break;
                    }
            }
            // Each event replaces the handler's Progress with a newly created object rather than
            // updating the old one.
            m_remoteRepositoryHandler.Progress = m_remoteRepositoryHandler.CreateProgress(progress.Total,
                progress.Completed, progressUnit, progress.CurrentTask, progress.IsCancelable);
        }

        private void OnWarning(string warning)
        {
            // Hub warnings go straight to the remote handler, not through OnPromptWarningMessage.
            m_remoteRepositoryHandler.WarningMessage = warning;
        }

        public void SetRepositoryPathOnLocalPush()
        {
            // Stores the path and the live offset (X, Y, Z, then rotation in degrees) in
            // ItwinModelInfo, then lets the host record the info before the offset.
            ItwinModelInfo.m_repositoryPath = m_localRepositoryHandler.RepositoryPath;
            ItwinModelInfo.m_modelOffset[0] = m_localServer.SyncSettings.ModelOffset.X;
            ItwinModelInfo.m_modelOffset[1] = m_localServer.SyncSettings.ModelOffset.Y;
            ItwinModelInfo.m_modelOffset[2] = m_localServer.SyncSettings.ModelOffset.Z;
            ItwinModelInfo.m_modelOffset[3] = m_localServer.SyncSettings.ModelOffset.Rotation;
            OnInsertIModelInfo?.Invoke();
            OnInsertIModelOffset?.Invoke();
        }

        private string InstantiateiTwinWorkflows()
        {
            try
            {
                if (m_localServer != null)
                {
                    // Login is the token callback the server calls with an authority.
                    m_localServer.Start(Login, null);

                    m_localRepositoryHandler = m_localServer.LocalRepositoryHandler;
                    m_localRepositoryHandler.OnPush += WorkFlowOnLocalPush;
                    m_localRepositoryHandler.OnPull += WorkFlowOnLocalPull;
                    m_localRepositoryHandler.OnGetDesignRevisionHistory += WorkFlowOnOnGetDesignRevisionHistory;

                    m_remoteRepositoryHandler = m_localServer.RemoteRepositoryHandler;
                    m_remoteRepositoryHandler.OnPush += WorkFlowOnRemotePush;
                    m_remoteRepositoryHandler.OnPull += WorkFlowOnRemotePull;
                    m_remoteRepositoryHandler.OnNew += WorkFlowOnRemoteOnNew;
                    m_remoteRepositoryHandler.OnGetModels += WorkFlowOnRemoteOnGetModels;

                    // Only Matric maps to metric; every other unit type, including English, gives
                    // imperial.
                    m_localServer.SyncSettings.UserUnits = m_unitTypes == ELLATRO.RCDC.Interface.Shared.UnitTypes.Matric
                        ? UserUnit.Metric
                        : UserUnit.Imperial;
                    // Restores the offset saved by an earlier push so the server starts with it.
                    // Indices 0 to 3 of the shared array are read.
                    var offsetx = ItwinModelInfo.m_modelOffset[0];
                    var offsety = ItwinModelInfo.m_modelOffset[1];
                    var offsetz = ItwinModelInfo.m_modelOffset[2];
                    var rOffset = ItwinModelInfo.m_modelOffset[3];

                    var modelOffset = m_localServer.SyncSettings.CreateModelOffset(offsetx, offsety, offsetz, rOffset);
                    m_localServer.SyncSettings.ModelOffset = modelOffset;
                }

                // When no server was created, reading LandingPageUrl throws, and the catch turns
                // that into an empty string.
                return m_localServer.LandingPageUrl;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Parameterless form used by the server's push event. It gathers its four values from the
        /// local handler and the server settings.
        /// </summary>
        private bool WorkFlowOnLocalPush()
        {
            return WorkFlowOnLocalPush(m_localRepositoryHandler.RepositoryPath,
                m_localServer.SyncSettings.UseChangeManagementUi, m_localRepositoryHandler.CommitMessage,
                m_localRepositoryHandler.IsCommitMajor);
        }

        private bool WorkFlowOnLocalPush(string repositoryPath, bool useChangeManagementUi, string commitMessage, bool isCommitMajor)
        {
            RepositoryPath = repositoryPath;
            UseChangeManagementUi = useChangeManagementUi;
            CommitMessage = commitMessage;
            IsCommitMajor = isCommitMajor;
            // The properties are filled before the callback so its handler can read them. With no
            // handler, the previous WorkFlowStatus is returned.
            OnWorkFlowLocalPush?.Invoke();
            return WorkFlowStatus;
        }

        private bool WorkFlowOnLocalPull()
        {
            // The message exists only while OnPromptWarningMessage runs and is cleared afterwards;
            // the pull is always refused.
            WarningMessage = "Pulling Repository is not currently supported";
            OnPromptWarningMessage?.Invoke();
            WarningMessage = string.Empty;
            return false;
        }

        private List<IDesignRevisionHistory> WorkFlowOnOnGetDesignRevisionHistory()
        {
            // Without ISM, an empty history is returned rather than null.
            if (m_ismApi == null)
                return new List<IDesignRevisionHistory>();
            // Copies each ISM history entry into the handler's own type, with major and minor
            // version, author and description.
            return m_ismApi.GetDesignHistory(m_localRepositoryHandler.RepositoryPath).Select(h =>
                m_localRepositoryHandler.CreateDesignRevisionHistory(h.MajorVersion, h.MinorVersion, h.Author,
                    h.Description)).ToList();
        }

        private bool WorkFlowOnRemotePush()
        {
            // An existing local repository file is pushed directly; otherwise the host is asked
            // for a save location first.
            if (File.Exists(m_localRepositoryHandler.RepositoryPath))
                return WorkflowOnRemotePush();

            OnPromptiTwinSaveDialog?.Invoke();

            if (DialogResult == DialogResult.OK)
            {
                // The chosen path becomes the local repository. A local push then runs with the
                // change-management UI off, a fixed message and a major commit, and the remote
                // push follows only if it succeeds.
                m_localRepositoryHandler.RepositoryPath = RepositoryPath;
                if (WorkFlowOnLocalPush(m_localRepositoryHandler.RepositoryPath, false,
                        "Model initialized via RCDC", true))
                    return WorkflowOnRemotePush();
            }

            // Reached when the dialog was not OK or the local push failed. A failed remote push
            // after a successful local push returns false without this warning.
            WarningMessage = "Local iTwin Repository is not available for syncing with cloud" +
                             Environment.NewLine + "Create Local iTwin Repository using Push to file option";
            OnPromptWarningMessage?.Invoke();
            WarningMessage = string.Empty;
            return false;
        }

        private bool WorkflowOnRemotePush()
        {
            try
            {
                var ismModel = m_ismApi.ReadRepository(m_localRepositoryHandler.RepositoryPath, null, null, null);
                // The inverted move undoes the offset stored in ItwinModelInfo at the last push,
                // then the forward move applies the server's current offset. For example, stored
                // and current offsets of (10, 0, 0, 0) cancel out.
                MoveModel(ismModel, true);
                MoveModel(ismModel);

                var modelInfo = m_remoteRepositoryHandler.ModelInfo;
                // Project and iModel identifiers are kept as strings and parsed as Guids here; a
                // malformed value throws, and the push returns false.
                m_ismApi.IModelHubApi.UpdateRepository(Guid.Parse(modelInfo.ProjectId),
                    Guid.Parse(modelInfo.IModelId), modelInfo.ModelId, ismModel, null, null, null,
                    m_remoteRepositoryHandler.CommitMessage,
                    m_localServer.SyncSettings.UseChangeManagementUi,
                    m_remoteRepositoryHandler.CancellationToken);

                // Shared info is written only after UpdateRepository returns, so a push that
                // throws leaves the stored ids and offset unchanged.
                ItwinModelInfo.m_projectId = modelInfo.ProjectId;
                ItwinModelInfo.m_projectName = modelInfo.ProjectName;

                ItwinModelInfo.m_iModelId = modelInfo.IModelId;
                ItwinModelInfo.m_iModelName = modelInfo.IModelName;

                ItwinModelInfo.m_modelId = modelInfo.ModelId;
                ItwinModelInfo.m_modelName = modelInfo.ModelName;
                ItwinModelInfo.m_modelDescription = modelInfo.ModelDescription;

                ItwinModelInfo.m_modelOffset[0] = m_localServer.SyncSettings.ModelOffset.X;
                ItwinModelInfo.m_modelOffset[1] = m_localServer.SyncSettings.ModelOffset.Y;
                ItwinModelInfo.m_modelOffset[2] = m_localServer.SyncSettings.ModelOffset.Z;
                ItwinModelInfo.m_modelOffset[3] = m_localServer.SyncSettings.ModelOffset.Rotation;
                OnInsertIModelInfo?.Invoke();
                OnInsertIModelOffset?.Invoke();

                OnSaveProject?.Invoke();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Moves the whole model by an offset of X, Y, Z and a rotation about Z in degrees. With
        /// p_inverted it uses the offset stored in ItwinModelInfo and the inverse frame; otherwise
        /// it uses the server's current offset.
        /// </summary>
        private void MoveModel(IIsmModel p_ismModel, bool p_inverted = false)
        {
            IModelOffset modelOffset;
            if (p_inverted)
            {
                modelOffset = m_localServer.SyncSettings.CreateModelOffset(ItwinModelInfo.m_modelOffset[0], ItwinModelInfo.m_modelOffset[1], ItwinModelInfo.m_modelOffset[2], ItwinModelInfo.m_modelOffset[3]);
            }
            else
            {
                modelOffset = m_localServer.SyncSettings.CreateModelOffset(m_localServer.SyncSettings.ModelOffset.X, m_localServer.SyncSettings.ModelOffset.Y, m_localServer.SyncSettings.ModelOffset.Z, m_localServer.SyncSettings.ModelOffset.Rotation);
            }

            var origin = m_ismApi.GeometryApi.NewPoint3D(modelOffset.X, modelOffset.Y, modelOffset.Z);
            // Converts degrees to radians: 90 gives π/2, so the six orientation values become
            // about (0, 1, 0, -1, 0, 0), the cosine and sine pairs of a turn about Z with no tilt.
            var rotD = modelOffset.Rotation * Math.PI / 180;
            var orientation = m_ismApi.GeometryApi.NewAxesOrientation3D(Math.Cos(rotD), Math.Sin(rotD), 0, -Math.Sin(rotD), Math.Cos(rotD), 0);

            IIsmCoordinateSystem3D coordinateSystem;
            if (p_inverted)
            {
                coordinateSystem = m_ismApi.GeometryApi.NewCoordinateSystem3D(origin, orientation).Inverted();
            }
            else
            {
                coordinateSystem = m_ismApi.GeometryApi.NewCoordinateSystem3D(origin, orientation);
            }

            p_ismModel.ToGlobalCoordinates(coordinateSystem);
        }

        private bool WorkFlowOnRemotePull()
        {
            WarningMessage = "Pulling Repository is not currently supported";
            OnPromptWarningMessage?.Invoke();
            WarningMessage = string.Empty;
            return false;
        }

        private bool WorkFlowOnRemoteOnNew()
        {
            try
            {
                // A new hub model starts from the local repository when its file exists, and from
                // an empty ISM model otherwise.
                var ismModel = File.Exists(m_localRepositoryHandler.RepositoryPath)
                    ? m_ismApi.ReadRepository(m_localRepositoryHandler.RepositoryPath, null, null, null)
                    : m_ismApi.CreateModel();

                // Converting from Local Global to iTwin Global Coordinates
                MoveModel(ismModel, true);
                MoveModel(ismModel);

                var modelInfo = m_remoteRepositoryHandler.ModelInfo;

                var newModelInfo = m_ismApi.IModelHubApi.CreateRepository(Guid.Parse(modelInfo.ProjectId), Guid.Parse(modelInfo.IModelId),
                    modelInfo.ModelName, modelInfo.ModelDescription, ismModel, m_remoteRepositoryHandler.CommitMessage,
                    m_localServer.SyncSettings.UseChangeManagementUi, m_remoteRepositoryHandler.CancellationToken);

                // A null Id means the creation was cancelled. The flag is set either way, and
                // ModelId is overwritten even with null.
                m_remoteRepositoryHandler.IsLastOperationCancelled = (newModelInfo.Id == null);

                modelInfo.ModelId = newModelInfo.Id;

                if (newModelInfo.Id != null)
                {
                    ItwinModelInfo.m_projectId = modelInfo.ProjectId;
                    ItwinModelInfo.m_projectName = modelInfo.ProjectName;

                    ItwinModelInfo.m_iModelId = modelInfo.IModelId;
                    ItwinModelInfo.m_iModelName = modelInfo.IModelName;

                    ItwinModelInfo.m_modelId = modelInfo.ModelId;
                    ItwinModelInfo.m_modelName = modelInfo.ModelName;
                    ItwinModelInfo.m_modelDescription = modelInfo.ModelDescription;

                    ItwinModelInfo.m_modelOffset[0] = m_localServer.SyncSettings.ModelOffset.X;
                    ItwinModelInfo.m_modelOffset[1] = m_localServer.SyncSettings.ModelOffset.Y;
                    ItwinModelInfo.m_modelOffset[2] = m_localServer.SyncSettings.ModelOffset.Z;
                    ItwinModelInfo.m_modelOffset[3] = m_localServer.SyncSettings.ModelOffset.Rotation;
                    OnInsertIModelInfo?.Invoke();
                    OnInsertIModelOffset?.Invoke();

                    OnSaveProject?.Invoke();
                }

                return newModelInfo.Id != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private List<IModelInfo> WorkFlowOnRemoteOnGetModels()
        {
            var modelInfos = new List<IModelInfo>();

            try
            {
                // Lists the models held in the currently selected project's iModel.
                var modelInfo = m_remoteRepositoryHandler.ModelInfo;

                var models = m_ismApi.IModelHubApi.GetIModelRepositories(Guid.Parse(modelInfo.ProjectId),
                    Guid.Parse(modelInfo.IModelId), m_remoteRepositoryHandler.CancellationToken);

                foreach (var model in models)
                {
                    modelInfos.Add(m_remoteRepositoryHandler.CreateModelInfo(model.ProjectId.ToString(),
                        model.ProjectName,
                        model.IModelId.ToString(), model.IModelName, model.Id, model.Name, model.Description));
                }

                return modelInfos;
            }
            catch (Exception)
            {
                // On failure, the models added before the error are still returned, so the list
                // may be partial or empty.
                return modelInfos;
            }
        }

        public string GetiTwinServicesUrl()
        {
            try
            {
                // Order matters: the authenticators need the authentication API, and both the ISM
                // token delegate and the server's Login callback use the authenticators.
                InitializeAuthenticationApi();
                InitializeAuthenticator();
                InitializeITwinInteropServer();

                // ISM is set up only when installed; otherwise m_ismApi stays null.
                if (IsIsmInstalled())
                    InitializeIsmApi();

                return InstantiateiTwinWorkflows();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public void UpdateITwinServicesOptions(bool reset = false)
        {
            // Any exception is discarded, so a failure part way leaves the earlier settings
            // applied.
            try
            {
                if (m_localServer != null)
                {
                    // The change-management UI is switched on each time the options are updated.
                    m_localServer.SyncSettings.UseChangeManagementUi = true;
                    if (m_localRepositoryHandler != null)
                    {
                        // A stored path replaces the handler's path only when that file exists;
                        // otherwise the current path stays.
                        if (File.Exists(ItwinModelInfo.m_repositoryPath))
                            m_localRepositoryHandler.RepositoryPath = ItwinModelInfo.m_repositoryPath;
                    }
                    if (m_remoteRepositoryHandler != null)
                    {
                        // An empty stored model name clears the remote model selection. Any other
                        // name rebuilds the selection from all the stored ids and names.
                        if (string.IsNullOrEmpty(ItwinModelInfo.m_modelName))
                            m_remoteRepositoryHandler.ModelInfo = null;
                        else
                            m_remoteRepositoryHandler.ModelInfo = m_remoteRepositoryHandler.CreateModelInfo(ItwinModelInfo.m_projectId,
                                ItwinModelInfo.m_projectName, ItwinModelInfo.m_iModelId, ItwinModelInfo.m_iModelName, ItwinModelInfo.m_modelId, ItwinModelInfo.m_modelName,
                                ItwinModelInfo.m_modelDescription);
                    }
                }

                // The host callback runs on reset even when no server exists yet.
                if (reset)
                {
                    OnUpdateITwinServices?.Invoke();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Host callbacks. Each is invoked with ?., so one left unset is skipped.
        /// </summary>
        public Action OnUpdateITwinServices { get; set; }
        public Action OnWorkFlowLocalPush { get; set; }
        public Action OnInsertIModelInfo { get; set; }
        public Action OnInsertIModelOffset { get; set; }
        public Action OnSaveProject { get; set; }

        public Action OnPromptWarningMessage { get; set; }
        public Action OnPromptiTwinSaveDialog { get; set; }
    }
}
