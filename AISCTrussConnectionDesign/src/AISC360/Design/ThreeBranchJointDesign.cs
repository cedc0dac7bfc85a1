/*
 * Designs a truss joint where three tubular branches meet one chord by breaking it into two-branch
 * K checks and an X check on branch 3, then combining their results per branch. The constructor
 * stores the members and runs CalculateBranchJointLoads over every load case. That pass classifies
 * the forces and fills per-pair load holders and validity flags. InitializeDesigners then builds a
 * sub-designer only for each pair or branch whose flag was set, and the same flags guard every
 * later use, because unflagged sub-designers stay null. Report, the two weld-capacity methods and
 * the WeldSize property delegate to those sub-designers and sum their ratios per branch.
 */
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.LanguageStrings;
using AISCTrussConnectionDesign.Loads;
using AISCTrussConnectionDesign.TrussConnectionLoadsClassification;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using System;
using System.Collections.Generic;
using SteelTrussConnectionElements;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <summary>
    /// After construction, only two things change: the weld size, which WeldSize pushes into the
    /// sub-designers, and the three weld-ratio delegates, which ReportInteraction stores just
    /// before they are read.
    /// </summary>
    class ThreeBranchJointDesign
    {
        #region Fields

        /// <summary>
        /// Supplies the load-case cursor, runs the per-case callbacks and receives all report
        /// output; it is also handed to every sub-designer.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeAISC m_designCode;
        /// <summary>
        /// Read inside callbacks run through m_designer, together with LoadsCursor.CurrentID, to
        /// get the chord, joint and branch forces of the case being processed.
        /// </summary>
        private readonly TrussDesignLoadsAISC m_loads;
        /// <summary>
        /// Members as passed in. Geometry and designer construction reach them through GetBranch1,
        /// GetBranch2 and GetBranch3, which can reorder them by orientation; the classifier angles
        /// in CalculateBranchJointLoads use these fields directly.
        /// </summary>
        private readonly TubularMemberDesignInfo m_branch1;
        private readonly TubularMemberDesignInfo m_branch2;
        private readonly TubularMemberDesignInfo m_branch3;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularWeldDesignInfo m_weld;
        /// <summary>
        /// When this is B1B3B2, the overlapped 1-3 and 2-3 designers receive their two members in
        /// swapped order.
        /// </summary>
        private readonly TrussBranchPlacementOrder m_order;
        /// <summary>
        /// Orientations choose which load components belong to each branch and whether signs, loads
        /// or slope angles are exchanged for classification.
        /// </summary>
        private readonly BranchOrientation m_branch1Orientation;
        private readonly BranchOrientation m_branch2Orientation;
        private readonly BranchOrientation m_branch3Orientation;
        /// <summary>
        /// Labels handed to the sub-designers for their reports; they stay in place even when the
        /// members passed beside them are swapped.
        /// </summary>
        private readonly string m_branch1Number;
        private readonly string m_branch2Number;
        private readonly string m_branch3Number;

        /// <summary>
        /// Per-branch holders for gapped K checks. The K1 holders serve pairs 1-2 and 1-3, and
        /// branch 1's holder is shared by both pairs. The K2 holders serve pair 2-3, and the X
        /// holder serves branch 3 alone.
        /// </summary>
        private TrussSingleBranchLoadsAISC m_branch1K1Loads;
        private TrussSingleBranchLoadsAISC m_branch2K1Loads;
        private TrussSingleBranchLoadsAISC m_branch3K1Loads;
        private TrussSingleBranchLoadsAISC m_branch2K2Loads;
        private TrussSingleBranchLoadsAISC m_branch3K2Loads;
        private TrussSingleBranchLoadsAISC m_branch3XLoads;
        /// <summary>
        /// Overlapped K holders, one per branch pair; each receives both branches' axial forces for
        /// a case.
        /// </summary>
        private KOverlappedJointLoadsAISC m_kOverlappedLoads12;
        private KOverlappedJointLoadsAISC m_kOverlappedLoads13;
        private KOverlappedJointLoadsAISC m_kOverlappedLoads23;
        /// <summary>
        /// Totals gathered over all cases; the warning stays null unless AddEquilibriumResult sets
        /// it for some case.
        /// </summary>
        private int? m_warningEquilibrium;
        private List<string> m_equilibriumNotes;

        /// <summary>
        /// One entry per load case, holding its description and its classification results for
        /// ReportConnectionResultList. It is initialized here so the constructor can pass it to
        /// CalculateBranchJointLoads.
        /// </summary>
        private List<Tuple<string, IConnectionResult[]>> m_connectionResultList = new List<Tuple<string, IConnectionResult[]>>();

        /// <summary>
        /// Gapped K sub-designers, two per pair so each branch of the pair gets its own check. They
        /// are created only when both flags of the pair are set and are null otherwise.
        /// </summary>
        private TubularKGappedJointDesign m_designerK1Branches_1_2;
        private TubularKGappedJointDesign m_designerK1Branches_2_1;
        private TubularKGappedJointDesign m_designerK1Branches_1_3;
        private TubularKGappedJointDesign m_designerK1Branches_3_1;
        private TubularKGappedJointDesign m_designerK2Branches_2_3;
        private TubularKGappedJointDesign m_designerK2Branches_3_2;
        /// <summary>
        /// Overlapped K sub-designers, one per pair; like the X sub-designer below, each exists
        /// only when its flag is set.
        /// </summary>
        private TubularKOverlappedJointDesign m_designerKov1Branches_1_2;
        private TubularKOverlappedJointDesign m_designerKov2Branches_1_3;
        private TubularKOverlappedJointDesign m_designerKov3Branches_2_3;
        private TubularYTXJointDesignAISC m_designerXBranch3;

        /// <summary>
        /// Stays 0.0 when no KJointData is supplied; it feeds every overlap computation.
        /// </summary>
        private double m_userEccentricity;
        /// <summary>
        /// Set by CalculateBranchJointLoads when a case fills the matching holder. They only ever
        /// change from false to true, so one case is enough to enable a check. They decide which
        /// sub-designers exist and which ratios are counted.
        /// </summary>
        private bool m_branch1K1loadValid;
        private bool m_branch2K1loadValid;
        private bool m_branch3K1loadValid;
        private bool m_branch2K2loadValid;
        private bool m_branch3K2loadValid;
        private bool m_branch3XloadValid;
        private bool m_kOverlappedLoadValid12;
        private bool m_kOverlappedLoadValid13;
        private bool m_kOverlappedLoadValid23;
        /// <summary>
        /// Stored by ReportInteraction and read by the ReportBranchNTotalWeldInteraction methods;
        /// they stay null until ReportInteraction has run.
        /// </summary>
        private SimpleFunctionDelegate m_weldInteractionRatio1;
        private SimpleFunctionDelegate m_weldInteractionRatio2;
        private SimpleFunctionDelegate m_weldInteractionRatio3;
        #endregion

        #region Methods

        /// <summary>
        /// Role 1 is m_branch3 when branch 3 is oriented Lef, and m_branch1 otherwise.
        /// </summary>
        private TubularMemberDesignInfo GetBranch1()
        {
            if (m_branch3Orientation == BranchOrientation.Lef)
            {
                return m_branch3;
            }
            return m_branch1;
        }

        /// <summary>
        /// Role 2 is m_branch1 when branch 1 is oriented Rgt, and m_branch3 otherwise.
        /// </summary>
        private TubularMemberDesignInfo GetBranch2()
        {
            if (m_branch1Orientation == BranchOrientation.Rgt)
            {
                return m_branch1;
            }
            return m_branch3;
        }
        /// <summary>
        /// Role 3 is m_branch2 for every orientation.
        /// </summary>
        private TubularMemberDesignInfo GetBranch3()
        {
            return m_branch2;
        }
        /// <summary>
        /// Each accessor asks LoadCalcs for the current case's component in m_loads that belongs to
        /// the given orientation. Orientation comes from the raw orientation fields, not from the
        /// role mapping of GetBranch1 to GetBranch3.
        /// </summary>
        private double GetBranch1Axial()
        {
            return TrussConnectionLoadsClassification.LoadCalcs.BranchAxial(m_loads, m_branch1Orientation);
        }
        private double GetBranch1InPlaneMoment()
        {
            return TrussConnectionLoadsClassification.LoadCalcs.BranchInPlaneMoment(m_loads, m_branch1Orientation);
        }
        private double GetBranch2Axial()
        {
            return TrussConnectionLoadsClassification.LoadCalcs.BranchAxial(m_loads, m_branch2Orientation);
        }
        private double GetBranch2InPlaneMoment()
        {
            return TrussConnectionLoadsClassification.LoadCalcs.BranchInPlaneMoment(m_loads, m_branch2Orientation);
        }
        private double GetBranch3Axial()
        {
            return TrussConnectionLoadsClassification.LoadCalcs.BranchAxial(m_loads, m_branch3Orientation);
        }
        private double GetBranch3InPlaneMoment()
        {
            return TrussConnectionLoadsClassification.LoadCalcs.BranchInPlaneMoment(m_loads, m_branch3Orientation);
        }

        /// <summary>
        /// Chooses a chord moment from the two chord axial forces. The first test returns the right
        /// moment when the left axial is below the force tolerance in magnitude or the right axial
        /// is the larger signed value. Otherwise the second test returns the left moment under the
        /// mirrored condition. Example: left -100 and right -40 give the right moment; left 0 and
        /// right -40 also give the right moment, because the first test short-circuits. When both
        /// axials are non-negligible and compare equal, neither test passes and 0.0 is returned.
        /// Only the overlapped pairs use it.
        /// </summary>
        private double GetChordMomentOnTheLowestCompressionSide()
        {
            if (MathExtensions.MathEx.IsLessThan(Math.Abs(m_loads.ChordLeftAxial), DesignCodeAISC.ToleranceForForces()) || MathExtensions.MathEx.IsGreaterThan(m_loads.ChordRightAxial, m_loads.ChordLeftAxial))
            {
                return m_loads.ChordRightMoment;
            }
            if (MathExtensions.MathEx.IsLessThan(Math.Abs(m_loads.ChordRightAxial), DesignCodeAISC.ToleranceForForces()) || MathExtensions.MathEx.IsGreaterThan(m_loads.ChordLeftAxial, m_loads.ChordRightAxial))
            {
                return m_loads.ChordLeftMoment;
            }
            return 0.0;
        }

        /// <summary>
        /// The design code computes each pair's overlap from both branches' depths and slope
        /// angles, the user eccentricity and the chord depth. It is recomputed on every call but
        /// depends on geometry alone, so it is the same for every load case.
        /// </summary>
        private double GetCalculatedOverlap12()
        {
            return m_designCode.Rectangular_K_Overlap(GetBranch1().SectionDepth, GetBranch1().SlopeAngle, GetBranch2().SectionDepth,
                                                    GetBranch2().SlopeAngle, m_userEccentricity, m_chord.SectionDepth);
        }
        private double GetCalculatedOverlap23()
        {
            return m_designCode.Rectangular_K_Overlap(GetBranch2().SectionDepth, GetBranch2().SlopeAngle, GetBranch3().SectionDepth,
                                                    GetBranch3().SlopeAngle, m_userEccentricity, m_chord.SectionDepth);
        }
        private double GetCalculatedOverlap13()
        {
            return m_designCode.Rectangular_K_Overlap(GetBranch1().SectionDepth, GetBranch1().SlopeAngle, GetBranch3().SectionDepth,
                                                    GetBranch3().SlopeAngle, m_userEccentricity, m_chord.SectionDepth);
        }

        /// <summary>
        /// An overlap below the length tolerance means gapped, and anything at or above it means
        /// overlapped, so zero and negative overlaps classify as gapped.
        /// </summary>
        private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration(double overlap)
        {
            return MathExtensions.MathEx.IsLessThan(overlap, DesignCodeAISC.ToleranceForLengths()) ? AdjacentBranchConfiguration.Gapped : AdjacentBranchConfiguration.Overlapped;
        }

        /// <summary>
        /// Because these rest on geometry only, a pair takes the same gapped or overlapped path in
        /// every load case.
        /// </summary>
        private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration12()
        {
            return this.GetCalculatedAdjacentConfiuration(this.GetCalculatedOverlap12());
        }

        private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration23()
        {
            return this.GetCalculatedAdjacentConfiuration(this.GetCalculatedOverlap23());
        }
        private AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration13()
        {
            return this.GetCalculatedAdjacentConfiuration(this.GetCalculatedOverlap13());
        }
        /// <summary>
        /// Linear search of the result's brace list: the first entry with the requested number
        /// wins. Null means that branch takes no part in this classification result.
        /// </summary>
        private BranchResults? GetBranchResults(IConnectionResult connectionResults, BranchNumber branchNumber)
        {
            foreach (var item in connectionResults.BracesResults)
            {
                if (item.BranchNumber == branchNumber)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Order matters. The load holders must exist before CalculateBranchJointLoads fills them,
        /// and InitializeDesigners must come after it because it builds sub-designers only for the
        /// flags that pass sets. The equilibrium outputs go straight into their fields through out
        /// arguments.
        /// </summary>
        public ThreeBranchJointDesign(ConnectionDesigner designer, DesignCodeAISC designCode, TrussDesignLoadsAISC loads, TubularMemberDesignInfo chord, TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2,
                                      TubularMemberDesignInfo branch3, BranchOrientation branch1Orientation, BranchOrientation branch2Orientation, BranchOrientation branch3Orientation, TubularWeldDesignInfo weld, KJointData KJointAdditionalParameters, TrussBranchPlacementOrder order,
                                      string branch1Number, string branch2Number, string branch3Number)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_branch1 = branch1;
            m_branch2 = branch2;
            m_branch3 = branch3;
            m_chord = chord;
            m_branch1Orientation = branch1Orientation;
            m_branch2Orientation = branch2Orientation;
            m_branch3Orientation = branch3Orientation;
            m_weld = weld;
            m_order = order;
            m_branch1Number = branch1Number;
            m_branch2Number = branch2Number;
            m_branch3Number = branch3Number;

            // Every holder is built on the same load cursor whose CurrentID the per-case callbacks
            // pass to Assign.
            m_branch1K1Loads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch2K1Loads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch3K1Loads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch2K2Loads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch3K2Loads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch3XLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_kOverlappedLoads12 = new KOverlappedJointLoadsAISC(m_designer.LoadsCursor);
            m_kOverlappedLoads13 = new KOverlappedJointLoadsAISC(m_designer.LoadsCursor);
            m_kOverlappedLoads23 = new KOverlappedJointLoadsAISC(m_designer.LoadsCursor);

            if (KJointAdditionalParameters != null)
            {
                m_userEccentricity = KJointAdditionalParameters.UserEccentricity;
            }

            CalculateBranchJointLoads(m_connectionResultList, out m_warningEquilibrium, out m_equilibriumNotes);
            InitializeDesigners();
        }

        /// <summary>
        /// Calculates all branch joint load combinations.
        /// </summary>
        void CalculateBranchJointLoads(List<Tuple<string, IConnectionResult[]>> connectionResultList, out int? warningEquilibrium, out List<string> equilibriumNotes)
        {
            // Equilibrium results build up in these locals across all cases and are copied to the
            // out parameters only after the loop.
            int? warning = null;
            List<string> notes = new List<string>();

            // One pass per load case: the index is handed to ExecuteMethodAt with the callback,
            // and the callback reads m_loads and LoadsCursor.CurrentID as that case's values.
            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                m_designer.ExecuteMethodAt(() =>
                                           {
                                               // The first classifier angle uses branch 1's slope
                                               // instead of branch 3's when branch 3's orientation
                                               // needs inverting. The second uses branch 3's slope
                                               // instead of branch 1's when branch 1's orientation
                                               // does, mirroring the exchange applied to the branch
                                               // loads below.
                                               var classifier = new ClassifierThreeBranchesLoads(LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch3Orientation) ? m_branch1.SlopeAngle : m_branch3.SlopeAngle,
                                                                                        LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch1Orientation) ? m_branch3.SlopeAngle : m_branch1.SlopeAngle);
                                               int? caseWarning;
                                               List<string> caseNotes;
                                               // Chord shear and moment are passed as
                                               // left-minus-right differences. These and the
                                               // vertical joint load are negated when
                                               // InvertJointLoad holds for the three orientations;
                                               // the horizontal load and the chord axials keep
                                               // their signs. Example: left shear 30 and right
                                               // shear 10 give 20, or -20 when inverted. Branch 1
                                               // and 3 components go through
                                               // InvertedBranchLoadComponent, which can exchange
                                               // the two branches, while branch 2's are passed
                                               // unchanged.
                                               var loadResult = classifier.CalculateClassification(
                                                    m_loads.ChordLeftAxial,
                                                    m_loads.ChordRightAxial,
                                                    (LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation, m_branch3Orientation) ? -1 : 1) * (m_loads.ChordLeftShear - m_loads.ChordRightShear),
                                                    (LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation, m_branch3Orientation) ? -1 : 1) * (m_loads.ChordLeftMoment - m_loads.ChordRightMoment),
                                                    LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation, m_branch3Orientation) ? -m_loads.JointLoadVert : m_loads.JointLoadVert,
                                                    m_loads.JointLoadHorz,
                                                    LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranch1Axial(), GetBranch3Axial()),
                                                    LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranch1InPlaneMoment(), GetBranch3InPlaneMoment()),
                                                    LoadCalcs.InvertedBranchLoadComponent(m_branch3Orientation, GetBranch3Axial(), GetBranch1Axial()),
                                                    LoadCalcs.InvertedBranchLoadComponent(m_branch3Orientation, GetBranch3InPlaneMoment(), GetBranch1InPlaneMoment()),
                                                    GetBranch2Axial(),
                                                    GetBranch2InPlaneMoment(),
                                                    out caseWarning,
                                                    out caseNotes);
                                               // Merges this case's warning and notes into the
                                               // running totals.
                                               LoadCalcs.AddEquilibriumResult(ref warning, notes, caseWarning, caseNotes);

                                               // Recorded before the switch, so the classification
                                               // report lists every case whatever its results
                                               // contain.
                                               connectionResultList.Add(new Tuple<string, IConnectionResult[]>(m_loads.Description, loadResult));

                                               // A case may yield several classification results,
                                               // and each one can fill holders for several pairs.
                                               foreach (var item in loadResult)
                                               {
                                                   // Null when the branch is absent from this result.
                                                   var resultBranch1 = GetBranchResults(item, BranchNumber.Branch1);
                                                   var resultBranch2 = GetBranchResults(item, BranchNumber.Branch2);
                                                   var resultBranch3 = GetBranchResults(item, BranchNumber.Branch3);

                                                   // K results can feed all three pairs; X results feed
                                                   // only branch 3's X holder.
                                                   switch (item.ConnectionType)
                                                   {
                                                       case ConnectionType.K:
                                                           // Both branches must appear in the result. The
                                                           // gapped or overlapped path then comes from
                                                           // geometry, not from the loads.
                                                           if (HasBraces1And2(item))
                                                           {
                                                               // For a gapped pair, each branch's holder gets three
                                                               // values: the chord axial on the lowest compression
                                                               // side taken from that branch's own result, the
                                                               // case's left chord moment, and the branch axial.
                                                               if (GetCalculatedAdjacentConfiuration12() == AdjacentBranchConfiguration.Gapped)
                                                               {
                                                                   if (resultBranch1 != null)
                                                                   {
                                                                       m_branch1K1Loads.Assign(
                                                                           m_designer.LoadsCursor.CurrentID, m_loads.Description, LoadCalcs.ChordAxialOnTheLowestCompressionSide(resultBranch1.Value.ChordLeftAxial, resultBranch1.Value.ChordRigthAxial), m_loads.ChordLeftMoment,
                                                                           resultBranch1.Value.Axial, m_loads.LoadType);
                                                                       m_branch1K1loadValid = true;
                                                                   }

                                                                   if (resultBranch2 != null)
                                                                   {
                                                                       m_branch2K1Loads.Assign(
                                                                           m_designer.LoadsCursor.CurrentID, m_loads.Description, LoadCalcs.ChordAxialOnTheLowestCompressionSide(resultBranch2.Value.ChordLeftAxial, resultBranch2.Value.ChordRigthAxial), m_loads.ChordLeftMoment,
                                                                           resultBranch2.Value.Axial, m_loads.LoadType);
                                                                       m_branch2K1loadValid = true;
                                                                   }
                                                               }
                                                               else
                                                               {
                                                                   // For an overlapped pair, one holder takes both
                                                                   // axials. Its chord axial comes from branch 1's
                                                                   // result and its chord moment from
                                                                   // GetChordMomentOnTheLowestCompressionSide.
                                                                   if (resultBranch1 != null && resultBranch2 != null)
                                                                   {
                                                                       m_kOverlappedLoads12.Assign(
                                                                           m_designer.LoadsCursor.CurrentID, m_loads.Description, LoadCalcs.ChordAxialOnTheLowestCompressionSide(resultBranch1.Value.ChordLeftAxial, resultBranch1.Value.ChordRigthAxial), GetChordMomentOnTheLowestCompressionSide(),
                                                                           resultBranch1.Value.Axial, resultBranch2.Value.Axial, m_loads.LoadType);
                                                                   }

                                                                   // The flag sits outside the null check;
                                                                   // HasBraces1And2 has already confirmed that both
                                                                   // branches are in this result.
                                                                   m_kOverlappedLoadValid12 = true;
                                                               }
                                                           }
                                                           // Pairs are tested independently, so one K result
                                                           // holding all three branches can fill holders for
                                                           // every pair. Branch 1's gapped holder here is the
                                                           // same one the 1-2 pair fills.
                                                           if (HasBraces1And3(item))
                                                           {
                                                               if (GetCalculatedAdjacentConfiuration13() == AdjacentBranchConfiguration.Gapped)
                                                               {
                                                                   if (resultBranch1 != null)
                                                                   {
                                                                       m_branch1K1Loads.Assign(
                                                                           m_designer.LoadsCursor.CurrentID, m_loads.Description, LoadCalcs.ChordAxialOnTheLowestCompressionSide(resultBranch1.Value.ChordLeftAxial, resultBranch1.Value.ChordRigthAxial), m_loads.ChordLeftMoment,
                                                                           resultBranch1.Value.Axial, m_loads.LoadType);
                                                                       m_branch1K1loadValid = true;
                                                                   }

                                                                   if (resultBranch3 != null)
                                                                   {
                                                                       m_branch3K1Loads.Assign(
                                                                           m_designer.LoadsCursor.CurrentID, m_loads.Description, LoadCalcs.ChordAxialOnTheLowestCompressionSide(resultBranch3.Value.ChordLeftAxial, resultBranch3.Value.ChordRigthAxial), m_loads.ChordLeftMoment,
                                                                           resultBranch3.Value.Axial, m_loads.LoadType);
                                                                       m_branch3K1loadValid = true;
                                                                   }
                                                               }
                                                               else
                                                               {
                                                                   if (resultBranch1 != null && resultBranch3 != null)
                                                                   {
                                                                       m_kOverlappedLoads13.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, LoadCalcs.ChordAxialOnTheLowestCompressionSide(resultBranch1.Value.ChordLeftAxial, resultBranch1.Value.ChordRigthAxial), GetChordMomentOnTheLowestCompressionSide(),
                                                                           resultBranch1.Value.Axial, resultBranch3.Value.Axial, m_loads.LoadType);
                                                                   }

                                                                   m_kOverlappedLoadValid13 = true;
                                                               }
                                                           }
                                                           // Pair 2-3 uses its own K2 holders, so its loads for
                                                           // branches 2 and 3 stay apart from those of pairs
                                                           // 1-2 and 1-3.
                                                           if (HasBraces2And3(item))
                                                           {
                                                               if (GetCalculatedAdjacentConfiuration23() == AdjacentBranchConfiguration.Gapped)
                                                               {
                                                                   if (resultBranch2 != null)
                                                                   {
                                                                       m_branch2K2Loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, LoadCalcs.ChordAxialOnTheLowestCompressionSide(resultBranch2.Value.ChordLeftAxial, resultBranch2.Value.ChordRigthAxial), m_loads.ChordLeftMoment,
                                                                           resultBranch2.Value.Axial, m_loads.LoadType);
                                                                       m_branch2K2loadValid = true;
                                                                   }
                                                                   if (resultBranch3 != null)
                                                                   {
                                                                       m_branch3K2Loads.Assign(
                                                                           m_designer.LoadsCursor.CurrentID, m_loads.Description, LoadCalcs.ChordAxialOnTheLowestCompressionSide(resultBranch3.Value.ChordLeftAxial, resultBranch3.Value.ChordRigthAxial), m_loads.ChordLeftMoment,
                                                                           resultBranch3.Value.Axial, m_loads.LoadType);
                                                                       m_branch3K2loadValid = true;
                                                                   }
                                                               }
                                                               else
                                                               {
                                                                   if (resultBranch2 != null && resultBranch3 != null)
                                                                   {
                                                                       m_kOverlappedLoads23.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, LoadCalcs.ChordAxialOnTheLowestCompressionSide(resultBranch2.Value.ChordLeftAxial, resultBranch2.Value.ChordRigthAxial), GetChordMomentOnTheLowestCompressionSide(),
                                                                           resultBranch2.Value.Axial, resultBranch3.Value.Axial, m_loads.LoadType);
                                                                   }
                                                                   m_kOverlappedLoadValid23 = true;
                                                               }
                                                           }
                                                           break;
                                                       // Only branch 3 is used here; branches 1 and 2 in an
                                                       // X result are ignored.
                                                       case ConnectionType.X:
                                                           if (resultBranch3 != null)
                                                           {
                                                               m_branch3XLoads.Assign(
                                                                   m_designer.LoadsCursor.CurrentID, m_loads.Description, LoadCalcs.ChordAxialOnTheLowestCompressionSide(resultBranch3.Value.ChordLeftAxial, resultBranch3.Value.ChordRigthAxial), m_loads.ChordLeftMoment,
                                                                   resultBranch3.Value.Axial, m_loads.LoadType);
                                                               m_branch3XloadValid = true;
                                                           }
                                                           break;
                                                       // Any other connection type leaves every holder and
                                                       // flag unchanged.
                                                       default:
                                                           break;
                                                   }
                                               }
                                           }, i);
            }
            // These reflect every case processed.
            warningEquilibrium = warning;
            equilibriumNotes = notes;
        }

        /// <summary>
        /// True if any brace result carries the number, and false for an empty brace list.
        /// </summary>
        private bool HasBranch(IConnectionResult connectionResult, BranchNumber branchNumber)
        {
            foreach (var item in connectionResult.BracesResults)
            {
                if (item.BranchNumber == branchNumber)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A pair counts only when both of its branch numbers appear in the same classification
        /// result.
        /// </summary>
        private bool HasBraces1And2(IConnectionResult connectionResult)
        {
            return HasBranch(connectionResult, BranchNumber.Branch1) && HasBranch(connectionResult, BranchNumber.Branch2);
        }

        private bool HasBraces1And3(IConnectionResult connectionResult)
        {
            return HasBranch(connectionResult, BranchNumber.Branch1) && HasBranch(connectionResult, BranchNumber.Branch3);
        }

        private bool HasBraces2And3(IConnectionResult connectionResult)
        {
            return HasBranch(connectionResult, BranchNumber.Branch2) && HasBranch(connectionResult, BranchNumber.Branch3);
        }

        /// <summary>
        /// Effective width ratio of a pair, from both branches' widths and depths and the chord
        /// width. For 1-2 and 2-3 the role 2 section is passed first. Only the gapped designers use
        /// it.
        /// </summary>
        double GetEffectiveWidthRatio12()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(GetBranch2().SectionWidth, GetBranch2().SectionDepth, GetBranch1().SectionWidth,
                                                                       GetBranch1().SectionDepth, m_chord.SectionWidth);
        }

        double GetEffectiveWidthRatio13()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(GetBranch3().SectionWidth, GetBranch3().SectionDepth, GetBranch1().SectionWidth,
                                               GetBranch1().SectionDepth, m_chord.SectionWidth);
        }

        double GetEffectiveWidthRatio23()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(GetBranch2().SectionWidth, GetBranch2().SectionDepth, GetBranch3().SectionWidth,
                                                                       GetBranch3().SectionDepth, m_chord.SectionWidth);
        }

        /// <summary>
        /// A new ClassificationReport writes the per-case classification table through m_designer.
        /// </summary>
        private void ReportConnectionResultList(List<Tuple<string, IConnectionResult[]>> connectionResultList)
        {
            var classificationReport = new ClassificationReport(m_designer);
            classificationReport.Report(connectionResultList);
        }

        /// <summary>
        /// Writes a subsection heading, a fixed statement, each gathered note on its own line and a
        /// closing blank line.
        /// </summary>
        private void ReportLoadsEquilibriumWarning(List<string> notes)
        {
            m_designer.ReportTitle(LanguageStrings.LanguageReport.EquilibriumNotes, ETitleType.SubSectionTitle);
            m_designer.ReportText(LanguageStrings.LanguageReport.JointNotInEquilibrium);
            foreach (var item in notes)
            {
                m_designer.ReportText(item);
            }
            m_designer.ReportText(string.Empty);
        }

        /// <summary>
        /// Writes a warning subsection saying that moments in the joint are not supported, followed
        /// by a blank line.
        /// </summary>
        private void ReportMomentsPresentInJointWarning()
        {
            m_designer.ReportTitle(LanguageStrings.LanguageReport.Warning, ETitleType.SubSectionTitle);
            m_designer.ReportText(LanguageStrings.LanguageReport.MomentsPresentInJointAreNotSupported);
            m_designer.ReportText(string.Empty);
        }

        /// <summary>
        /// Writes one centered block: for each branch, its truss ratio line followed by its total
        /// weld line. Each weld delegate is stored in its field just before the matching
        /// ReportBranchNTotalWeldInteraction reads it. The finally block closes the block even when
        /// a ratio throws, so later output is not left nested inside it.
        /// </summary>
        private void ReportInteraction(SimpleFunctionDelegate branch1TrussRatio, SimpleFunctionDelegate branch2TrussRatio,
                                           SimpleFunctionDelegate branch3TrussRatio, SimpleFunctionDelegate branch1WeldRatio, SimpleFunctionDelegate branch2WeldRatio, SimpleFunctionDelegate branch3WeldRatio)
        {
            m_designer.ReportBegin(EParagraphType.Center, LanguageReport.Interaction);
            try
            {
                ReportBranch1Interaction(branch1TrussRatio);
                m_weldInteractionRatio1 = branch1WeldRatio;
                ReportBranch1TotalWeldInteraction();

                ReportBranch2Interaction(branch2TrussRatio);
                m_weldInteractionRatio2 = branch2WeldRatio;
                ReportBranch2TotalWeldInteraction();

                ReportBranch3Interaction(branch3TrussRatio);
                m_weldInteractionRatio3 = branch3WeldRatio;
                ReportBranch3TotalWeldInteraction();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports the ratio against the limit from GetInteractionMaxValue; the two integer
        /// arguments differ per branch and are passed to ReportCapacity as they are.
        /// </summary>
        private RCapacity ReportBranch1Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 19, 34);
        }

        private RCapacity ReportBranch2Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 20, 35);
        }

        private RCapacity ReportBranch3Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 21, 36);
        }

        /// <summary>
        /// The pair 1-2 and pair 1-3 ratios are added, as for branches 2 and 3. The other and YTX
        /// ratios are always zero for branch 1.
        /// </summary>
        private double GetBranch1InteractionRatio()
        {
            // Ratios stay zero for pairs that were never loaded.
            double kRatio = 0.0;
            double kRatio13 = 0.0;
            double otherRatio = 0.0;
            double yTXRatio = 0.0;
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                kRatio = m_designerK1Branches_1_2.GetForceRatio();
            }
            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                kRatio13 = m_designerK1Branches_1_3.GetForceRatio();
            }
            // When the pair is overlapped, the overlapped check's ratio replaces the gapped one.
            // Branch 1 takes the overlapped-member ratio in both of its pairs.
            if (m_kOverlappedLoadValid12)
            {
                kRatio = m_designerKov1Branches_1_2.GetOverlappedForceRatio();
            }
            if (m_kOverlappedLoadValid13)
            {
                kRatio13 = m_designerKov2Branches_1_3.GetOverlappedForceRatio();
            }
            // Example: a gapped 1-2 ratio of 0.4 and an overlapped 1-3 ratio of 0.3 give a K ratio
            // of 0.7, which TrussModePartialRatio combines with zero other and YTX ratios.
            return m_designCode.TrussModePartialRatio(otherRatio, yTXRatio, kRatio + kRatio13);
        }

        /// <summary>
        /// Branch 2 combines pairs 1-2 and 2-3. When a pair is overlapped, it takes the
        /// overlapping-member ratio of pair 1-2 and the overlapped-member ratio of pair 2-3.
        /// </summary>
        private double GetBranch2InteractionRatio()
        {
            double kRatio12 = 0.0;
            double kRatio23 = 0.0;
            double otherRatio = 0.0;
            double yTXRatio = 0.0;
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                kRatio12 = m_designerK1Branches_2_1.GetForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                kRatio12 = m_designerKov1Branches_1_2.GetOverlappingForceRatio();
            }
            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                kRatio23 = m_designerK2Branches_2_3.GetForceRatio();
            }
            if (m_kOverlappedLoadValid23)
            {
                kRatio23 = m_designerKov3Branches_2_3.GetOverlappedForceRatio();
            }

            return m_designCode.TrussModePartialRatio(otherRatio, yTXRatio, kRatio12 + kRatio23);
        }

        /// <summary>
        /// Branch 3 takes the overlapping-member ratio in both overlapped pairs. It is the only
        /// branch with a YTX part, which comes from the X check.
        /// </summary>
        private double GetBranch3InteractionRatio()
        {
            double kRatio13 = 0.0;
            double kRatio23 = 0.0;
            double otherRatio = 0.0;
            double yTXRatio = 0.0;
            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                kRatio13 = m_designerK1Branches_3_1.GetForceRatio();
            }
            if (m_kOverlappedLoadValid13)
            {
                kRatio13 = m_designerKov2Branches_1_3.GetOverlappingForceRatio();
            }
            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                kRatio23 = m_designerK2Branches_3_2.GetForceRatio();
            }
            if (m_kOverlappedLoadValid23)
            {
                kRatio23 = m_designerKov3Branches_2_3.GetOverlappingForceRatio();
            }
            if (m_branch3XloadValid)
            {
                yTXRatio = m_designerXBranch3.GetForceRatio();
            }

            return m_designCode.TrussModePartialRatio(otherRatio, yTXRatio, kRatio13 + kRatio23);
        }

        /// <summary>
        /// Limit used for every ratio line this class reports.
        /// </summary>
        private double? GetInteractionMaxValue()
        {
            return 1.0;
        }

        /// <summary>
        /// Adds the gapped weld ratios of branch 1's pairs. An overlapped pair adds the larger of
        /// its overlapped and overlapping weld ratios. Example: a gapped 1-2 weld ratio of 0.2 and
        /// an overlapped 1-3 pair with 0.5 and 0.35 give 0.7.
        /// </summary>
        private double GetTotalWeldRatioBranch1()
        {
            double kGap1Ratio = 0;
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                kGap1Ratio += m_designerK1Branches_1_2.GetWeldForceRatio();
            }
            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                kGap1Ratio += m_designerK1Branches_1_3.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                kGap1Ratio += Math.Max(m_designerKov1Branches_1_2.GetWeldOverlappedForceRatio(), m_designerKov1Branches_1_2.GetWeldOverlappingForceRatio());
            }
            if (m_kOverlappedLoadValid13)
            {
                kGap1Ratio += Math.Max(m_designerKov2Branches_1_3.GetWeldOverlappedForceRatio(), m_designerKov2Branches_1_3.GetWeldOverlappingForceRatio());
            }

            return kGap1Ratio;
        }

        /// <summary>
        /// Same rule for branch 2 over pairs 1-2 and 2-3, using the 2_1 and 2_3 gapped designers.
        /// </summary>
        private double GetTotalWeldRatioBranch2()
        {
            double kGap1Ratio = 0;
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                kGap1Ratio += m_designerK1Branches_2_1.GetWeldForceRatio();
            }
            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                kGap1Ratio += m_designerK2Branches_2_3.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid12)
            {
                kGap1Ratio += Math.Max(m_designerKov1Branches_1_2.GetWeldOverlappedForceRatio(), m_designerKov1Branches_1_2.GetWeldOverlappingForceRatio());
            }
            if (m_kOverlappedLoadValid23)
            {
                kGap1Ratio += Math.Max(m_designerKov3Branches_2_3.GetWeldOverlappedForceRatio(), m_designerKov3Branches_2_3.GetWeldOverlappingForceRatio());
            }
            return kGap1Ratio;
        }

        /// <summary>
        /// Branch 3 adds the X check's weld ratio to those of pairs 1-3 and 2-3.
        /// </summary>
        private double GetTotalWeldRatioBranch3()
        {
            double kGap1Ratio = 0;
            if (m_branch3XloadValid)
            {
                kGap1Ratio += m_designerXBranch3.GetWeldForceRatio();
            }
            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                kGap1Ratio += m_designerK1Branches_3_1.GetWeldForceRatio();
            }
            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                kGap1Ratio += m_designerK2Branches_3_2.GetWeldForceRatio();
            }
            if (m_kOverlappedLoadValid13)
            {
                kGap1Ratio += Math.Max(m_designerKov2Branches_1_3.GetWeldOverlappedForceRatio(), m_designerKov2Branches_1_3.GetWeldOverlappingForceRatio());
            }
            if (m_kOverlappedLoadValid23)
            {
                kGap1Ratio += Math.Max(m_designerKov3Branches_2_3.GetWeldOverlappedForceRatio(), m_designerKov3Branches_2_3.GetWeldOverlappingForceRatio());
            }
            return kGap1Ratio;
        }

        /// <summary>
        /// Reads the delegate stored by ReportInteraction, so it gives a ratio only after that
        /// method has run; FillWeldCapacitiesInteraction calls ReportInteraction before registering
        /// it.
        /// </summary>
        private RCapacity ReportBranch1TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio1, 39, 37);
        }

        private RCapacity ReportBranch2TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio2, 40, 38);
        }

        private RCapacity ReportBranch3TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio3, 41, 39);
        }

        /// <summary>
        /// Builds the sub-designers chosen by the flags from CalculateBranchJointLoads. Each gapped
        /// pair gets two designers, one per branch, that share the pair's overlap and effective
        /// width ratio but use separate load holders. The integer argument differs per designer and
        /// is passed through as given.
        /// </summary>
        private void InitializeDesigners()
        {
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                m_designerK1Branches_1_2 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch1K1Loads, m_chord, GetBranch1(), m_weld, GetCalculatedOverlap12(), GetEffectiveWidthRatio12(),
                    17, m_branch1Number);
                m_designerK1Branches_2_1 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch2K1Loads, m_chord, GetBranch2(), m_weld, GetCalculatedOverlap12(), GetEffectiveWidthRatio12(),
                    18, m_branch2Number);
            }

            // Branch 1's designers for pairs 1-2 and 1-3 are both built on m_branch1K1Loads, so
            // they see the same loads.
            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                m_designerK1Branches_1_3 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch1K1Loads, m_chord, GetBranch1(), m_weld, GetCalculatedOverlap13(), GetEffectiveWidthRatio13(),
                    20, m_branch1Number);
                m_designerK1Branches_3_1 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch3K1Loads, m_chord, GetBranch3(), m_weld, GetCalculatedOverlap13(), GetEffectiveWidthRatio13(),
                    22, m_branch3Number);
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                m_designerK2Branches_2_3 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch2K2Loads, m_chord, GetBranch2(), m_weld, GetCalculatedOverlap23(), GetEffectiveWidthRatio23(),
                    24, m_branch2Number);
                m_designerK2Branches_3_2 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch3K2Loads, m_chord, GetBranch3(), m_weld, GetCalculatedOverlap23(), GetEffectiveWidthRatio23(),
                    25, m_branch3Number);
            }

            if (m_kOverlappedLoadValid12)
            {
                m_designerKov1Branches_1_2 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads12, m_chord, GetBranch1(), GetBranch2(), m_weld, GetCalculatedOverlap12(),
                    30, m_branch1Number, m_branch2Number);
            }
            // Under placement order B1B3B2 the two members are passed in swapped order, with role
            // 3 first. The overlap and the branch labels stay as for the other order.
            if (m_kOverlappedLoadValid13)
            {
                m_designerKov2Branches_1_3 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads13, m_chord, m_order == TrussBranchPlacementOrder.B1B3B2 ? GetBranch3() : GetBranch1(), m_order == TrussBranchPlacementOrder.B1B3B2 ? GetBranch1() : GetBranch3(), m_weld, GetCalculatedOverlap13(),
                    31, m_branch1Number, m_branch3Number);
            }

            // The same swap applies to pair 2-3: under B1B3B2, role 3 is passed before role 2.
            if (m_kOverlappedLoadValid23)
            {
                m_designerKov3Branches_2_3 = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads23, m_chord, m_order == TrussBranchPlacementOrder.B1B3B2 ? GetBranch3() : GetBranch2(), m_order == TrussBranchPlacementOrder.B1B3B2 ? GetBranch2() : GetBranch3(), m_weld, GetCalculatedOverlap23(),
                    32, m_branch2Number, m_branch3Number);
            }

            // Checks role 3 against the chord on its own, with two fixed boolean options.
            if (m_branch3XloadValid)
            {
                m_designerXBranch3 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch3XLoads, true, false, m_chord, GetBranch3(), m_weld,
                    15, m_branch3Number);
            }
        }

        /// <summary>
        /// Reads the weld size from the first existing sub-designer in a fixed order: gapped 1-2,
        /// 1-3 and 2-3, then overlapped 1-2, 1-3 and 2-3, then X. SetWeldSize writes one value to
        /// all of them, so any one is representative. With no sub-designer, the minimum fillet weld
        /// for the chord thickness, converted to a size, is returned.
        /// </summary>
        double GetWeldSize()
        {
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                return m_designerK1Branches_1_2.WeldSize;
            }
            else if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                return m_designerK1Branches_1_3.WeldSize;
            }
            else if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                return m_designerK2Branches_2_3.WeldSize;
            }
            else if (m_kOverlappedLoadValid12)
            {
                return m_designerKov1Branches_1_2.WeldSize;
            }
            else if (m_kOverlappedLoadValid13)
            {
                return m_designerKov2Branches_1_3.WeldSize;
            }
            else if (m_kOverlappedLoadValid23)
            {
                return m_designerKov3Branches_2_3.WeldSize;
            }
            else if (m_branch3XloadValid)
            {
                return m_designerXBranch3.WeldSize;
            }
            return DesignCodeAISC.WeldDToWeldSize(m_designCode.MinimumDofFilletWelds(m_chord.Thickness));
        }

        /// <summary>
        /// Writes the value to every existing sub-designer, including both designers of each gapped
        /// pair, so all of them check the same weld.
        /// </summary>
        void SetWeldSize(double value)
        {
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                m_designerK1Branches_1_2.WeldSize = value;
                m_designerK1Branches_2_1.WeldSize = value;
            }
            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                m_designerK1Branches_1_3.WeldSize = value;
                m_designerK1Branches_3_1.WeldSize = value;
            }
            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                m_designerK2Branches_2_3.WeldSize = value;
                m_designerK2Branches_3_2.WeldSize = value;
            }
            if (m_kOverlappedLoadValid12)
            {
                m_designerKov1Branches_1_2.WeldSize = value;
            }
            if (m_kOverlappedLoadValid13)
            {
                m_designerKov2Branches_1_3.WeldSize = value;
            }
            if (m_kOverlappedLoadValid23)
            {
                m_designerKov3Branches_2_3.WeldSize = value;
            }
            if (m_branch3XloadValid)
            {
                m_designerXBranch3.WeldSize = value;
            }
        }

        /// <summary>
        /// The callback tests the three branches of the current case and stores the result in
        /// hasMoments. The method returns whatever the last run stored, or false if the callback
        /// never ran.
        /// </summary>
        private bool MomentsPresentInJoint()
        {
            bool hasMoments = false;
            m_designer.ExecuteUntilTrueMethod(() =>
            {
                bool branch1HasMoments = LoadCalcs.HasMoments(m_loads, m_branch1Orientation);
                bool branch2HasMoments = LoadCalcs.HasMoments(m_loads, m_branch2Orientation);
                bool branch3HasMoments = LoadCalcs.HasMoments(m_loads, m_branch3Orientation);

                hasMoments = branch1HasMoments || branch2HasMoments || branch3HasMoments;
                return hasMoments;
            });
            return hasMoments;
        }

        /// <summary>
        /// Returns warning code 2 when moments are present and null otherwise; it repeats the scan
        /// done by MomentsPresentInJoint.
        /// </summary>
        private int? CheckMomentsPresentInThreeBranchJoint()
        {
            if (MomentsPresentInJoint())
            {
                return 2;
            }
            return null;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Writes the report in a fixed order: classification table, equilibrium note, moment
        /// warning, each existing sub-designer's own report, the per-branch interaction block, the
        /// global ratio line and the nomenclature. The equilibrium note appears only if a case
        /// raised one, and the moment warning only if moments are present. Sub-designer reports are
        /// guarded by the same flags that created them.
        /// </summary>
        public void Report()
        {
            ReportConnectionResultList(m_connectionResultList);

            if (m_warningEquilibrium != null)
            {
                // The equilibrium warning is recorded as a note rather than as a design warning.
                m_designer.AddWarningAsNote(m_warningEquilibrium);
                ReportLoadsEquilibriumWarning(m_equilibriumNotes);
            }

            // Moments only raise a warning; the sub-designer checks below still run on holders
            // whose branch loads carry axial force only.
            if (MomentsPresentInJoint())
            {
                m_designer.AddWarning(this, CheckMomentsPresentInThreeBranchJoint(), WarningTypes.UnsupportedLoading);
                ReportMomentsPresentInJointWarning();
            }

            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                m_designerK1Branches_1_2.Report();
                m_designerK1Branches_2_1.Report();
            }

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                m_designerK1Branches_1_3.Report();
                m_designerK1Branches_3_1.Report();
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                m_designerK2Branches_2_3.Report();
                m_designerK2Branches_3_2.Report();
            }

            if (m_kOverlappedLoadValid12)
            {
                m_designerKov1Branches_1_2.Report();
            }

            if (m_kOverlappedLoadValid13)
            {
                m_designerKov2Branches_1_3.Report();
            }

            if (m_kOverlappedLoadValid23)
            {
                m_designerKov3Branches_2_3.Report();
            }

            if (m_branch3XloadValid)
            {
                m_designerXBranch3.Report();
            }

            // The ratio methods are passed as delegates and evaluated by the reporting calls
            // inside ReportInteraction.
            ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio,
                GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3);

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            // The same nomenclature instance goes to both the equation and the references calls.
            var nomenclature = new global::AISCTrussConnectionDesign.Design.EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(LanguageStrings.LanguageReport.OtherReferences, nomenclature);
        }

        /// <summary>
        /// Lets each existing sub-designer register its weld capacity procedures in the shared
        /// CapacityInfo, guarded by the same flags as construction.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            if (m_branch1K1loadValid && m_branch2K1loadValid)
            {
                m_designerK1Branches_1_2.FillCapacitiesForWeldsOptimization(procedures);
                m_designerK1Branches_2_1.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch1K1loadValid && m_branch3K1loadValid)
            {
                m_designerK1Branches_1_3.FillCapacitiesForWeldsOptimization(procedures);
                m_designerK1Branches_3_1.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch2K2loadValid && m_branch3K2loadValid)
            {
                m_designerK2Branches_2_3.FillCapacitiesForWeldsOptimization(procedures);
                m_designerK2Branches_3_2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_kOverlappedLoadValid12)
            {
                m_designerKov1Branches_1_2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_kOverlappedLoadValid13)
            {
                m_designerKov2Branches_1_3.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_kOverlappedLoadValid23)
            {
                m_designerKov3Branches_2_3.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch3XloadValid)
            {
                m_designerXBranch3.FillCapacitiesForWeldsOptimization(procedures);
            }
        }

        /// <summary>
        /// ReportInteraction runs first because it stores the weld delegates that the three
        /// registered methods read; on a new object those fields are null until then. It also
        /// writes the interaction block as it does so.
        /// </summary>
        public void FillWeldCapacitiesInteraction(CapacityInfo procedures)
        {
            ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio,
                GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3);

            procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch2TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch3TotalWeldInteraction);
        }

        /// <summary>
        /// One weld size shared by all sub-designers: GetWeldSize reads it from the first existing
        /// one and SetWeldSize spreads it to all.
        /// </summary>
        public double WeldSize
        {
            get
            {
                return GetWeldSize();
            }
            set
            {
                SetWeldSize(value);
            }
        }

        #endregion
    }
}
