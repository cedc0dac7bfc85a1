/*
 * Designs a tubular truss joint where four branches meet one chord, splitting it into a K pair of
 * branches 1 and 2 and a K pair of branches 3 and 4. The constructor runs all the setup. For every
 * load case it classifies the joint loads with a four-branch classifier and stores each branch's
 * share into K, X or Y load holders. For a pair whose geometry overlaps, the share goes to an
 * overlapped-K holder instead, and each stored holder raises its valid flag. InitializeDesigners
 * then builds one checker per raised flag. Report, the WeldSize property and the two Fill methods
 * later test the same flags, so a checker is only used when its flag was set.
 */
using System;
using System.Collections.Generic;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.TrussConnectionLoadsClassification;
using AISCTrussConnectionDesign.LanguageStrings;
using SteelTrussConnectionElements;
using AISCTrussConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework;

using MathExtensions;


using Bentley.Structural.Units;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    /// <remarks>
    /// A 4 branches joint is composed by chk 2 sets of K or KT of 2 branches.
    /// T or X or Y branch loads are handled individually.
    /// </remarks>
    class FourBranchJointDesign
    {
        /// <summary>
        /// Current connection designer
        /// </summary>
        private ConnectionDesigner m_designer;

        /// <summary>
        /// Design code object that supplies the gap, effective width ratio, minimum fillet weld and
        /// ratio-combination formulas; the same instance is handed to every checker built in
        /// InitializeDesigners.
        /// </summary>
        DesignCodeAISC m_designCode;
        #region TrussDesignLoads
        /// <summary>
        /// Joint loads. The code reads them inside the designer's per-case delegates, where each
        /// pass stores its Description and LoadType under the cursor's CurrentID, so the values
        /// used are those of the case being processed.
        /// </summary>
        TrussDesignLoadsAISC m_loads;
        #endregion

        #region Branch and Chord
        /// <summary>
        /// Branch geometry (depth, width, slope angle). Branches 1 and 2 are paired for the K gap
        /// and overlap checks, and branches 3 and 4 likewise.
        /// </summary>
        private TubularMemberDesignInfo m_branch1;
        private TubularMemberDesignInfo m_branch2;
        private TubularMemberDesignInfo m_branch3;
        private TubularMemberDesignInfo m_branch4;

        /// <summary>
        /// Orientations choose which axial and in-plane moment of m_loads belong to each branch.
        /// They also decide the projected-gap test between branches 1 and 3 (upper chord) and
        /// between branches 2 and 4 (bottom chord).
        /// </summary>
        private readonly BranchOrientation m_branch1Orientation;
        private readonly BranchOrientation m_branch2Orientation;
        private readonly BranchOrientation m_branch3Orientation;
        private readonly BranchOrientation m_branch4Orientation;

        /// <summary>
        /// Branch labels passed unchanged to the checkers.
        /// </summary>
        private readonly String m_branch1Number;
        private readonly String m_branch2Number;
        private readonly String m_branch3Number;
        private readonly String m_branch4Number;

         /// <summary>
         /// Chord geometry; its depth enters both gap formulas and its thickness sets the fallback
         /// weld size.
         /// </summary>
         private TubularMemberDesignInfo m_chord;

        /// <summary>
        /// Weld of branch 1 - this weld is studied as continous along all branches and chord.
        /// It is preferred to use the properties of this weld to control the weld design procedure.
        /// </summary>
        private TubularWeldDesignInfo m_weld;


        #endregion
        #region per branch loads
        /// <summary>
        /// Gapped-K load holder for branch 1 and its flag; the same holder-and-flag layout repeats
        /// for every load kind below. A flag turns true the first time any load case assigns its
        /// holder and is never reset. A holder is therefore designed when at least one case
        /// produced that load kind for that branch, and cases that did not keep whatever the holder
        /// holds for their id.
        /// </summary>
        TrussSingleBranchLoadsAISC m_branch1KLoads;
        bool m_branch1KloadValid;


        TrussSingleBranchLoadsAISC m_branch2KLoads;
        bool m_branch2KloadValid;

        TrussSingleBranchLoadsAISC m_branch3KLoads;
        bool m_branch3KloadValid;

        TrussSingleBranchLoadsAISC m_branch4KLoads;
        bool m_branch4KloadValid;

       
        /// <summary>
        /// Overlapped-K holders take both axials of a pair in one assignment. They are filled only
        /// when the pair's geometry gives an Overlapped configuration and both branches of the pair
        /// appear in the same classification result.
        /// </summary>
        KOverlappedJointLoadsAISC m_kOverlappedLoads12;
        bool m_kOverlappedLoadValid12;
        KOverlappedJointLoadsAISC m_kOverlappedLoads34;
        bool m_kOverlappedLoadValid34;

        /// <summary>
        /// X holders, filled independently per branch whenever a classification result of type X
        /// contains that branch.
        /// </summary>
        TrussSingleBranchLoadsAISC m_branch1XLoads;
        bool m_branch1XloadValid;

        TrussSingleBranchLoadsAISC m_branch2XLoads;
        bool m_branch2XloadValid;

        TrussSingleBranchLoadsAISC m_branch3XLoads;
        bool m_branch3XloadValid;

        TrussSingleBranchLoadsAISC m_branch4XLoads;
        bool m_branch4XloadValid;

        /// <summary>
        /// Y holders, filled the same way as the X holders but from results of type Y.
        /// </summary>
        TrussSingleBranchLoadsAISC m_branch1YLoads;
        bool m_branch1YloadValid;

        TrussSingleBranchLoadsAISC m_branch2YLoads;
        bool m_branch2YloadValid;

        TrussSingleBranchLoadsAISC m_branch3YLoads;
        bool m_branch3YloadValid;

        TrussSingleBranchLoadsAISC m_branch4YLoads;
        bool m_branch4YloadValid;

        #endregion

        #region AISC designers

        /// <summary>
        /// Gapped-K checkers stay null unless InitializeDesigners created them, which happens only
        /// when both K flags of the pair are true; every use below repeats that test before
        /// touching them.
        /// </summary>
        TubularKGappedJointDesign m_designerKBranch1;
        TubularKGappedJointDesign m_designerKBranch2;
        TubularKGappedJointDesign m_designerKBranch3;
        TubularKGappedJointDesign m_designerKBranch4;

        /// <summary>
        /// Overlapped-K checkers, one per pair, created only when that pair's overlapped flag is
        /// set.
        /// </summary>
        TubularKOverlappedJointDesign m_designerKoverlapped12;
        TubularKOverlappedJointDesign m_designerKoverlapped34;
        /// <summary>
        /// X and Y checkers, one per branch and load kind, each created only when its own flag is
        /// set.
        /// </summary>
        TubularYTXJointDesignAISC m_designerXBranch1;
        TubularYTXJointDesignAISC m_designerXBranch2;
        TubularYTXJointDesignAISC m_designerXBranch3;
        TubularYTXJointDesignAISC m_designerXBranch4;
        TubularYTXJointDesignAISC m_designerYBranch1;
        TubularYTXJointDesignAISC m_designerYBranch2;
        TubularYTXJointDesignAISC m_designerYBranch3;
        TubularYTXJointDesignAISC m_designerYBranch4;
        #endregion

        /// <summary>
        /// A null value means the classifier raised no equilibrium warning in any load case.
        /// </summary>
        private Int32? m_warningEquilibrium;
        /// <summary>
        /// Equilibrium notes gathered from every load case, printed by Report only when
        /// m_warningEquilibrium is not null.
        /// </summary>
        private List<String> m_equilibriumNotes;

         /// <summary>
         /// Weld ratio delegates assigned by ReportInteraction immediately before each branch's
         /// total weld capacity is reported. The ReportBranchNTotalWeldInteraction methods read
         /// these fields, so they are null until ReportInteraction has run once.
         /// </summary>
         SimpleFunctionDelegate m_weldInteractionRatio1;
         SimpleFunctionDelegate m_weldInteractionRatio2;
         SimpleFunctionDelegate m_weldInteractionRatio3;
         SimpleFunctionDelegate m_weldInteractionRatio4;
          /// <summary>
          /// One entry per load case: the case description paired with the classifier's results for
          /// that case, printed by ReportConnectionResultList.
          /// </summary>
          List<Tuple<String, IConnectionResult[]>> m_connectionResultList =
                    new List<Tuple<String, IConnectionResult[]>>();


        /// <summary>
        /// Branch 1 axial force, picked out of the joint loads according to branch 1's orientation;
        /// it is evaluated against whatever case m_loads currently holds.
        /// </summary>
        double GetBranch1Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, this.m_branch1Orientation);
        }

        /// <summary>
        /// Branch 1 in-plane moment, chosen by orientation the same way as the axial; the getters
        /// for branches 2 to 4 follow the same pattern with their own orientation.
        /// </summary>
        double GetBranch1InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, this.m_branch1Orientation);
        }

        double GetBranch2Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, this.m_branch2Orientation);
        }
        double GetBranch2InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, this.m_branch2Orientation);
        }

        double GetBranch3Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, this.m_branch3Orientation);
        }
        double GetBranch3InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, this.m_branch3Orientation);
        }

        double GetBranch4Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, this.m_branch4Orientation);
        }
        double GetBranch4InPlaneMoment()
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, this.m_branch4Orientation);
        }

        /// <summary>
        /// True only when branch 1 sits at the right upper chord, branch 3 at the left upper chord,
        /// and their tips stand further apart along the chord than the length tolerance. The result
        /// is passed to the X and Y checkers of branches 1 and 3.
        /// </summary>
        bool BranchesCreateProjectedGap_1_3()
        {
            return m_branch1Orientation == BranchOrientation.RightUpperChord &&
                m_branch3Orientation == BranchOrientation.LeftUpperChord &&
                MathEx.IsGreaterThan(GetProjectedDistanceBetweenBranchesTips_1_3(), DesignCodeAISC.ToleranceForLengths());
        }

        /// <summary>
        /// Bottom-chord counterpart of the 1–3 test: branch 2 bottom right, branch 4 bottom left,
        /// and a tip distance above the length tolerance; it feeds the X and Y checkers of branches
        /// 2 and 4.
        /// </summary>
        bool BranchesCreateProjectedGap_2_4()
        {
            return m_branch2Orientation == BranchOrientation.BottomRightChord &&
                m_branch4Orientation == BranchOrientation.BottomLeftChord &&
                MathEx.IsGreaterThan(GetProjectedDistanceBetweenBranchesTips_2_4(), DesignCodeAISC.ToleranceForLengths());
        }


        /// <summary>
        /// Distance along the chord between the tips of two branches. The chord half-depth
        /// projected along each branch line is chordDepth/2/tan(angle), and each branch half-depth
        /// projected on the chord is depth/2/sin(angle); the result is the sum of the first pair
        /// minus the sum of the second. Example: chord depth 200, both branches 100 deep at 45°,
        /// gives 100 − 70.7 + 100 − 70.7 ≈ 58.6. At 90° tan is huge, so the result tends to
        /// −(depth1 + depth2)/2. Angles are in degrees.
        /// </summary>
        double GetProjectedDistanceBetweenBranchTips(double depth1, double depth2, double angle1, double angle2)
        {
            double c1 = depth1 / 2 / MathEx.SinDeg(angle1);
            double c2 = depth2 / 2 / MathEx.SinDeg(angle2);

            double ch1 = m_chord.SectionDepth / 2 / MathEx.TanDeg(angle1);
            double ch2 = m_chord.SectionDepth / 2 / MathEx.TanDeg(angle2);

            return ch1 - c1 + ch2 - c2;
        }

        /// <summary>
        /// Tip distance for branches 1 and 3, using their depths and slope angles.
        /// </summary>
        double GetProjectedDistanceBetweenBranchesTips_1_3()
        {
            return GetProjectedDistanceBetweenBranchTips(m_branch1.SectionDepth,
                                                         m_branch3.SectionDepth,
                                                         m_branch1.SlopeAngle,
                                                         m_branch3.SlopeAngle);
        }


        /// <summary>
        /// Tip distance for branches 2 and 4, computed the same way.
        /// </summary>
        double GetProjectedDistanceBetweenBranchesTips_2_4()
        {
            return GetProjectedDistanceBetweenBranchTips(m_branch2.SectionDepth,
                                                              m_branch4.SectionDepth,
                                                              m_branch2.SlopeAngle,
                                                              m_branch4.SlopeAngle);
        }

        /// <summary>
        /// Picks a chord moment by comparing the two chord axials. The right moment is returned
        /// when the left axial is within force tolerance of zero or the right axial is greater than
        /// the left. Otherwise the left moment is returned when the right axial is near zero or the
        /// left is greater. Zero is returned only when both axials are nonzero and equal within
        /// tolerance. Example: left −50, right −20 gives −20 &gt; −50, so the right moment.
        /// </summary>
        double GetChordMomentOnTheLowestCompressionSide()
        {
            if (MathEx.IsLessThan(Math.Abs(m_loads.ChordLeftAxial), DesignCodeAISC.ToleranceForForces()) || MathEx.IsGreaterThan(m_loads.ChordRightAxial, m_loads.ChordLeftAxial))
                return m_loads.ChordRightMoment;

            if (MathEx.IsLessThan(Math.Abs(m_loads.ChordRightAxial), DesignCodeAISC.ToleranceForForces()) || MathEx.IsGreaterThan(m_loads.ChordLeftAxial, m_loads.ChordRightAxial))
                return m_loads.ChordLeftMoment;

            return 0;
        }

        /// <summary>
        /// Linear search for the first braces result carrying the given branch number; it returns
        /// null when that branch is absent from the classification result, and callers skip that
        /// branch.
        /// </summary>
        BranchResults? GetBranchResults(IConnectionResult connectionResults, TrussConnectionLoadsClassification.BranchNumber branchNumber)
        {
            foreach (var branchResults in connectionResults.BracesResults)
            {
                if (branchResults.BranchNumber == branchNumber)
                    return branchResults;
            }

            return null;
        }

        /// <summary>
        /// Runs the classifier once per load case through the designer, which positions m_loads on
        /// case i before calling the delegate. Each case's results are routed by connection type
        /// into the holders and raise the matching flags, and the equilibrium warning and notes
        /// merged over all cases are returned. A result whose type is not K, X or Y matches no case
        /// in the switch and stores nothing.
        /// </summary>
        void CalculateBrachJointLoads(List<Tuple<String, IConnectionResult[]>> connectionResultList,
                                      out Int32? warningEquilibrium,
                                      out List<String> equilibriumNotes)
        {
            // Starts with no warning and an empty note list; AddEquilibriumResult merges each
            // case's outcome into these two.
            Int32? warning = null;
            List<String> notes = new List<string>();

            for (int i = 0; i < m_designer.LoadsCursor.Count; ++i)
            {
                m_designer.ExecuteMethodAt(delegate
                {
                    // The classifier is built from the four slope angles alone, so only the loads
                    // passed to CalculateClassification differ between cases.
                    var classifier = new TrussConnectionLoadsClassification.ClassifierFourBranchesLoads(m_branch1.SlopeAngle,
                                                                                                        m_branch2.SlopeAngle,
                                                                                                        m_branch3.SlopeAngle,
                                                                                                        m_branch4.SlopeAngle);

                    // Chord shear and chord moment are passed as left-minus-right differences,
                    // while the chord axials are passed per side. A warning from any case is
                    // kept, with the notes of every case.
                    Int32? caseWarning;
                    List<String> caseNotes;
                    var connectionResults = classifier.CalculateClassification(m_loads.ChordLeftAxial,
                                                                               m_loads.ChordRightAxial,
                                                                               m_loads.ChordLeftShear - m_loads.ChordRightShear,
                                                                               m_loads.ChordLeftMoment - m_loads.ChordRightMoment,
                                                                               m_loads.JointLoadVert, m_loads.JointLoadHorz,
                                                                               GetBranch1Axial(), GetBranch1InPlaneMoment(),
                                                                               GetBranch2Axial(), GetBranch2InPlaneMoment(),
                                                                               GetBranch3Axial(), GetBranch3InPlaneMoment(),
                                                                               GetBranch4Axial(), GetBranch4InPlaneMoment(),
                                                                               out caseWarning, out caseNotes);
                    // Merges this case's warning and notes into the running totals, so a single
                    // unbalanced case is enough to make Report print the equilibrium section.
                    LoadCalcs.AddEquilibriumResult(ref warning, notes, caseWarning, caseNotes);

                    // The case is recorded before any routing, so the classification report lists
                    // every case even when nothing is stored from it.
                    connectionResultList.Add(new Tuple<string, IConnectionResult[]>(m_loads.Description, connectionResults));


                    // create an internal global K load collection-
                    foreach (var connectionResult in connectionResults)
                    {
                        // A result can hold any subset of the four branches; the branches it lacks
                        // come back null and are skipped below.
                        var branch1Results = GetBranchResults(connectionResult, TrussConnectionLoadsClassification.BranchNumber.Branch1);
                        var branch2Results = GetBranchResults(connectionResult, TrussConnectionLoadsClassification.BranchNumber.Branch2);
                        var branch3Results = GetBranchResults(connectionResult, TrussConnectionLoadsClassification.BranchNumber.Branch3);
                        var branch4Results = GetBranchResults(connectionResult, TrussConnectionLoadsClassification.BranchNumber.Branch4);
                        switch (connectionResult.ConnectionType)
                        {
                            case TrussConnectionLoadsClassification.ConnectionType.K:

                                // The gapped or overlapped choice depends only on geometry, so
                                // every case takes the same branch of this if for pair 1–2.
                                if (GetCalculatedAdjacentConfiuration12() == AdjacentBranchConfiguration.Gapped)
                                {
                                    if (branch1Results.HasValue)
                                    {
                                        // Stores the gapped-K load for branch 1: chord axial from
                                        // LoadCalcs over this branch's own left and right chord
                                        // axials, the joint's chord left moment, the branch axial,
                                        // and the case's load type, all under the cursor's current
                                        // id.
                                        m_branch1KLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                               m_loads.Description,
                                                               LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch1Results.Value.ChordLeftAxial,
                                                                                                              branch1Results.Value.ChordRigthAxial),
                                                               m_loads.ChordLeftMoment,
                                                               branch1Results.Value.Axial,
                                                               m_loads.LoadType);

                                        m_branch1KloadValid = true;
                                    }
                                    if (branch2Results.HasValue)
                                    {
                                        m_branch2KLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                               m_loads.Description,
                                                               LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch2Results.Value.ChordLeftAxial,
                                                                                                              branch2Results.Value.ChordRigthAxial),
                                                               m_loads.ChordLeftMoment,
                                                               branch2Results.Value.Axial,
                                                               m_loads.LoadType);
                                        m_branch2KloadValid = true;


                                    }
                                }
                                else
                                {
                                    // The overlapped path needs both branches in the same result,
                                    // because the holder takes both axials in one assignment.
                                    if (branch1Results.HasValue && branch2Results.HasValue)
                                    {
                                        // Unlike the gapped path, the chord moment here comes from
                                        // GetChordMomentOnTheLowestCompressionSide. The chord
                                        // axial is taken from branch 1's results.
                                        m_kOverlappedLoads12.Assign(m_designer.LoadsCursor.CurrentID,
                                                                    m_loads.Description,
                                                                    LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch1Results.Value.ChordLeftAxial, branch1Results.Value.ChordRigthAxial),
                                                                    GetChordMomentOnTheLowestCompressionSide(),
                                                                    branch1Results.Value.Axial,
                                                                    branch2Results.Value.Axial, m_loads.LoadType);
                                        this.m_kOverlappedLoadValid12 = true;
                                    }
                                }

                                // Same gapped-or-overlapped choice for pair 3–4, based on its own
                                // gap.
                                if (GetCalculatedAdjacentConfiuration34() == AdjacentBranchConfiguration.Gapped)
                                {
                                    if (branch3Results.HasValue)
                                    {
                                        m_branch3KLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                               m_loads.Description,
                                                               LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch3Results.Value.ChordLeftAxial, branch3Results.Value.ChordRigthAxial),
                                                               m_loads.ChordLeftMoment,
                                                               branch3Results.Value.Axial,
                                                               m_loads.LoadType);
                                        m_branch3KloadValid = true;
                                    }

                                    if (branch4Results.HasValue)
                                    {
                                        m_branch4KLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                               m_loads.Description,
                                                                LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch4Results.Value.ChordLeftAxial, branch4Results.Value.ChordRigthAxial),
                                                               m_loads.ChordLeftMoment,
                                                               branch4Results.Value.Axial,
                                                               m_loads.LoadType);
                                        m_branch4KloadValid = true;
                                    }
                                }
                                else
                                {
                                    // Both branches 3 and 4 must appear in the same result for the
                                    // overlapped 3–4 load to be stored.
                                    if (branch3Results.HasValue && branch4Results.HasValue)
                                    {
                                        // For pair 3–4 branch 4's axial is passed before branch
                                        // 3's, the same order in which InitializeDesigners hands
                                        // branch 4 then branch 3 to the overlapped checker.
                                        m_kOverlappedLoads34.Assign(m_designer.LoadsCursor.CurrentID,
                                                                    m_loads.Description,
                                                                    LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch3Results.Value.ChordLeftAxial, branch3Results.Value.ChordRigthAxial),
                                                                    GetChordMomentOnTheLowestCompressionSide(),
                                                                    branch4Results.Value.Axial,
                                                                    branch3Results.Value.Axial, m_loads.LoadType);
                                        m_kOverlappedLoadValid34 = true;
                                    }
                                }


                                break;
                            case TrussConnectionLoadsClassification.ConnectionType.X:

                                // In an X result each branch present is stored on its own, with no
                                // pairing; branches 2 to 4 below follow the same pattern.
                                if (branch1Results != null)
                                {
                                    m_branch1XLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                           m_loads.Description,
                                                           LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch1Results.Value.ChordLeftAxial, branch1Results.Value.ChordRigthAxial),
                                                           m_loads.ChordLeftMoment,
                                                           branch1Results.Value.Axial,
                                                           m_loads.LoadType);
                                    m_branch1XloadValid = true;

                                }

                                if (branch2Results != null)
                                {
                                    m_branch2XLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                           m_loads.Description,
                                                           LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch2Results.Value.ChordLeftAxial, branch2Results.Value.ChordRigthAxial),
                                                           m_loads.ChordLeftMoment,
                                                           branch2Results.Value.Axial,
                                                           m_loads.LoadType);
                                    m_branch2XloadValid = true;
                                }

                                if (branch3Results != null)
                                {
                                    m_branch3XLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                           m_loads.Description,
                                                           LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch3Results.Value.ChordLeftAxial, branch3Results.Value.ChordRigthAxial),
                                                           m_loads.ChordLeftMoment,
                                                           branch3Results.Value.Axial,
                                                           m_loads.LoadType);
                                    m_branch3XloadValid = true;
                                }

                                if (branch4Results != null)
                                {
                                    m_branch4XLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                           m_loads.Description,
                                                           LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch4Results.Value.ChordLeftAxial, branch4Results.Value.ChordRigthAxial),
                                                           m_loads.ChordLeftMoment,
                                                           branch4Results.Value.Axial,
                                                           m_loads.LoadType);
                                    m_branch4XloadValid = true;
                                }
                                break;
                            case TrussConnectionLoadsClassification.ConnectionType.Y:
                                // Y results are stored per branch exactly like X results, into the
                                // Y holders and flags.
                                if (branch1Results != null)
                                {
                                    m_branch1YLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                           m_loads.Description,
                                                           LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch1Results.Value.ChordLeftAxial, branch1Results.Value.ChordRigthAxial),
                                                           m_loads.ChordLeftMoment,
                                                           branch1Results.Value.Axial,
                                                           m_loads.LoadType);
                                    m_branch1YloadValid = true;
                                }

                                if (branch2Results != null)
                                {
                                    m_branch2YLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                           m_loads.Description,
                                                           LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch2Results.Value.ChordLeftAxial, branch2Results.Value.ChordRigthAxial),
                                                           m_loads.ChordLeftMoment,
                                                           branch2Results.Value.Axial,
                                                           m_loads.LoadType);
                                    m_branch2YloadValid = true;
                                }

                                if (branch3Results != null)
                                {
                                    m_branch3YLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                           m_loads.Description,
                                                           LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch3Results.Value.ChordLeftAxial, branch3Results.Value.ChordRigthAxial),
                                                           m_loads.ChordLeftMoment,
                                                           branch3Results.Value.Axial,
                                                           m_loads.LoadType);
                                    m_branch3YloadValid = true;
                                }

                                if (branch4Results != null)
                                {
                                    m_branch4YLoads.Assign(m_designer.LoadsCursor.CurrentID,
                                                           m_loads.Description,
                                                           LoadCalcs.ChordAxialOnTheLowestCompressionSide(branch4Results.Value.ChordLeftAxial, branch4Results.Value.ChordRigthAxial),
                                                           m_loads.ChordLeftMoment,
                                                           branch4Results.Value.Axial,
                                                           m_loads.LoadType);
                                    m_branch4YloadValid = true;
                                }

                                break;

                        }
                    }

                },
                i);
            }
            // Outputs are written once, after every case has been processed.
            warningEquilibrium = warning;
            equilibriumNotes = notes;
        }

        /// <summary>
        /// True when any braces result of the classification carries the given branch number; it
        /// gives the same test as GetBranchResults returning a value.
        /// </summary>
        private bool HasBranch(IConnectionResult connectionResult, TrussConnectionLoadsClassification.BranchNumber branchNumber)
        {
            foreach (var b in connectionResult.BracesResults)
            {
                if (b.BranchNumber == branchNumber)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Pair 1–2 gap from the design code's rectangular K gap formula, using both depths and
        /// slope angles, a fixed 0 fifth argument and the chord depth. It may be null. The
        /// configuration check replaces null with −1 mm, and the checkers replace it with 0.
        /// </summary>
        Double? GetGapBetweenBranches12()
        {
            return m_designCode.Rectangular_K_Gap(m_branch1.SectionDepth, m_branch1.SlopeAngle,
                                                   m_branch2.SectionDepth, m_branch2.SlopeAngle,
                                                   0, m_chord.SectionDepth);
        }

        /// <summary>
        /// Pair 3–4 gap, computed the same way from branches 3 and 4.
        /// </summary>
        Double? GetGapBetweenBranches34()
        {
            return m_designCode.Rectangular_K_Gap(m_branch3.SectionDepth, m_branch3.SlopeAngle,
                                                  m_branch4.SectionDepth, m_branch4.SlopeAngle,
                                                  0, m_chord.SectionDepth);
        }

        /// <summary>
        /// Overlapped only when the gap is below minus the length tolerance; a gap of zero or a
        /// slightly negative gap within tolerance counts as Gapped.
        /// </summary>
        private SteelTrussConnectionElements.AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration(Double gap)
        {
            if (MathEx.IsLessThan(gap, -DesignCodeAISC.ToleranceForLengths()))
            {
                return AdjacentBranchConfiguration.Overlapped;
            }

            return AdjacentBranchConfiguration.Gapped;
        }

        private SteelTrussConnectionElements.AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration12()
        {
            // A null gap becomes −1 mm, so the pair is treated as Overlapped whenever the length
            // tolerance is smaller than 1 mm.
            return this.GetCalculatedAdjacentConfiuration(this.GetGapBetweenBranches12() != null ?  this.GetGapBetweenBranches12().Value : -1*GlobalUnitSystem.Length.mm);
        }

        private SteelTrussConnectionElements.AdjacentBranchConfiguration GetCalculatedAdjacentConfiuration34()
        {
            return this.GetCalculatedAdjacentConfiuration(this.GetGapBetweenBranches34() != null ? this.GetGapBetweenBranches34().Value : -1 * GlobalUnitSystem.Length.mm);
        }

        /// <summary>
        /// Effective width ratio for pair 1–2; branch 2's width and depth are passed before branch
        /// 1's, followed by the chord width.
        /// </summary>
        double GetEffectiveWidthRatio12()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(m_branch2.SectionWidth, m_branch2.SectionDepth, m_branch1.SectionWidth, m_branch1.SectionDepth, m_chord.SectionWidth);
           
        }

        /// <summary>
        /// Same ratio for pair 3–4, with branch 4 passed before branch 3.
        /// </summary>
        double GetEffectiveWidthRatio34()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(m_branch4.SectionWidth, m_branch4.SectionDepth, m_branch3.SectionWidth, m_branch3.SectionDepth, m_chord.SectionWidth);
        }

        /// <summary>
        /// Prints the classification of every load case gathered during construction.
        /// </summary>
        private void ReportConnectionResultList(List<Tuple<String, IConnectionResult[]>> connectionResultList)
        {
            var report = new TrussConnectionLoadsClassification.ClassificationReport(m_designer);

            report.Report(connectionResultList);
        }

        /// <summary>
        /// Writes a Heading3 title, the not-in-equilibrium text, each collected note, then an empty
        /// line as a separator.
        /// </summary>
        private void ReportLoadsEquilibriumWarning(List<String> notes)
        {
            m_designer.ReportTitle(LanguageReport.EquilibriumNotes, ETitleType.Heading3);
            m_designer.ReportText(LanguageReport.JointNotInEquilibrium);
            foreach (var note in notes)
                m_designer.ReportText(note);
            m_designer.ReportText(String.Empty);
        }

        /// <summary>
        /// Fixed warning block saying that moments present in the joint are not supported, followed
        /// by an empty line.
        /// </summary>
        private void ReportMomentsPresentInJointWarning()
        {
            m_designer.ReportTitle(LanguageReport.Warning, ETitleType.Heading3);
            m_designer.ReportText(LanguageReport.MomentsPresentInJointAreNotSupported);
            m_designer.ReportText(String.Empty);
        }

        /// <summary>
        /// Reports, branch by branch, the truss capacity and then the total weld capacity inside
        /// one Heading4 paragraph. Each weld delegate field is assigned just before its report
        /// method reads it, so this order must be kept. ReportEnd sits in finally, so the paragraph
        /// is closed even when a report call throws.
        /// </summary>
        private void ReportInteraction(SimpleFunctionDelegate branch1TrussRatio,
                                       SimpleFunctionDelegate branch2TrussRatio,
                                       SimpleFunctionDelegate branch3TrussRatio,
                                       SimpleFunctionDelegate branch4TrussRatio,
                                       SimpleFunctionDelegate branch1WeldRatio,
                                       SimpleFunctionDelegate branch2WeldRatio,
                                       SimpleFunctionDelegate branch3WeldRatio,
                                       SimpleFunctionDelegate branch4WeldRatio)

        {
            m_designer.ReportBegin(EParagraphType.Heading4, LanguageReport.Interaction);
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

                ReportBranch4Interaction(branch4TrussRatio);
                m_weldInteractionRatio4 = branch4WeldRatio;
                ReportBranch4TotalWeldInteraction();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }


        /// <summary>
        /// Reports branch 1's truss interaction against the limit from GetInteractionMaxValue,
        /// together with a fixed pair of integers; the other branches use their own pairs.
        /// ReportInteraction ignores the returned capacity.
        /// </summary>
        RCapacity ReportBranch1Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetInteractionMaxValue), ratio, 19, 34);
        }

        RCapacity ReportBranch2Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetInteractionMaxValue), ratio, 20, 35);
        }

        RCapacity ReportBranch3Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetInteractionMaxValue), ratio, 21, 36);
        }

        RCapacity ReportBranch4Interaction(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetInteractionMaxValue), ratio, 22, 37);
        }


        /// <summary>
        /// Branch 1 truss ratio. The K part is the gapped checker's ratio when both K flags of pair
        /// 1–2 are set. If the overlapped flag is also set, the overlapped ratio replaces it,
        /// because that test comes second. The X and Y parts are zero unless flagged, and the three
        /// parts are combined by TrussModePartialRatio.
        /// </summary>
        double GetBranch1InteractionRatio()
        {
            double kRatio = 0;
            double xRatio = 0;
            double yRatio = 0;

            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                kRatio = m_designerKBranch1.GetForceRatio();
            }

            if (m_kOverlappedLoadValid12)
            {
                kRatio = m_designerKoverlapped12.GetOverlappingForceRatio();
            }

            if (m_branch1XloadValid)
            {
                xRatio = m_designerXBranch1.GetForceRatio();
            }

            if (m_branch1YloadValid)
            {
                yRatio = m_designerYBranch1.GetForceRatio();
            }

            return m_designCode.TrussModePartialRatio(yRatio, xRatio, kRatio);
        }

        /// <summary>
        /// Branch 2 mirrors branch 1 but reads the overlapped pair's overlapped force ratio, where
        /// branch 1 reads the overlapping one.
        /// </summary>
        double GetBranch2InteractionRatio()
        {
            double kRayio = 0;
            double xRatio = 0;
            double yRatio = 0;

            if (m_branch1KloadValid && m_branch2KloadValid)
            {

                kRayio = m_designerKBranch2.GetForceRatio();
            }

            if (m_kOverlappedLoadValid12)
            {
                kRayio = m_designerKoverlapped12.GetOverlappedForceRatio();
            }

            if (m_branch2XloadValid)
            {
                xRatio = m_designerXBranch2.GetForceRatio();
            }

            if (m_branch2YloadValid)
            {
                yRatio = m_designerYBranch2.GetForceRatio();
            }

            return m_designCode.TrussModePartialRatio(yRatio, xRatio, kRayio);
        }

        /// <summary>
        /// Branch 3 reads the overlapped ratio of pair 3–4, where branch 4 reads the overlapping
        /// one, matching the branch 4-then-3 order given to that checker.
        /// </summary>
        double GetBranch3InteractionRatio()
        {
            double kRayio = 0;
            double xRatio = 0;
            double yRatio = 0;

            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                kRayio = m_designerKBranch3.GetForceRatio();
            }

            if (m_kOverlappedLoadValid34)
            {
                kRayio = m_designerKoverlapped34.GetOverlappedForceRatio();
            }

            if (m_branch3XloadValid)
            {
                xRatio = m_designerXBranch3.GetForceRatio();
            }


            if (m_branch3YloadValid)
            {
                yRatio = m_designerYBranch3.GetForceRatio();
            }

            return m_designCode.TrussModePartialRatio(yRatio, xRatio, kRayio);
        }

        /// <summary>
        /// Branch 4 takes the gapped ratio from its own checker when both K flags of pair 3–4 are
        /// set, or the overlapping ratio of pair 3–4, plus its X and Y parts.
        /// </summary>
        double GetBranch4InteractionRatio()
        {
            double kRayio = 0;
            double xRatio = 0;
            double yRatio = 0;

            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                kRayio = m_designerKBranch4.GetForceRatio();
            }

            if (m_kOverlappedLoadValid34)
            {
                kRayio = m_designerKoverlapped34.GetOverlappingForceRatio();
            }

            if (m_branch4XloadValid)
            {
                xRatio = m_designerXBranch4.GetForceRatio();
            }


            if (m_branch4YloadValid)
            {
                yRatio = m_designerYBranch4.GetForceRatio();
            }

            return m_designCode.TrussModePartialRatio(yRatio, xRatio, kRayio);
        }

        /// <summary>
        /// Every interaction, truss or weld, is reported against a limit of 1.0.
        /// </summary>
        Double? GetInteractionMaxValue()
        {
            return 1.0;
        }



        /// <summary>
        /// Branch 1 total weld ratio. Unlike the truss ratio, the contributions are simply added:
        /// if both the gapped and overlapped K flags are set, both add in. Example: K 0.3, X 0.2,
        /// no Y gives 0.5.
        /// </summary>
        double GetTotalWeldRatioBranch1()
        {
            double weldKRatio = 0;
            double weldXRatio = 0;
            double weldYRatio = 0;



            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                weldKRatio += m_designerKBranch1.GetWeldForceRatio();
            }

            if (m_kOverlappedLoadValid12)
            {
                weldKRatio += m_designerKoverlapped12.GetWeldOverlappingForceRatio();
            }

            if (m_branch1XloadValid)
            {
                weldXRatio += m_designerXBranch1.GetWeldForceRatio();
            }

            if (m_branch1YloadValid)
            {
                weldYRatio += m_designerYBranch1.GetWeldForceRatio();
            }

            return weldKRatio + weldXRatio + weldYRatio;
        }

        /// <summary>
        /// Branch 2 sums the same way, using the overlapped pair's overlapped weld ratio.
        /// </summary>
        double GetTotalWeldRatioBranch2()
        {
            double weldKRatio = 0;
            double weldXRatio = 0;
            double weldYRatio = 0;

            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                weldKRatio += m_designerKBranch2.GetWeldForceRatio();
            }

            if (m_kOverlappedLoadValid12)
            {
                weldKRatio += m_designerKoverlapped12.GetWeldOverlappedForceRatio();
            }

            if (m_branch2XloadValid)
            {
                weldXRatio += m_designerXBranch2.GetWeldForceRatio();
            }

            if (m_branch2YloadValid)
            {
                weldYRatio += m_designerYBranch2.GetWeldForceRatio();
            }

            return weldKRatio + weldXRatio + weldYRatio;
        }

        /// <summary>
        /// Branch 3 sums its K, X and Y weld ratios, with the overlapped weld ratio of pair 3–4.
        /// </summary>
        double GetTotalWeldRatioBranch3()
        {
            double weldKRatio = 0;
            double weldXRatio = 0;
            double weldYRatio = 0;

            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                weldKRatio += m_designerKBranch3.GetWeldForceRatio();
            }

            if (m_kOverlappedLoadValid34)
            {
                weldKRatio += m_designerKoverlapped34.GetWeldOverlappedForceRatio();
            }

            if (m_branch3XloadValid)
            {
                weldXRatio += m_designerXBranch3.GetWeldForceRatio();
            }


            if (m_branch3YloadValid)
            {
                weldYRatio += m_designerYBranch3.GetWeldForceRatio();
            }

            return weldKRatio + weldXRatio + weldYRatio;
        }

        /// <summary>
        /// Branch 4 sums its weld ratios, with the overlapping weld ratio of pair 3–4.
        /// </summary>
        double GetTotalWeldRatioBranch4()
        {

            double weldKRatio = 0;
            double weldXRatio = 0;
            double weldYRatio = 0;

            if (m_branch3KloadValid && m_branch4KloadValid)
            {

                weldKRatio += m_designerKBranch4.GetWeldForceRatio();
            }

            if (m_kOverlappedLoadValid34)
            {
                weldKRatio += m_designerKoverlapped34.GetWeldOverlappingForceRatio();
            }

            if (m_branch4XloadValid)
            {
                weldXRatio += m_designerXBranch4.GetWeldForceRatio();
            }


            if (m_branch4YloadValid)
            {
                weldYRatio += m_designerYBranch4.GetWeldForceRatio();
            }

            return weldKRatio + weldXRatio + weldYRatio;
        }

        /// <summary>
        /// Reports the weld delegate stored by ReportInteraction against the 1.0 limit, with a
        /// fixed pair of integers. Called before that field is set, it passes a null delegate.
        /// </summary>
        RCapacity ReportBranch1TotalWeldInteraction()
        {

            return m_designer.ReportCapacity(new CapacityValueDelegate(GetInteractionMaxValue),
                                             m_weldInteractionRatio1, 
                                             39,
                                             38);
        }

        RCapacity ReportBranch2TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetInteractionMaxValue),
                                             m_weldInteractionRatio2,
                                             40,
                                             39);
        }

        RCapacity ReportBranch3TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetInteractionMaxValue),
                                             m_weldInteractionRatio3,
                                             41,
                                             40);
        }

        RCapacity ReportBranch4TotalWeldInteraction()
        {

            return m_designer.ReportCapacity(new CapacityValueDelegate(GetInteractionMaxValue),
                                             m_weldInteractionRatio4,
                                             42,
                                             41);
        }

        /// <summary>
        /// Initializes the branch chord checkers so they can really deliver results if
        /// they are called (and they have valid loads to apply)
        /// 
        /// It takes care about the branches orientation to decide which checker will be
        /// initialized and which will be used.
        /// 
        /// Prior to setting function delegates in Initialize(), you should carefully check
        /// the definition of a K branch :)
        /// </summary>
        void InitializeDesigners()
        {
            // Gapped-K checkers are built only when both branches of the pair received K loads.
            // Each gets its own holder, the pair's gap (0 when null), the pair's effective width
            // ratio, and its own editable-part id and label.
            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                m_designerKBranch1 = new TubularKGappedJointDesign(
                    m_designer,
                        m_designCode,
                        this.m_branch1KLoads,
                        m_chord,
                        this.m_branch1,
                        this.m_weld,
                        this.GetGapBetweenBranches12() != null ? this.GetGapBetweenBranches12().Value : 0,
                        this.GetEffectiveWidthRatio12(),
                        (Int32)EditableParts.Branch1, m_branch1Number);

                m_designerKBranch2 = new TubularKGappedJointDesign(
                    m_designer,
                       m_designCode,
                        this.m_branch2KLoads,
                        m_chord,
                        this.m_branch2,
                        this.m_weld,
                        this.GetGapBetweenBranches12() != null ? this.GetGapBetweenBranches12().Value : 0,
                        this.GetEffectiveWidthRatio12(),
                        (Int32)EditableParts.Branch2, m_branch2Number);
            }


            // Pair 3–4 gapped checkers follow the same rule, using the 3–4 gap and effective width
            // ratio.
            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                m_designerKBranch3 = new TubularKGappedJointDesign(
                    m_designer,
                        m_designCode,
                        this.m_branch3KLoads,
                        m_chord,
                        this.m_branch3,
                        this.m_weld,
                        this.GetGapBetweenBranches34() != null ? this.GetGapBetweenBranches34().Value : 0,
                        this.GetEffectiveWidthRatio34(),
                        (Int32)EditableParts.Branch3, m_branch3Number);

                m_designerKBranch4 = new TubularKGappedJointDesign(
                    m_designer,
                       m_designCode,
                        this.m_branch4KLoads,
                        m_chord,
                        this.m_branch4,
                        this.m_weld,
                       this.GetGapBetweenBranches34() != null ? this.GetGapBetweenBranches34().Value : 0,
                        this.GetEffectiveWidthRatio34(),
                        (Int32)EditableParts.Branch4, m_branch4Number);
            }

            // The overlap is passed as the negated gap, so a gap of −12 becomes an overlap of 12;
            // a null gap gives 0.
            if (m_kOverlappedLoadValid12)
            {
                m_designerKoverlapped12 =
                    new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads12, m_chord, this.m_branch1, this.m_branch2, this.m_weld,
                        this.GetGapBetweenBranches12() != null ? -this.GetGapBetweenBranches12().Value : 0, (Int32)EditableParts.Overlapped12,
                        m_branch1Number, m_branch2Number);
            }

            // Branch 4 is passed before branch 3 here and in the labels, so the overlapping and
            // overlapped ratio getters of branches 4 and 3 depend on this order.
            if (m_kOverlappedLoadValid34)
            {
                m_designerKoverlapped34 =
                    new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads34, m_chord, this.m_branch4, this.m_branch3, this.m_weld,
                        this.GetGapBetweenBranches34() != null ? -this.GetGapBetweenBranches34().Value : 0, (Int32)EditableParts.Overlapped34,
                        m_branch4Number, m_branch3Number);
            }

            // Every X and Y checker gets the constant true argument. Branches 1 and 3 also get the
            // upper-chord projected gap test, and branches 2 and 4 the bottom-chord one.
            if (m_branch1XloadValid)
            {
                m_designerXBranch1 = new TubularYTXJointDesignAISC(m_designer, m_designCode,
                                                                    m_branch1XLoads,
                                                                    true,
                                                                    BranchesCreateProjectedGap_1_3(),
                                                                    m_chord, this.m_branch1, this.m_weld, (Int32)EditableParts.BranchX1, m_branch1Number);
            }

            if (m_branch2XloadValid)
            {
                m_designerXBranch2 = new TubularYTXJointDesignAISC(m_designer, m_designCode,
                                                                    m_branch2XLoads,
                                                                    true,
                                                                    BranchesCreateProjectedGap_2_4(),
                                                                    m_chord, this.m_branch2, this.m_weld, (Int32)EditableParts.BranchX2, m_branch2Number);
            }
            if (m_branch3XloadValid)
            {
                m_designerXBranch3 = new TubularYTXJointDesignAISC(m_designer, m_designCode,
                                                                   m_branch3XLoads,
                                                                   true,
                                                                   BranchesCreateProjectedGap_1_3(),
                                                                    m_chord, this.m_branch3, this.m_weld, (Int32)EditableParts.BranchX3, m_branch3Number);
            }

            if (m_branch4XloadValid)
            {
                m_designerXBranch4 = new TubularYTXJointDesignAISC(m_designer, m_designCode,
                                                                    m_branch4XLoads,
                                                                    true,
                                                                    BranchesCreateProjectedGap_2_4(),
                                                                    m_chord, this.m_branch4, this.m_weld, (Int32)EditableParts.BranchX4, m_branch4Number);
            }
            // Y checkers mirror the X checkers, one per flagged branch, built from the Y holders.
            if (m_branch1YloadValid)
            {
                m_designerYBranch1 = new TubularYTXJointDesignAISC(m_designer, m_designCode,
                                                                   m_branch1YLoads,
                                                                   true,
                                                                   BranchesCreateProjectedGap_1_3(),
                                                                    m_chord, this.m_branch1, this.m_weld, (Int32)EditableParts.BranchY1, m_branch1Number);
            }

            if (m_branch2YloadValid)
            {
                m_designerYBranch2 = new TubularYTXJointDesignAISC(m_designer, m_designCode,
                                                                    m_branch2YLoads,
                                                                    true,
                                                                    BranchesCreateProjectedGap_2_4(),
                                                                    m_chord, this.m_branch2, this.m_weld, (Int32)EditableParts.BranchY2, m_branch2Number);
            }
            if (m_branch3YloadValid)
            {
                m_designerYBranch3 = new TubularYTXJointDesignAISC(m_designer, m_designCode,
                                                                   m_branch3YLoads,
                                                                   true,
                                                                   BranchesCreateProjectedGap_1_3(),
                                                                    m_chord, this.m_branch3, this.m_weld, (Int32)EditableParts.BranchY3, m_branch3Number);
            }

            if (m_branch4YloadValid)
            {
                m_designerYBranch4 = new TubularYTXJointDesignAISC(m_designer, m_designCode,
                                                                    m_branch4YLoads,
                                                                    true,
                                                                    BranchesCreateProjectedGap_2_4(),
                                                                    m_chord, this.m_branch4, this.m_weld, (Int32)EditableParts.BranchY4, m_branch4Number);
            }

        }

        /// <summary>
        /// Returns the weld size of the first checker that exists, tested in a fixed order: gapped
        /// K, overlapped, X, then Y. SetWeldSize gives them all the same value, so any one of them
        /// stands for the joint. With no checker at all, the minimum fillet weld for the chord
        /// thickness is returned.
        /// </summary>
        double GetWeldSize()
        {
            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                return this.m_designerKBranch1.WeldSize;
            }


            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                return this.m_designerKBranch3.WeldSize;
            }

            if (m_kOverlappedLoadValid12)
            {
                return this.m_designerKoverlapped12.WeldSize;
            }

            if (m_kOverlappedLoadValid34)
            {
                return m_designerKoverlapped34.WeldSize;
            }


            if (m_branch1XloadValid)
            {
                return this.m_designerXBranch1.WeldSize;
            }

            if (m_branch2XloadValid)
            {
                return m_designerXBranch2.WeldSize;
            }

            if (m_branch3XloadValid)
            {
                return m_designerXBranch3.WeldSize;
            }

            if (m_branch4XloadValid)
            {
                return m_designerXBranch4.WeldSize;
            }


            if (m_branch1YloadValid)
            {
                return this.m_designerYBranch1.WeldSize;
            }

            if (m_branch2YloadValid)
            {
                return m_designerYBranch2.WeldSize;
            }

            if (m_branch3YloadValid)
            {
                return m_designerYBranch3.WeldSize;
            }

            if (m_branch4YloadValid)
            {
                return m_designerYBranch4.WeldSize;
            }

            return DesignCodeAISC.WeldDToWeldSize(m_designCode.MinimumDofFilletWelds(m_chord.Thickness));

        }

        /// <summary>
        /// Pushes one weld size to every checker that exists, using the same flag tests that
        /// decided whether each one was created.
        /// </summary>
        void SetWeldSize(double value)
        {
            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                this.m_designerKBranch1.WeldSize = value;
                this.m_designerKBranch2.WeldSize = value;
            }

            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                this.m_designerKBranch3.WeldSize = value;
                this.m_designerKBranch4.WeldSize = value;
            }

            if (m_kOverlappedLoadValid12)
            {
                this.m_designerKoverlapped12.WeldSize = value;
            }

            if (m_kOverlappedLoadValid34)
            {
                m_designerKoverlapped34.WeldSize = value;
            }

            if (m_branch1XloadValid)
            {
                this.m_designerXBranch1.WeldSize = value;
            }

            if (m_branch2XloadValid)
            {
                m_designerXBranch2.WeldSize = value;
            }

            if (m_branch3XloadValid)
            {
                m_designerXBranch3.WeldSize = value;
            }

            if (m_branch4XloadValid)
            {
                m_designerXBranch4.WeldSize = value;
            }


            if (m_branch1YloadValid)
            {
                this.m_designerYBranch1.WeldSize = value;
            }

            if (m_branch2YloadValid)
            {
                m_designerYBranch2.WeldSize = value;
            }

            if (m_branch3YloadValid)
            {
                m_designerYBranch3.WeldSize = value;
            }

            if (m_branch4YloadValid)
            {
                m_designerYBranch4.WeldSize = value;
            }

        }

        /// <summary>
        /// Tests the four branches for moments in each load case until the delegate returns true.
        /// The captured flag is overwritten on every evaluated case, so the result relies on the
        /// designer stopping once the delegate returns true.
        /// </summary>
        bool MomentsPresentInJoint()
        {
            bool hasMoments = false;
            m_designer.ExecuteUntilTrueMethod(delegate()
                {
                    bool branch1MomentsOK = LoadCalcs.HasMoments(m_loads, m_branch1Orientation);
                    bool branch2MomentsOk = LoadCalcs.HasMoments(m_loads, m_branch2Orientation);
                    bool branch3MomentsOk = LoadCalcs.HasMoments(m_loads, m_branch3Orientation);
                    bool branch4MomentsOk = LoadCalcs.HasMoments(m_loads, m_branch4Orientation);


                    hasMoments = branch1MomentsOK || branch2MomentsOk ||
                                 branch3MomentsOk || branch4MomentsOk;
                    
                    return hasMoments;

                });

            return hasMoments;
        }

        /// <summary>
        /// Returns the moments-present warning code, or null when no evaluated case has a branch
        /// moment.
        /// </summary>
        private Int32? CheckMomentsPresentInFourBranchJoint()
        {
            if (MomentsPresentInJoint())
                return (Int32)ConnectionCheckingWarnings.MomentsPresentInJoint;

            return null;
        }

    

        /// <summary>
        /// Stores the inputs, creates every load holder on the designer's loads cursor, then
        /// classifies the loads and builds the checkers. InitializeDesigners must come last because
        /// it reads the flags that CalculateBrachJointLoads sets.
        /// </summary>
        public FourBranchJointDesign(ConnectionDesigner designer,
                               DesignCodeAISC designCode,
                               TrussDesignLoadsAISC loads,
                               TubularMemberDesignInfo chord,
                               TubularMemberDesignInfo branch1,
                               TubularMemberDesignInfo branch2,
                               TubularMemberDesignInfo branch3,
                               TubularMemberDesignInfo branch4,
                               BranchOrientation branch1Orientation,
                               BranchOrientation branch2Orientation,
                               BranchOrientation branch3Orientation,
                               BranchOrientation branch4Orientation,
                               TubularWeldDesignInfo weld,
                               String branch1Number,
                               String branch2Number,
                               String branch3Number,
                               String branch4Number)
        {
            m_designer = designer;

            m_designCode = designCode;

            m_loads = loads;
            m_branch1 = branch1;
            m_branch2 = branch2;
            m_branch3 = branch3;
            m_branch4 = branch4;

            m_branch1Orientation = branch1Orientation;
            m_branch2Orientation = branch2Orientation;
            m_branch3Orientation = branch3Orientation;
            m_branch4Orientation = branch4Orientation;

            m_chord = chord;
            m_weld = weld;

            m_branch1Number = branch1Number;
            m_branch2Number = branch2Number;
            m_branch3Number = branch3Number;
            m_branch4Number = branch4Number;

            m_branch1KLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch2KLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch3KLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch4KLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);

            m_kOverlappedLoads12 = new KOverlappedJointLoadsAISC(m_designer.LoadsCursor);
            m_kOverlappedLoads34 = new KOverlappedJointLoadsAISC(m_designer.LoadsCursor);

            m_branch1XLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch2XLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch3XLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch4XLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);

            m_branch1YLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch2YLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch3YLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch4YLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);


            // Fills m_connectionResultList and the equilibrium fields that Report prints later.
            CalculateBrachJointLoads(m_connectionResultList, out m_warningEquilibrium, out m_equilibriumNotes);

            InitializeDesigners();
            
        }

        /// <summary>
        /// Prints, in order: the classification, any equilibrium and moment warnings, each
        /// checker's report, the combined interactions, then the global ratio and the nomenclature.
        /// </summary>
        public void Report()
        {
            ReportConnectionResultList(m_connectionResultList);

            // The equilibrium warning is added as a note when any load case is out of balance,
            // and the notes of every such case are printed with it.
            if (m_warningEquilibrium != null)
            {
                m_designer.AddWarningAsNote(m_warningEquilibrium);

                ReportLoadsEquilibriumWarning(m_equilibriumNotes);
            }

            // The moment scan runs over the load cases again here, and once more inside
            // CheckMomentsPresentInFourBranchJoint.
            if (MomentsPresentInJoint())
            {
                m_designer.AddWarning(this, CheckMomentsPresentInFourBranchJoint(), WarningTypes.Warning);
                ReportMomentsPresentInJointWarning();
            }

            
            
            // Checker reports follow a fixed order: gapped 1–2, gapped 3–4, overlapped 1–2 and
            // 3–4, then X and Y per branch.
            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                m_designerKBranch1.Report();
                m_designerKBranch2.Report();
            }

            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                m_designerKBranch3.Report();
                m_designerKBranch4.Report();
            }

            if (m_kOverlappedLoadValid12)
            {
                m_designerKoverlapped12.Report();
            }

            if (m_kOverlappedLoadValid34)
            {
                m_designerKoverlapped34.Report();
            }

            if (m_branch1XloadValid)
            {

                // X and Y checkers of branches 1 and 2 receive the pair 1–2 gap, and those of
                // branches 3 and 4 the pair 3–4 gap. This pairing differs from the 1–3 and 2–4
                // pairing used for the projected gap test at construction.
                m_designerXBranch1.AssignCrossJointAdditionalInfo(this.GetGapBetweenBranches12(), true);

                m_designerXBranch1.Report();
            }

            if (m_branch2XloadValid)
            {

                m_designerXBranch2.AssignCrossJointAdditionalInfo(this.GetGapBetweenBranches12(), true);
                m_designerXBranch2.Report();
            }

            if (m_branch3XloadValid)
            {

                m_designerXBranch3.AssignCrossJointAdditionalInfo(this.GetGapBetweenBranches34(), true);
                m_designerXBranch3.Report();
            }

            if (m_branch4XloadValid)
            {
                m_designerXBranch4.AssignCrossJointAdditionalInfo(this.GetGapBetweenBranches34(), true);
                m_designerXBranch4.Report();
            }




            if (m_branch1YloadValid)
            {
                m_designerYBranch1.AssignCrossJointAdditionalInfo(this.GetGapBetweenBranches12(), true);

                m_designerYBranch1.Report();
            }

            if (m_branch2YloadValid)
            {
                m_designerYBranch2.AssignCrossJointAdditionalInfo(this.GetGapBetweenBranches12(), true);
                m_designerYBranch2.Report();
            }

            if (m_branch3YloadValid)
            {
                m_designerYBranch3.AssignCrossJointAdditionalInfo(this.GetGapBetweenBranches34(), true);
                m_designerYBranch3.Report();
            }

            if (m_branch4YloadValid)
            {
                m_designerYBranch4.AssignCrossJointAdditionalInfo(this.GetGapBetweenBranches34(), true);
                m_designerYBranch4.Report();
            }

            // Method groups are passed as delegates, so each ratio is computed only when the
            // designer evaluates it during reporting.
            ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio, GetBranch4InteractionRatio,
                GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3, GetTotalWeldRatioBranch4);


            // Closes with the maximum global ratio heading, then a fresh nomenclature used for
            // both the equations and the other-references section.
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            global::AISCTrussConnectionDesign.Design.EquationNomenclature equationNomenclature = new global::AISCTrussConnectionDesign.Design.EquationNomenclature();
            m_designer.ReportEquationNomenclature(equationNomenclature);
            m_designer.ReportOtherReferences(LanguageReport.OtherReferences, equationNomenclature);

        }

        /// <summary>
        /// Forwards weld-optimisation capacities to every checker that was created, in the same
        /// flag order as Report.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {

            if (m_branch1KloadValid && m_branch2KloadValid)
            {
                m_designerKBranch1.FillCapacitiesForWeldsOptimization(procedures);
                m_designerKBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch3KloadValid && m_branch4KloadValid)
            {
                m_designerKBranch3.FillCapacitiesForWeldsOptimization(procedures);
                m_designerKBranch4.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_kOverlappedLoadValid12)
            {
                m_designerKoverlapped12.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_kOverlappedLoadValid34)
            {
                m_designerKoverlapped34.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch1XloadValid)
            {
                m_designerXBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch2XloadValid)
            {
                m_designerXBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch3XloadValid)
            {
                m_designerXBranch3.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch4XloadValid)
            {
                m_designerXBranch4.FillCapacitiesForWeldsOptimization(procedures);
            }


            if (m_branch1YloadValid)
            {
                m_designerYBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch2YloadValid)
            {
                m_designerYBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch3YloadValid)
            {
                m_designerYBranch3.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch4YloadValid)
            {
                m_designerYBranch4.FillCapacitiesForWeldsOptimization(procedures);
            }

        }

        /// <summary>
        /// Runs ReportInteraction first so the four weld delegate fields are set, then registers
        /// the four total-weld report methods that read them.
        /// </summary>
        public void FillWeldCapacitiesInteraction(CapacityInfo procedures)
        {
            ReportInteraction(GetBranch1InteractionRatio, GetBranch2InteractionRatio, GetBranch3InteractionRatio, GetBranch4InteractionRatio,
                GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2, GetTotalWeldRatioBranch3, GetTotalWeldRatioBranch4);

            procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch2TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch3TotalWeldInteraction);
            procedures.AddCapacity(ReportBranch4TotalWeldInteraction);
        }

        /// <summary>
        /// Weld thickness.
        /// Important - This is only for reporting purposes and for automatic weld design.
        /// </summary>
        public Double WeldSize
        {
            get
            {
                // Reads from the first existing checker in GetWeldSize order, or from the
                // chord-based minimum when there is none.
                return GetWeldSize();
            }
            set
            {
                // Writes the same value to every checker that exists.
                SetWeldSize(value);
            }
        }



    }
}
