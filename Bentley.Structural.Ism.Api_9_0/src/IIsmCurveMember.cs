/*
 * A structural member laid along an IIsmCurve3D, with settable use, axial behavior, orientation,
 * material, section, placement, mirroring, end reactions, connection tags, end fixities and shear
 * stud zones. Nodes on the member are read in order and tested with a tolerance for whether they
 * are the start, end or an interior node. Length, volume and weight come either as Auto properties
 * or as Calculate methods. Several methods adjust location, orientation or placement and report
 * the outcome as a bool.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CurveMember  
    public interface IIsmCurveMember : IIsmSpanningMember, IIsmMember, IIsmObject, IIsmPropertyHolder
    {
        // Curve member attributes:
        IsmCurveMemberUse? Use
        {
            get;
            set;
        }

        IsmCurveMemberAxialBehavior? AxialBehavior
        {
            get;
            set;
        }

        double? Camber
        {
            get;
            set;
        }

        IIsmPoint3D Orientation
        {
            get;
            set;
        }

        IIsmCurve3D Location
        {
            get;
            set;
        }

        IsmCurveMemberSystemKind? SystemKind
        {
            get;
            set;
        }

        IIsmCurveMemberMaterial Material
        {
            get;
            set;
        }

        IIsmSection Section
        {
            get;
            set;
        }

        /// <summary>
        /// PlacementPoint can be assigned directly here, separately from
        /// SetPlacementPointAndAdjustLocation, which also takes an IsmSectionPlacementPoint.
        /// </summary>
        IsmSectionPlacementPoint? PlacementPoint
        {
            get;
            set;
        }

        bool? MirrorShapeAboutYAxis
        {
            get;
            set;
        }

        double? ReactionForceAtStart
        {
            get;
            set;
        }

        double? ReactionForceAtEnd
        {
            get;
            set;
        }

        double? ReactionMomentAtStart
        {
            get;
            set;
        }

        double? ReactionMomentAtEnd
        {
            get;
            set;
        }

        IsmLimitState? ReactionLimitState
        {
            get;
            set;
        }

        /// <summary>
        /// Connection tags are string lists with both a getter and a setter, so the whole list can
        /// be replaced.
        /// </summary>
        System.Collections.Generic.IList<string> SteelConnectionTagAtStart
        {
            get;
            set;
        }

        System.Collections.Generic.IList<string> SteelConnectionTagAtEnd
        {
            get;
            set;
        }


        System.Collections.Generic.IList<IIsmNode> NodesInOrder { get; }
        IIsmNode FirstNode { get; }
        IIsmNode LastNode { get; }
        /// <summary>
        /// These return bool?, so a test such as IsStartNode(n, tol) == true treats null the same
        /// as false.
        /// </summary>
        bool? IsStartNode(IIsmNode node, double tolerance);
        bool? IsEndNode(IIsmNode node, double tolerance);
        bool? IsInteriorNode(IIsmNode node, double tolerance);
        bool AlignNodes();
        /// <summary>
        /// There are twelve nullable fixity flags: translation and rotation about R, S and T, once
        /// with suffix 1 and once with suffix 2.
        /// </summary>
        bool? RAxisTranslationFixity1 { get; set; }
        bool? SAxisTranslationFixity1 { get; set; }
        bool? TAxisTranslationFixity1 { get; set; }

        bool? RAxisRotationFixity1 { get; set; }
        bool? SAxisRotationFixity1 { get; set; }
        bool? TAxisRotationFixity1 { get; set; }
        bool? RAxisTranslationFixity2 { get; set; }
        bool? SAxisTranslationFixity2 { get; set; }
        bool? TAxisTranslationFixity2 { get; set; }
        bool? RAxisRotationFixity2 { get; set; }
        bool? SAxisRotationFixity2 { get; set; }
        bool? TAxisRotationFixity2 { get; set; }

        bool SetUseBasedOnLocation();

        IIsmShearStudZone AddShearStudZone();

        System.Collections.Generic.IList<IIsmShearStudZone> ShearStudZones { get; }

        System.Collections.Generic.IList<IIsmShearStudZone> ShearStudZonesInOrder { get; }

        /// <summary>
        /// TotalShearStudCount is int?, whereas CopyShadowShearStudZones takes a plain int
        /// studCount.
        /// </summary>
        int? TotalShearStudCount { get; }

        bool CopyShadowShearStudZones(int studCount);

        /// <summary>
        /// The Auto properties are read-only; the Calculate methods return the same double? types.
        /// </summary>
        double? AutoLength { get; }

        double? AutoVolume { get; }

        double? AutoWeight { get; }

        double? CalculateLength();

        double? CalculateVolume();

        double? CalculateWeight();

        // Curve member operations:  

        IIsmCoordinateSystem3D CoordinateSystemAtStart();

        /// <summary>
        /// Each method from here to the end of the interface returns bool, except
        /// PutInStandardForm, which returns void.
        /// </summary>
        bool ReverseLocationAndAdjustAll();

        bool SetPlacementPointAndAdjustLocation(IsmSectionPlacementPoint placementPoint);

        bool ForceOrientationPerpendicularToLocation();

        bool CopyShadowMirrorAndAdjustAll();

        bool CopyShadowPlacementPointAndAdjustLocation();

        bool CopyCompatibleShadowSystemKind();

        bool CopyShadowId(double tolerance);

        void PutInStandardForm();
    }
}
