/*
 * Base for truss joints that keeps the connection database, loads data and connection classes
 * handed in by the constructor and exposes the first two. Subclasses build their assigner through
 * CreateTubularTrussAssigner, which makes a TrussConnectionAssignerFactory with this joint's
 * connector-type lookup as its delegate. CheckConnections only hands the class design data to the
 * given assigner's TryAssign and returns its action.
 */
using SteelFrameConnectionElements;

using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

namespace SteelTrussConnectionElements.Model
{
    public abstract class SteelTrussModelJoint: ModelJoint, ISteelTrussModelJoint
    {
        #region ISteelTrussModelJoint Members

        public abstract TrussJointType JointType
        {
            get;
        }
        #endregion

        /// <summary>
        /// Maps a template's class data to its connector type through the stored classes; the
        /// factory calls this while filtering templates.
        /// </summary>
        private TrussConnectorType GetConnectorType(IConnectionClassData classData)
        {
            TrussConnectionClassData data = m_classes.ClassData(classData);
            return data.ConnectorType;
        }

        private readonly IConnectionDatabase m_connectionDataBase;
        private readonly IModelJointDesignLoadsInformation m_loadsData;
        private readonly SteelTrussConnectionsClasses m_classes;

        private TrussConnectionAssignerFactory CreateConnectionAssignerCreator(
            ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // The method group binds this instance, so each lookup uses this joint's m_classes at
            // the time the factory runs its filter.
            return new TrussConnectionAssignerFactory(ConnectionClassTemplates, this.GetConnectorType);
        }
        protected IAssigner CreateTubularTrussAssigner(
            ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            // A new factory is built on every call; nothing is cached between calls.
            return this.CreateConnectionAssignerCreator(ConnectionClassTemplates).CreateTubularTrussAssigner();
        }

        public SteelTrussModelJoint(
            int ID,
            IConnectionDatabase connectionDataBase,
            IModelJointDesignLoadsInformation loadsData,
            SteelTrussConnectionsClasses classes)
            : base(ID)
        {
            m_loadsData = loadsData;
            m_connectionDataBase = connectionDataBase;
            m_classes = classes;
        }

        public override AssignerAction CheckConnections(
            IAssigner assigner,
            IConnectionClassDesignData connectionClassDesignData)
        {
            return assigner.TryAssign(connectionClassDesignData);
        }

        public IModelJointDesignLoadsInformation LoadsData { get { return this.m_loadsData; } }
        public IConnectionDatabase ConnectionDataBase { get { return this.m_connectionDataBase; } }
    }
}
