/*
 * Picks and builds the assigner for a joint from the available connection class templates. Filter
 * keeps templates whose class is a steel truss class and whose connector type, obtained through
 * the delegate, is among the requested types, and collects the distinct types found. No match
 * throws; otherwise the collected set decides the assigner kind, and only a set of exactly
 * TubularTruss yields a FirstGoodOfAnyTypeAssigner over the kept templates. Through
 * CreateTubularTrussAssigner the collected set can only be empty or exactly TubularTruss, so that
 * path either throws or returns that assigner.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Model;

using System.Linq;
using System.Collections.Generic;

namespace SteelTrussConnectionElements.Model
{
    internal class TrussConnectionAssignerFactory
    {
        /// <summary>
        /// Invalid is the result for any collected set other than exactly TubularTruss.
        /// </summary>
        private enum AssignerType
        {
            Invalid,
            FirstGoodOfAnyType
        }

        private class AssignerGroupTypeCreator
        {
            HashSet<TrussConnectorType> m_connectorTypes;

            /// <summary>
            /// Set equality by count then containment, assuming allowableConnectors has no
            /// duplicates; {TubularTruss} against [TubularTruss] gives true, a two-type set against
            /// it fails on count.
            /// </summary>
            private bool AreTemplatesOfTypes(TrussConnectorType[] allowableConnectors)
            {
                if (m_connectorTypes.Count != allowableConnectors.Length)
                    return false;
                foreach (TrussConnectorType Constor in allowableConnectors)
                    if (!m_connectorTypes.Contains(Constor))
                        return false;
                return true;
            }

            private bool CheckIfMatchesFirstGoodOfAnyTypeAssigner()
            {
                if (AreTemplatesOfTypes(new TrussConnectorType[] { TrussConnectorType.TubularTruss }))
                    return true;
                else
                    return false;
            }

            public AssignerGroupTypeCreator(HashSet<TrussConnectorType> connectorTypes)
            {
                m_connectorTypes = connectorTypes;
            }

            public AssignerType Execute()
            {
                if (CheckIfMatchesFirstGoodOfAnyTypeAssigner())
                    return AssignerType.FirstGoodOfAnyType;
                else
                    return AssignerType.Invalid;
            }
        }

        private readonly TrussConnectorTypeDelegate m_getConnectorType;
        private readonly ConnectionClassTemplate[] m_connectionClassTemplates;

        private AssignerType GetAssignerGroupType(HashSet<TrussConnectorType> collectedConnectorTypes)
        {
            // A fresh helper per call; it keeps only the set it was given.
            AssignerGroupTypeCreator Worker = new AssignerGroupTypeCreator(collectedConnectorTypes);
            AssignerType assignerType = Worker.Execute();
            return assignerType;
        }

        private IAssigner CreateAssigner(
            HashSet<TrussConnectorType> connectorTypes,
            ConnectionClassTemplate[] templates)
        {
            if (GetAssignerGroupType(connectorTypes) == AssignerType.FirstGoodOfAnyType)
                return new FirstGoodOfAnyTypeAssigner(templates);
            // Null is reached only when the collected types form a set other than exactly
            // TubularTruss.
            return null;
        }


        private IAssigner CreateAssignerByConnectorTypes(
            TrussConnectorType[] ValidConnectorTypes)
        {
            this.Filter(ValidConnectorTypes, out HashSet<TrussConnectorType> ConnectorTypes, out ConnectionClassTemplate[] SteelTemplates);

            // Thrown when no template has a steel truss class with an accepted connector type,
            // including when the template array is empty.
            if (ConnectorTypes.Count == 0)
                throw new NoTemplateMatchesRequiredModelJointConnectorTypes();
            return this.CreateAssigner(ConnectorTypes, SteelTemplates);
        }

        private void Filter(
            TrussConnectorType[] validConnectorTypes,
            out HashSet<TrussConnectorType> connectorTypes,
            out ConnectionClassTemplate[] acceptedTemplates)
        {
            HashSet<TrussConnectorType> In = new HashSet<TrussConnectorType>(validConnectorTypes);
            connectorTypes = new HashSet<TrussConnectorType>();
            // Capacity is the template count because no more than all templates can be accepted.
            List<ConnectionClassTemplate> ts = new List<ConnectionClassTemplate>(m_connectionClassTemplates.Length);
            foreach (ConnectionClassTemplate template in this.m_connectionClassTemplates)
            {
                // Templates of other class kinds are skipped before the delegate runs, so the
                // delegate only ever sees steel truss class data.
                if (template.ClassData.ConnectionClass is SteelTrussConnectionClassAttribute)
                {
                    TrussConnectorType templateConnectorType = this.m_getConnectorType(template.ClassData);
                    // Accepted templates keep their input order in acceptedTemplates.
                    if (In.Contains(templateConnectorType))
                    {
                        ts.Add(template);
                        if (!connectorTypes.Contains(templateConnectorType))
                            connectorTypes.Add(templateConnectorType);
                    }
                }
            }
            acceptedTemplates = ts.ToArray();
        }

        public TrussConnectionAssignerFactory(ConnectionClassTemplate[] connectionClassTemplates, TrussConnectorTypeDelegate getConnectorType)
        {
            this.m_connectionClassTemplates = connectionClassTemplates;
            this.m_getConnectorType = getConnectorType;
        }

        public IAssigner CreateTubularTrussAssigner()
        {
            // Requests only the TubularTruss connector type, which is why the group check in
            // CreateAssigner always matches on this path.
            IAssigner assigner = this.CreateAssignerByConnectorTypes(new TrussConnectorType[] { TrussConnectorType.TubularTruss });
            return assigner;
        }
    }
}
