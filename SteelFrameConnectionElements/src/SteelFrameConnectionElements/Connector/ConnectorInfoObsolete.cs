/*
 * Holds, as a set of read-only properties, every part and setting of a beam-to-support connection
 * for the frame designs that read this shape of data. The constructor takes all values at once and
 * stores each one under the property of the same name. The methods then derive small answers from
 * those values: the beam's depth and flange thickness from the beam plate's section, the cosine of
 * the skew, and whether each side is bolted or welded. UpdateData is the member that changes
 * state. It lengthens bolted flange and extension plates to fit their bolt rows, so it must run
 * after those rows change and before any plate length is read.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Everything a beam-to-support connector is made of, as the older frame designs (single and
    /// flange plates, directly welded plates, clip angles) read it: its plates, bolts and welds, the
    /// copes of the beam, the extension plates and stiffeners of a welded connection and the flange
    /// plates of a moment connection. A connection that has no part of a kind passes null or zero.
    /// </summary>
    public partial class ConnectorInfoObsolete
    {
        /// <summary>
        /// BeamSideBolted, as the builders pass it, is not kept: whether the beam side is bolted
        /// comes from BeamConnectionType.
        /// </summary>
        public ConnectorInfoObsolete(
            ConnectionTypes BeamConnectionType,
            ConnectionTypes SupportConnectionType,
            TGenericPlate SupportPlate,
            TGenericPlate BeamPlate,
            ConnectionPosition PosOfConnection,
            GirderBeamAlignment CenteredMembers,
            double DistTopGirder,
            Material Material,
            bool ShortSideOnBeam,
            double HorizontalEccentricity,
            double VerticalEccentricity,
            int Location,
            double SlopeAngle,
            double SkewAngle,
            double RotationAngle,
            MathExtensions.XYZ.SlantAnglesTransformer SlantAngles,
            JointType SupportPositionType,
            double SupportRotationAngle,
            bool DoubleConnector,
            double DistTopEdge,
            bool UseDistTopEdgeUser,
            BuiltUpIFlangePosition SupportFlangePosition,
            double FlangePlateBeamSpaH,
            double Clearance,
            Section Section,
            FilletArrangeType WeldArrangeType,
            TGenericPlate ConnectorSupportPlate,
            TGenericPlate ConnectorBeamPlate,
            double UserLength,
            bool UseUserLength,
            TGenericPlate LeftPlateBeam,
            TGenericPlate RightPlateBeam,
            TGenericPlate LeftPlateSupport,
            TGenericPlate RightPlateSupport,
            double ConnectorLength,
            TGenericPlate ConnectorSupportAngle,
            Bolt BeamBolt,
            Bolt SupportBolt,
            bool BeamHasCoped,
            bool HasDoubleCoped,
            bool BeamOneFlangeCoped,
            bool HasTopCoped,
            bool HasBottomCoped,
            double TopCopeLength,
            double TopCopeDepth,
            double BottomCopeLength,
            double BottomCopeDepth,
            bool ConnectorFitInSupport,
            bool BeamSideBolted,
            bool IsBeamToColumnFlange,
            bool SupportSideBolted,
            bool IsSupportPlateBolted,
            bool IsExtentionPlateWeldedToColumnWeb,
            Weld ExtentionWeld,
            Weld BottomExtentionWeld,
            int ExtentionWeldD,
            int BottomExtentionWeldD,
            TGenericPlate ExtentionPlate,
            TGenericPlate BottomExtentionPlate,
            TGenericPlate VerticalStiffenerPlate,
            double ExtentionLength,
            double ExtentionWidth,
            double ExtentionWeldSize,
            double BottomExtentionWeldSize,
            Weld ExtentionWeldColumnWeb,
            Weld BottomExtentionWeldColumnWeb,
            double ExtentionPlateColumnWebWeldSize,
            double BottomExtentionPlateColumnWebWeldSize,
            double ExtentionPlateCornerClip,
            double ExtentionPlateThickness,
            double VerticalStiffenerThickness,
            WeldTypeDraw BeamFlangeWeldType,
            double BeamFlangeWeldSize,
            Weld BeamFlangeWeld,
            WeldTypeDraw BeamWebWeldType,
            double BeamWebWeldSize,
            Weld BeamWebWeld,
            bool HasVerticalStiffener,
            double StiffenerVerticalWeldSize,
            Weld StiffenerVerticalWeld,
            bool HasDogBone,
            double RBSa,
            double RBSb,
            double RBSc,
            double DistanceBoltLineWeldLine,
            bool StiffenPlate,
            bool StiffenPlateBothSides,
            TGenericPlate TopFlangePlate,
            TGenericPlate BottomFlangePlate,
            double TopFlangePlateDistToBeamEdge,
            double BottomFlangePlateDistToBeamEdge,
            double FlangePlatesGap,
            double TopFlangePlateWidth,
            double BottomFlangePlateWidth,
            double TopFlangePlateWeldSetback,
            double BottomFlangePlateWeldSetback,
            bool IsTopFlangePlateFullPenetrationWeld,
            bool IsBottomFlangePlateFullPenetrationWeld)
        {
            // Each argument goes into its matching property without checks, so nulls and zeros
            // pass through as given. The plates are reference types, since UpdateData assigns to a
            // plate's L through a foreach variable. Each plate property therefore holds the
            // caller's own plate object, and a length set later by UpdateData is seen by every
            // holder of that plate.
            this.BeamConnectionType = BeamConnectionType;
            this.SupportConnectionType = SupportConnectionType;
            this.SupportPlate = SupportPlate;
            this.BeamPlate = BeamPlate;
            this.PosOfConnection = PosOfConnection;
            this.CenteredMembers = CenteredMembers;
            this.DistTopGirder = DistTopGirder;
            this.Material = Material;
            this.ShortSideOnBeam = ShortSideOnBeam;
            this.HorizontalEccentricity = HorizontalEccentricity;
            this.VerticalEccentricity = VerticalEccentricity;
            this.Location = Location;
            this.SlopeAngle = SlopeAngle;
            this.SkewAngle = SkewAngle;
            this.RotationAngle = RotationAngle;
            this.SlantAngles = SlantAngles;
            this.SupportPositionType = SupportPositionType;
            this.SupportRotationAngle = SupportRotationAngle;
            this.DoubleConnector = DoubleConnector;
            this.DistTopEdge = DistTopEdge;
            this.UseDistTopEdgeUser = UseDistTopEdgeUser;
            this.SupportFlangePosition = SupportFlangePosition;
            this.FlangePlateBeamSpaH = FlangePlateBeamSpaH;
            this.Clearance = Clearance;
            // Section is kept next to the beam plate's own section and is not derived from it;
            // BeamSectionD and BeamSectionTf read BeamPlate.Section, not this property.
            this.Section = Section;
            this.WeldArrangeType = WeldArrangeType;
            this.ConnectorSupportPlate = ConnectorSupportPlate;
            this.ConnectorBeamPlate = ConnectorBeamPlate;
            this.UserLength = UserLength;
            this.UseUserLength = UseUserLength;
            this.LeftPlateBeam = LeftPlateBeam;
            this.RightPlateBeam = RightPlateBeam;
            this.LeftPlateSupport = LeftPlateSupport;
            this.RightPlateSupport = RightPlateSupport;
            this.ConnectorLength = ConnectorLength;
            this.ConnectorSupportAngle = ConnectorSupportAngle;
            // The beam-side and support-side bolts are kept apart, so the two sides of one
            // connection can use different bolts.
            this.BeamBolt = BeamBolt;
            this.SupportBolt = SupportBolt;
            this.BeamHasCoped = BeamHasCoped;
            this.HasDoubleCoped = HasDoubleCoped;
            this.BeamOneFlangeCoped = BeamOneFlangeCoped;
            this.HasTopCoped = HasTopCoped;
            this.HasBottomCoped = HasBottomCoped;
            this.TopCopeLength = TopCopeLength;
            this.TopCopeDepth = TopCopeDepth;
            this.BottomCopeLength = BottomCopeLength;
            this.BottomCopeDepth = BottomCopeDepth;
            this.ConnectorFitInSupport = ConnectorFitInSupport;
            this.IsBeamToColumnFlange = IsBeamToColumnFlange;
            this.SupportSideBolted = SupportSideBolted;
            this.IsSupportPlateBolted = IsSupportPlateBolted;
            this.IsExtentionPlateWeldedToColumnWeb = IsExtentionPlateWeldedToColumnWeb;
            this.ExtentionWeld = ExtentionWeld;
            this.BottomExtentionWeld = BottomExtentionWeld;
            this.ExtentionWeldD = ExtentionWeldD;
            this.BottomExtentionWeldD = BottomExtentionWeldD;
            // These four plate references are the ones UpdateData may lengthen: ExtentionPlate and
            // BottomExtentionPlate here, and TopFlangePlate and BottomFlangePlate further down.
            this.ExtentionPlate = ExtentionPlate;
            this.BottomExtentionPlate = BottomExtentionPlate;
            this.VerticalStiffenerPlate = VerticalStiffenerPlate;
            this.ExtentionLength = ExtentionLength;
            this.ExtentionWidth = ExtentionWidth;
            this.ExtentionWeldSize = ExtentionWeldSize;
            this.BottomExtentionWeldSize = BottomExtentionWeldSize;
            this.ExtentionWeldColumnWeb = ExtentionWeldColumnWeb;
            this.BottomExtentionWeldColumnWeb = BottomExtentionWeldColumnWeb;
            this.ExtentionPlateColumnWebWeldSize = ExtentionPlateColumnWebWeldSize;
            this.BottomExtentionPlateColumnWebWeldSize = BottomExtentionPlateColumnWebWeldSize;
            this.ExtentionPlateCornerClip = ExtentionPlateCornerClip;
            this.ExtentionPlateThickness = ExtentionPlateThickness;
            this.VerticalStiffenerThickness = VerticalStiffenerThickness;
            this.BeamFlangeWeldType = BeamFlangeWeldType;
            this.BeamFlangeWeldSize = BeamFlangeWeldSize;
            this.BeamFlangeWeld = BeamFlangeWeld;
            this.BeamWebWeldType = BeamWebWeldType;
            this.BeamWebWeldSize = BeamWebWeldSize;
            this.BeamWebWeld = BeamWebWeld;
            this.HasVerticalStiffener = HasVerticalStiffener;
            this.StiffenerVerticalWeldSize = StiffenerVerticalWeldSize;
            this.StiffenerVerticalWeld = StiffenerVerticalWeld;
            this.HasDogBone = HasDogBone;
            this.RBSa = RBSa;
            this.RBSb = RBSb;
            this.RBSc = RBSc;
            this.DistanceBoltLineWeldLine = DistanceBoltLineWeldLine;
            this.StiffenPlate = StiffenPlate;
            this.StiffenPlateBothSides = StiffenPlateBothSides;
            this.TopFlangePlate = TopFlangePlate;
            this.BottomFlangePlate = BottomFlangePlate;
            this.TopFlangePlateDistToBeamEdge = TopFlangePlateDistToBeamEdge;
            this.BottomFlangePlateDistToBeamEdge = BottomFlangePlateDistToBeamEdge;
            this.FlangePlatesGap = FlangePlatesGap;
            this.TopFlangePlateWidth = TopFlangePlateWidth;
            this.BottomFlangePlateWidth = BottomFlangePlateWidth;
            this.TopFlangePlateWeldSetback = TopFlangePlateWeldSetback;
            this.BottomFlangePlateWeldSetback = BottomFlangePlateWeldSetback;
            this.IsTopFlangePlateFullPenetrationWeld = IsTopFlangePlateFullPenetrationWeld;
            this.IsBottomFlangePlateFullPenetrationWeld = IsBottomFlangePlateFullPenetrationWeld;
        }

        /// <summary>
        /// IsBeamSideBolted and IsBeamSideWelded read this value, so it decides both answers.
        /// </summary>
        public ConnectionTypes BeamConnectionType { get; private set; }

        /// <summary>
        /// The support-side method here does not read this type; IsSupportSideWelded goes by
        /// SupportSideBolted instead.
        /// </summary>
        public ConnectionTypes SupportConnectionType { get; private set; }

        public TGenericPlate SupportPlate { get; private set; }

        /// <summary>
        /// BeamSectionD and BeamSectionTf read this plate's section, and each gives 0.0 when either
        /// the plate or its section is null.
        /// </summary>
        public TGenericPlate BeamPlate { get; private set; }

        public ConnectionPosition PosOfConnection { get; private set; }

        public GirderBeamAlignment CenteredMembers { get; private set; }

        public double DistTopGirder { get; private set; }

        public Material Material { get; private set; }

        public bool ShortSideOnBeam { get; private set; }

        public double HorizontalEccentricity { get; private set; }

        public double VerticalEccentricity { get; private set; }

        public int Location { get; private set; }

        public double SlopeAngle { get; private set; }

        /// <summary>
        /// This angle is in degrees, because CosSkew scales it by π/180 before taking the cosine.
        /// </summary>
        public double SkewAngle { get; private set; }

        public double RotationAngle { get; private set; }

        public MathExtensions.XYZ.SlantAnglesTransformer SlantAngles { get; private set; }

        public JointType SupportPositionType { get; private set; }

        public double SupportRotationAngle { get; private set; }

        public bool DoubleConnector { get; private set; }

        public double DistTopEdge { get; private set; }

        public bool UseDistTopEdgeUser { get; private set; }

        public BuiltUpIFlangePosition SupportFlangePosition { get; private set; }

        public double FlangePlateBeamSpaH { get; private set; }

        public double Clearance { get; private set; }

        public Section Section { get; private set; }

        public FilletArrangeType WeldArrangeType { get; private set; }

        public TGenericPlate ConnectorSupportPlate { get; private set; }

        public TGenericPlate ConnectorBeamPlate { get; private set; }

        public double UserLength { get; private set; }

        public bool UseUserLength { get; private set; }

        public TGenericPlate LeftPlateBeam { get; private set; }

        public TGenericPlate RightPlateBeam { get; private set; }

        public TGenericPlate LeftPlateSupport { get; private set; }

        /// <summary>
        /// ShearPlateWeldSize reads this plate's WeldSize and gives 0.0 when the plate is null.
        /// LeftPlateBeam plays no part in that value.
        /// </summary>
        public TGenericPlate RightPlateSupport { get; private set; }

        public double ConnectorLength { get; private set; }

        public TGenericPlate ConnectorSupportAngle { get; private set; }

        public Bolt BeamBolt { get; private set; }

        public Bolt SupportBolt { get; private set; }

        public bool BeamHasCoped { get; private set; }

        public bool HasDoubleCoped { get; private set; }

        public bool BeamOneFlangeCoped { get; private set; }

        public bool HasTopCoped { get; private set; }

        public bool HasBottomCoped { get; private set; }

        public double TopCopeLength { get; private set; }

        public double TopCopeDepth { get; private set; }

        public double BottomCopeLength { get; private set; }

        public double BottomCopeDepth { get; private set; }

        public bool ConnectorFitInSupport { get; private set; }

        public bool IsBeamToColumnFlange { get; private set; }

        /// <summary>
        /// IsSupportSideWelded returns the negation of this flag, so any support that is not
        /// flagged as bolted counts as welded.
        /// </summary>
        public bool SupportSideBolted { get; private set; }

        public bool IsSupportPlateBolted { get; private set; }

        public bool IsExtentionPlateWeldedToColumnWeb { get; private set; }

        public Weld ExtentionWeld { get; private set; }

        public Weld BottomExtentionWeld { get; private set; }

        public int ExtentionWeldD { get; private set; }

        public int BottomExtentionWeldD { get; private set; }

        public TGenericPlate ExtentionPlate { get; private set; }

        public TGenericPlate BottomExtentionPlate { get; private set; }

        public TGenericPlate VerticalStiffenerPlate { get; private set; }

        public double ExtentionLength { get; private set; }

        public double ExtentionWidth { get; private set; }

        public double ExtentionWeldSize { get; private set; }

        public double BottomExtentionWeldSize { get; private set; }

        public Weld ExtentionWeldColumnWeb { get; private set; }

        public Weld BottomExtentionWeldColumnWeb { get; private set; }

        public double ExtentionPlateColumnWebWeldSize { get; private set; }

        public double BottomExtentionPlateColumnWebWeldSize { get; private set; }

        public double ExtentionPlateCornerClip { get; private set; }

        public double ExtentionPlateThickness { get; private set; }

        public double VerticalStiffenerThickness { get; private set; }

        public WeldTypeDraw BeamFlangeWeldType { get; private set; }

        public double BeamFlangeWeldSize { get; private set; }

        public Weld BeamFlangeWeld { get; private set; }

        public WeldTypeDraw BeamWebWeldType { get; private set; }

        public double BeamWebWeldSize { get; private set; }

        public Weld BeamWebWeld { get; private set; }

        public bool HasVerticalStiffener { get; private set; }

        public double StiffenerVerticalWeldSize { get; private set; }

        public Weld StiffenerVerticalWeld { get; private set; }

        public bool HasDogBone { get; private set; }

        public double RBSa { get; private set; }

        public double RBSb { get; private set; }

        public double RBSc { get; private set; }

        public double DistanceBoltLineWeldLine { get; private set; }

        public bool StiffenPlate { get; private set; }

        public bool StiffenPlateBothSides { get; private set; }

        /// <summary>
        /// UpdateData may raise this plate's L once its bolt rows change, so the length read here
        /// can differ from the length passed to the constructor.
        /// </summary>
        public TGenericPlate TopFlangePlate { get; private set; }

        public TGenericPlate BottomFlangePlate { get; private set; }

        public double TopFlangePlateDistToBeamEdge { get; private set; }

        public double BottomFlangePlateDistToBeamEdge { get; private set; }

        public double FlangePlatesGap { get; private set; }

        public double TopFlangePlateWidth { get; private set; }

        public double BottomFlangePlateWidth { get; private set; }

        public double TopFlangePlateWeldSetback { get; private set; }

        public double BottomFlangePlateWeldSetback { get; private set; }

        public bool IsTopFlangePlateFullPenetrationWeld { get; private set; }

        public bool IsBottomFlangePlateFullPenetrationWeld { get; private set; }

        /// <summary>
        /// For a beam plate whose section has d = 610, this gives 610. With no plate or no section
        /// it gives 0.0 and not an error, so callers must treat 0.0 as "no beam".
        /// </summary>
        public double BeamSectionD => BeamPlate == null || BeamPlate.Section == null ? 0.0 : BeamPlate.Section.d;

        /// <summary>
        /// BeamSectionTf follows the same null rule as BeamSectionD: a missing plate or section
        /// yields 0.0.
        /// </summary>
        public double BeamSectionTf => BeamPlate == null || BeamPlate.Section == null ? 0.0 : BeamPlate.Section.tf;

        /// <summary>
        /// The weld of the shear plate on the beam side (the right one of a pair).
        /// </summary>
        public double ShearPlateWeldSize => RightPlateBeam == null ? 0.0 : RightPlateBeam.WeldSize;

        /// <summary>
        /// The skew is converted from degrees to radians first. A skew of 0 gives 1.0 and a skew of
        /// 60 gives cos(π/3) = 0.5, so a value that scales by this cosine falls to half at 60
        /// degrees.
        /// </summary>
        public double CosSkew()
        {
            return Math.Cos(SkewAngle * Math.PI / 180.0);
        }

        /// <summary>
        /// From the beam side's connection type the builder hands in.
        /// </summary>
        public bool IsBeamSideBolted()
        {
            // Exact equality with Bolted is required, so any type other than Bolted returns false
            // here. For a type that is neither Bolted nor Welded, this method and IsBeamSideWelded
            // both return false.
            return BeamConnectionType == ConnectionTypes.Bolted;
        }

        public bool IsBeamSideWelded()
        {
            return BeamConnectionType == ConnectionTypes.Welded;
        }

        public bool IsSupportSideWelded()
        {
            // Unlike the beam side, the support side has only two outcomes, because the answer is
            // simply the negation of one flag.
            return !SupportSideBolted;
        }

        /// <summary>
        /// After an optimizer has changed a plate's bolt rows, a bolted flange or extension
        /// plate is at least as long as they need: the rows' spread with an edge distance at each end.
        /// </summary>
        public void UpdateData()
        {
            // The array is built anew on each call, so nulls can sit in it. Each plate is handled
            // on its own, so the order of the four does not change the result.
            foreach (TGenericPlate plate in new[] { TopFlangePlate, BottomFlangePlate, ExtentionPlate, BottomExtentionPlate })
            {
                // A plate counts only if it exists, is bolted and has at least one row, so a
                // welded plate or one with nrow = 0 keeps the length it has.
                if (plate != null && plate.PlateType == ConnectionTypes.Bolted && plate.nrow > 0)
                {
                    // The length can only grow. For example, L = 300 with a BoltedLength of 320
                    // becomes 320, while L = 400 with the same rows stays 400, so a length set
                    // larger than the rows need is kept.
                    plate.L = Math.Max(plate.L, plate.BoltedLength);
                }
            }
        }
    }
}
