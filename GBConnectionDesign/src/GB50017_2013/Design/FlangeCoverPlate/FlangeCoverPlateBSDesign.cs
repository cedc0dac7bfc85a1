/*
 * Checks and optimizes bolted flange cover plates for beam and column splices by wrapping one or
 * two FlangeCoverPlateDesign instances. FlangeCoverPlateBSDesign drives a single design for both
 * sides of a beam splice. FlangeCoverPlateCSDesign drives separate top and bottom designs for a
 * column splice. Each wrapper first sets bolt rows and plate thicknesses on its inner design(s),
 * and only then the plate lengths, because the length formula reads the current row count back
 * from those designs. Optimize passes a synchronizer callback into OptimizeBoltRows so the lengths
 * can be recomputed from the current rows, and it calls Run on the optimizer last. Report writes
 * the design code line, then a template report only when loads exist.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Framework;

namespace GBConnectionDesign.GB50017_2013.Design.FlangeCoverPlate
{
    /// <summary>
    /// Immutable bolt group geometry: each field is set once in the constructor.
    /// LongitudinalSpacing is used below as the pitch between bolt rows when plate lengths are
    /// computed.
    /// </summary>
    internal struct BoltGroupDesignInfo
    {
        private readonly int m_columns;
        private readonly double m_diameter;
        private readonly double m_area;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly BoltGrade m_grade;
        private readonly Bolt m_Bolt;

        public BoltGroupDesignInfo(int columns, double diameter, double area, double longitudinalSapacing, 
            double transverseSpacing, BoltGrade grade, Bolt Bolt)
        {
            m_columns = columns;
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_grade = grade;
            m_Bolt = Bolt;
        }
        public int Columns { get { return m_columns; }}
        public double Diameter { get { return m_diameter; } }
        public double Area { get { return m_area; } }
        /// <summary>
        /// Pitch between successive bolt rows along the plate, multiplied by (rows - 1) in the
        /// plate length formulas.
        /// </summary>
        public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
        public double TransverseSpacing { get { return m_transverseSpacing; } }
        public BoltGrade Grade { get { return m_grade; } }
        public Bolt Bolt { get { return m_Bolt; } }
    }
    
    /// <summary>
    /// Beam splice variant in which one inner design, indexed TOPLEFT, represents both sides. The
    /// top and bottom plates differ only in edge distance and extreme bolt spacing.
    /// </summary>
    internal class FlangeCoverPlateBSDesign : IDesign, IOptimizationNotification
    {
        private readonly MemberDesignLoadsM3M2AxConnectionsGB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeGB m_designCode;

        private readonly FlangeCoverPlateDesign m_symmetricDesign;
        private readonly FlangePlateDesignInfo m_flangePlate;        
        private readonly BoltGroupDesignInfo m_boltGroup;
        private readonly FlangeSpliceJointAdditionalInfo m_jointAdditional;
        
        
        /// <summary>
        /// Two bolt groups, each spanning (rows - 1) pitches plus one end edge distance, together
        /// with the spacing between the innermost bolts across the joint. Example: rows = 3,
        /// spaLong = 70, Lev = 40, extremeSpacing = 100 gives 2*(2*70 + 40) + 100 = 460. With rows
        /// = 1, only the edge distances and extremeSpacing remain.
        /// </summary>
        private double GetTotalFlangePlateLength(int rows, double spaLong, double Lev, double extremeSpacing)
        {
            //for external plates
            return 2*((rows - 1)*spaLong + Lev) + extremeSpacing;
        }

        /// <summary>
        /// Reads BoltsRows from the inner design, so the rows must already be set before this is
        /// called.
        /// </summary>
        private double GetTopFlangePlateLength()
        {
            return GetTotalFlangePlateLength(BoltsRows, m_boltGroup.LongitudinalSpacing,
                m_flangePlate.TopFlangeLongitEdgeDistance, m_jointAdditional.TopExtremeBoltsSpacing);
        }

        private double GetBottomFlangePlateLength()
        {
            return GetTotalFlangePlateLength(BoltsRows, m_boltGroup.LongitudinalSpacing,
                m_flangePlate.BottomFlangeLongitEdgeDistance, m_jointAdditional.BottomExtremeBoltsSpacing);
        }

        /// <summary>
        /// Passed to OptimizeBoltRows. It recomputes both plate lengths from the inner design's
        /// current BoltsRows, giving the same results as GetTopFlangePlateLength and
        /// GetBottomFlangePlateLength.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            m_symmetricDesign.TopFlangePlateTotalLength = GetTotalFlangePlateLength(BoltsRows,
                m_boltGroup.LongitudinalSpacing, m_flangePlate.TopFlangeLongitEdgeDistance,
                m_jointAdditional.TopExtremeBoltsSpacing);
            m_symmetricDesign.BottomFlangePlateTotalLength = GetTotalFlangePlateLength(BoltsRows,
                m_boltGroup.LongitudinalSpacing, m_flangePlate.BottomFlangeLongitEdgeDistance,
                m_jointAdditional.BottomExtremeBoltsSpacing);
        }

        public FlangeCoverPlateBSDesign(MemberDesignLoadsM3M2AxConnectionsGB loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeGB designCode, BoltGroupDesignInfo boltGroup, 
            FlangePlateDesignInfo flangePlate, MemberDesignInfo member, WeakerMemberDesignInfo weakerMember,
            FlangeSpliceJointAdditionalInfo jointAdditional, FlangeCoverPlateOptimizableDesignInfo optimizableParameters)
        {
            m_designer = designer;
            m_loads = loads;
            m_designCode = designCode;
            m_optimizer = optimizer;
            m_boltGroup = boltGroup;
            m_flangePlate = flangePlate;            
            m_jointAdditional = jointAdditional;
            // The inner design shares the loads, designer and optimizer, so the optimizer Run in
            // Optimize acts on the same objects.
            m_symmetricDesign = new FlangeCoverPlateDesign(loads, designer, optimizer, designCode,
                boltGroup, flangePlate, member, weakerMember, jointAdditional,
                EquationDesignParameterIndex.TOPLEFT, JointType.BeamSplice);
            // The left row count seeds the single symmetric design. Rows are assigned before the
            // lengths because the length getters read BoltsRows back.
            m_symmetricDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
            m_symmetricDesign.TopPlateThickness = optimizableParameters.TopPlateThickness;
            m_symmetricDesign.BottomPlateThickness = optimizableParameters.BottomPlateThickness;
            m_symmetricDesign.TopFlangePlateTotalLength = GetTopFlangePlateLength();
            m_symmetricDesign.BottomFlangePlateTotalLength = GetBottomFlangePlateLength();
        }

        public void Optimize()
        {
            m_symmetricDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
            m_symmetricDesign.OptimizeTopPlateThickness();
            m_symmetricDesign.OptimizeBottomPlateThickness();
            m_optimizer.Run();
        }

        /// <summary>
        /// The design code line and the blank line are always written. The equation template
        /// appears only when loads are present.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode,
                m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads == null)
            {
                return;
            }

            DesignTemplate template = new DesignTemplate(m_designer, m_symmetricDesign,
                new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// Read through from the inner design, so after Optimize these properties return the
        /// optimized values.
        /// </summary>
        public double TopPlateThickness
        {
            get { return m_symmetricDesign.TopPlateThickness; }
        }

        public double BottomPlateThickness
        {
            get { return m_symmetricDesign.BottomPlateThickness; }
        } 
        
        public int BoltsRows
        {
            get { return m_symmetricDesign.BoltsRows; }
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
    

    
    /// <summary>
    /// Column splice variant with two inner designs. The top design is indexed TOPRIGHT and seeded
    /// with RightBoltsRows. The bottom design is indexed BOTTOMLEFT and seeded with LeftBoltsRows.
    /// Each has its own bolt group, plate and member data, and both start from the same plate
    /// thicknesses.
    /// </summary>
    internal class FlangeCoverPlateCSDesign : IDesign, IOptimizationNotification
    {
        private readonly MemberDesignLoadsM3M2AxConnectionsGB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeGB m_designCode;
        private readonly FlangeCoverPlateDesign m_topDesign;
        private readonly FlangeCoverPlateDesign m_bottomDesign;

        private readonly FlangePlateDesignInfo m_topFlangePlate;
        private readonly FlangePlateDesignInfo m_bottomFlangePlate;
        private readonly BoltGroupDesignInfo m_topBoltGroup;
        private readonly BoltGroupDesignInfo m_bottomBoltGroup;
        private readonly MemberDesignInfo m_topMember;
        private readonly MemberDesignInfo m_bottomMember;
        private readonly FlangeSpliceJointAdditionalInfo m_jointAdditional;
        
        /// <summary>
        /// Same length formula as the beam splice. Example: rows = 4, spaLong = 80, Lev = 50,
        /// extremeSpacing = 120 gives 2*(3*80 + 50) + 120 = 700. The result does not depend on gap.
        /// </summary>
        private double GetTotalFlangePlateLength(int rows, double spaLong, double Lev, double gap, double extremeSpacing)
        {
            //for external plates
            return 2 * ((rows - 1) * spaLong + Lev) + extremeSpacing;
        }

        /// <summary>
        /// Uses the top design's row count, the top bolt group pitch and the top extreme spacing.
        /// </summary>
        private double GetTopFlangePlateLength()
        {
            return GetTotalFlangePlateLength(TopBoltsRows, m_topBoltGroup.LongitudinalSpacing, 
                m_topFlangePlate.BottomFlangeLongitEdgeDistance, m_topMember.Gap, m_jointAdditional.TopExtremeBoltsSpacing);
        }

        private double GetBottomFlangePlateLength()
        {
            return GetTotalFlangePlateLength(BottomBoltsRows, m_bottomBoltGroup.LongitudinalSpacing,
                m_bottomFlangePlate.BottomFlangeLongitEdgeDistance, m_bottomMember.Gap, m_jointAdditional.BottomExtremeBoltsSpacing);
        }

        /// <summary>
        /// Passed to both OptimizeBoltRows calls. It refreshes both designs whichever one changed
        /// rows, and it gives each design the same length for its top and bottom plates, derived
        /// from that design's own bolt group.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            m_topDesign.TopFlangePlateTotalLength = GetTopFlangePlateLength();
            m_topDesign.BottomFlangePlateTotalLength = GetTopFlangePlateLength();
            m_bottomDesign.TopFlangePlateTotalLength = GetBottomFlangePlateLength();
            m_bottomDesign.BottomFlangePlateTotalLength = GetBottomFlangePlateLength();
        }
        
        

        public FlangeCoverPlateCSDesign(MemberDesignLoadsM3M2AxConnectionsGB loads, ConnectionDesigner designer, 
            SteelFrameConnectionOptimizer optimizer, DesignCodeGB designCode, 
            BoltGroupDesignInfo topBoltGroup, BoltGroupDesignInfo bottomBoltGroup, 
            FlangePlateDesignInfo topFlangePlate, FlangePlateDesignInfo bottomFlangePlate,
            MemberDesignInfo topMember, MemberDesignInfo bottomMember, WeakerMemberDesignInfo weakerMember,
            FlangeSpliceJointAdditionalInfo jointAdditional, FlangeCoverPlateOptimizableDesignInfo optimizableParameters,
            bool slipResistanceApplicable)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_loads = loads;
            m_designCode = designCode;
            m_topFlangePlate = topFlangePlate;
            m_bottomFlangePlate = bottomFlangePlate;
            m_topBoltGroup = topBoltGroup;
            m_bottomBoltGroup = bottomBoltGroup;
            m_topMember = topMember;
            m_bottomMember = bottomMember;
            m_jointAdditional = jointAdditional;
            // The top design must have its rows set before GetTopFlangePlateLength reads
            // TopBoltsRows. Its bottom plate length is then copied from the top plate length.
            m_topDesign = new FlangeCoverPlateDesign(loads, designer, optimizer, designCode, topBoltGroup, topFlangePlate,
                topMember, weakerMember, jointAdditional, EquationDesignParameterIndex.TOPRIGHT, JointType.ColumnSplice);
            m_topDesign.BoltsRows = optimizableParameters.RightBoltsRows;
            m_topDesign.TopPlateThickness = optimizableParameters.TopPlateThickness;
            m_topDesign.BottomPlateThickness = optimizableParameters.BottomPlateThickness;
            m_topDesign.TopFlangePlateTotalLength = GetTopFlangePlateLength();
            m_topDesign.BottomFlangePlateTotalLength = m_topDesign.TopFlangePlateTotalLength;
            // The bottom design is built the same way from the bottom bolt group, plate and
            // member, using the left row count.
            m_bottomDesign = new FlangeCoverPlateDesign(loads, designer, optimizer, designCode, bottomBoltGroup, bottomFlangePlate,
                                bottomMember, weakerMember, jointAdditional, EquationDesignParameterIndex.BOTTOMLEFT, JointType.ColumnSplice);
            m_bottomDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
            m_bottomDesign.TopPlateThickness = optimizableParameters.TopPlateThickness;
            m_bottomDesign.BottomPlateThickness = optimizableParameters.BottomPlateThickness;
            m_bottomDesign.TopFlangePlateTotalLength = GetBottomFlangePlateLength();
            m_bottomDesign.BottomFlangePlateTotalLength = m_bottomDesign.TopFlangePlateTotalLength;
        }

        /// <summary>
        /// Bolt rows are optimized for both designs, but thicknesses only through the top design.
        /// PlateThickness therefore reports the top design's top plate.
        /// </summary>
        public void Optimize()
        {
            m_topDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
            m_bottomDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
            m_topDesign.OptimizeTopPlateThickness();
            m_topDesign.OptimizeBottomPlateThickness();
            m_optimizer.Run();
        }

        public void Report()
        {
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode,
                m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads == null)
            {
                return;
            }

            // Both designs go into one template, top design first.
            DesignTemplate template = new DesignTemplate(m_designer, new IDesignReport[] { m_topDesign, m_bottomDesign },
                new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// Returns the top design's top plate thickness, which is the value Optimize works on.
        /// </summary>
        public double PlateThickness
        {
            get { return m_topDesign.TopPlateThickness; }
        }

        public int TopBoltsRows
        {
            get { return m_topDesign.BoltsRows; }
        }

        public int BottomBoltsRows
        {
            get { return m_bottomDesign.BoltsRows; }
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
