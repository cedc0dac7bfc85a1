/*
 * Handler for iModelHub models. The host assigns callbacks to list, rename, create and delete
 * models, and the action callbacks return a bool. CreateModelInfo builds model descriptions.
 * Progress and WarningMessage are write-only, so the host pushes status text in, and
 * CancellationToken lets callbacks observe cancellation.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public delegate IEnumerable<IModelInfo> IModelHubListActionDelegate();
    public delegate bool IModelHubActionDelegate();
    public interface IIModelHubModelHandler : IModelHandler
    {
        IModelInfo CreateModelInfo(string projectId,
                                   string projectName,
                                   string iModelId,
                                   string iModelName,
                                   string modelId,
                                   string modelName,
                                   string modelDescription);
        IModelInfo ModelInfo { get; set; }
        string Progress { set; }
        string WarningMessage { set; }
        CancellationToken CancellationToken { get; }

        IModelHubListActionDelegate OnGetModels { get; set; }
        IModelHubActionDelegate OnRename { get; set; }
        IModelHubActionDelegate OnNew { get; set; }
        IModelHubActionDelegate OnDelete { get; set; }
    }
}
