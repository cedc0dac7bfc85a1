// Stand-in for the iModelHub part of the native ISM runtime (a cloud service, not to be had here):
// what the hub tells of one model of an iModel. The local hub keeps no project or iModel names.
using System;
using Bentley.Structural.Ism.Api_9_0.IModelHub;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    internal sealed class RepositoryInfo : IIsmIModelRepositoryInfo
    {
        internal RepositoryInfo(string id, string name, string description, Guid projectId, Guid iModelId)
        {
            Id = id;
            Name = name;
            Description = description;
            ProjectId = projectId;
            IModelId = iModelId;
        }

        public string Id { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public Guid IModelId { get; private set; }
        public string IModelName { get { return null; } }
        public Guid ProjectId { get; private set; }
        public string ProjectName { get { return null; } }
    }
}
