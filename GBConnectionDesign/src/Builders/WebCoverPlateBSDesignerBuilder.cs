/*
 * Assembles a beam splice web cover plate design from a joint and from design objects handed in by
 * the caller. The constructor stores them, and CreateDesigner builds every input at call time.
 * Each side, left and right, gets a bolt group, a web plate and a member info, read from the
 * joint's Left* and Right* values. One optimizable set holds a shared plate thickness and both
 * sides' bolt columns and rows. A handler on the design's AfterOptimization event writes those
 * optimized values back into the joint, which then feeds the next edge-distance computation.
 */
namespace GBConnectionDesign.Builders
{
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using global::GBConnectionDesign.GB50017_2013.DesignCode;
    using global::GBConnectionDesign.GB50017_2013.Design.WebCoverPlate;
    using global::GBConnectionDesign.Loads;
    using global::SteelFrameConnectionElements;
    using global::SteelFrameConnectionElements.Design;
    using global::SteelFrameConnectionElements.Optimization;

    /// <summary>
    /// The web cover plate of a beam splice, built as WebCoverPlateCSDesignerBuilder builds the
    /// column splice's: the left beam's side and the right beam's, each with its bolts, its part
    /// of the plate and its member, sharing one plate thickness.
    /// </summary>
    internal class WebCoverPlateBSDesignerBuilder
    {
        private int m_location;
        private readonly DesignCodeGB m_designCode;
        private readonly BSShearPlateJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersGB m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly SupportBeamDesignLoadsShearConnectionsGB m_designLoads;

        /// <summary>
        /// Edge distance left after the bolt rows, measured to the far plate end.
        /// </summary>
        private double GetLeftPlateRightVerticalEdgeDistance()
        {
            // Plate length less the span of the bolt rows and the near edge distance. For length
            // 400, 4 rows at 80 and LeV 40 it gives 400 − 3·80 − 40 = 120. With one row the span
            // term is zero, with zero rows the term adds one spacing back, and rows that overfill
            // the plate give a negative value.
            return m_joint.LeftShearPlateBeamLength - (m_joint.LeftPlateBeamNrow - 1) * m_joint.LeftPlateBeamSpaV - m_joint.LeftPlateBeamLeV;
        }

        /// <summary>
        /// Same formula, applied to the right side's length, row count, spacing and LeV.
        /// </summary>
        private double GetRightPlateRightVerticalEdgeDistance()
        {
            return m_joint.RightShearPlateBeamLength - (m_joint.RightPlateBeamNrow - 1) * m_joint.RightPlateBeamSpaV - m_joint.RightPlateBeamLeV;
        }

        private BoltGroupDesignInfo CreateBoltsLeftDesignInfo()
        {
            // Uses the bolt's own diameter, area, grade and slip class plus the side's spacings
            // and longitudinal edge distance, and also passes the bolt object itself.
            return new BoltGroupDesignInfo(m_joint.LeftBeamBolts.Diameter, m_joint.LeftBeamBolts.Area, m_joint.LeftPlateBeamSpaV, m_joint.LeftPlateBeamSpaH, m_joint.LeftLongDistToEdge, m_joint.LeftBeamBolts.Grade, m_joint.LeftBeamBolts.SlipClass, m_joint.LeftBeamBolts);
        }

        private WebPlateDesignInfo CreateWebPlateLeftDesignInfo()
        {
            // Both sides use the one PlateMaterial and DoublePlate flag and are positioned as
            // SupportedBeam. The far vertical edge distance is computed rather than stored on the
            // joint.
            return new WebPlateDesignInfo(m_joint.PlateMaterial, m_joint.LeftPlateBeamLeV, GetLeftPlateRightVerticalEdgeDistance(), m_joint.LeftPlateBeamLeH, m_joint.LeftLongDistToEdge, 0.0, m_joint.LeftPlateBeamHoleType, m_joint.LeftPlateBeamVertSlot, ConnectionPosition.SupportedBeam, m_joint.DoublePlate);
        }

        private MemberDesignInfo CreateMemberLeftDesignInfo()
        {
            // The setback is the joint's single value, shared by both members.
            return new MemberDesignInfo(new SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition), m_joint.LeftBeamMaterial, m_joint.LeftBeamHoleType, m_joint.LeftBeamVertSlot, 0.0, m_joint.Setback);
        }

        private BoltGroupDesignInfo CreateBoltsRightDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.RightBeamBolts.Diameter, m_joint.RightBeamBolts.Area, m_joint.RightPlateBeamSpaV, m_joint.RightPlateBeamSpaH, m_joint.RightLongDistToEdge, m_joint.RightBeamBolts.Grade, m_joint.RightBeamBolts.SlipClass, m_joint.RightBeamBolts);
        }

        private WebPlateDesignInfo CreateWebPlateRightDesignInfo()
        {
            return new WebPlateDesignInfo(m_joint.PlateMaterial, m_joint.RightPlateBeamLeV, GetRightPlateRightVerticalEdgeDistance(), m_joint.RightPlateBeamLeH, m_joint.RightLongDistToEdge, 0.0, m_joint.RightPlateBeamHoleType, m_joint.RightPlateBeamVertSlot, ConnectionPosition.SupportedBeam, m_joint.DoublePlate);
        }

        private MemberDesignInfo CreateMemberRightDesignInfo()
        {
            return new MemberDesignInfo(new SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition), m_joint.RightBeamMaterial, m_joint.RightBeamHoleType, m_joint.RightBeamVertSlot, 0.0, m_joint.Setback);
        }

        private WebCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            // One thickness for the whole plate, then columns before rows for the left side and
            // then for the right.
            return new WebCoverPlateOptimizableDesignInfo(m_joint.PlateThickness, m_joint.LeftPlateBeamNcol, m_joint.LeftPlateBeamNrow, m_joint.RightPlateBeamNcol, m_joint.RightPlateBeamNrow);
        }

        public WebCoverPlateBSDesignerBuilder(BSShearPlateJoint joint, SupportBeamDesignLoadsShearConnectionsGB designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeGB designCode, DesignParametersGB designParameters, int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        public WebCoverPlateBSDesign CreateDesigner()
        {
            // The helpers run in argument order and read the joint now, so the design sees the
            // joint's current rows, spacings and lengths.
            WebCoverPlateBSDesign design = new WebCoverPlateBSDesign(m_designLoads, m_designer, m_optimizer, m_designCode, CreateBoltsLeftDesignInfo(), CreateWebPlateLeftDesignInfo(), CreateMemberLeftDesignInfo(),
                                                                      CreateBoltsRightDesignInfo(), CreateWebPlateRightDesignInfo(), CreateMemberRightDesignInfo(), CreateOptimizableParameters());

            // The optimized plate thickness and bolt counts go back to the joint.
            design.AfterOptimization += new AfterOptimizationEvent(() =>
                {
                    m_joint.PlateThickness = design.PlateThickness;
                    // Row counts written here change the far edge distance computed the next time
                    // a designer is built.
                    m_joint.LeftPlateBeamNcol = design.LeftBoltsColumns;
                    m_joint.LeftPlateBeamNrow = design.LeftBoltsRows;
                    m_joint.RightPlateBeamNcol = design.RightBoltsColumns;
                    m_joint.RightPlateBeamNrow = design.RightBoltsRows;
                });

            return design;
        }
    }
}
