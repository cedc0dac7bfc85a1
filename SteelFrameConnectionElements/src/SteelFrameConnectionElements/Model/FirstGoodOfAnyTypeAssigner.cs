using System;
using System.Linq;
using ConnectionDesignFramework.Model;

namespace SteelFrameConnectionElements.Model
{
    /// <summary>
    /// Takes the first designed candidate that passed, whatever its connector type, as long as
    /// its class is one of the templates the assigner was made with.
    /// </summary>
    public class FirstGoodOfAnyTypeAssigner : IAssigner
    {
        private readonly ConnectionClassTemplate[] m_templates;

        public FirstGoodOfAnyTypeAssigner(ConnectionClassTemplate[] templates)
        {
            m_templates = templates;
        }

        public AssignerAction TryAssign(IConnectionClassDesignData connectionClassDesignData)
        {
            bool offered = m_templates.Any(t => t.ClassData.ConnectionType == connectionClassDesignData.ClassData.ConnectionType);
            return offered && connectionClassDesignData.DesignPassed ? AssignerAction.Assign : AssignerAction.Continue;
        }
    }

    /// <summary>
    /// None of the offered templates has a connector type the model joint can take.
    /// </summary>
    public class NoTemplateMatchesRequiredModelJointConnectorTypes : Exception
    {
        public NoTemplateMatchesRequiredModelJointConnectorTypes()
            : base("No connection template matches the connector types the model joint requires.")
        {
        }
    }
}
