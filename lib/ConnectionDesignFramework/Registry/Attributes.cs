using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// Names a connection class: its registry name, the acronym shown in lists, its help page and
    /// its identity (a GUID in text).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ConnectionAttribute : Attribute
    {
        public ConnectionAttribute(string Name, string Acronym, string HelpFile, string ID)
        {
            this.Name = Name;
            this.Acronym = Acronym;
            this.HelpFile = HelpFile;
            this.ID = ID;
        }

        public string Name { get; private set; }

        public string Acronym { get; private set; }

        public string HelpFile { get; private set; }

        public string ID { get; private set; }
    }

    /// <summary>
    /// The design joint a connection fills and the type of its design parameters.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class DesignAttribute : Attribute
    {
        public DesignAttribute(Type JointType, Type DesignParametersType)
        {
            this.JointType = JointType;
            this.DesignParametersType = DesignParametersType;
        }

        public Type JointType { get; private set; }

        public Type DesignParametersType { get; private set; }
    }

    /// <summary>
    /// The model joint a connection can be assigned to and the model's design parameters it
    /// reads.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ModelAttribute : Attribute
    {
        public ModelAttribute(Type ModelJointType, Type ModelDesignParametersType)
        {
            this.ModelJointType = ModelJointType;
            this.ModelDesignParametersType = ModelDesignParametersType;
        }

        public Type ModelJointType { get; private set; }

        public Type ModelDesignParametersType { get; private set; }
    }

    /// <summary>
    /// Marks a property that is part of the connection's data (what is described, stored and
    /// edited).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DescriptorAttribute : Attribute
    {
    }

    /// <summary>
    /// The name and description of a model joint kind, as keys of a string table type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, Inherited = false)]
    public class ModelJointAttribute : Attribute
    {
        public ModelJointAttribute(string NameKey, string DescriptionKey, Type StringsType)
        {
            this.NameKey = NameKey;
            this.DescriptionKey = DescriptionKey;
            this.StringsType = StringsType;
        }

        public string NameKey { get; private set; }

        public string DescriptionKey { get; private set; }

        public Type StringsType { get; private set; }
    }

    /// <summary>
    /// Marks the method of a joint that draws it in 3D: (drawer, bool DrawMembers).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class Rendering3DMethodAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks the method of a joint that draws its DXF sheet: (dxf, int Index).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class RenderingDxfMethodAttribute : Attribute
    {
    }
}
