using System;
using ConnectionDesignFramework.Model;
using General.DataRepository;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Base of every connection. A connection keeps its input as variables numbered by the
    /// connection itself (1 to GetDataCount() - 1); each variable has a label, applies or not
    /// (IsActive) and may be in error (HasError). The connection fills a design joint from its
    /// variables and reads the designed values back, copies and compares its data, stores it in
    /// the document and takes member data from a model joint.
    /// </summary>
    public abstract class CDFConnection : IConnection
    {
        protected CDFConnection(Guid ID)
        {
            this.ID = ID;
            Name = string.Empty;
        }

        public Guid ID { get; private set; }

        public string Name { get; set; }

        public bool Optimize { get; set; }

        #region Variables

        protected abstract int GetDataCount();

        protected abstract string VariableName(int ID);

        /// <summary>
        /// An error number of the connection's own table, or null when the value is acceptable.
        /// </summary>
        protected virtual int? HasError(int ID)
        {
            return null;
        }

        public virtual bool IsActive(int ID)
        {
            return true;
        }

        #endregion

        #region Data control

        /// <summary>
        /// The base copies what every connection has; a connection copies its own variables
        /// after calling it. The name stays with each connection.
        /// </summary>
        public virtual void CopyDataTo(IConnection Target)
        {
            Target.Optimize = Optimize;
        }

        public abstract bool EqualData(CDFConnection Other);

        public virtual void ResetToDefaults()
        {
            Optimize = false;
        }

        public virtual void Save(IData Data)
        {
            Data.Write("Name", Name);
            Data.Write("Optimize", Optimize.ToString());
        }

        /// <summary>
        /// A value missing from the data keeps the current one.
        /// </summary>
        public virtual void Load(IData Data)
        {
            Name = Data.Read("Name", Name);
            bool optimize;
            if (bool.TryParse(Data.Read("Optimize", Optimize.ToString()), out optimize))
            {
                Optimize = optimize;
            }
        }

        public virtual EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            return EditionVariableData.CreateAsInvalid();
        }

        #endregion

        #region Design joint

        public abstract void AssingData(Joint Joint, object DesignParameters);

        public abstract void AcquireData(Joint Joint, object DesignParameters);

        #endregion

        #region Model

        public abstract void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors);

        /// <summary>
        /// Errors lists the reasons the model joint can't take this connection; the base accepts
        /// every joint.
        /// </summary>
        public virtual bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            Errors = new int[0];
            return true;
        }

        #endregion
    }
}
