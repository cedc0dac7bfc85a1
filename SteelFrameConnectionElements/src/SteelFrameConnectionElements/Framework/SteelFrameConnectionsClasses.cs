using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Model;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// The class of a frame connection: the kind of connector (shear, moment, ...), the joint it
    /// connects (named as the model joints name themselves, e.g. BeamSplice) and its description.
    /// Each design code derives its own.
    /// </summary>
    public abstract class SteelFrameConnectionClassAttribute : ConnectionClassAttribute
    {
        protected SteelFrameConnectionClassAttribute(string ConnectorType, string JointType, string Description)
        {
            this.ConnectorType = ConnectorType;
            this.JointType = JointType;
            this.Description = Description;
        }

        public string ConnectorType { get; private set; }

        public string JointType { get; private set; }

        public string Description { get; private set; }

        /// <summary>
        /// The design standard of the code that registers the class, and the code editions it
        /// designs to (none named unless the code says).
        /// </summary>
        public virtual string DesignStandard => string.Empty;

        public virtual string AvailableDesignCodes => string.Empty;
    }

    /// <summary>
    /// The frame connection classes registered with the program.
    /// </summary>
    public class SteelFrameConnectionsClasses
    {
        private readonly Dictionary<Type, SteelFrameConnectionClassAttribute> mClasses = new Dictionary<Type, SteelFrameConnectionClassAttribute>();

        /// <summary>
        /// Classes of other families are left out.
        /// </summary>
        public SteelFrameConnectionsClasses(IEnumerable<IConnectionClassData> Classes)
        {
            foreach (IConnectionClassData classData in Classes.Where(c => c.ConnectionClass is SteelFrameConnectionClassAttribute))
            {
                mClasses[classData.ConnectionType] = (SteelFrameConnectionClassAttribute)classData.ConnectionClass;
            }
        }

        /// <summary>
        /// Null for a class that is not a registered frame class.
        /// </summary>
        public SteelFrameConnectionClassAttribute ClassData(IConnectionClassData ClassData)
        {
            SteelFrameConnectionClassAttribute data;
            return mClasses.TryGetValue(ClassData.ConnectionType, out data) ? data : null;
        }
    }
}
