/*
 * Declares the COM-visible dual interface through which the model program creates the frame model
 * joints: one creator per joint kind, plus the loads holder and a 3D drawer. Each joint creator
 * takes an ID and a loads holder. Joints with optional members also take flags that say which of
 * those members exist. The joint classes take the same arguments plus a connection database and
 * class registry, which ModelJointFactories hands to the factory when making it. Make the holder
 * first with CreateDesignLoadsInformation, because each joint sizes its members by the holder's
 * load case count.
 */
using System.Runtime.InteropServices;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Creates the frame model joints for the model program, each with its load cases and the
    /// members its flags ask for.
    /// </summary>
    [ComVisible(true), Guid("6C2E8B40-15D9-4A73-9E06-B3F41D7C28A5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISteelFrameModelJointFactory
    {
        /// <summary>
        /// Late-bound COM callers dispatch on these DispId numbers, so an existing number must not
        /// move to another member.
        /// </summary>
        [DispId(1)]
        IModelJointDesignLoadsInformation CreateDesignLoadsInformation(int loadConditionsCount);

        [DispId(2)]
        IModelJointBeamSplice CreateModelJointBeamSplice(int ID, IModelJointDesignLoadsInformation LoadsData);

        /// <summary>
        /// Only the brace flags set in Braces give the joint that brace; a cleared flag leaves it
        /// absent.
        /// </summary>
        [DispId(3)]
        IModelJointColumnBase CreateModelJointColumnBase(int ID, IModelJointDesignLoadsInformation LoadsData, Braces Braces);

        [DispId(4)]
        IModelJointBeamColumnFlange CreateModelJointBeamColumnFlange(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam);

        [DispId(5)]
        IModelJointBeamColumnWeb CreateModelJointBeamColumnWeb(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam);

        [DispId(6)]
        IModelJointColumnCap CreateModelJointColumnCap(int ID, IModelJointDesignLoadsInformation LoadsData);

        [DispId(7)]
        IModelJointColumnBeamBrace CreateModelJointColumnBeamBrace(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasRightBeam, bool HasLeftBeam, Braces Braces);

        [DispId(8)]
        IModelJointColumnSplice CreateModelJointColumnSplice(int ID, IModelJointDesignLoadsInformation LoadsData);

        [DispId(9)]
        IModelJointCVR CreateModelJointCVR(int ID, IModelJointDesignLoadsInformation LoadsData, Braces Braces);

        [DispId(10)]
        IModelJointGirderBeam CreateModelJointGirderBeam(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam);

        [DispId(11)]
        IModelJointVXB CreateModelJointVXB(int ID, IModelJointDesignLoadsInformation LoadsData);

        [DispId(12)]
        IModelJointHCBB CreateModelJointHCBB(int iD, IModelJointDesignLoadsInformation loadsData, bool HasRightBeam, bool HasFrontBeam);

        [DispId(13)]
        IModelJointHBBB CreateModelJointHBBB(int iD, IModelJointDesignLoadsInformation loadsData, bool HasFrontBeam);

        [DispId(14)]
        IModelJointHXB CreateModelJointHXB(int iD, IModelJointDesignLoadsInformation loadsData);

        /// <summary>
        /// Each BranchesOrientation flag that is set adds that branch; the chord is always created.
        /// </summary>
        [DispId(15)]
        IModelJointChordBranches CreateModelJointChordBranches(int iD, IModelJointDesignLoadsInformation loadsData, BranchesOrientation branches);

        [DispId(16)]
        IEmptyModelJoint CreateEmptyModelJoint(int iD, IModelJointDesignLoadsInformation loadsData);

        /// <summary>
        /// Unlike the other creators, it takes no ID or loads holder, only the drawing callback.
        /// </summary>
        [DispId(17)]
        IModelJointDrawer3D CreateModelJointDrawer3D(IDrawing3DCallback Drawer3D);
    }
}
