/*
 * Holds a shear-plate connection's settings as plain properties with no logic. It keeps separate
 * plates for the beam and support sides but a single bolt and a single weld.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// A connection part of a gusset or brace joint, as the joint builds it and its design reads it.
    /// </summary>
    public partial class TSinglePlateConnector : TConnectorDXF
    {
        public double BoltsEccentricity { get; set; }

        public double DistTopGirder { get; set; }

        public GirderBeamAlignment GirderBeamAlignment { get; set; }

        public double HorizontalEccentricity { get; set; }

        public Material Material { get; set; }

        /// <summary>
        /// Separate from the inherited BeamPlate; CheckConnectorFitInBeam measures BeamPlate's
        /// BoltedLength, not this plate's.
        /// </summary>
        public TGenericPlate ShearPlateBeam { get; set; }

        public Bolt ShearPlateBolt { get; set; }

        /// <summary>
        /// Likewise, CheckConnectorFitInSupport and IsSupportSideBolted read the inherited
        /// SupportPlate, not this one.
        /// </summary>
        public TGenericPlate ShearPlateSupport { get; set; }

        public Weld ShearPlateWeld { get; set; }

        public double SkewAngle { get; set; }

        public double SlopeAngle { get; set; }

        public ConnectedElementType SupportElementType { get; set; }

        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }
    }
}
