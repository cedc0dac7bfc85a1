using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Framework;

namespace SteelTrussConnectionElements.Model
{
    /// <summary>
    /// Reads the connector type of a truss connection class.
    /// </summary>
    public delegate TrussConnectorType TrussConnectorTypeDelegate(IConnectionClassData classData);

    /// <summary>
    /// The class of a truss connection: its connector and joint types (named by text, as the
    /// enum members are spelled) and its description. Each design code derives its own, which
    /// gives the standard and its design codes.
    /// </summary>
    public abstract class SteelTrussConnectionClassAttribute : ConnectionClassAttribute
    {
        protected SteelTrussConnectionClassAttribute(string connectorType, string jointType, string description)
        {
            ConnectorType = (TrussConnectorType)Enum.Parse(typeof(TrussConnectorType), connectorType);
            JointType = (TrussJointType)Enum.Parse(typeof(TrussJointType), jointType);
            Description = description;
        }

        public TrussConnectorType ConnectorType { get; private set; }

        public TrussJointType JointType { get; private set; }

        public string Description { get; private set; }

        public abstract string DesignStandard { get; }

        public abstract string AvailableDesignCodes { get; }
    }

    /// <summary>
    /// A truss connection class as COM clients list it, from its class and connection attributes.
    /// </summary>
    public class TrussConnectionClassData : ISteelTrussConnectionClassData
    {
        private readonly SteelTrussConnectionClassAttribute m_class;
        private readonly ConnectionAttribute m_connection;

        public TrussConnectionClassData(IConnectionClassData classData)
        {
            m_class = (SteelTrussConnectionClassAttribute)classData.ConnectionClass;
            m_connection = (ConnectionAttribute)Attribute.GetCustomAttribute(classData.ConnectionType, typeof(ConnectionAttribute));
        }

        public string ConnectorName => m_class.Description;

        public TrussConnectorType ConnectorType => m_class.ConnectorType;

        public TrussJointType JointType => m_class.JointType;

        public string ConnectorTypeDescription => m_class.ConnectorType.ToString();

        public string JointTypeDescription => m_class.JointType.ToString();

        public string JointTypeAcronym => m_connection != null ? m_connection.Acronym : string.Empty;

        public string DesignStandard => m_class.DesignStandard;

        public string AvailableDesignCodes => m_class.AvailableDesignCodes;
    }

    /// <summary>
    /// The truss connection classes registered with the program, looked up by their class data.
    /// </summary>
    public class SteelTrussConnectionsClasses
    {
        private readonly Dictionary<Type, TrussConnectionClassData> m_classes = new Dictionary<Type, TrussConnectionClassData>();

        /// <summary>
        /// Classes of other families are left out.
        /// </summary>
        public SteelTrussConnectionsClasses(IEnumerable<IConnectionClassData> classes)
        {
            foreach (IConnectionClassData classData in classes.Where(c => c.ConnectionClass is SteelTrussConnectionClassAttribute))
            {
                m_classes[classData.ConnectionType] = new TrussConnectionClassData(classData);
            }
        }

        /// <summary>
        /// Null for a class that is not a registered truss class.
        /// </summary>
        public TrussConnectionClassData ClassData(IConnectionClassData classData)
        {
            TrussConnectionClassData data;
            return m_classes.TryGetValue(classData.ConnectionType, out data) ? data : null;
        }
    }
}
