// Stand-in for the iModelHub part of the native ISM runtime (a cloud service, not to be had here):
// the hub is a folder, the one named by ISM_IMODELHUB_FOLDER or else IModelHub beside this
// assembly. An iModel of a project is its folder <project id>/<iModel id>; each model created in
// it is one of the stand-in's XML repositories there (<model id>.xml, with its revisions), and
// the iModel's Models.xml lists the models' ids, names and descriptions. As a hub does, each call
// asks the sign-in callback for the user's token first and is refused without one. Reading a
// model back from the hub is not here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Bentley.Structural.Ism.Api_9_0;
using Bentley.Structural.Ism.Api_9_0.IModelHub;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    internal sealed class IModelHubApi
    {
        private const string FOLDER_VARIABLE = "ISM_IMODELHUB_FOLDER";
        private const string MODELS_FILE_NAME = "Models.xml";

        private readonly IsmApi m_api;
        private OnLogin m_onLogin;
        private OnProgressChanged m_progressChanged;
        private OnWarning m_warning;

        internal IModelHubApi(IsmApi api)
        {
            m_api = api;
        }

        public void Initialize(OnLogin onLogin)
        {
            m_onLogin = onLogin;
        }

        public void add_ProgressChanged(OnProgressChanged handler) { m_progressChanged += handler; }
        public void remove_ProgressChanged(OnProgressChanged handler) { m_progressChanged -= handler; }
        public void add_Warning(OnWarning handler) { m_warning += handler; }
        public void remove_Warning(OnWarning handler) { m_warning -= handler; }

        /// <summary>
        /// A new model in the iModel: the model as its first revision, under a new id.
        /// </summary>
        public IIsmIModelRepositoryInfo CreateRepository(Guid projectId, Guid iModelId, string name, string description,
            IIsmModel model, string historyLogMessage, bool showUi, CancellationToken cancellationToken)
        {
            SignIn(cancellationToken);
            string folder = IModelFolder(projectId, iModelId);
            Directory.CreateDirectory(folder);
            var info = new RepositoryInfo(Guid.NewGuid().ToString(), name, description, projectId, iModelId);
            m_api.CreateRepositoryWithoutUi(Path.Combine(folder, info.Id + ".xml"), model, historyLogMessage);
            List<RepositoryInfo> models = Models(projectId, iModelId);
            models.Add(info);
            new XDocument(new XElement("Models", models.Select(m => new XElement("Model",
                new XAttribute("id", m.Id), new XAttribute("name", m.Name ?? string.Empty), new XAttribute("description", m.Description ?? string.Empty)))))
                .Save(Path.Combine(folder, MODELS_FILE_NAME));
            return info;
        }

        /// <summary>
        /// The application's model, through the filter when one is named, becomes the next
        /// revision of a model of the iModel.
        /// </summary>
        public void UpdateRepository(Guid projectId, Guid iModelId, string repositoryId, IIsmModel applicationModel,
            string filterDllPath, string filterClassName, string filterInitializer, string historyLogMessage, bool showUi, CancellationToken cancellationToken)
        {
            SignIn(cancellationToken);
            if (!Models(projectId, iModelId).Any(m => m.Id == repositoryId))
            {
                throw new IsmIModelException("The iModel " + iModelId + " has no model " + repositoryId);
            }
            m_api.UpdateRepositoryWithoutUi(Path.Combine(IModelFolder(projectId, iModelId), repositoryId + ".xml"), applicationModel,
                filterDllPath, filterClassName, filterInitializer, IsmChangeMagnitude.Minor, historyLogMessage);
        }

        public IList<IIsmIModelRepositoryInfo> GetIModelRepositories(Guid projectId, Guid iModelId, CancellationToken cancellationToken)
        {
            SignIn(cancellationToken);
            return Models(projectId, iModelId).Cast<IIsmIModelRepositoryInfo>().ToList();
        }

        private void SignIn(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            if (m_onLogin == null || string.IsNullOrEmpty(m_onLogin()))
            {
                throw new IsmIModelException("Not signed in: the hub has no token of the user");
            }
        }

        private static string IModelFolder(Guid projectId, Guid iModelId)
        {
            string hub = Environment.GetEnvironmentVariable(FOLDER_VARIABLE);
            if (string.IsNullOrEmpty(hub))
            {
                hub = Path.Combine(Path.GetDirectoryName(typeof(IModelHubApi).Assembly.Location), "IModelHub");
            }
            return Path.Combine(hub, projectId.ToString(), iModelId.ToString());
        }

        private static List<RepositoryInfo> Models(Guid projectId, Guid iModelId)
        {
            string path = Path.Combine(IModelFolder(projectId, iModelId), MODELS_FILE_NAME);
            return !File.Exists(path) ? new List<RepositoryInfo>() : XDocument.Load(path).Root.Elements("Model")
                .Select(m => new RepositoryInfo((string)m.Attribute("id"), (string)m.Attribute("name"), (string)m.Attribute("description"), projectId, iModelId))
                .ToList();
        }
    }
}
