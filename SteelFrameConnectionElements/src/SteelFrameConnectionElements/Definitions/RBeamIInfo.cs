/*
 * Carries a beam's I-section data for the design: its member type, a SectionIInfo view of its
 * section, its slopes, and its flange and web dimensions held as plain settable values.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// Design data of a connection part as the design reads it.
    /// </summary>
    public partial class RBeamIInfo
    {
        public MemberSectionType BeamType { get; set; }

        /// <summary>
        /// Stored apart from the dimension properties below, so setting one of them leaves the
        /// others as they were.
        /// </summary>
        public Design.SectionIInfo Section { get; set; }

        public double SlopeAngle { get; set; }

        public double SlopeAngleBottomFlange { get; set; }

        public double bfbot { get; set; }

        public double bftop { get; set; }

        public double d { get; set; }

        public double kBot { get; set; }

        public double kTop { get; set; }

        public double tfbot { get; set; }

        public double tftop { get; set; }

        public double tw { get; set; }
    }
}
