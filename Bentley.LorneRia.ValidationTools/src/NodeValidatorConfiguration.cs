using Bentley.LorneRia.Services;

namespace Bentley.LorneRia.ValidationTools
{
    /// <summary>
    /// Switches for individual node checks; each is false unless set. Message receives what the
    /// checks find.
    /// </summary>
    public class NodeValidatorConfiguration
    {
        public IMessaging Message;

        public bool CheckOrphanNodes;

        public bool CheckDuplicateNodes;

        public bool CheckDiaphragms;

        public bool CheckNodeRelationships;
    }
}
