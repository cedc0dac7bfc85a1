namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// How two model joints are compared when the model groups equal joints: by their members'
    /// sections, materials and angles only, or by their forces as well.
    /// </summary>
    public enum JointComparisonMethod
    {
        Geometry,
        GeometryAndForces
    }

    /// <summary>
    /// A joint of the analytical model, as the model program describes it to the connection
    /// design: its number, the design parameters the model set for it, and how it picks a
    /// connection among the designed candidates.
    /// </summary>
    public interface IModelJoint
    {
        int ID { get; }

        /// <summary>
        /// The model design parameters of the design code in use (set by the model program).
        /// </summary>
        object DesignParameters { get; set; }

        bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod);

        IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates);

        AssignerAction CheckConnections(IAssigner Assigner, IConnectionClassDesignData ConnectionClassDesignData);
    }

    /// <summary>
    /// Base of the model joints.
    /// </summary>
    public abstract class ModelJoint : IModelJoint
    {
        protected ModelJoint(int ID)
        {
            this.ID = ID;
        }

        public int ID { get; private set; }

        public object DesignParameters { get; set; }

        public abstract bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod);

        public abstract IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates);

        public abstract AssignerAction CheckConnections(IAssigner Assigner, IConnectionClassDesignData ConnectionClassDesignData);
    }
}
