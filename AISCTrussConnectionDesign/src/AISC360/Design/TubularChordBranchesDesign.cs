namespace AISCTrussConnectionDesign.AISC360.Design
{
    using global::AISCTrussConnectionDesign.AISC360.DesignCode;
    using global::AISCTrussConnectionDesign.Loads;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;
    using SteelTrussConnectionElements;
    using SteelTrussConnectionElements.Optimization;

    /// <summary>
    /// This class is responsible for the design of the chord-branches welds for the tubular trusses. 
    /// </summary>
    internal class TubularChordBranchesDesign : IDesign, IOptimizationNotification
    {
        #region Fields

        /// <summary>
        /// Joint designer - it is used for the reporting purposes
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;

        /// <summary>
        /// Optimizator - it is used for the welds optimization purposes
        /// </summary>
        private readonly SteelTrussConnectionOptimizer m_optimizer;

        /// <summary>
        /// The associated design code
        /// </summary>
        private readonly DesignCodeAISC m_designCode;

        /// <summary>
        /// The joint location
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// Design loads
        /// </summary>
        private readonly TrussDesignLoadsAISC m_loads;

        /// <summary>
        /// Chord parameters
        /// </summary>
        private readonly TubularMemberDesignInfo m_chord;

        /// <summary>
        /// Information about the weld used in the design
        /// </summary>
        private readonly TubularWeldDesignInfo m_weld;

        /// <summary>
        /// The designer of the one branch welds
        /// </summary>     
        private OneBranchJointDesign m_oneBranchJointDesigner;

        /// <summary>
        /// The designer of the welds for two branches
        /// </summary>
        private TwoBranchJointDesign m_twoBranchesJointDesigner;

        /// <summary>
        /// The designer of the welds for the three branches
        /// </summary>
        private ThreeBranchJointDesign m_threeBranchesJointDesigner;

        /// <summary>
        /// The designer of the weld for the four branches
        /// </summary>
        private FourBranchJointDesign m_fourBranchesJointDesigner;
        #endregion

        #region Methods
        #region Reporting
        /// <summary>
        /// Gives back the text based on the branch orientation
        /// </summary>
        /// <param name="branchOrientation">Branch orientation</param>
        /// <returns>The text linked to the branch orientation</returns>
        private string GetBranchProperNumberingToReport(BranchOrientation branchOrientation)
        {
            // Branch1 to Branch6 map to report labels. Any other value yields an empty label, so
            // the report shows no branch number.
            switch (branchOrientation)
            {
                case BranchOrientation.Branch1: return global::AISCTrussConnectionDesign.LanguageStrings.LanguageReport.Branch1Number;
                case BranchOrientation.Branch2: return global::AISCTrussConnectionDesign.LanguageStrings.LanguageReport.Branch2Number;
                case BranchOrientation.Branch3: return global::AISCTrussConnectionDesign.LanguageStrings.LanguageReport.Branch3Number;
                case BranchOrientation.Branch4: return global::AISCTrussConnectionDesign.LanguageStrings.LanguageReport.Branch4Number;
                case BranchOrientation.Branch5: return global::AISCTrussConnectionDesign.LanguageStrings.LanguageReport.Branch5Number;
                case BranchOrientation.Branch6: return global::AISCTrussConnectionDesign.LanguageStrings.LanguageReport.Branch6Number;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Reports the design for the welds for one branch
        /// </summary>
        private void ReportOneBranchConnection()
        {
            m_oneBranchJointDesigner.Report();
        }

        /// <summary>
        /// Reports the design for the welds for two branches
        /// </summary>
        private void ReportTwoBranchConnection()
        {
            m_twoBranchesJointDesigner.Report();
        }

        /// <summary>
        /// Reports the design for the welds for three branches
        /// </summary>
        private void ReportThreeBranchConnection()
        {
            m_threeBranchesJointDesigner.Report();
        }

        /// <summary>
        /// Reports the design for the welds for four branches
        /// </summary>
        private void ReportFourBranchConnection()
        {
            m_fourBranchesJointDesigner.Report();
        }
        #endregion
        #region Optimization

        #region Welds
        /// <summary>
        /// Minimum weld size rule: the current WeldSize is checked against the minimum fillet weld
        /// for the chord wall thickness, converted to a weld size. Reading Thickness throws if the
        /// chord is not a tube.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateWeldSize()
        {
            return new SmallDimensionCheckConstrains(WeldSize, DesignCodeAISC.WeldDToWeldSize(m_designCode.MinimumDofFilletWelds(m_chord.Thickness)), null);
        }

        /// <summary>
        /// Optimizes the weld sizes
        /// </summary>
        private void OptimizeWelds()
        {
            // Every designer that has been created is optimized in turn, in fixed order. If none
            // was created, nothing runs.
            if (m_oneBranchJointDesigner != null)
            {
                this.OptimizWeldsForOneBranchDesign();
            }
            if (m_twoBranchesJointDesigner != null)
            {
                this.OptimizeWeldsForTwoBranchesDesign();
            }
            if (m_threeBranchesJointDesigner != null)
            {
                this.OptimizeWeldsForThreeBranchesDesign();
            }
            if (m_fourBranchesJointDesigner != null)
            {
                this.OptimizeWeldsForFourBranchesDesign();
            }
        }
        /// <summary>
        /// Optimizes the weld sizes for one branch
        /// </summary>
        private void OptimizWeldsForOneBranchDesign()
        {
            // Each run starts from a new, reset capacity set, so it holds only the checks this
            // joint type adds.
            CapacityInfo ci = new CapacityInfo();
            ci.Reset();
            m_oneBranchJointDesigner.FillCapacitiesForWeldsOptimization(ci);
            ci.AddCheck(this.CheckPlateWeldSize);

            // Candidate sizes come from the code's allowed weld sizes. The setter writes only to
            // the one-branch designer. The getter goes through WeldSize, which prefers the lowest
            // branch count that exists.
            m_optimizer.OptimizeWeldSize(
                null,
                () => this.WeldSize,
                (double value) => { this.m_oneBranchJointDesigner.WeldSize = value; },
                () => true,
                ci,
                m_designCode.AllowedWeldSizes());

            // Run must follow OptimizeWeldSize, which only registers the search.
            m_optimizer.Run();
        }

        /// <summary>
        /// Optimizes the weld sizes for two branches
        /// </summary>
        private void OptimizeWeldsForTwoBranchesDesign()
        {
            CapacityInfo ci = new CapacityInfo();
            ci.Reset();

            this.m_twoBranchesJointDesigner.FillCapacitiesForWeldsOptimization(ci);
            // Unlike the one-branch case, joints with two or more branches also add the
            // interaction between weld capacities.
            this.m_twoBranchesJointDesigner.FillWeldCapacitiesInteraction(ci);
            ci.AddCheck(this.CheckPlateWeldSize);

            m_optimizer.OptimizeWeldSize(
                null,
                () => this.m_twoBranchesJointDesigner.WeldSize,
                (double value) => { this.m_twoBranchesJointDesigner.WeldSize = value; },
                () => true,
                ci,
                m_designCode.AllowedWeldSizes());

            m_optimizer.Run();
        }

        /// <summary>
        /// Optimizes the weld sizes for three branches
        /// </summary>
        private void OptimizeWeldsForThreeBranchesDesign()
        {
            CapacityInfo ci = new CapacityInfo();
            ci.Reset();

            this.m_threeBranchesJointDesigner.FillCapacitiesForWeldsOptimization(ci);
            this.m_threeBranchesJointDesigner.FillWeldCapacitiesInteraction(ci);
            ci.AddCheck(this.CheckPlateWeldSize);

            this.m_optimizer.OptimizeWeldSize(
                null,
                () => this.m_threeBranchesJointDesigner.WeldSize,
                (double value) => { this.m_threeBranchesJointDesigner.WeldSize = value; },
                () => true,
                ci,
                m_designCode.AllowedWeldSizes());

            this.m_optimizer.Run();
        }

        /// <summary>
        /// Optimizes the weld sizes for four branches
        /// </summary>
        private void OptimizeWeldsForFourBranchesDesign()
        {
            CapacityInfo ci = new CapacityInfo();
            ci.Reset();

            this.m_fourBranchesJointDesigner.FillCapacitiesForWeldsOptimization(ci);
            this.m_fourBranchesJointDesigner.FillWeldCapacitiesInteraction(ci);
            ci.AddCheck(this.CheckPlateWeldSize);

            m_optimizer.OptimizeWeldSize(
                null,
                () => this.m_fourBranchesJointDesigner.WeldSize,
                (double value) => { this.m_fourBranchesJointDesigner.WeldSize = value; },
                () => true,
                ci,
                m_designCode.AllowedWeldSizes());

            m_optimizer.Run();
        }
        #endregion
        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Inits the information based on joint designer, optimizator and design loads
        /// </summary>
        /// <param name="designer">Joint designer</param>
        /// <param name="optimizer">Optimizator</param>
        /// <param name="loads">Design loads</param>
        /// <param name="designCode">The associated design code</param>
        /// <param name="chord">Chord cross-section parameters</param>
        /// <param name="weld">The chord-branch weld parameters</param>
        /// <param name="location">Tubular truss joint location</param>
        public TubularChordBranchesDesign(
            ConnectionDesignFramework.Design.ConnectionDesigner designer,
            SteelTrussConnectionOptimizer optimizer,
            TrussDesignLoadsAISC loads,
            DesignCodeAISC designCode,
            TubularMemberDesignInfo chord,
            TubularWeldDesignInfo weld,
            int location)
        {
            // No joint designer exists yet. Until one of the Create methods is called, Optimize
            // and Report do nothing but print the header.
            m_designer = designer;
            m_optimizer = optimizer;
            m_loads = loads;
            m_designCode = designCode;
            m_location = location;
            m_chord = chord;
            m_weld = weld;
        }
        #endregion

        #region IDesign interface implementation 

        public void Optimize()
        {
            OptimizeWelds();
        }

        /// <summary>
        /// Records the formulae for the calculations of the chord-branches welds
        /// </summary>
        public void Report()
        {
            // The report opens with the design code and a blank line. It then reports each created
            // designer in order of branch count.
            m_designer.ReportText($"\t{(global::AISCTrussConnectionDesign.LanguageStrings.LanguageReport.DesignCode)}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);
            if (m_oneBranchJointDesigner != null)
            {
                ReportOneBranchConnection();
            }
            if (m_twoBranchesJointDesigner != null)
            {
                ReportTwoBranchConnection();
            }
            if (m_threeBranchesJointDesigner != null)
            {
                ReportThreeBranchConnection();
            }
            if (m_fourBranchesJointDesigner != null)
            {
                ReportFourBranchConnection();
            }
        }
        /// <summary>
        /// Reinforcement data is passed on only to the one- and two-branch designers. The three-
        /// and four-branch designers never receive it.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            if (m_oneBranchJointDesigner != null)
            {
                m_oneBranchJointDesigner.AssignReinforcementInfo(reinforcementInfo);
            }
            if (m_twoBranchesJointDesigner != null)
            {
                m_twoBranchesJointDesigner.AssignReinforcementInfo(reinforcementInfo);
            }
        }

        #endregion

        #region IConnectionDesign interface implementation

        /// <summary>
        /// Fetches the location of the connection
        /// </summary>
        public int Location => m_location;

        #endregion

        #region Public methods
        /// <summary>
        /// Builds the joint designer for one branch
        /// </summary>
        /// <param name="branch">Branch information</param>
        /// <param name="branchOrientation">Its orientation</param>
        public void CreateOneBranchJointDesign(TubularMemberDesignInfo branch, BranchOrientation branchOrientation)
        {
            // Calling this again replaces the earlier one-branch designer. Designers for other
            // branch counts are kept, because each count has its own field.
            this.m_oneBranchJointDesigner = new OneBranchJointDesign(m_designer, m_designCode, m_loads, m_chord, branch, branchOrientation, m_weld, this.GetBranchProperNumberingToReport(branchOrientation));
        }

        /// <summary>
        /// Two-branch joints take extra K-joint data. Each branch's report label comes from its
        /// orientation.
        /// </summary>
        public void CreateTwoBranchesJointDesign(
            TubularMemberDesignInfo branch1,
            TubularMemberDesignInfo branch2,
            BranchOrientation branch1Orientation,
            BranchOrientation branch2Orientation,
            KJointData KJointAdditionalParameters)
        {
            m_twoBranchesJointDesigner = new TwoBranchJointDesign(
                m_designer,
                m_designCode,
                m_loads,
                m_chord,
                branch1,
                branch2,
                branch1Orientation,
                branch2Orientation,
                m_weld,
                KJointAdditionalParameters,
                this.GetBranchProperNumberingToReport(branch1Orientation),
                this.GetBranchProperNumberingToReport(branch2Orientation));
        }

        /// <summary>
        /// Three-branch joints take K-joint data and a placement order for the branches along the
        /// chord.
        /// </summary>
        public void CreateThreeBranchesJointDesign(
            TubularMemberDesignInfo branch1,
            TubularMemberDesignInfo branch2,
            TubularMemberDesignInfo branch3,
            BranchOrientation branch1Orientation,
            BranchOrientation branch2Orientation,
            BranchOrientation branch3Orientation,
            KJointData KJointAdditionalParameters,
            TrussBranchPlacementOrder order)
        {
            m_threeBranchesJointDesigner = new ThreeBranchJointDesign(
                m_designer,
                m_designCode,
                m_loads,
                m_chord,
                branch1,
                branch2,
                branch3,
                branch1Orientation,
                branch2Orientation,
                branch3Orientation,
                m_weld,
                KJointAdditionalParameters,
                order,
                this.GetBranchProperNumberingToReport(branch1Orientation),
                this.GetBranchProperNumberingToReport(branch2Orientation),
                this.GetBranchProperNumberingToReport(branch3Orientation));
        }

        /// <summary>
        /// Four-branch joints take no K-joint data or placement order.
        /// </summary>
        public void CreateFourBranchesJointDesign(TubularMemberDesignInfo branch1, 
            TubularMemberDesignInfo branch2, 
            TubularMemberDesignInfo branch3, 
            TubularMemberDesignInfo branch4, 
            BranchOrientation branch1Orientation,
            BranchOrientation branch2Orientation,
            BranchOrientation branch3Orientation,
            BranchOrientation branch4Orientation)
        {
            m_fourBranchesJointDesigner = new FourBranchJointDesign(m_designer, 
                m_designCode, 
                m_loads, 
                m_chord, 
                branch1, branch2, branch3, branch4, 
                branch1Orientation,
                branch2Orientation,
                branch3Orientation,
                branch4Orientation,
                m_weld,
                GetBranchProperNumberingToReport(branch1Orientation),
                GetBranchProperNumberingToReport(branch2Orientation),
                GetBranchProperNumberingToReport(branch3Orientation),
                GetBranchProperNumberingToReport(branch4Orientation));
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Fetches the weld size of the active joint designer
        /// </summary>        
        public double WeldSize
        {
            // If several designers exist, this returns the size of the first found: one, then two,
            // three, four branches. It returns 0 when none has been created. The one-branch
            // optimizer and the minimum-size check read the size through here.
            get
            {
                if (m_oneBranchJointDesigner != null)
                    return m_oneBranchJointDesigner.WeldSize;
                if (m_twoBranchesJointDesigner != null)
                    return m_twoBranchesJointDesigner.WeldSize;
                if (m_threeBranchesJointDesigner != null)
                    return m_threeBranchesJointDesigner.WeldSize;
                if (m_fourBranchesJointDesigner != null)
                    return m_fourBranchesJointDesigner.WeldSize;

                return 0;
            }
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion
    }
}
