/*
 * Builds a WebCoverPlateCSDesign for a CSShearPlateJoint and links its optimized results back to
 * that joint. Top and bottom column data from the joint become bolt group, web plate and member
 * design info objects. These are passed, with the loads, designer, optimizer and design code given
 * to the constructor, into the new design object. Each helper reads the joint when it is called,
 * so the design starts from the joint's values at the moment CreateDesigner runs. The joint is
 * shared state: a handler on AfterOptimization writes the optimized plate thickness and bolt
 * counts back into it.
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

    internal class WebCoverPlateCSDesignerBuilder
    {
        private int m_location;
        private readonly DesignCodeGB m_designCode;
        private readonly CSShearPlateJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersGB m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly SupportBeamDesignLoadsShearConnectionsGB m_designLoads;

        private SectionIInfo GetTopColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.TopColumnSection, m_joint.TopColumnFlangePosition);
        }

        private SectionIInfo GetBottomColumnSectionInfo()
        {
            return new SectionIInfo(m_joint.BottomColumnSection, m_joint.BottomColumnFlangePosition);
        }

        /// <summary>
        /// Gives the distance from the last bolt row to the far plate edge: plate length, minus the
        /// span of the rows (Nrow - 1 gaps of SpaV), minus the leading edge distance LeV. For
        /// example, 400 - (4 - 1) * 80 - 50 = 110. With a single row the spacing term is zero, so
        /// the result is length minus LeV.
        /// </summary>
        private double GetTopPlateRightVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.TopColumnPlateNrow - 1) * m_joint.TopColumnPlateSpaV - m_joint.TopColumnPlateLeV;
        }

        /// <summary>
        /// Same rule as the top plate, using the bottom column's row count, spacing and leading
        /// edge distance.
        /// </summary>
        private double GetBottomPlateRightVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.BottomColumnPlateNrow - 1) * m_joint.BottomColumnPlateSpaV - m_joint.BottomColumnPlateLeV;
        }
        
        /// <summary>
        /// The bolt object TopColumnBolts is passed whole as the last argument as well as through
        /// its diameter, area, grade and slip class.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltsTopDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.TopColumnBolts.Diameter, m_joint.TopColumnBolts.Area, m_joint.TopColumnPlateSpaV, m_joint.TopColumnPlateSpaH, m_joint.TopLongDistToEdge, m_joint.TopColumnBolts.Grade, m_joint.TopColumnBolts.SlipClass, m_joint.TopColumnBolts);
        }

        private WebPlateDesignInfo CreateWebPlateTopDesignInfo()
        {
            // Uses the computed right vertical edge distance and fixes the connection position to
            // SupportedBeam for the top side.
            return new WebPlateDesignInfo(m_joint.PlateMaterial, m_joint.TopColumnPlateLeV, GetTopPlateRightVerticalEdgeDistance(), m_joint.TopColumnPlateLeH, m_joint.TopLongDistToEdge, 0.0, m_joint.TopPlateHoleType, m_joint.TopPlateVertSlot, ConnectionPosition.SupportedBeam, m_joint.DoublePlate);
        }

        private MemberDesignInfo CreateMemberTopDesignInfo()
        {
            // The member info pairs the top column section with its flange position through
            // GetTopColumnSectionInfo.
            return new MemberDesignInfo(GetTopColumnSectionInfo(), m_joint.TopColumnMaterial, m_joint.TopColumnHoleType, m_joint.TopColumnVertSlot, 0.0, m_joint.Setback);
        }

        private BoltGroupDesignInfo CreateBoltsBottomDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.BottomColumnBolts.Diameter, m_joint.BottomColumnBolts.Area, m_joint.BottomColumnPlateSpaV, m_joint.BottomColumnPlateSpaH, m_joint.BottomLongDistToEdge, m_joint.BottomColumnBolts.Grade, m_joint.BottomColumnBolts.SlipClass, m_joint.BottomColumnBolts);
        }

        private WebPlateDesignInfo CreateWebPlateBottomDesignInfo()
        {
            return new WebPlateDesignInfo(m_joint.PlateMaterial, m_joint.BottomColumnPlateLeV, GetBottomPlateRightVerticalEdgeDistance(), m_joint.BottomColumnPlateLeH, m_joint.BottomLongDistToEdge, 0.0, m_joint.BottomPlateHoleType, m_joint.BottomPlateVertSlot, ConnectionPosition.SupportedBeam, m_joint.DoublePlate);
        }

        private MemberDesignInfo CreateMemberBottomDesignInfo()
        {
            return new MemberDesignInfo(GetBottomColumnSectionInfo(), m_joint.BottomColumnMaterial, m_joint.BottomColumnHoleType, m_joint.BottomColumnVertSlot, 0.0, m_joint.Setback);
        }

        /// <summary>
        /// Plate thickness and the four bolt row and column counts are the values handed in as
        /// optimizable, and the same values are copied back into the joint after optimization.
        /// </summary>
        private WebCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WebCoverPlateOptimizableDesignInfo(m_joint.PlateThickness, m_joint.TopColumnPlateNcol, m_joint.TopColumnPlateNrow, m_joint.BottomColumnPlateNcol, m_joint.BottomColumnPlateNrow);
        }

        public WebCoverPlateCSDesignerBuilder(CSShearPlateJoint joint, SupportBeamDesignLoadsShearConnectionsGB designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeGB designCode, DesignParametersGB designParameters, int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        public WebCoverPlateCSDesign CreateDesigner()
        {
            // All info objects are built here from the joint's current values, so joint changes
            // made after this call do not reach this design object.
            WebCoverPlateCSDesign webCoverPlateCSDesignEN = new WebCoverPlateCSDesign(m_designLoads, m_designer, m_optimizer, m_designCode, CreateBoltsTopDesignInfo(), CreateWebPlateTopDesignInfo(), CreateMemberTopDesignInfo(),
                                                                                        CreateBoltsBottomDesignInfo(), CreateWebPlateBottomDesignInfo(), CreateMemberBottomDesignInfo(), CreateOptimizableParameters());

            // The handler captures the joint and the design object, so after each optimization the
            // joint holds the chosen thickness and bolt layout.
            webCoverPlateCSDesignEN.AfterOptimization += new AfterOptimizationEvent(() =>
                {
                    m_joint.PlateThickness =webCoverPlateCSDesignEN.PlateThickness;
                    m_joint.TopColumnPlateNcol =webCoverPlateCSDesignEN.TopBoltsColumns;
                    m_joint.TopColumnPlateNrow = webCoverPlateCSDesignEN.TopBoltsRows;
                    m_joint.PlateThickness =webCoverPlateCSDesignEN.PlateThickness;
                    m_joint.BottomColumnPlateNcol = webCoverPlateCSDesignEN.BottomBoltsColumns;
                    m_joint.BottomColumnPlateNrow = webCoverPlateCSDesignEN.BottomBoltsRows;
                }); 

            // The returned design already has the write-back handler attached, and running its
            // optimization changes the joint.
            return webCoverPlateCSDesignEN;
        }
    }
}
