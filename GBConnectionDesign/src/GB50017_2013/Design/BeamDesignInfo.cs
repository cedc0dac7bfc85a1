using MathExtensions;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace GBConnectionDesign.GB50017_2013.Design
{
    /// <summary>
    ///     The following structure contains all the information regarding a Beam element for design purposes
    /// </summary>
    public struct BeamDesignInfo
    {
        /// <summary>
        /// Full constructor. It copies material, section dimensions and section properties into
        /// flat properties and stores the connection geometry as given. Nothing is validated, so
        /// zero or negative values reach the design checks unchanged.
        /// </summary>
        public BeamDesignInfo(
            Material material,
            SectionDimensionsInfo dimensions,
            SectionPropertiesInfo properties,
            double skewAngle,
            double slopeAngle,
            double horizontalEdgeDistance,
            double verticalEdgeDistance,
            double supportingMemberDepth,
            double supportingMemberThickness,
            double supportingMemberMaterialFy,
            double supportingMemberMaterialFu,
            double distanceTopGirder,
            double setback,
            double eccentricity,
            double horizontalEccentricity,
            HoleTypes holeType,
            SlotDirection vertSlot,
            GirderBeamAlignment girderAlignment
        )
        {
            // Fy, Fu and E come from the beam material only. The supporting member's stresses are
            // separate parameters and are never taken from this material.
            Fy = material.Fy;
            Fu = material.Fu;
            E = material.E;
            // Depth feeds ProjectedDepth = Depth / cos(SlopeAngle). For example, 400 at a 30
            // degree slope gives about 462. The projection grows without bound as the slope
            // approaches 90 degrees.
            Depth = dimensions.D;
            bfTop = dimensions.bfTop;
            bfBottom = dimensions.bfBot;
            tfTop = dimensions.tfTop;
            tfBottom = dimensions.tfBot;
            tw = dimensions.tw;
            // Ktop is projected the same way by ProjectedKTopDimension; Kbottom and K1 are never
            // projected.
            Ktop = dimensions.KTop;
            Kbottom = dimensions.KBot;
            K1 = dimensions.K1;
            T = dimensions.T;
            Area = properties.Area;
            Ixx = properties.Ixx;
            SxxTop = properties.SxxTop;
            SxxBot = properties.SxxBot;
            SyyTop = properties.SyyTop;
            SyyBot = properties.SyyBot;
            Zxx = properties.Zxx;
            Zyy = properties.Zyy;
            Shape = properties.Shape;
            // SlopeAngle is in degrees, because the projected values use CosDeg. Zero slope leaves
            // Depth and Ktop unprojected.
            SkewAngle = skewAngle;
            SlopeAngle = slopeAngle;
            HorizontalEdgeDistance = horizontalEdgeDistance;
            VerticalEdgeDistance = verticalEdgeDistance;
            HoleType = holeType;
            // The vertSlot parameter becomes SlotDirection, which the slot checks test with
            // IsVertical.
            SlotDirection = vertSlot;
            GirderAlignment = girderAlignment;
            DistanceTopGirder = distanceTopGirder;
            Setback = setback;
            Eccentricity = eccentricity;
            HorizontalEccentricity = horizontalEccentricity;
            SupportingMemberDepth = supportingMemberDepth;
            SupportingMemberThickness = supportingMemberThickness;
            SupportingMemberMaterialFy = supportingMemberMaterialFy;
            SupportingMemberMaterialFu = supportingMemberMaterialFu;
            // Root radii are taken from the dimensions and are not recomputed from the K
            // distances.
            rbTop = dimensions.rbTop;
            rbBottom = dimensions.rbBottom;
            // ThickestElement is copied as supplied, so the Max(tf, tw) in its remarks holds only
            // if the dimensions source computed it that way.
            ThickestElement = dimensions.ThickestElement;
            IsBuiltUp = dimensions.IsBuiltUp;
        }

        /// <summary>
        /// Shorter constructor with no bolt layout on the beam. Edge distances and setback are
        /// fixed at 0, the hole type at Standard and the slot direction at Parallel. Readers of
        /// these values get the defaults, never caller data.
        /// </summary>
        public BeamDesignInfo(
            Material material,
            SectionDimensionsInfo dimensions,
            SectionPropertiesInfo properties,
            double skewAngle,
            double slopeAngle,
            double supportingMemberDepth,
            double supportingMemberThickness,
            double supportingMemberMaterialFy,
            double supportingMemberMaterialFu,
            double distanceTopGirder,
            double eccentricity,
            double horizontalEccentricity,
            GirderBeamAlignment girderAlignment
        )
        {
            Fy = material.Fy;
            Fu = material.Fu;
            E = material.E;
            Depth = dimensions.D;
            bfTop = dimensions.bfTop;
            bfBottom = dimensions.bfBot;
            tfTop = dimensions.tfTop;
            tfBottom = dimensions.tfBot;
            tw = dimensions.tw;
            // K1 is read before Ktop here, unlike the other constructor. These are plain copies,
            // so the order has no effect.
            K1 = dimensions.K1;
            Ktop = dimensions.KTop;
            Kbottom = dimensions.KBot;
            T = dimensions.T;
            Area = properties.Area;
            Ixx = properties.Ixx;
            SxxTop = properties.SxxTop;
            SxxBot = properties.SxxBot;
            SyyTop = properties.SyyTop;
            SyyBot = properties.SyyBot;
            Zxx = properties.Zxx;
            Zyy = properties.Zyy;
            Shape = properties.Shape;
            SkewAngle = skewAngle;
            SlopeAngle = slopeAngle;
            Eccentricity = eccentricity;
            // The values this overload does not take are still assigned so every property of the
            // struct is set before it is used.
            HorizontalEdgeDistance = 0;
            VerticalEdgeDistance = 0;
            HoleType = HoleTypes.Standard;
            SlotDirection = SlotDirection.ParallelToForce;
            GirderAlignment = girderAlignment;
            DistanceTopGirder = distanceTopGirder;
            Setback = 0;
            HorizontalEccentricity = horizontalEccentricity;
            SupportingMemberDepth = supportingMemberDepth;
            SupportingMemberThickness = supportingMemberThickness;
            SupportingMemberMaterialFy = supportingMemberMaterialFy;
            SupportingMemberMaterialFu = supportingMemberMaterialFu;
            rbTop = dimensions.rbTop;
            rbBottom = dimensions.rbBottom;
            ThickestElement = dimensions.ThickestElement;
            IsBuiltUp = dimensions.IsBuiltUp;
        }

        /// <summary>
        ///     Beam detph
        /// </summary>
        public double Depth { get; private set; }

        /// <summary>
        ///     Beam flange width for the top flange
        /// </summary>
        public double bfTop { get; private set; }

        /// <summary>
        ///     Beam flange width for the bottom flange
        /// </summary>
        public double bfBottom { get; private set; }

        /// <summary>
        ///     Beam thickness for the top flange
        /// </summary>
        public double tfTop { get; private set; }

        /// <summary>
        ///     Beam thickness for the bottom flange
        /// </summary>
        public double tfBottom { get; private set; }

        /// <summary>
        ///     Beam web thickness
        /// </summary>
        public double tw { get; private set; }

        /// <summary>
        ///     Beam AISC K-detail dimension for the top "k" distance.
        /// </summary>
        public double Ktop { get; private set; }

        /// <summary>
        ///     Beam AISC K-detail dimension for the bottom "k" distance.
        /// </summary>
        public double Kbottom { get; private set; }

        /// <summary>
        ///     Beam AISC K-detail dimension "k1".
        /// </summary>
        public double K1 { get; private set; }

        /// <summary>
        ///     Beam T distance between flanges.
        /// </summary>
        public double T { get; private set; }

        /// <summary>
        ///     Beam Area
        /// </summary>
        public double Area { get; private set; }

        /// <summary>
        ///     Beam Moment of inertia on the Strong axis (X-Axis)
        /// </summary>
        public double Ixx { get; private set; }

        /// <summary>
        ///     Beam elastic section modulus on the strong axis (X-Axis), top side
        /// </summary>
        public double SxxTop { get; private set; }

        /// <summary>
        ///     Beam elastic section modulus on the strong axis (X-Axis), bottom side
        /// </summary>
        public double SxxBot { get; private set; }

        /// <summary>
        ///     Beam elastic section modulus on the Weak axis (Y-Axis), top side
        /// </summary>
        public double SyyTop { get; private set; }

        /// <summary>
        ///     Beam elastic section modulus on the Weak axis (Y-Axis), bottom side
        /// </summary>
        public double SyyBot { get; private set; }

        /// <summary>
        ///     Plastic Modulus on the Strong Axis (X-Axis)
        /// </summary>
        public double Zxx { get; private set; }

        /// <summary>
        ///     Plastic Modulus on the Weak Axis (Y-Axis)
        /// </summary>
        public double Zyy { get; private set; }

        /// <summary>
        /// Section shape is copied from the section properties, not the dimensions.
        /// </summary>
        public SectionShapes Shape { get; private set; }

        /// <summary>
        ///     Beam yield strength
        /// </summary>
        public double Fy { get; private set; }

        /// <summary>
        ///     Beam ultimate strength
        /// </summary>
        public double Fu { get; private set; }

        /// <summary>
        ///     Modulus of Elasticity
        /// </summary>
        public double E { get; private set; }

        /// <summary>
        ///     Distance between vertical edge-bolt and beam edge
        /// </summary>
        public double VerticalEdgeDistance { get; private set; }

        /// <summary>
        ///     Distance between horizontal edge-bolt and beam edge
        /// </summary>
        public double HorizontalEdgeDistance { get; private set; }

        /// <summary>
        /// Standard whenever the shorter constructor was used.
        /// </summary>
        public HoleTypes HoleType { get; private set; }

        /// <summary>
        /// Parallel whenever the shorter constructor was used.
        /// </summary>
        public SlotDirection SlotDirection { get; private set; }

        /// <summary>
        ///     Gets the type of girder-beam alignment.
        /// </summary>
        public GirderBeamAlignment GirderAlignment { get; private set; }

        /// <summary>
        ///     Get the distance from Top of Girder of the current beam.
        /// </summary>
        public double DistanceTopGirder { get; private set; }

        /// <summary>
        ///     Gets the setback from the end of the beam.
        /// </summary>
        public double Setback { get; private set; }

        /// <summary>
        ///     Gets the vertical eccentricity of the beam (if the beam is above or below the "centroid" of the girder)
        /// </summary>
        public double Eccentricity { get; private set; }

        /// <summary>
        ///     Gets the horizontal eccentricity of the beam (if the beam is right or left from the "centroid" of the girder)
        /// </summary>
        public double HorizontalEccentricity { get; private set; }

        /// <summary>
        ///     Gets the depth of the supporting member
        /// </summary>
        public double SupportingMemberDepth { get; private set; }

        /// <summary>
        ///     Gets the thickness of the supporting member (Web or top flange of the girder)
        /// </summary>
        public double SupportingMemberThickness { get; private set; }

        /// <summary>
        ///     Gets the yield stress of the material of the supporting member
        /// </summary>
        public double SupportingMemberMaterialFy { get; private set; }

        /// <summary>
        ///     Gets the ultimate stress of the material of the supporting member
        /// </summary>
        public double SupportingMemberMaterialFu { get; private set; }

        /// <summary>
        ///     SlopeAngle in relation to the horizontal
        /// </summary>
        /// <remarks>(+) Positive angles up 
        /// (-) Negative angle down</remarks>
        public double SlopeAngle { get; private set; }

        /// <summary>
        ///     Angle in relation to supp
        /// </summary>
        /// <remarks>
        /// Measured from the major axis of the beam towards the flange edge of the support. 
        /// Q angle is 90 (+) or (-) degrees minus the skew angle
        /// </remarks>
        public double SkewAngle { get; private set; }

        /// <summary>
        ///     Get the depth projected due to the beam slope
        /// </summary>
        public double ProjectedDepth => Depth / SlopeAngle.CosDeg();

        /// <summary>
        ///     Get the K dimension of the section root radius - top flange - projected due to the beam slope
        /// </summary>
        public double ProjectedKTopDimension => Ktop / SlopeAngle.CosDeg();

        /// <summary>
        ///     Gets the Root Radius of the top flange
        /// </summary>
        public double rbTop { get; private set; }

        /// <summary>
        ///     Gets the Root Radius of the bottom flange
        /// </summary>
        public double rbBottom { get; private set; }

        /// <summary>
        ///     Gets the value of the thickest cross section element
        /// </summary>
        /// <remarks>
        ///     Thickest Element = Max(tf, tw)
        /// </remarks>
        public double ThickestElement { get; private set; }
        /// <summary>
        /// Copied from the dimensions, like ThickestElement.
        /// </summary>
        public bool IsBuiltUp { get; private set; }
    }
}
