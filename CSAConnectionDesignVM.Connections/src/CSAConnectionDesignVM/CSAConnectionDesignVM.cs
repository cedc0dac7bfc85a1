/*
 * Pairs each connection type with a view-model type and a report type, and passes each triple to a
 * registry supplied by the caller. The class holds no state. Its two members can be reached only
 * through IConnectionDesignComponent: one is a display name, and the other makes thirty-one
 * generic registration calls in a fixed sequence. Nothing here creates an instance of any type;
 * the registry gets only the type arguments.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using CSAConnectionDesign.Connections;
using CSAConnectionDesignVM.Connections;


namespace CSAConnectionDesignVM
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly. Both members are
    /// explicit interface implementations, so they cannot be called through a CSAConnectionDesignVM
    /// reference, only through the interface.
    /// </summary>
    class CSAConnectionDesignVM : IConnectionDesignComponent
    {
        /// <summary>
        /// Returns the same constant text on every read.
        /// </summary>
        string IConnectionDesignComponent.Name => "CSA connection's View Model";
        
        /// <summary>
        /// Runs straight through with no branching, so every call below is made, in this order,
        /// each time the method is invoked. The registerer passed in is the only thing the method
        /// uses, and it keeps no reference to it.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer registry)
        {
            // Every call follows the same pattern of type arguments: a type, then the same name
            // with _VM, then with _Report. A type that is not listed here is never handed to the
            // registry by this component.
            registry.RegisterConnectionViewModel<AngleCleatBCF,AngleCleatBCF_VM, AngleCleatBCF_Report>();
            registry.RegisterConnectionViewModel<AngleCleatBCW,AngleCleatBCW_VM, AngleCleatBCW_Report>();
            registry.RegisterConnectionViewModel<AngleCleatBG, AngleCleatBG_VM, AngleCleatBG_Report>();
            registry.RegisterConnectionViewModel<SinglePlateBCF, SinglePlateBCF_VM, SinglePlateBCF_Report>();
            registry.RegisterConnectionViewModel<SinglePlateBCW, SinglePlateBCW_VM, SinglePlateBCW_Report>();
            registry.RegisterConnectionViewModel<SinglePlateBG, SinglePlateBG_VM, SinglePlateBG_Report>();
            registry.RegisterConnectionViewModel<EPShearBCF, EPShearBCF_VM, EPShearBCF_Report>();
            registry.RegisterConnectionViewModel<EPShearBCW, EPShearBCW_VM, EPShearBCW_Report>();
            registry.RegisterConnectionViewModel<EPShearBG, EPShearBG_VM, EPShearBG_Report>();
            registry.RegisterConnectionViewModel<FlangePlateBCF,FlangePlateBCF_VM,FlangePlateBCF_Report>();
            registry.RegisterConnectionViewModel<FlangePlateBCW, FlangePlateBCW_VM, FlangePlateBCW_Report>();
            registry.RegisterConnectionViewModel<BoltedEndPlateBCF, BoltedEndPlateBCF_VM, BoltedEndPlateBCF_Report>();
            registry.RegisterConnectionViewModel<MitredKneeBCF, MitredKneeBCF_VM, MitredKneeBCF_Report>();
            registry.RegisterConnectionViewModel<BEPBeamSplice, BEPBeamSplice_VM, BEPBeamSplice_Report>();
            registry.RegisterConnectionViewModel<BasePlate, BasePlate_VM, BasePlate_Report>();
            registry.RegisterConnectionViewModel<WeldedBeamToColumnBCF, WeldedBeamToColumnBCF_VM, WeldedBeamToColumnBCF_Report>();
            registry.RegisterConnectionViewModel<FlangePlateColumnSplice, FlangePlateColumnSplice_VM, FlangePlateColumnSplice_Report>();
            registry.RegisterConnectionViewModel<FlangePlateBeamSplice,FlangePlateBeamSplice_VM,FlangePlateBeamSplice_Report>();
            registry.RegisterConnectionViewModel<WebCoverPlateBS, WebCoverPlateBS_VM, WebCoverPlateBS_Report>();
            registry.RegisterConnectionViewModel<WebCoverPlateCS,WebCoverPlateCS_VM, WebCoverPlateCS_Report>();
            registry.RegisterConnectionViewModel<SeatedBCF,SeatedBCF_VM,SeatedBCF_Report>();
            registry.RegisterConnectionViewModel<SeatedBCW, SeatedBCW_VM, SeatedBCW_Report>();
            registry.RegisterConnectionViewModel<BearingPadBCF,BearingPadBCF_VM,BearingPadBCF_Report>();
            registry.RegisterConnectionViewModel<BearingPadBCW, BearingPadBCW_VM, BearingPadBCW_Report>();
            registry.RegisterConnectionViewModel<GPlateCBB, GPlateCBB_VM, GPlateCBB_Report>();
            registry.RegisterConnectionViewModel<BoltGroup, BoltGroup_VM, BoltGroup_Report>();
            registry.RegisterConnectionViewModel<WeldGroup, WeldGroup_VM, WeldGroup_Report>();
            registry.RegisterConnectionViewModel<EndPlateCS, EndPlateCS_VM, EndPlateCS_Report>();
            registry.RegisterConnectionViewModel<EndPlateBS,EndPlateBS_VM,EndPlateBS_Report>();
            registry.RegisterConnectionViewModel<TubularMitredKneeBCF,TubularMitredKneeBCF_VM, TubularMitredKneeBCF_Report>();
            // This is the last of the thirty-one registrations. The method returns nothing, so the
            // caller gets no result from it.
            registry.RegisterConnectionViewModel<TubularMitredKneeBCW, TubularMitredKneeBCW_VM, TubularMitredKneeBCW_Report>();
        }
    }
}
