/*
 * Declares a COM-visible tubular joint model with a chord and six branch slots, a factory for
 * joints, load data and drawers, and the 3D drawer contract. The joint also inherits a non-COM
 * interface that supplies its joint type and loads.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionGraphics._3D;

namespace SteelTrussConnectionElements.Model;

#region ModelJoint

[ComVisible(true), Guid("6540AECA-45A3-434B-90EE-66BED4F2C2C6")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
[ModelJoint("LABEL_SER_00000006", "LABEL_SER_00000007", typeof(SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings))]
public interface IModelJointTubularChordBranches : ISteelTrussModelJoint, IModelJoint
{
    [DispId(1)]
    IChord Chord { get; }

    [DispId(2)]
    IBranch Branch1 { get; }

    [DispId(3)]
    IBranch Branch2 { get; }

    [DispId(4)]
    IBranch Branch3 { get; }

    [DispId(5)]
    IBranch Branch4 { get; }

    [DispId(6)]
    IBranch Branch5 { get; }

    [DispId(7)]
    IBranch Branch6 { get; }

    /// <summary>
    /// The HasBranch flags are separate from the Branch getters; what a getter returns for an empty
    /// slot is left to implementations.
    /// </summary>
    [DispId(8)]
    bool HasBranch1 { get; }

    [DispId(9)]
    bool HasBranch2 { get; }

    [DispId(10)]
    bool HasBranch3 { get; }

    [DispId(11)]
    bool HasBranch4 { get; }

    [DispId(12)]
    bool HasBranch5 { get; }

    [DispId(13)]
    bool HasBranch6 { get; }

    /// <summary>
    /// Hidden from COM, so COM clients reach branches only through Branch1 to Branch6.
    /// </summary>
    [ComVisible(false)]
    IBranch[] Branches { get; }
}

public interface ISteelTrussModelJoint
{
    SteelFrameConnectionElements.TrussJointType JointType { get; }
    IModelJointDesignLoadsInformation LoadsData { get; }
}

[ComVisible(true), Guid("F6B0DDFD-7981-4E8B-A209-A72C96A8476C")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface ISteelTrussModelJointFactory
{
    [DispId(1)]
    IModelJointDesignLoadsInformation CreateDesignLoadsInformation(int loadConditionsCount);

    /// <summary>
    /// Branches is a flags value, so positions combine with bitwise OR; for example, TopRight |
    /// BottomLeft gives 1 | 8 = 9, the same bits as X_1_4.
    /// </summary>
    [DispId(2)]
    IModelJointTubularChordBranches CreateModelJointTubularChordBranches(int ID, IModelJointDesignLoadsInformation loadsData, BranchOrientation branches);

    [DispId(3)]
    ITrussModelJointDrawer3D CreateTrussModelJointDrawer3D(IGraphics3D Drawer3D);
}
#endregion

#region ModelJointDrawer

[ComVisible(true), Guid("F89DF55A-72F2-4E63-A3DD-8C3E0F0E1972")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface ITrussModelJointDrawer3D
{
    /// <summary>
    /// Returns the 3D bounds through six out parameters, minimum x, y, z then maximum x, y, z; what
    /// the bool result and the outs mean on failure is left to implementations.
    /// </summary>
    [DispId(1)]
    bool Drawing3DLimits(IModelJoint ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz);

    [DispId(2)]
    void Render3D(IModelJoint ModelJoint);
}
#endregion
