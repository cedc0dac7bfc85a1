/*
 * Holds a gusset-joint brace's data as settable properties with no logic of their own. The other
 * part of this partial class derives the angle's tangent, cosine and sine from Angle, section
 * dimensions from Section and the Whitmore width from GussetPlate's bolt grid. TBraceDXF and the
 * braces built on it inherit all of these properties.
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
    /// A brace of a gusset joint and its connection to the gusset, as the joint builds it and the brace and gusset designs read it.
    /// </summary>
    public partial class TBrace
    {
        public double Alpha { get; set; }

        public double AlphaBar { get; set; }

        /// <summary>
        /// Read in degrees by TanAngle, CosAngle and SinAngle, which convert it to radians first;
        /// for example, 45 gives TanAngle 1.
        /// </summary>
        public double Angle { get; set; }

        public double Beta { get; set; }

        public double BetaBar { get; set; }

        public double ColumnLimit { get; set; }

        public TConnector ConnectorToBeam { get; set; }

        public TConnector ConnectorToColumn { get; set; }

        public double FlangeArea { get; set; }

        /// <summary>
        /// When null, CalculateWithmoreLengths takes a bolt grid of zero width and length, so First
        /// comes out 0.
        /// </summary>
        public TGenericPlate GussetPlate { get; set; }

        public double GussetSetBackBeam { get; set; }

        public double GussetSetBackColumn { get; set; }

        public double InPlaneDepth { get; set; }

        public bool IsReinforced { get; set; }

        public int Location { get; set; }

        public Material Material { get; set; }

        public double OutOfPlaneDepth { get; set; }

        public double ReinforcementArea { get; set; }

        public double ReinforcementThickness { get; set; }

        public double ReinforcementX { get; set; }

        public double Rotation { get; set; }

        /// <summary>
        /// When null, SectionDimentions returns null instead of building dimensions.
        /// </summary>
        public Section Section { get; set; }

        public double SectionArea { get; set; }

        public double SectionDepth { get; set; }

        public SectionShapes SectionShape { get; set; }

        public double WebArea { get; set; }

        public double dV { get; set; }

        public double eb { get; set; }

        public double ec { get; set; }
    }
}
