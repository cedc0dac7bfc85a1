using System;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Marks a connection with the class it belongs to (kind of connector and joint); each
    /// family of connections derives its own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public abstract class ConnectionClassAttribute : Attribute
    {
    }

    /// <summary>
    /// A registered connection type and the class its attribute gives it.
    /// </summary>
    public interface IConnectionClassData
    {
        Type ConnectionType { get; }

        ConnectionClassAttribute ConnectionClass { get; }
    }

    /// <summary>
    /// A connection class designed for one model joint, and whether that design passed.
    /// </summary>
    public interface IConnectionClassDesignData
    {
        IConnectionClassData ClassData { get; }

        bool DesignPassed { get; }
    }

    /// <summary>
    /// A connection class offered for assignment to model joints.
    /// </summary>
    public class ConnectionClassTemplate
    {
        public ConnectionClassTemplate(IConnectionClassData ClassData)
        {
            this.ClassData = ClassData;
        }

        public IConnectionClassData ClassData { get; private set; }
    }

    /// <summary>
    /// What the model does with a designed candidate: assign it to the joint and stop, or go on
    /// with the next candidate.
    /// </summary>
    public enum AssignerAction
    {
        Continue,
        Assign
    }

    /// <summary>
    /// Decides, candidate by candidate, which designed connection a model joint takes.
    /// </summary>
    public interface IAssigner
    {
        AssignerAction TryAssign(IConnectionClassDesignData ConnectionClassDesignData);
    }

    /// <summary>
    /// The data the model program converts model values with when it hands a model joint to a
    /// connection (the program hands it in).
    /// </summary>
    public interface IModelTableConversors
    {
    }
}
