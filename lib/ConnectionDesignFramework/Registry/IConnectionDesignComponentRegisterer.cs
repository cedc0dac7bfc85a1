using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// What a design component registers with the program that loads it: the texts of its
    /// results, each connection with its load table, design joint, design parameters and the
    /// design that works on them, the conversion of model forces into a load table, and the
    /// editor and report of each connection. The loading program implements it and hands it to
    /// IConnectionDesignComponent.RegisterTypes.
    /// </summary>
    public interface IConnectionDesignComponentRegisterer
    {
        /// <summary>
        /// TextProvider is a type implementing ITextProvider with a public parameterless
        /// constructor.
        /// </summary>
        void RegisterTextProvider(Type TextProvider);

        void RegisterConnection<TConnection, TLoads, TJoint, TDesignParameters>(Func<DesignConfiguration, TLoads, TJoint, TDesignParameters, IDesign> Design)
            where TConnection : CDFConnection
            where TJoint : Joint;

        void RegisterModelJointDataConversor<TModelJoint, TModelJointDesign, TLoads>(Action<TModelJoint, TModelJointDesign, TLoads> Conversor);

        void RegisterConnectionViewModel<TConnection, TViewModel, TReport>();
    }
}
