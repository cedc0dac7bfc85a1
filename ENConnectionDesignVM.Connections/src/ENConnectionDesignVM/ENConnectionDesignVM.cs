/*
 * Connects the EN connection types to the connection design framework. The framework reaches this
 * class only through IConnectionDesignComponent: it reads a display name and calls RegisterTypes
 * with a registerer. For each connection model type, RegisterTypes passes that type together with
 * its view model type and its report type in a single generic call. The class holds no fields, so
 * registration depends only on the registerer it is given.
 */
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.Connections;
using ENConnectionDesignVM.Connections;

namespace ENConnectionDesignVM
{
    /// <summary>
    /// Both members are explicit interface implementations, so they can be called only through an
    /// IConnectionDesignComponent reference and not through an ENConnectionDesignVM variable.
    /// </summary>
    public class ENConnectionDesignVM : IConnectionDesignComponent
    {
        /// <summary>
        /// Returns the same constant text on every read; nothing here computes or caches it.
        /// </summary>
        string IConnectionDesignComponent.Name
        {
            get
            {
                return "EN connection's View Model";
            }
        }

        /// <summary>
        /// Makes one registration call per connection type, one after another, with no branching. A
        /// null Registry throws NullReferenceException at the first call, before anything is
        /// registered.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(ConnectionDesignFramework.Registry.IConnectionDesignComponentRegisterer Registry)
        {

            // The generic arguments are positional: model type first, then view model, then
            // report. Swapping two of them pairs the wrong types.
            Registry.RegisterConnectionViewModel<CleatAngleBCF, CleatAngleBCF_VM, CleatAngleBCF_Report>();
            Registry.RegisterConnectionViewModel<CleatAngleBCW, CleatAngleBCW_VM, CleatAngleBCW_Report>();
            Registry.RegisterConnectionViewModel<CleatAngleBG, CleatAngleBG_VM, CleatAngleBG_Report>();
            Registry.RegisterConnectionViewModel<FinPlateBCF, FinPlateBCF_VM, FinPlateBCF_Report>();
            Registry.RegisterConnectionViewModel<FinPlateBCW, FinPlateBCW_VM, FinPlateBCW_Report>();
            Registry.RegisterConnectionViewModel<FinPlateBG, FinPlateBG_VM, FinPlateBG_Report>();
            Registry.RegisterConnectionViewModel<EndPlateCS, EndPlateCS_VM, EndPlateCS_Report>();
            Registry.RegisterConnectionViewModel<EndPlateBS, EndPlateBS_VM, EndPlateBS_Report>();
            Registry.RegisterConnectionViewModel<EndPlateBCF, EndPlateBCF_VM, EndPlateBCF_Report>();
            Registry.RegisterConnectionViewModel<EndPlateBCW, EndPlateBCW_VM, EndPlateBCW_Report>();
            Registry.RegisterConnectionViewModel<EndPlateBG, EndPlateBG_VM, EndPlateBG_Report>();
            Registry.RegisterConnectionViewModel<BEPlateBCF, BEPlateBCF_VM, BEPlateBCF_Report>();
            Registry.RegisterConnectionViewModel<BEPBeamSplice, BEPBeamSplice_VM, BEPBeamSplice_Report>();
            Registry.RegisterConnectionViewModel<WebCoverPlateBS, WebCoverPlateBS_VM, WebCoverPlateBS_Report>();
            Registry.RegisterConnectionViewModel<WebCoverPlateCS, WebCoverPlateCS_VM, WebCoverPlateCS_Report>();
            Registry.RegisterConnectionViewModel<FlangeCoverPlateBS, FlangeCoverPlateBS_VM, FlangeCoverPlateBS_Report>();
            Registry.RegisterConnectionViewModel<FlangeCoverPlateCS, FlangeCoverPlateCS_VM, FlangeCoverPlateCS_Report>();
            Registry.RegisterConnectionViewModel<CS4Angles, CS4Angles_VM, CS4Angles_Report>();
            Registry.RegisterConnectionViewModel<FlangesWeldedBCF, FlangesWeldedBCF_VM, FlangesWeldedBCF_Report>();
            Registry.RegisterConnectionViewModel<FlangesWeldedBCW, FlangesWeldedBCW_VM, FlangesWeldedBCW_Report>();
            Registry.RegisterConnectionViewModel<FullyWeldedBCF, FullyWeldedBCF_VM, FullyWeldedBCF_Report>();
            Registry.RegisterConnectionViewModel<FullyWeldedBCW, FullyWeldedBCW_VM, FullyWeldedBCW_Report>();
            Registry.RegisterConnectionViewModel<GPlateCBB, GPlateCBB_VM, GPlateCBB_Report>();
            Registry.RegisterConnectionViewModel<BasePlate, BasePlate_VM, BasePlate_Report>();
            Registry.RegisterConnectionViewModel<BasePlateBiaxial, BasePlateBiaxial_VM, BasePlateBiaxial_Report>();
            Registry.RegisterConnectionViewModel<BoltGroup,BoltGroup_VM, BoltGroup_Report>();
            Registry.RegisterConnectionViewModel<WeldGroup, WeldGroup_VM, WeldGroup_Report>();
            // To add a connection type, append one more call with its model, view model and report
            // types in that same order.
            Registry.RegisterConnectionViewModel<TubularMitredKneeBCF, TubularMitredKneeBCF_VM, TubularMitredKneeBCF_Report>();
            Registry.RegisterConnectionViewModel<TubularMitredKneeBCW, TubularMitredKneeBCW_VM, TubularMitredKneeBCW_Report>();
        }
    }
}
