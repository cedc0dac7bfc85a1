/*
 * Designs a truss joint in which two tubular branches meet one chord, using AISC checks. The
 * constructor runs every load case through ClassifierTwoBranchesLoads, which sorts each branch's
 * share into Y/T, X, gapped K or overlapped K load sets. It then builds one sub-designer for each
 * mode that received loads, plus moment designers where branch moments exist. Report writes the
 * classification, any equilibrium notes, each sub-designer's checks, the combined truss, moment
 * and weld interactions, and the global ratio. WeldSize fans one weld size out to every
 * sub-designer that was created. AssignReinforcementInfo must run before Report for reinforcement
 * to reach the checks.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelTrussConnectionElements;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.Design;
using AISCTrussConnectionDesign.LanguageStrings;
using AISCTrussConnectionDesign.Loads;
using AISCTrussConnectionDesign.TrussConnectionLoadsClassification;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    internal class TwoBranchJointDesign
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeAISC m_designCode;
        /// <summary>
        /// Joint loads read inside the designer's load-cursor loops; the axial and moment helpers
        /// below read it, so their values follow whichever load case is current when they run.
        /// </summary>
        private readonly TrussDesignLoadsAISC m_loads;  
        private readonly TubularMemberDesignInfo m_branch1;
        private readonly TubularMemberDesignInfo m_branch2;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularWeldDesignInfo m_weld;
        private readonly BranchOrientation m_branch1Orientation;
        private readonly BranchOrientation m_branch2Orientation;
        private readonly string m_branch1Number;
        private readonly string m_branch2Number; 
        /// <summary>
        /// Selects the gapped or overlapped path for K-classified results; it is set only when
        /// KJointData is supplied, otherwise it keeps the enum's default value and gap and overlap
        /// stay 0.
        /// </summary>
        private AdjacentBranchConfiguration m_kConfiguration; 
        private double m_gap;      
        private double m_overlap;
        private bool m_reinforcedChord;
        private TubularReinforcementPlateDesignInfo m_reinforcement;
        private TrussSingleBranchLoadsAISC m_branch1YLoads;
        private TrussSingleBranchLoadsAISC m_branch2YLoads;
        private TrussSingleBranchLoadsAISC m_branch1KLoads;
        private TrussSingleBranchLoadsAISC m_branch2KLoads;
        private TrussSingleBranchLoadsAISC m_branch1XLoads;
        private TrussSingleBranchLoadsAISC m_branch2XLoads;
        private KOverlappedJointLoadsAISC m_kOverlappedLoads;
        private YTXMomentJointLoadsAISC m_branch1MomentLoads;
        private YTXMomentJointLoadsAISC m_branch2MomentLoads;
        /// <summary>
        /// Stays null unless LoadCalcs.AddEquilibriumResult reports a warning for some load case;
        /// Report adds the warning and the notes only when it holds a value.
        /// </summary>
        private int? m_warningEquilibrium = null;
        private List<string> m_listNotes;     
        /// <summary>
        /// Cross condition returned by the classifier, as left by the last load case; Report passes
        /// it to both X designers.
        /// </summary>
        private bool m_twoBranchSameSideCrossCompression = false;
        private TubularYTXJointDesignAISC m_designerYTBranch1;
        private TubularYTXJointDesignAISC m_designerYTBranch2;
        private TubularYTXJointMomentDesignAISC m_designerMomentYTBranch1;
        private TubularYTXJointMomentDesignAISC m_designerMomentYTBranch2;
        private TubularYTXJointDesignAISC m_designerXBranch1;
        private TubularYTXJointMomentDesignAISC m_designerMomentX1;
        private TubularYTXJointDesignAISC m_designerXBranch2;
        private TubularYTXJointMomentDesignAISC m_designerMomentX2;
        private TubularKGappedJointDesign m_designerKBranch1;
        private TubularKGappedJointDesign m_designerKBranch2;
        private TubularKOverlappedJointDesign m_designerKoverlapped;
        /// <summary>
        /// Per-mode flags set to true in CalculateTwoBrachJointLoads and never reset, so a mode is
        /// designed if any load case produced it. Each flag guards the creation and every use of
        /// its matching designer, which stays null while the flag is false.
        /// </summary>
        private bool m_branch1YloadValid;
        private bool m_branch2YloadValid;
        private bool m_branch1KloadValid;
        private bool m_branch2KloadValid;
        private bool m_branch1XloadValid;
        private bool m_branch2XloadValid;
        private bool m_kOverlappedLoadValid;
        /// <summary>
        /// Weld ratio functions stored by ReportInteraction so that the parameterless
        /// ReportBranch1TotalWeldInteraction and ReportBranch2TotalWeldInteraction can read them;
        /// they are null until ReportInteraction has run.
        /// </summary>
        private SimpleFunctionDelegate m_weldInteractionRatio1;
        private SimpleFunctionDelegate m_weldInteractionRatio2;
        
        /// <summary>
        /// Axial force of branch 1 for the current load case, resolved by LoadCalcs from the joint
        /// loads and branch 1's orientation.
        /// </summary>
        private double GetBranch1Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch1Orientation);
        }

        private double GetBranch2Axial()
        {
            return LoadCalcs.BranchAxial(m_loads, m_branch2Orientation);
        }

        /// <summary>
        /// The same orientation-based lookup is used for both branches, so the caller picks the
        /// branch by passing its orientation.
        /// </summary>
        private double GetBranchInPlaneMoment(BranchOrientation orientation)
        {
            return LoadCalcs.BranchInPlaneMoment(m_loads, orientation);
        }

        private double GetBranchOutOfPlaneMoment(BranchOrientation orientation)
        {
            return LoadCalcs.BranchOutOfPlaneMoment(m_loads, orientation);
        }

        // Moments on the chord works with the following sign convention:
        //  i  j
        //  Mleft   Mrigth
        // The moment will be the under the lowest compression branch, and in such way, for compatibility with HSS design, it also has to be
        // assigned as a load on left.
        private double GetChordMomentOnTheLowestCompressionSide()
        {
            // Returns the moment on the side where the chord axial is lower, or on the side where
            // the other axial is near zero. Example: left -50 and right -20 gives right greater
            // than left, so the right moment is returned. With left -20 and right -50, the second
            // test returns the left moment. Equal non-zero axials fall through to zero.
            if (MathEx.IsLessThan(Math.Abs(m_loads.ChordLeftAxial), DesignCodeAISC.ToleranceForForces()) ||
                MathEx.IsGreaterThan(m_loads.ChordRightAxial, m_loads.ChordLeftAxial))
            {
                return m_loads.ChordRightMoment;
            }
            
            if (MathEx.IsLessThan(Math.Abs(m_loads.ChordRightAxial), DesignCodeAISC.ToleranceForForces()) || 
                MathEx.IsGreaterThan(m_loads.ChordLeftAxial, m_loads.ChordRightAxial))
            {
                return m_loads.ChordLeftMoment;
            }

            return 0; // When two moments acts on the same direction and are the same, the moment will no generate any displacement difference componet to be analyzed
        }

        /// <summary>
        /// Runs the classifier once per load case and fills the per-mode load containers, their
        /// valid flags and connectionResultList. It also merges every case's equilibrium warning
        /// and notes through LoadCalcs.AddEquilibriumResult. The constructor calls it before
        /// InitializeDesigners, which relies on the flags set here.
        /// </summary>
        private void CalculateTwoBrachJointLoads(List<Tuple<string, IConnectionResult[]>> connectionResultList, out int? warningEquilibrium, out List<string> equilibriumNotes, out bool twoBranchCrossConnectionCondition)
        {
            int? warning = null;
            List<string> notes = new List<string>(); 
            bool twoBranchCrossCondition = false;
 
            // Each pass runs the body under cursor position cursor. The body tags every Assign
            // with LoadsCursor.CurrentID and m_loads.Description, so the containers hold one entry
            // per classified case.
            for (int cursor = 0; cursor < m_designer.LoadsCursor.Count; cursor++)
            {
                m_designer.ExecuteMethodAt(delegate()
                {
                    // When LoadCalcs says a branch's component must be inverted for its
                    // orientation, the classifier is given the other branch's slope angle in that
                    // slot. The same swap is applied to the verticality flags passed further down.
                    ClassifierTwoBranchesLoads classifier = new ClassifierTwoBranchesLoads(
                        LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch1Orientation) ? m_branch2.SlopeAngle : m_branch1.SlopeAngle,
                        LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch2Orientation) ? m_branch1.SlopeAngle : m_branch2.SlopeAngle, AreBranchesOpposite());

                    int? caseWarning;
                    List<string> caseNotes;
                    // Chord shear difference, chord moment difference and the vertical joint load
                    // all flip sign together when InvertJointLoad holds for the orientation pair;
                    // the horizontal joint load is never flipped. For opposite branches, branch
                    // 2's axial and in-plane moment are passed as raw values, not through
                    // InvertedBranchLoadComponent.
                    var results = classifier.CalculateClassification(
                        m_loads.ChordLeftAxial, 
                        m_loads.ChordRightAxial, 
                        (LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation) ? -1.0 : 1.0) * (m_loads.ChordLeftShear - m_loads.ChordRightShear),
                        (LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation) ? -1.0 : 1.0) * (m_loads.ChordLeftMoment - m_loads.ChordRightMoment),
                        (LoadCalcs.InvertJointLoad(m_branch1Orientation, m_branch2Orientation) ? -m_loads.JointLoadVert : m_loads.JointLoadVert),
                        m_loads.JointLoadHorz,                        
                        LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranch1Axial(), GetBranch2Axial()) /*branch1Axial*/,
                        LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, GetBranchInPlaneMoment(m_branch1Orientation), GetBranchInPlaneMoment(m_branch2Orientation))/* branch1Moment*/, 
                        AreBranchesOpposite() ?  GetBranch2Axial() : LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, GetBranch2Axial(), GetBranch1Axial()) /*branch2Axial*/,
                        AreBranchesOpposite() ? GetBranchInPlaneMoment(m_branch2Orientation) : LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, GetBranchInPlaneMoment(m_branch2Orientation), GetBranchInPlaneMoment(m_branch1Orientation)) /*branch2Moment*/,
                        LoadCalcs.IsBranchVertical(LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch1Orientation) ? m_branch2Orientation : m_branch1Orientation),
                        LoadCalcs.IsBranchVertical(LoadCalcs.InvertBranchComponentForLoadCalculation(m_branch2Orientation) ? m_branch1Orientation : m_branch2Orientation),
                        m_branch2Orientation == BranchOrientation.Twobranches_OppositeRightSide,
                        out caseWarning, out caseNotes, out twoBranchCrossCondition);
                    // Folds this case's warning and notes into the running values, which are
                    // copied to the out parameters after the loop.
                    LoadCalcs.AddEquilibriumResult(ref warning, notes, caseWarning, caseNotes);

                    // Kept in case order for ReportConnectionResultList; an empty results array
                    // still adds an entry with the case description.
                    connectionResultList.Add(new Tuple<string, IConnectionResult[]>(m_loads.Description, results));

                    foreach (var result in results)
                    {
                        // Either branch may be absent from a given result, in which case its
                        // lookup is null and that branch's block is skipped.
                        BranchResults? results1 = GetBranchResults(result, TrussConnectionLoadsClassification.BranchNumber.Branch1);
                        BranchResults? results2 = GetBranchResults(result, TrussConnectionLoadsClassification.BranchNumber.Branch2);
                        
                        switch (result.ConnectionType)
                        {
                            case ConnectionType.Y:
                                // T/Y calculation for overlapped connections is different from the AISC approach and is similar to a K connection
                                // The equations are calcualted and displayed in another part of the design
                                if (results1.HasValue)
                                {                                    
                                    // The Y container gets the chord axial from the
                                    // lower-compression helper and the chord moment from
                                    // GetChordMomentOnTheLowestCompressionSide.
                                    m_branch1YLoads.Assign(
                                        m_designer.LoadsCursor.CurrentID,
                                        m_loads.Description, 
                                        LoadCalcs.ChordAxialOnTheLowestCompressionSide(results1.Value.ChordLeftAxial, results1.Value.ChordRigthAxial), 
                                        GetChordMomentOnTheLowestCompressionSide(), 
                                        results1.Value.Axial,
                                        m_loads.LoadType);
                   
                                    m_branch1YloadValid = true;           
                                
                                    // The moment container takes the larger of the two chord
                                    // axials and always the left chord moment, not the
                                    // lower-compression values used for the Y container. The
                                    // branch moments come straight from the joint loads rather
                                    // than from the classifier result.
                                    m_branch1MomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Max(m_loads.ChordLeftAxial, m_loads.ChordRightAxial), m_loads.ChordLeftMoment, results1.Value.Axial, 
                                    GetBranchInPlaneMoment(m_branch1Orientation), GetBranchOutOfPlaneMoment(m_branch1Orientation), m_loads.LoadType);                             
                                }
                          
                                // T/Y calculation for overlapped connections is different from the AISC approach and is similar to a K connection
                                // The equations are calcualted and displayed in another part of the design
                                if (results2.HasValue)
                                {
                                    m_branch2YLoads.Assign(
                                        m_designer.LoadsCursor.CurrentID,
                                        m_loads.Description,
                                        LoadCalcs.ChordAxialOnTheLowestCompressionSide(results2.Value.ChordLeftAxial, results2.Value.ChordRigthAxial),
                                        GetChordMomentOnTheLowestCompressionSide(), 
                                        results2.Value.Axial,
                                        m_loads.LoadType);
                                    
                                    m_branch2YloadValid = true;
                               
                                    m_branch2MomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Max(m_loads.ChordLeftAxial, m_loads.ChordRightAxial), m_loads.ChordLeftMoment, results2.Value.Axial,
                                        GetBranchInPlaneMoment(m_branch2Orientation), GetBranchOutOfPlaneMoment(m_branch2Orientation), m_loads.LoadType);
                                }

                                break;

                            case ConnectionType.K:
                                // Gapped K results are stored per branch; any other configuration
                                // value is handled as overlapped.
                                if (m_kConfiguration == AdjacentBranchConfiguration.Gapped)
                                {
                                    if (results1.HasValue)
                                    {
                                        m_branch1KLoads.Assign(
                                                m_designer.LoadsCursor.CurrentID,
                                                m_loads.Description,
                                                LoadCalcs.ChordAxialOnTheLowestCompressionSide(results1.Value.ChordLeftAxial, results1.Value.ChordRigthAxial),
                                                GetChordMomentOnTheLowestCompressionSide(),
                                                results1.Value.Axial,
                                                m_loads.LoadType);
                    
                                        m_branch1KloadValid = true;
                                    }
                        
                                    if (results2.HasValue)
                                    {
                                        m_branch2KLoads.Assign(
                                                m_designer.LoadsCursor.CurrentID,
                                                m_loads.Description,
                                                LoadCalcs.ChordAxialOnTheLowestCompressionSide(results2.Value.ChordLeftAxial, results2.Value.ChordRigthAxial),
                                                GetChordMomentOnTheLowestCompressionSide(),
                                                results2.Value.Axial,
                                                m_loads.LoadType);
                    
                                        m_branch2KloadValid = true;
                                    }
                                }
                                else // Overlapped is treated as K and displayed in other section, where it also works with the delegate ratios. Anyway it is being kepy with their T/Y axial calculation
                                {
                                    // The overlapped container holds both branches in one entry,
                                    // so it is filled only when the result contains both branches.
                                    // The overlapping axial is passed before the overlapped axial.
                                    if (results1.HasValue && results2.HasValue)
                                    {                                                                
                                        m_kOverlappedLoads.Assign(
                                            m_designer.LoadsCursor.CurrentID,
                                            m_loads.Description,
                                            LoadCalcs.ChordAxialOnTheLowestCompressionSide(results1.Value.ChordLeftAxial, results1.Value.ChordRigthAxial),
                                            GetChordMomentOnTheLowestCompressionSide(),
                                            GetOverlappingBranchAxial(LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, results1.Value.Axial, results2.Value.Axial), LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, results2.Value.Axial, results1.Value.Axial)),
                                            GetOverlappedBranchAxial(LoadCalcs.InvertedBranchLoadComponent(m_branch1Orientation, results1.Value.Axial, results2.Value.Axial), LoadCalcs.InvertedBranchLoadComponent(m_branch2Orientation, results2.Value.Axial, results1.Value.Axial)),                                            
                                            m_loads.LoadType);
                                    }

                                    m_kOverlappedLoadValid = true;
                                }
                                
                                break;
                            case ConnectionType.X:
                                if (results1.HasValue)
                                {
                                    m_branch1XLoads.Assign(
                                        m_designer.LoadsCursor.CurrentID,
                                        m_loads.Description,
                                        LoadCalcs.ChordAxialOnTheLowestCompressionSide(results1.Value.ChordLeftAxial, results1.Value.ChordRigthAxial),
                                        GetChordMomentOnTheLowestCompressionSide(),
                                        results1.Value.Axial,
                                        m_loads.LoadType);
                                    
                                    m_branch1XloadValid = true;  

                                    m_branch1MomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Max(m_loads.ChordLeftAxial, m_loads.ChordRightAxial), m_loads.ChordLeftMoment, results1.Value.Axial,
                                        GetBranchInPlaneMoment(m_branch1Orientation), GetBranchOutOfPlaneMoment(m_branch1Orientation), m_loads.LoadType);
                                }

                                if (results2.HasValue)
                                {
                                    m_branch2XLoads.Assign(
                                        m_designer.LoadsCursor.CurrentID,
                                        m_loads.Description,
                                        LoadCalcs.ChordAxialOnTheLowestCompressionSide(results2.Value.ChordLeftAxial, results2.Value.ChordRigthAxial),
                                        GetChordMomentOnTheLowestCompressionSide(),
                                        results2.Value.Axial,
                                        m_loads.LoadType);
                                    
                                    m_branch2MomentLoads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Max(m_loads.ChordLeftAxial, m_loads.ChordRightAxial), m_loads.ChordLeftMoment, results2.Value.Axial,
                                        GetBranchInPlaneMoment(m_branch2Orientation), GetBranchOutOfPlaneMoment(m_branch2Orientation), m_loads.LoadType);

                                    m_branch2XloadValid = true;
                                }

                                break;
                            // Unknown results and any type not matched above assign no loads and
                            // set no flag.
                            case ConnectionType.Unknown:
                                break;
                            default: // Vierendeel do not implement
                                break;
                        }
                    }
                }, cursor);
            }

            // A warning from any load case is kept, with the notes of every case. The classifier
            // reassigns the cross condition on every load case, so it holds the last one.
            warningEquilibrium = warning;
            equilibriumNotes = notes;
            twoBranchCrossConnectionCondition = twoBranchCrossCondition;
        }

      
        /// <summary>
        /// True only when exactly one branch has zero axial force; both zero or both non-zero gives
        /// false. It reads the current load case through GetBranch1Axial and GetBranch2Axial.
        /// </summary>
        private bool KJointWithOneZeroAxialMember()
        {
            bool kJointWithOneZeroAxialMember1 = GetBranch1Axial().IsZeroForce() && !GetBranch2Axial().IsZeroForce();// for some kJoints (like XX joints) the program needs to evaluate the two posibilities (branch1 with zero axial force or branch 2 with zero axial force)
            bool kJointWithOneZeroAxialMember2 = GetBranch2Axial().IsZeroForce() && !GetBranch1Axial().IsZeroForce();

            return kJointWithOneZeroAxialMember1 || kJointWithOneZeroAxialMember2 ;
        }

        /// <summary>
        /// Returns the first entry in BracesResults with the requested branch number, or null when
        /// none matches.
        /// </summary>
        private BranchResults? GetBranchResults(IConnectionResult connectionResults, TrussConnectionLoadsClassification.BranchNumber branchNumber)
        {
            foreach (BranchResults result in connectionResults.BracesResults)
            {
                if (result.BranchNumber == branchNumber)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// Three orientation pairs count as opposite outright. A fourth case depends on the current
        /// load case, so the answer can change from one case to another.
        /// </summary>
        private bool AreBranchesOpposite()
        {
            bool opposite1 = m_branch1Orientation == BranchOrientation.Twobranches_OppositeBottom && m_branch2Orientation == BranchOrientation.Twobranches_OppositeTop;

            bool opposite2 = m_branch1Orientation == BranchOrientation.Twobranches_OppositeLeftSide && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRightSide;

            bool opposite3 = m_branch1Orientation == BranchOrientation.Twobranches_OppositeLeft && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRight;

            // Special case: 
            // Load will depend on the member.
            // In case of a JointLoad on Chord, all members vertical components will be the same and all horizontal the same but of different sign. Then it will behave as X.
            bool kJointWithOneBranchZeroAxial = KJointWithOneZeroAxialMember();

            // Because && binds tighter than ||, the vertical joint load tolerance only qualifies
            // the zero-axial K case. It does not apply to the three orientation pairs.
            bool areOpposite = opposite1 || opposite2 || opposite3 || kJointWithOneBranchZeroAxial &&
                               MathEx.IsGreaterThan(Math.Abs(m_loads.JointLoadVert), DesignCodeAISC.ToleranceForForces());

            return areOpposite;
        }

        /// <summary>
        /// The lambda stores each pass's answer in the captured local, so the method returns what
        /// the last executed pass computed. ExecuteUntilTrueMethod decides which load cases are
        /// run.
        /// </summary>
        private bool AreBranchesOppositeForCrossConnection()
        {
            bool areOpposite = false;

            m_designer.ExecuteUntilTrueMethod(() =>
                                                  {
                                                      areOpposite = AreBranchesOpposite();

                                                      return areOpposite;
                                                  });

            return areOpposite;
        }

        /// <summary>
        /// Round sections never count as square; otherwise depth and width must be approximately
        /// equal.
        /// </summary>
        private bool IsSquareBranch1()
        {
            if (m_branch1.IsRoundSection)
            {
                return false;
            }
            
            return MathEx.IsApproximatelyEqual(m_branch1.SectionDepth, m_branch1.SectionWidth);
        }

        private bool IsSquareBranch2()
        {
            if (m_branch2.IsRoundSection)
            {
                return false;
            }

            return MathEx.IsApproximatelyEqual(m_branch2.SectionDepth, m_branch2.SectionWidth);
        }

        /// <summary>
        /// Only the bottom/top and left/right opposite pairs qualify, and only when the projected
        /// tip distance exceeds the length tolerance. The left-side/right-side pair always returns
        /// false.
        /// </summary>
        private bool BranchesCreateProjectedGap()
        {
            bool group1 = m_branch1Orientation == BranchOrientation.Twobranches_OppositeBottom && m_branch2Orientation == BranchOrientation.Twobranches_OppositeTop;

            bool group2 = m_branch1Orientation == BranchOrientation.Twobranches_OppositeLeft && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRight;

            return (group1 || group2) && MathEx.IsGreaterThan(GetProjectedDistanceBetweenBranchTips(), DesignCodeAISC.ToleranceForLengths());            
        }

        /// <summary>
        /// Each term is the chord half-depth projected along the chord minus the branch half-depth
        /// divided by the sine of the slope. Example: chord depth 200, branch depths 100 and both
        /// slopes 45 degrees give dpC = 100, dpB1 = 70.71. The total is 2 × 29.29 = 58.58.
        /// </summary>
        private double GetProjectedDistanceBetweenBranchTips()
        {
            double dpB1 = m_branch1.SectionDepth / 2.0 / MathEx.SinDeg(m_branch1.SlopeAngle);
            double dpB2 = m_branch2.SectionDepth / 2.0 / MathEx.SinDeg(m_branch2.SlopeAngle);
            double dpC = m_chord.SectionDepth / 2.0 / MathEx.TanDeg(m_branch1.SlopeAngle);
            double wpC = m_chord.SectionDepth / 2.0 / MathEx.TanDeg(m_branch2.SlopeAngle);

            return (dpC - dpB1) + (wpC - dpB2);
        }

        /// <summary>
        /// Branch 2 is passed in the first slot and branch 1 in the second, together with the
        /// current gap and the chord depth.
        /// </summary>
        private double GetCalculatedEccentricity()
        {
            return m_designCode.Rectangular_K_Eccentricity(
                        m_branch2.SectionDepth,
                        m_branch2.SlopeAngle,
                        m_branch1.SectionDepth,
                        m_branch1.SlopeAngle,
                        m_gap,
                        m_chord.SectionDepth);
        }

        /// <summary>
        /// Uses both branches' width and depth against the chord width. The result also sets the
        /// minimum gap ratio in CheckGapRatio and is passed to both gapped K designers.
        /// </summary>
        private double GetEffectiveWidthRatio()
        {
            return m_designCode.Rectangular_Kgap_EffectiveWidthRatio(
                        m_branch2.SectionWidth,
                        m_branch2.SectionDepth,
                        m_branch1.SectionWidth,
                        m_branch1.SectionDepth,
                        m_chord.SectionWidth);
        }

        /// <summary>
        /// A round chord uses the round eccentricity function and a rectangular chord the
        /// rectangular one. Both are checked against the same rectangular minimum and maximum ratio
        /// limits.
        /// </summary>
        private SmallDimensionCheckConstrains CheckJointEccentricity()
        {
            double value;

            if (m_chord.IsRoundSection)
            {
                value = m_designCode.Round_K_JointEccentricity(GetCalculatedEccentricity(), m_chord.SectionDepth);
            }
            else
            {
                value = m_designCode.RectangularK_JointEccentricity(GetCalculatedEccentricity(), m_chord.SectionDepth);
            }
  
            return new SmallDimensionCheckConstrains(
                value, 
                m_designCode.RectangularK_JointMinimumEccentricityRatio(),
                m_designCode.RectangularK_JointMaximumEccentricityRatio());
        }

        /// <summary>
        /// The smaller branch width is checked against a limit computed from the larger branch
        /// width.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBranchSize()
        {            
            return new SmallDimensionCheckConstrains(
                Math.Min(m_branch1.SectionWidth, m_branch2.SectionWidth),
                m_designCode.Rectangular_K_BranchSize(Math.Max(m_branch1.SectionWidth, m_branch2.SectionWidth)));
        }

        private SmallDimensionCheckConstrains CheckEffectiveWidthRatio()
        {
            return new SmallDimensionCheckConstrains(GetEffectiveWidthRatio(), m_designCode.Rectangular_Kgap_MinimumEffectiveWidthRatio());
        }

        /// <summary>
        /// The required minimum gap ratio is not fixed; it is derived from the effective width
        /// ratio of the current sections.
        /// </summary>
        private SmallDimensionCheckConstrains CheckGapRatio()
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.Rectangular_K_GapRatio(m_gap, m_chord.SectionWidth),
                m_designCode.Rectangular_K_MinimumGapRatio(GetEffectiveWidthRatio()));
        }

        private SmallDimensionCheckConstrains CheckGapSize()
        {
            return new SmallDimensionCheckConstrains(
                m_gap,
                m_designCode.Rectangular_K_MinimumGap(m_branch2.Thickness, m_branch1.Thickness));
        }

        /// <summary>
        /// The minimum length comes from both branch depths and slopes and the gap.
        /// </summary>
        private SmallDimensionCheckConstrains CheckReinforcingPlateLength()
        {
            return new SmallDimensionCheckConstrains(
                m_reinforcement.Length,
                m_designCode.ReinforcingPlateMinimumLength_K(m_branch1.SectionDepth, m_branch1.SlopeAngle, m_gap, m_branch2.SectionDepth, m_branch2.SlopeAngle));
        }

        private SmallDimensionCheckConstrains CheckReinforcingFlangePlateWidth()
        {
            return new SmallDimensionCheckConstrains(m_reinforcement.Width, m_chord.FlatWidth);
        }

        private SmallDimensionCheckConstrains CheckReinforcingSidePlateWidth()
        {
            return new SmallDimensionCheckConstrains(m_reinforcement.Width, m_chord.SectionDepth);
        }

        /// <summary>
        /// Only an upper bound applies, derived from the thicker of the two branch walls.
        /// </summary>
        private SmallDimensionCheckConstrains CheckReinforcingPlateThickness()
        {
            return new SmallDimensionCheckConstrains(
                        m_reinforcement.Thickness,
                        minimumValue: null,
                        maximumValue: m_designCode.ReinforcingPlateMaximumThickness_K(Math.Max(m_branch2.Thickness, m_branch1.Thickness)));
        }

        /// <summary>
        /// The try/finally keeps ReportEnd paired with ReportBegin even if a check throws, so later
        /// report sections are not nested inside this paragraph.
        /// </summary>
        private void ReportCommonKJointApplicabilityLimits()
        {                      
            m_designer.ReportBegin(EParagraphType.Detail1, LanguageReport.ApplicabilityLimitsKGapped);

            try
            {
                m_designer.ReportCheck(
                    LanguageReport.JointEccentricity,
                    CheckJointEccentricity,
                    DataType.Ratio);

                // Branch size is reported only when both branches are square.
                if (IsSquareBranch1() && IsSquareBranch2())
                {
                    m_designer.ReportCheck(
                        LanguageReport.BranchSize,
                        CheckBranchSize,
                        DataType.Length);
                }

                // Gap ratio and effective width ratio apply only when neither branch is round;
                // eccentricity and gap size are reported for every section shape.
                if (!m_branch1.IsRoundSection && !m_branch2.IsRoundSection)
                {
                    m_designer.ReportCheck(
                        LanguageReport.GapRatio,
                        CheckGapRatio,
                        DataType.Ratio);

                    m_designer.ReportCheck(
                        LanguageReport.EffectiveWidthRatio,
                        CheckEffectiveWidthRatio,
                        DataType.Ratio);
                }

                m_designer.ReportCheck(
                                LanguageReport.GapSize,
                                CheckGapSize,
                                DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        
        /// <summary>
        /// Length and thickness are always checked. The width check depends on plate type: flange
        /// plates are limited by the chord flat width and side plates by the chord depth. Any other
        /// type gets no width check.
        /// </summary>
        private void ReportChordReinforcementChecks()
        {
            m_designer.ReportBegin(EParagraphType.Detail1, LanguageReport.Reinforcement);
            
            try
            {
                m_designer.ReportCheck(
                    LanguageReport.Length,
                    CheckReinforcingPlateLength,
                    DataType.Length);

                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                {
                    m_designer.ReportCheck(
                        LanguageReport.Width,
                        CheckReinforcingFlangePlateWidth,
                        DataType.Length);
                }

                if (m_reinforcement.Type == TrussReinforcingPlateType.Side)
                {
                    m_designer.ReportCheck(
                        LanguageReport.Width,
                        CheckReinforcingSidePlateWidth,
                        DataType.Length);
                }

                m_designer.ReportCheck(
                    LanguageReport.Thickness,
                    CheckReinforcingPlateThickness,
                    DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }

        }

        /// <summary>
        /// Reinforcement is handed to each gapped K designer just before it reports, so
        /// AssignReinforcementInfo must already have been called. The shared applicability limits
        /// are written once, after both branches.
        /// </summary>
        private void ReportKGappedJoint()
        {
            if (m_branch1KloadValid)
            {
                if (m_reinforcedChord)
                {
                    m_designerKBranch1.AssignReinforcementInfo(m_reinforcement);
                }

                m_designerKBranch1.Report();
            }
           
            if (m_branch2KloadValid)
            {
                if (m_reinforcedChord)
                {
                    m_designerKBranch2.AssignReinforcementInfo(m_reinforcement);
                }

                m_designerKBranch2.Report();
            }

            ReportCommonKJointApplicabilityLimits();
        }

        /// <summary>
        /// The overlapped and overlapping pickers and their axial counterparts use the same
        /// orientation table, mirrored. Overlapped returns branch 1 in exactly the cases where
        /// overlapping returns branch 2, and the reverse; unlisted pairs default to branch 1 as
        /// overlapped.
        /// </summary>
        private TubularMemberDesignInfo GetOverlappedBranch()
        {
            // In the cases of joints with interperpendicular branches, it does not really matter which branch is which (because there are not load delegates)
            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeBottom && m_branch2Orientation == BranchOrientation.Twobranches_OppositeLeftSide)
            {
                return m_branch2;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeBottom && m_branch2Orientation == BranchOrientation.Twobranches_OppositeLeft)
            {
                return m_branch2;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeLeftSide && m_branch2Orientation == BranchOrientation.Twobranches_OppositeLeft)
            {
                return m_branch1;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeTop && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRightSide)
            {
                return m_branch2;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeTop && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRight)
            {
                return m_branch1;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeRightSide && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRight)
            {
                return m_branch1;
            }

            return m_branch1;
        }

        private TubularMemberDesignInfo GetOverlappingBranch()
        {
            // In the cases of joints with interperpendicular branches, it does not really matter which branch is which (because there are not load delegates)
            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeBottom && m_branch2Orientation == BranchOrientation.Twobranches_OppositeLeftSide)
            {
                return m_branch1;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeBottom && m_branch2Orientation == BranchOrientation.Twobranches_OppositeLeft)
            {
                return m_branch1;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeLeftSide && m_branch2Orientation == BranchOrientation.Twobranches_OppositeLeft)
            {
                return m_branch2;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeTop && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRightSide)
            {
                return m_branch1;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeTop && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRight)
            {
                return m_branch2;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeRightSide && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRight)
            {
                return m_branch2;
            }

            return m_branch2;
        }

        /// <summary>
        /// Must stay in step with GetOverlappedBranch. The axial chosen here is stored in the
        /// overlapped loads, while the member chosen there is given to the overlapped designer.
        /// </summary>
        private double GetOverlappedBranchAxial(double branch1Axial, double branch2Axial)
        {
            // In the cases of joints with interperpendicular branches, it does not really matter which branch is which (because there are not load delegates)
            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeBottom && m_branch2Orientation == BranchOrientation.Twobranches_OppositeLeftSide)
            {
                return branch2Axial;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeBottom && m_branch2Orientation == BranchOrientation.Twobranches_OppositeLeft)
            {
                return branch2Axial;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeLeftSide && m_branch2Orientation == BranchOrientation.Twobranches_OppositeLeft)
            {
                return branch1Axial;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeTop && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRightSide)
            {
                return branch2Axial;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeTop && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRight)
            {
                return branch1Axial;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeRightSide && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRight)
            {
                return branch1Axial;
            }

            return branch1Axial;
        }

        private double GetOverlappingBranchAxial(double branch1Axial, double branch2Axial)
        {
            // In the cases of joints with interperpendicular branches, it does not really matter which branch is which (because there are not load delegates)
            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeBottom && m_branch2Orientation == BranchOrientation.Twobranches_OppositeLeftSide)
            {
                return branch1Axial;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeBottom && m_branch2Orientation == BranchOrientation.Twobranches_OppositeLeft)
            {
                return branch1Axial;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeLeftSide && m_branch2Orientation == BranchOrientation.Twobranches_OppositeLeft)
            {
                return branch2Axial;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeTop && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRightSide)
            {
                return branch1Axial;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeTop && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRight)
            {
                return branch2Axial;
            }

            if (m_branch1Orientation == BranchOrientation.Twobranches_OppositeRightSide && m_branch2Orientation == BranchOrientation.Twobranches_OppositeRight)
            {
                return branch2Axial;
            }

            return branch2Axial;
        }

        private void ReportKOverlappedJoint()
        {
            m_designerKoverlapped.Report();
        }
 
        /// <summary>
        /// Writes the per-case classification collected by the constructor.
        /// </summary>
        private void ReportConnectionResultList(List<Tuple<string, IConnectionResult[]>> connectionResultList)
        {
            ClassificationReport report = new ClassificationReport(m_designer);
            report.Report(connectionResultList);
        }

        /// <summary>
        /// Writes a paragraph title, the fixed not-in-equilibrium text, each collected note in
        /// order, and then an empty line as a separator.
        /// </summary>
        private void ReportLoadsEquilibriumWarning(List<string> notes)
        {
            m_designer.ReportTitle(LanguageReport.EquilibriumNotes, ETitleType.Paragraph);
            
            // This description mentions a warning when met. Notes are not decoded.
            m_designer.ReportText(LanguageReport.JointNotInEquilibrium);
            foreach (string note in notes)
            {
                 // Notes might have equations inside with unicode markers
                 // Note: Notes are not being decoded currently
                m_designer.ReportText(note);
            }

            m_designer.ReportText(String.Empty);
        }

        /// <summary>
        /// For each branch it reports the combined truss-and-moment ratio when moment loads exist,
        /// otherwise the truss-only ratio. It then reports the weld ratio.
        /// </summary>
        private void ReportInteraction(SimpleFunctionDelegate branch1TrussRatio, SimpleFunctionDelegate branch1TotalRatio,
                                       SimpleFunctionDelegate branch2TrussRatio, SimpleFunctionDelegate branch2TotalRatio, 
                                       SimpleFunctionDelegate branch1WeldRatio, SimpleFunctionDelegate branch2WeldRatio)
        {
            m_designer.ReportBegin(EParagraphType.SubDetail2, LanguageReport.Interaction);

            try
            {
                if (ConsiderMomentConnection(m_branch1MomentLoads))
                {
                    ReportBranch1TrussAxialAndMomentInteraction(branch1TotalRatio);
                }
                else
                {
                    ReportBranch1InteractionForTrussModeOnly(branch1TrussRatio);
                }

                // The weld delegate is stored before the report call because
                // ReportBranch1TotalWeldInteraction reads the field rather than taking a
                // parameter.
                m_weldInteractionRatio1 = branch1WeldRatio;
                ReportBranch1TotalWeldInteraction();

                if (ConsiderMomentConnection(m_branch2MomentLoads))
                {
                    ReportBranch2TrussAxialAndMomentInteraction(branch2TotalRatio);
                }
                else
                {
                    ReportBranch2InteractionForTrussModeOnly(branch2TrussRatio);
                }

                m_weldInteractionRatio2 = branch2WeldRatio;
                ReportBranch2TotalWeldInteraction();
            }
            finally
            {
                m_designer.ReportEnd();
            }

        }

        private RCapacity ReportBranch1InteractionForTrussModeOnly(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 19, 34);
        }
        
        private RCapacity ReportBranch1TrussAxialAndMomentInteraction(SimpleFunctionDelegate totalRatio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, totalRatio, 36, 35);
        }

        private RCapacity ReportBranch2TrussAxialAndMomentInteraction(SimpleFunctionDelegate totalRatio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, totalRatio, 37, 36);
        }

        private RCapacity ReportBranch2InteractionForTrussModeOnly(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio, 20, 37);
        }

        /// <summary>
        /// In-plane and out-of-plane weld interactions are computed only when that moment exceeds
        /// the moment tolerance, and they otherwise stay 0. Magnitudes are used throughout, and the
        /// final boolean selects the in-plane or out-of-plane case. The result is the largest of
        /// the truss weld ratio and the two bending interactions.
        /// </summary>
        private double GetRoundMembersAxialBendingWeldInteractionRatio(TubularMemberDesignInfo branch, double axial, BranchOrientation orientation, double trussWeldRatio)
        {
            double interactionIn = 0;
            double interactionOut = 0;
            double weldFnw = m_designCode.MomentWeldFnw(m_weld.Fexx);

            // For simplicity reasons:
            // Round HSS-to-Round HSS connection are not adjusted for the additional strength due to bending (AISC 360 10-9 and 10-10) 
            if (MathEx.IsGreaterThan(Math.Abs(GetBranchInPlaneMoment(orientation)), DesignTolerances.Moment))
            {
                double roundWeldStress = m_designCode.RoundSectionNominalAxialBendingWeldStress(branch.SectionDepth, branch.Thickness, branch.SectionArea, branch.ElasticSectionModulus, branch.SlopeAngle, m_designCode.FilletWeldEffectiveThroatSize(this.WeldSize), Math.Abs(axial), Math.Abs(GetBranchInPlaneMoment(orientation)), this.WeldSize, true);
                interactionIn = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(roundWeldStress, weldFnw, branch.Thickness, this.WeldSize, m_weld.Type);
            }

            if (MathEx.IsGreaterThan(Math.Abs(GetBranchOutOfPlaneMoment(orientation)), DesignTolerances.Moment))
            {
                double roundWeldStress = m_designCode.RoundSectionNominalAxialBendingWeldStress(branch.SectionDepth, branch.Thickness, branch.SectionArea, branch.ElasticSectionModulus, branch.SlopeAngle, m_designCode.FilletWeldEffectiveThroatSize(this.WeldSize), Math.Abs(axial), Math.Abs(GetBranchOutOfPlaneMoment(orientation)), this.WeldSize, false);
                interactionOut = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(roundWeldStress, weldFnw, branch.Thickness, this.WeldSize, m_weld.Type);
            }

            return MathEx.Max(trussWeldRatio, interactionIn, interactionOut);
        }

        /// <summary>
        /// Combines the branch 1 weld ratios of each designed mode. Rectangular branches with
        /// moments sum the truss ratio and both moment weld ratios. Round branches with moments
        /// take the larger of these through GetRoundMembersAxialBendingWeldInteractionRatio. Gapped
        /// K adds the branch's weld force ratio, and overlapped K adds the overlapped-side weld
        /// ratio.
        /// </summary>
        private double GetTotalWeldRatioBranch1()
        {
            double totalWeldRatio = 0.0;
            double trussWeldRatio = 0.0;

            if (m_branch1XloadValid)
            {
                trussWeldRatio = m_designerXBranch1.GetWeldForceRatio();

                if (m_designerMomentX1 != null)
                {
                    if (m_branch1.IsRoundSection)
                    {
                        totalWeldRatio = GetRoundMembersAxialBendingWeldInteractionRatio(m_branch1, GetBranch1Axial(), m_branch1Orientation, trussWeldRatio);
                    }
                    else
                    {                    
                        totalWeldRatio = trussWeldRatio +
                                m_designerMomentX1.GetRectBranchWeldMomentRatioInPlane() +
                                    m_designerMomentX1.GetRectBranchWeldMomentRatioOutOfPlane();
                    }
                }
                else
                {
                    totalWeldRatio += trussWeldRatio;
                }
            }

            if (m_branch1KloadValid)
            {
                totalWeldRatio += m_designerKBranch1.GetWeldForceRatio();
            }

            if (m_kOverlappedLoadValid)
            {
                totalWeldRatio += m_designerKoverlapped.GetWeldOverlappedForceRatio();
            }
  
            if (m_branch1YloadValid)
            {
                trussWeldRatio = m_designerYTBranch1.GetWeldForceRatio();

                if (m_designerMomentYTBranch1 != null)
                {
                    if (m_branch1.IsRoundSection)
                    {
                        totalWeldRatio = GetRoundMembersAxialBendingWeldInteractionRatio(m_branch1, GetBranch1Axial(), m_branch1Orientation, trussWeldRatio);
                    }
                    else
                    {                    
                        totalWeldRatio = trussWeldRatio +
                            m_designerMomentYTBranch1.GetRectBranchWeldMomentRatioInPlane() +
                                m_designerMomentYTBranch1.GetRectBranchWeldMomentRatioOutOfPlane();
                    }
                }
                else
                {
                    totalWeldRatio += trussWeldRatio;
                }
            }

            return totalWeldRatio;
        }

        /// <summary>
        /// Same combination as GetTotalWeldRatioBranch1 for branch 2, with the overlapped K
        /// designer contributing its overlapping-side weld ratio.
        /// </summary>
        private double GetTotalWeldRatioBranch2()
        {
            double weldInteractionSameBranchConnections = 0.0;
            double trussWeldRatio = 0.0;

            if (m_branch2XloadValid)
            {
                trussWeldRatio = m_designerXBranch2.GetWeldForceRatio();

                if (m_designerMomentX2 != null)
                {
                    if (m_branch2.IsRoundSection)
                    {
                        weldInteractionSameBranchConnections = GetRoundMembersAxialBendingWeldInteractionRatio(m_branch2, GetBranch2Axial(), m_branch2Orientation, trussWeldRatio);
                    }
                    else
                    {
                        weldInteractionSameBranchConnections = trussWeldRatio +
                            m_designerMomentX2.GetRectBranchWeldMomentRatioInPlane() +
                                m_designerMomentX2.GetRectBranchWeldMomentRatioOutOfPlane();
                    }
                }
                else
                {
                    weldInteractionSameBranchConnections += trussWeldRatio;
                }
            }

            if (m_branch2KloadValid)
            {
                weldInteractionSameBranchConnections += m_designerKBranch2.GetWeldForceRatio();
            }

            if (m_kOverlappedLoadValid)
            {
                weldInteractionSameBranchConnections += m_designerKoverlapped.GetWeldOverlappingForceRatio();
            }

            if (m_branch2YloadValid)
            {
                trussWeldRatio = m_designerYTBranch2.GetWeldForceRatio();

                if (m_designerMomentYTBranch2 != null)
                {
                    if (m_branch2.IsRoundSection)
                    {
                        weldInteractionSameBranchConnections = GetRoundMembersAxialBendingWeldInteractionRatio(m_branch2, GetBranch2Axial(), m_branch2Orientation, trussWeldRatio);
                    }
                    else
                    {
                        weldInteractionSameBranchConnections = trussWeldRatio +
                            m_designerMomentYTBranch2.GetRectBranchWeldMomentRatioInPlane() +
                                m_designerMomentYTBranch2.GetRectBranchWeldMomentRatioOutOfPlane();
                    }
                }
                else
                {
                    weldInteractionSameBranchConnections += trussWeldRatio;
                }
            }

            return weldInteractionSameBranchConnections;
        }

        /// <summary>
        /// Reads m_weldInteractionRatio2's sibling field set by ReportInteraction, so it must run
        /// after that method has stored the delegate.
        /// </summary>
        private RCapacity ReportBranch1TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio1, 39, 38);
        }

        private RCapacity ReportBranch2TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio2, 40, 39);
        }

        /// <summary>
        /// Modes with no valid loads contribute a ratio of 0. When both gapped and overlapped K are
        /// valid, the overlapped ratio replaces the gapped one. TrussModePartialRatio then combines
        /// the three values.
        /// </summary>
        private double GetBranch1InteractionRatioForTrussModeOnly()
        {
            // Evaluate ratios assingned for closed sections and join the axial ratios
            double yRatio = 0;
            double xRatio = 0;
            double kRatio = 0;

            if (m_branch1XloadValid)
            {
                xRatio = m_designerXBranch1.GetForceRatio();
            }

            if (m_branch1YloadValid)
            {
                yRatio = m_designerYTBranch1.GetForceRatio();
            }

            if (m_branch1KloadValid)
            {
                kRatio = m_designerKBranch1.GetForceRatio();                    
            }
            
            if (m_kOverlappedLoadValid)
            {
                kRatio = m_designerKoverlapped.GetOverlappedForceRatio();
            }

            return m_designCode.TrussModePartialRatio(yRatio, xRatio, kRatio);
        }

        /// <summary>
        /// Branch 2 follows the same rules, taking the overlapping side of the overlapped designer.
        /// </summary>
        private double GetBranch2InteractionRatioForTrussModeOnly()
        {
            double yRatio = 0;
            double xRatio = 0;
            double kRatio = 0;

            if (m_branch2XloadValid)
            {
                xRatio = m_designerXBranch2.GetForceRatio();
            }

            if (m_branch2YloadValid)
            {
                yRatio = m_designerYTBranch2.GetForceRatio();
            }

            if (m_branch2KloadValid)
            {
                kRatio = m_designerKBranch2.GetForceRatio();
            }
            
            if (m_kOverlappedLoadValid)
            {
                kRatio = m_designerKoverlapped.GetOverlappingForceRatio();
            }

            return m_designCode.TrussModePartialRatio(yRatio, xRatio, kRatio);
        }

        /// <summary>
        /// Passed as the first argument to every ReportCapacity call in this class, so each
        /// interaction is reported against a fixed value of 1.
        /// </summary>
        private double? GetInteractionMaxValue()
        {
            return 1;
        }

        /// <summary>
        /// A branch counts as a moment connection when either its in-plane or out-of-plane moment
        /// is non-zero in the pass last run by ExecuteUntilTrueMethod. The same test gates creation
        /// and reporting of the moment designers.
        /// </summary>
        private bool ConsiderMomentConnection(YTXMomentJointLoadsAISC loads)
        {
            bool hasMoments = false;

            m_designer.ExecuteUntilTrueMethod(
                () =>
                        {
                            bool ipIsZero = ClassifierExtensions.IsZeroMoment(loads.BranchInPlaneMoment());
                            bool outIsZero = ClassifierExtensions.IsZeroMoment(loads.BranchOutOfPlaneMoment());

                            hasMoments = !ipIsZero || !outIsZero;

                            return hasMoments;
                        });

            return hasMoments;
        }

        /// <summary>
        /// In-plane and out-of-plane moment ratios start at 0. Both moment designers are created
        /// under the same condition, so when moments exist the X designer's ratios are read last
        /// and are the ones used. The section shape then selects the round or rectangular global
        /// interaction.
        /// </summary>
        private double GetBranch1TotalRatio()
        {
            double inRatio = 0;
            double outRatio = 0;

            if (m_designerMomentYTBranch1 != null)
            {
                inRatio = m_designerMomentYTBranch1.GetInPlaneMomentRatio();
                outRatio = m_designerMomentYTBranch1.GetOutOfPlaneMomentRatio();
            }

            if (m_designerMomentX1 != null)   
            {                   
                inRatio = m_designerMomentX1.GetInPlaneMomentRatio();
                outRatio = m_designerMomentX1.GetOutOfPlaneMomentRatio();
            }
            
            if (m_branch1.IsRoundSection)
            {
                return m_designCode.GlobalInteractionRatioRoundMembers(GetBranch1InteractionRatioForTrussModeOnly(),inRatio, outRatio);                    
            }
          
            return m_designCode.GlobalInteractionRatioRectangularMembers(GetBranch1InteractionRatioForTrussModeOnly(), inRatio, outRatio);                    
        }

        private double GetBranch2TotalRatio()
        {
            double inRatio = 0;
            double outRatio = 0;

            if (m_designerMomentYTBranch2 != null)
            {
                inRatio = m_designerMomentYTBranch2.GetInPlaneMomentRatio();
                outRatio = m_designerMomentYTBranch2.GetOutOfPlaneMomentRatio();
            }

            if (m_designerMomentX2 != null)
            {
                inRatio = m_designerMomentX2.GetInPlaneMomentRatio();
                outRatio = m_designerMomentX2.GetOutOfPlaneMomentRatio();
            }

            if (m_branch2.IsRoundSection)
            {
                return m_designCode.GlobalInteractionRatioRoundMembers(GetBranch2InteractionRatioForTrussModeOnly(), inRatio, outRatio);
            }

            return m_designCode.GlobalInteractionRatioRectangularMembers(GetBranch2InteractionRatioForTrussModeOnly(), inRatio, outRatio);
        }

        /// <summary>
        /// Creates only the designers whose flag is set or whose moment loads are non-zero; every
        /// other designer reference stays null. The boolean argument is false for the Y/T designers
        /// and true for the X designers. Each designer also receives the branch numbering for its
        /// report.
        /// </summary>
        private void InitializeDesigners()
        {           
            if (m_branch1YloadValid)
            {
                m_designerYTBranch1 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch1YLoads, false, BranchesCreateProjectedGap(), m_chord, m_branch1, m_weld, 4, m_branch1Number);
            }

            if (m_branch2YloadValid)
            {
                m_designerYTBranch2 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch2YLoads, false, BranchesCreateProjectedGap(), m_chord, m_branch2, m_weld, 5, m_branch2Number);
            }
            
            // The Y/T and X moment designers share the same condition and the same moment loads,
            // so both exist or neither does.
            if (ConsiderMomentConnection(m_branch1MomentLoads))
            {
                m_designerMomentYTBranch1 = new TubularYTXJointMomentDesignAISC(m_designer, m_designCode, m_branch1MomentLoads, false, m_chord, m_branch1, m_weld, 28, m_branch1Number);
            }

            if (ConsiderMomentConnection(m_branch2MomentLoads))
            {
                m_designerMomentYTBranch2 = new TubularYTXJointMomentDesignAISC(m_designer, m_designCode, m_branch2MomentLoads, false, m_chord, m_branch2, m_weld, 29, m_branch2Number);
            }

            if (m_branch1XloadValid)
            {
                m_designerXBranch1 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch1XLoads, true, BranchesCreateProjectedGap(), m_chord, m_branch1, m_weld, 13, m_branch1Number);
            }
            
            if (ConsiderMomentConnection(m_branch1MomentLoads))
            {
                m_designerMomentX1 = new TubularYTXJointMomentDesignAISC(m_designer, m_designCode, m_branch1MomentLoads, true, m_chord, m_branch1, m_weld, 26, m_branch1Number);
            }
            
            if (m_branch2XloadValid)
            {
                m_designerXBranch2 = new TubularYTXJointDesignAISC(m_designer, m_designCode, m_branch2XLoads, true, BranchesCreateProjectedGap(), m_chord, m_branch2, m_weld, 14, m_branch2Number);
            }
            
            if (ConsiderMomentConnection(m_branch2MomentLoads))
            {
                m_designerMomentX2 = new TubularYTXJointMomentDesignAISC(m_designer, m_designCode, m_branch2MomentLoads, true, m_chord, m_branch2, m_weld, 27, m_branch2Number);
            }
            
            // Both gapped K designers get the same gap and effective width ratio, computed from
            // both branches.
            if (m_branch1KloadValid)
            {
                m_designerKBranch1 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch1KLoads, m_chord, m_branch1, m_weld, m_gap, GetEffectiveWidthRatio(), 9, m_branch1Number);
            }
           
            if (m_branch2KloadValid)
            {
                m_designerKBranch2 = new TubularKGappedJointDesign(m_designer, m_designCode, m_branch2KLoads, m_chord, m_branch2, m_weld, m_gap, GetEffectiveWidthRatio(), 10, m_branch2Number);
            }
            
            if (m_kOverlappedLoadValid)
            {
                // The overlapped designer receives the members chosen by the orientation tables
                // together with the overlap value.
                m_designerKoverlapped = new TubularKOverlappedJointDesign(m_designer, m_designCode, m_kOverlappedLoads, m_chord, GetOverlappedBranch(), GetOverlappingBranch(), m_weld, m_overlap, 30, m_branch1Number, m_branch2Number);
            }
        }
        
        /// <summary>
        /// Returns the weld size of the first designer that exists, in a fixed order: Y/T, X,
        /// gapped K, overlapped K, then the moment designers.
        /// </summary>
        private double GetWeldSize()
        {
            if (m_branch1YloadValid)
            {
                return m_designerYTBranch1.WeldSize;
            }

            if (m_branch2YloadValid)
            {
                return m_designerYTBranch2.WeldSize;
            }

            if (m_branch1XloadValid)
            {
                return m_designerXBranch1.WeldSize;
            }

            if (m_branch2XloadValid)
            {
                return m_designerXBranch2.WeldSize;
            }

            if (m_branch1KloadValid)
            {
                return m_designerKBranch1.WeldSize;
            }

            if (m_branch2KloadValid)
            {
                return m_designerKBranch2.WeldSize;
            }

            if (m_kOverlappedLoadValid)
            {
                return m_designerKoverlapped.WeldSize;
            }

            if (m_designerMomentX1 != null)
            {
                return m_designerMomentX1.WeldSize;
            }

            if (m_designerMomentYTBranch1 != null)
            {
                return m_designerMomentYTBranch1.WeldSize;
            }

            if (m_designerMomentX2 != null)
            {
                return m_designerMomentX2.WeldSize;
            }

            if (m_designerMomentYTBranch2 != null)
            {
                return m_designerMomentYTBranch2.WeldSize;
            }

            // With no designer at all, falls back to the minimum fillet weld for the chord
            // thickness, converted to a weld size.
            return DesignCodeAISC.WeldDToWeldSize(m_designCode.MinimumDofFilletWelds(m_chord.Thickness));
        }

        /// <summary>
        /// Writes the same value to every designer that exists, so after a set all of them share
        /// one weld size and the getter returns it.
        /// </summary>
        private void SetWeldSize(double value)
        {
            if (m_branch1YloadValid)
            {
                m_designerYTBranch1.WeldSize = value;
            }

            if (m_branch2YloadValid)
            {
                m_designerYTBranch2.WeldSize = value;
            }

            if (m_branch1XloadValid)
            {
                m_designerXBranch1.WeldSize = value;
            }

            if (m_branch2XloadValid)
            {
                m_designerXBranch2.WeldSize = value;
            }

            if (m_branch1KloadValid)
            {
                m_designerKBranch1.WeldSize = value;
            }

            if (m_branch2KloadValid)
            {
                m_designerKBranch2.WeldSize = value;
            }

            if (m_kOverlappedLoadValid)
            {
                m_designerKoverlapped.WeldSize = value;
            }

            if (m_designerMomentX1 != null)
            {
                m_designerMomentX1.WeldSize = value;
            }

            if (m_designerMomentYTBranch1 != null)
            {
                m_designerMomentYTBranch1.WeldSize = value;
            }

            if (m_designerMomentX2 != null)
            {
                m_designerMomentX2.WeldSize = value;
            }

            if (m_designerMomentYTBranch2 != null)
            {
                m_designerMomentYTBranch2.WeldSize = value;
            }
        }

        /// <summary>
        /// Filled once by the constructor, one entry per load case, and read only by Report.
        /// </summary>
        private readonly List<Tuple<string, IConnectionResult[]>> m_connectionResultList = new List<Tuple<string, IConnectionResult[]>>();

        /// <summary>
        /// Order matters: the load containers must exist before classification fills them. The K
        /// parameters must be set before classification chooses the gapped or overlapped path.
        /// Designers are built last because they depend on the valid flags.
        /// </summary>
        public TwoBranchJointDesign(ConnectionDesigner designer, DesignCodeAISC designCode, TrussDesignLoadsAISC loads, TubularMemberDesignInfo chord, TubularMemberDesignInfo branch1, TubularMemberDesignInfo branch2, 
            BranchOrientation branch1Orientation, BranchOrientation branch2Orientation, TubularWeldDesignInfo weld, KJointData KJointAdditionalParameters, string branch1Numbering, string branch2Numbering)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;
            m_chord = chord;
            m_branch1 = branch1;
            m_branch2 = branch2;
            m_branch1Orientation = branch1Orientation;
            m_branch2Orientation = branch2Orientation;
            m_weld = weld;
            m_branch1YLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch2YLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);  
            m_branch1KLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch2KLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch1XLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_branch2XLoads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);
            m_kOverlappedLoads = new KOverlappedJointLoadsAISC(m_designer.LoadsCursor);
            m_branch1MomentLoads = new YTXMomentJointLoadsAISC(m_designer.LoadsCursor);
            m_branch2MomentLoads = new YTXMomentJointLoadsAISC(m_designer.LoadsCursor);
            m_branch1Number = branch1Numbering;
            m_branch2Number = branch2Numbering;

            // Without KJointData the gap and overlap stay 0, which then feeds the K checks and
            // designers.
            if (KJointAdditionalParameters != null)
            {
                m_gap = KJointAdditionalParameters.Gap;
                m_overlap = KJointAdditionalParameters.Overlap;
                m_kConfiguration = KJointAdditionalParameters.KConfiguration;
            }

            CalculateTwoBrachJointLoads(m_connectionResultList, out m_warningEquilibrium, out m_listNotes, out m_twoBranchSameSideCrossCompression);
          
            InitializeDesigners();            
        }

        /// <summary>
        /// Must be called before Report or FillWeldCapacitiesInteraction for the X and gapped K
        /// designers to receive the plate and for the plate checks to be written.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }

        /// <summary>
        /// Reports in a fixed order: classification, equilibrium notes, Y/T, gapped K, overlapped
        /// K, X, reinforcement checks, interactions, global ratio, then nomenclature and
        /// references. Each block runs only for designers whose flag is set.
        /// </summary>
        public void Report()
        {
            // Introduction (no equations or tables related)
            ReportConnectionResultList(m_connectionResultList);

            // The equilibrium warning is raised when any classified load case is out of balance.
            if (m_warningEquilibrium != null)
            {
                m_designer.AddWarningAsNote(m_warningEquilibrium.Value);
                ReportLoadsEquilibriumWarning(m_listNotes);
            }

            // Axial 
            // Branch 1
            if (m_branch1YloadValid)
            {
                m_designerYTBranch1.Report();

                if (ConsiderMomentConnection(m_branch1MomentLoads))
                {
                    m_designerMomentYTBranch1.Report();
                }
            }

            // Branch 2
            if (m_branch2YloadValid)
            {
                m_designerYTBranch2.Report();

                if (ConsiderMomentConnection(m_branch2MomentLoads))
                {
                    m_designerMomentYTBranch2.Report();
                }
            }
            
            // Branch 1 and 2
            if (m_branch1KloadValid || m_branch2KloadValid)
            {
                ReportKGappedJoint();
            }
            
            // Overlapped connection
            if (m_kOverlappedLoadValid)
            {
                ReportKOverlappedJoint();
            }

            // Reports will be written differently depending if the branches are perpendicular or opposite
            // Opposite Branches
            if (m_branch1XloadValid)
            {
                if (m_reinforcedChord)
                {
                    m_designerXBranch1.AssignReinforcementInfo(m_reinforcement);
                }

                // Cross-joint details are supplied at report time. The opposite test runs over the
                // load cases, and the compression flag reflects the last classified case.
                m_designerXBranch1.AssignCrossJointAdditionalInfo(null, AreBranchesOppositeForCrossConnection());
                m_designerXBranch1.AssignCrossJointCompressionInfo(m_twoBranchSameSideCrossCompression);
                m_designerXBranch1.Report();

                if (ConsiderMomentConnection(m_branch1MomentLoads))
                {
                    m_designerMomentX1.Report();
                }
            }

            if (m_branch2XloadValid)
            {
                if (m_reinforcedChord)
                {
                    m_designerXBranch2.AssignReinforcementInfo(m_reinforcement);
                }

                m_designerXBranch2.AssignCrossJointAdditionalInfo(null, AreBranchesOppositeForCrossConnection());
                m_designerXBranch2.AssignCrossJointCompressionInfo(m_twoBranchSameSideCrossCompression);
                m_designerXBranch2.Report();

                if (ConsiderMomentConnection(m_branch2MomentLoads))
                {
                    m_designerMomentX2.Report();
                }
            }

            // Plate checks are skipped when an overlapped K design exists, even if a plate was
            // assigned.
            if (m_reinforcedChord && !m_kOverlappedLoadValid)
            {
                ReportChordReinforcementChecks();
            }

            // Axial interaction and Weld Interaction
            ReportInteraction(GetBranch1InteractionRatioForTrussModeOnly, GetBranch1TotalRatio, GetBranch2InteractionRatioForTrussModeOnly, GetBranch2TotalRatio, GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2);

            // Global design ratio
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
                                      
            // References, Nomenclature & Notes
            EquationNomenclature nomenclature = new EquationNomenclature();
            // One nomenclature instance is shared by both calls, so the references section can use
            // the entries collected for the equations.
            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(LanguageReport.OtherReferences, nomenclature);
        }

        /// <summary>
        /// Only the axial Y/T, X and K designers add capacities here; the moment designers are not
        /// asked.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            if (m_branch1YloadValid)
            {
                m_designerYTBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch2YloadValid)
            {
                m_designerYTBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch1XloadValid)
            {
                m_designerXBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch2XloadValid)
            {
                m_designerXBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch1KloadValid)
            {
                m_designerKBranch1.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_branch2KloadValid)
            {
                m_designerKBranch2.FillCapacitiesForWeldsOptimization(procedures);
            }

            if (m_kOverlappedLoadValid)
            {
                m_designerKoverlapped.FillCapacitiesForWeldsOptimization(procedures);
            }
        }

        public void FillWeldCapacitiesInteraction(CapacityInfo procedures)
        {
            // Differently than the basic design, when checking for interaction the results are collected
            ReportInteraction(GetBranch1InteractionRatioForTrussModeOnly, GetBranch1TotalRatio, GetBranch2InteractionRatioForTrussModeOnly, GetBranch2TotalRatio, GetTotalWeldRatioBranch1, GetTotalWeldRatioBranch2);

            // These two methods read the weld delegates that ReportInteraction has just stored, so
            // that call has to come first.
            procedures.AddCapacity(this.ReportBranch1TotalWeldInteraction);
            procedures.AddCapacity(this.ReportBranch2TotalWeldInteraction);  
        } 

        /// <summary>
        /// Reads from the first existing designer and writes to all of them, through GetWeldSize
        /// and SetWeldSize.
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
    }
}
