using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// A design component (a design code's connections, or their view models): the program
    /// creates it and lets it register its types.
    /// </summary>
    public interface IConnectionDesignComponent
    {
        string Name { get; }

        void RegisterTypes(IConnectionDesignComponentRegisterer Registry);
    }
}
