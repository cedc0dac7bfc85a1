using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelTrussConnectionElements;
using SteelTrussConnectionElements.Model;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Where the program gets the model joint factories of the steel connections: each made for
    /// the program's connection database and the connection classes it registered.
    /// </summary>
    public static class ModelJointFactories
    {
        public static ISteelFrameModelJointFactory CreateSteelFrameModelJointFactory(IConnectionDatabase ConnectionDatabase, SteelFrameConnectionsClasses Classes)
        {
            return new SteelFrameModelJointFactory(ConnectionDatabase, Classes);
        }

        public static ISteelTrussModelJointFactory CreateSteelTrussModelJointFactory(IConnectionDatabase ConnectionDatabase, SteelTrussConnectionsClasses Classes)
        {
            return new SteelTrussModelJointFactory(ConnectionDatabase, Classes);
        }
    }
}
