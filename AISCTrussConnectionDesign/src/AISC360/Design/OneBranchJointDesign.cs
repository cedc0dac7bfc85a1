/*
 * Designs and reports a tubular truss joint where a single branch meets the chord. The joint is
 * treated as an X joint when the joint vertical load exceeds the force tolerance, and as a Y/T
 * joint otherwise. The constructor turns the designer's load cursor into per-line loads for the
 * selected branch and hands them to an axial joint designer. It adds a moment joint designer only
 * when some load line has branch moments and no joint vertical load. Report checks equilibrium,
 * runs both sub-designers, checks any chord reinforcement plate and reports the combined axial,
 * moment and weld interaction ratios against a limit of 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.Design;
using AISCTrussConnectionDesign.Loads;
using AISCTrussConnectionDesign.LanguageStrings;
using AISCTrussConnectionDesign.TrussConnectionLoadsClassification;
using General.Core;
using MathExtensions;
using System;
using System.Collections.Generic;
using SteelTrussConnectionElements;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    class OneBranchJointDesign
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeAISC m_designCode;

        /// <summary>
        /// Load source read inside ExecuteMethodAt and ExecuteMethod callbacks, so each property
        /// access yields the values of the load line being processed.
        /// </summary>
        private readonly TrussDesignLoadsAISC m_loads;
        private readonly TubularMemberDesignInfo m_chord;
        private readonly TubularMemberDesignInfo m_branch;
        private readonly BranchOrientation m_branchOrientation;

        /// <summary>
        /// Axial joint designer created in the constructor; its force and weld ratios feed every
        /// interaction total in this class.
        /// </summary>
        private TubularYTXJointDesignAISC m_designerTruss;

        private readonly TubularWeldDesignInfo m_weld;

        /// <summary>
        /// Moment joint designer; it stays null unless ConsiderMomentConnection was true at
        /// construction, so later uses are guarded by a null check or by repeating that test.
        /// </summary>
        private TubularYTXJointMomentDesignAISC m_designerMoment;

        /// <summary>
        /// Set only by AssignReinforcementInfo; while false, m_reinforcement stays null and no
        /// reinforcement checks are reported.
        /// </summary>
        private bool m_reinforcedChord;
        private TubularReinforcementPlateDesignInfo m_reinforcement;

        /// <summary>
        /// Passed unchanged to both sub-designers.
        /// </summary>
        private readonly string m_branchNumber;

        private List<ConnectionType> m_classification = new List<ConnectionType>();

        /// <summary>
        /// Weld ratio delegate stored by ReportInteraction and read by
        /// ReportBranch1TotalWeldInteraction, so it is null until ReportInteraction has run.
        /// </summary>
        private SimpleFunctionDelegate m_weldInteractionRatio;

        public OneBranchJointDesign(
            ConnectionDesigner designer, DesignCodeAISC designCode, TrussDesignLoadsAISC loads,
            TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, BranchOrientation branchOrientation, TubularWeldDesignInfo weld, string branchNumber)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_loads = loads;

            m_chord = chord;
            m_branch = branch;
            m_branchOrientation = branchOrientation;

            m_weld = weld;
            m_branchNumber = branchNumber;

            // The truss designer gets one entry per load line for this branch, and the same X or
            // Y/T decision also picks its report location descriptor.
            m_designerTruss = new TubularYTXJointDesignAISC(
                m_designer,
                m_designCode,
                CreateOneBranchLoads(),
                IsXJoint(), // at this time, the type would still be YTX.
                false,
                m_chord,
                m_branch,
                m_weld,
                LocationDescriptorForReport(),
                m_branchNumber);
            // Only joints with branch moments get a moment designer; it reuses the X/Y/T decision
            // and always reports at the first-branch location.
            if (ConsiderMomentConnection())
            {
                m_designerMoment = new TubularYTXJointMomentDesignAISC(
                    m_designer,
                    m_designCode,
                    MomentLoads(),
                    IsXJoint(),
                    m_chord,
                    m_branch,
                    m_weld,
                    (int)LanguageReport.ComponentLocation.I_1st_Branch,
                    m_branchNumber);
            }
        }

        #region Loads Tools

        /// <summary>
        /// ExecuteMethodAt runs the lambda for each load line index in turn, so each pass assigns
        /// that line's values. The chord axial passed is the larger signed value of left and right:
        /// left 40 and right -120 give 40. Only the left chord moment is used.
        /// </summary>
        private TrussSingleBranchLoadsAISC CreateYTLoads()
        {
            TrussSingleBranchLoadsAISC loads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);

            for (int line = 0; line < m_designer.LoadsCursor.Count; line++)
            {
                m_designer.ExecuteMethodAt(() =>
                {
                    // We use max value of chord forces to check the branches with both chords. If only one chord exists, the maximum value had been set as 0.0 in the DesignerEngineInterface.
                    loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Max(m_loads.ChordLeftAxial, m_loads.ChordRightAxial), m_loads.ChordLeftMoment, GetBranchAxial(), m_loads.LoadType);
                }, line);
            }

            return loads;
        }

        /// <summary>
        /// Builds the X-joint load set with the same per-line assignment as CreateYTLoads: larger
        /// signed chord axial, left chord moment and this branch's axial force.
        /// </summary>
        private TrussSingleBranchLoadsAISC CreateXLoads()
        {
            TrussSingleBranchLoadsAISC loads = new TrussSingleBranchLoadsAISC(m_designer.LoadsCursor);

            for (int line = 0; line < m_designer.LoadsCursor.Count; line++)
            {
                m_designer.ExecuteMethodAt(() =>
                {
                    loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Max(m_loads.ChordLeftAxial, m_loads.ChordRightAxial), m_loads.ChordLeftMoment, GetBranchAxial(), m_loads.LoadType);
                }, line);
            }

            return loads;
        }

        /// <summary>
        /// Chooses the load builder from IsXJoint, which reads the joint vertical load in a single
        /// ExecuteMethod call rather than line by line.
        /// </summary>
        private TrussSingleBranchLoadsAISC CreateOneBranchLoads()
        {
            if (!IsXJoint()) // YT
                return CreateYTLoads();
            else            // X
                return CreateXLoads();
        }

        /// <summary>
        /// Returns true when at least one load line has zero joint vertical load and a nonzero
        /// in-plane or out-of-plane moment on this branch. Lines that carry a joint vertical load
        /// never count, and an empty cursor gives false. uniqueMoment latches the first hit so a
        /// later line cannot clear it. For example, lines (vertical 0, in-plane 5) and (vertical
        /// 10, in-plane 5) give true from the first line.
        /// </summary>
        private bool ConsiderMomentConnection()
        {
            bool hasMoments = false;
            bool uniqueMoment = false;
            for (int line = 0; line < m_designer.LoadsCursor.Count; line++)
            {
                m_designer.ExecuteMethodAt(() =>
                {
                    if (!m_loads.JointLoadVert.IsZeroForce())
                    {
                        hasMoments = false;
                    }
                    else
                    {
                        bool inPlane = !ClassifierExtensions.IsZeroMoment(GetBranchInPlaneMoment());
                        bool outPlane = !ClassifierExtensions.IsZeroMoment(GetBranchOutOfPlaneMoment());
                        hasMoments = inPlane || outPlane;
                    }
                    if (hasMoments)
                    {
                        uniqueMoment = true;
                    }
                }, line);
            }
            if (uniqueMoment)
            {
                return true;
            }
            return hasMoments;
        }
        
        /// <summary>
        /// Uses the same per-line loop as the truss load builders, and also records this branch's
        /// in-plane and out-of-plane moments for the moment designer.
        /// </summary>
        private YTXMomentJointLoadsAISC MomentLoads()
        {
            YTXMomentJointLoadsAISC loads = new YTXMomentJointLoadsAISC(m_designer.LoadsCursor);

            for (int line = 0; line < m_designer.LoadsCursor.Count; line++)
            {
                m_designer.ExecuteMethodAt(() =>
                {
                    // We use max value of chord forces to check the branches with both chords. If only one chord exists, the maximum value had been set as 0.0 in the DesignerEngineInterface.
                    loads.Assign(m_designer.LoadsCursor.CurrentID, m_loads.Description, Math.Max(m_loads.ChordLeftAxial, m_loads.ChordRightAxial), m_loads.ChordLeftMoment, GetBranchAxial(), GetBranchInPlaneMoment(), GetBranchOutOfPlaneMoment(), m_loads.LoadType);
                }, line);
            }

            return loads;
        }

        /// <summary>
        /// Selects this branch's axial force by orientation. Any orientation outside Branch1 to
        /// Branch6 throws ArgumentException, and both moment getters below use the same mapping.
        /// </summary>
        private double GetBranchAxial()
        {
            switch (m_branchOrientation)
            {
                case BranchOrientation.Branch1:
                    return m_loads.Branch1Axial;
                case BranchOrientation.Branch2:
                    return m_loads.Branch2Axial;
                case BranchOrientation.Branch3:
                    return m_loads.Branch3Axial;
                case BranchOrientation.Branch4:
                    return m_loads.Branch4Axial;
                case BranchOrientation.Branch5:
                    return m_loads.Branch5Axial;
                case BranchOrientation.Branch6:
                    return m_loads.Branch6Axial;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// In-plane moment of the selected branch, with the same orientation mapping and exception
        /// as GetBranchAxial.
        /// </summary>
        private double GetBranchInPlaneMoment()
        {
            switch (m_branchOrientation)
            {
                case BranchOrientation.Branch1:
                    return m_loads.Branch1InPlaneMoment;
                case BranchOrientation.Branch2:
                    return m_loads.Branch2InPlaneMoment;
                case BranchOrientation.Branch3:
                    return m_loads.Branch3InPlaneMoment;
                case BranchOrientation.Branch4:
                    return m_loads.Branch4InPlaneMoment;
                case BranchOrientation.Branch5:
                    return m_loads.Branch5InPlaneMoment;
                case BranchOrientation.Branch6:
                    return m_loads.Branch6InPlaneMoment;
                default:
                    throw new ArgumentException();
            }
        }

        private double GetBranchOutOfPlaneMoment()
        {
            switch (m_branchOrientation)
            {
                case BranchOrientation.Branch1:
                    return m_loads.Branch1OutOfPlaneMoment;
                case BranchOrientation.Branch2:
                    return m_loads.Branch2OutOfPlaneMoment;
                case BranchOrientation.Branch3:
                    return m_loads.Branch3OutOfPlaneMoment;
                case BranchOrientation.Branch4:
                    return m_loads.Branch4OutOfPlaneMoment;
                case BranchOrientation.Branch5:
                    return m_loads.Branch5OutOfPlaneMoment;
                case BranchOrientation.Branch6:
                    return m_loads.Branch6OutOfPlaneMoment;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Captures the joint vertical load inside the designer's ExecuteMethod callback and
        /// returns it; the result stays 0 if the callback does not run.
        /// </summary>
        private double GetJointLoad()
        {
            double load = 0;
            m_designer.ExecuteMethod(() =>
            {
                load = m_loads.JointLoadVert;
            });
            return load;
        }
        
        /// <summary>
        /// Compares the absolute value, so a vertical load of either sign above the force tolerance
        /// makes an X joint; a load at or below the tolerance leaves a Y/T joint.
        /// </summary>
        private bool IsXJoint()
        {
            return Math.Abs(GetJointLoad()).IsGreaterThan(DesignCodeAISC.ToleranceForForces());
        }

        /// <summary>
        /// Report location for the truss designer: joint-wise for X joints, first brace for Y/T
        /// joints.
        /// </summary>
        private int LocationDescriptorForReport()
        {
            if (IsXJoint()) // X
                return (int)LanguageReport.ComponentLocation.I_Jointwise;
            else            // YT
                return (int)LanguageReport.ComponentLocation.I_1st_Brace;
        }

        #endregion

        #region Reports e calculations
        
        #region Branch Report Max Ratio Functions

        /// <summary>
        /// Limit that every interaction ratio reported in this class is checked against.
        /// </summary>
        private double? GetInteractionMaxValue()
        {
            return 1.0;
        }
        #endregion

        #region Reports

        #region Reinforcement Report Functions
        /// <summary>
        /// True when the branch is wider than the flange plate by more than the length tolerance. A
        /// branch 2 units wider than the plate gives true for any tolerance below 2, and the flange
        /// length check is then skipped.
        /// </summary>
        private bool IsBranchWiderThanReinforcingFlangePlate()
        {
            return m_branch.SectionWidth - m_reinforcement.Width > DesignTolerances.Length;
        }

        /// <summary>
        /// Compares plate length with the limit the design code derives from branch depth, slope
        /// angle, plate width and branch width.
        /// </summary>
        private SmallDimensionCheckConstrains CheckReinforcingFlangePlateLength()
        {
            return new SmallDimensionCheckConstrains(
              m_reinforcement.Length,
              m_designCode.ReinforcingPlateMinimumLength_TYX_flange(m_branch.SectionDepth, m_branch.SlopeAngle, m_reinforcement.Width, m_branch.SectionWidth)
              );
        }

        /// <summary>
        /// Side plates take their length limit from branch depth and slope angle only.
        /// </summary>
        private SmallDimensionCheckConstrains CheckReinforcingSidePlateLength()
        {
            return new SmallDimensionCheckConstrains(
              m_reinforcement.Length,
              m_designCode.ReinforcingPlateMinimumLength_TYX_side(m_branch.SectionDepth, m_branch.SlopeAngle)
              );
        }

        /// <summary>
        /// Flange plate width is compared with the chord flat width; the side plate width below is
        /// compared with the chord section depth instead.
        /// </summary>
        private SmallDimensionCheckConstrains CheckReinforcingFlangePlateWidth()
        {
            return new SmallDimensionCheckConstrains(
                m_reinforcement.Width, 
                m_chord.FlatWidth
                );
        }

        private SmallDimensionCheckConstrains CheckReinforcingSidePlateWidth()
        {
            return new SmallDimensionCheckConstrains(
                m_reinforcement.Width, 
                m_chord.SectionDepth
                );
        }

        /// <summary>
        /// Thickness has only an upper bound, derived from the branch wall thickness; the null
        /// leaves the lower bound unset.
        /// </summary>
        private SmallDimensionCheckConstrains CheckReinforcingPlateThickness()
        {
            return new SmallDimensionCheckConstrains(
              m_reinforcement.Thickness,
              null,
              m_designCode.ReinforcingPlateMaximumThickness_K(m_branch.Thickness)
              );
        }
        #endregion

        /// <summary>
        /// Reports the combined axial and moment ratio against the 1.0 limit, under the same
        /// equation reference as the truss-only ratio below.
        /// </summary>
        private RCapacity ReportBranchTrussAxialAndMomentInteraction(SimpleFunctionDelegate totalRatio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, totalRatio,
                (int)LanguageReport.EquationReference.ZSupHTn,
                (int)LanguageReport.AdditionalReferences.NA);
        }

        private RCapacity ReportBranchInteractionForTrussModeOnly(SimpleFunctionDelegate ratio)
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, ratio,
                (int)LanguageReport.EquationReference.ZSupHTn,
                (int)LanguageReport.AdditionalReferences.NA);
        }

        /// <summary>
        /// Reads m_weldInteractionRatio at call time, so it must run after ReportInteraction has
        /// stored it; this is why the weld optimization registers it only after that call.
        /// </summary>
        private RCapacity ReportBranch1TotalWeldInteraction()
        {
            return m_designer.ReportCapacity(GetInteractionMaxValue, m_weldInteractionRatio,
                (int)LanguageReport.EquationReference.ZSupWTn,
                (int)LanguageReport.AdditionalReferences.MweldBend);
        }
        
        /// <summary>
        /// Opens one highlighted interaction paragraph and closes it in finally even if a ratio
        /// throws. The branch ratio reported is the total ratio when the joint has moments and the
        /// truss ratio otherwise. The weld delegate is stored before the weld report, because that
        /// report reads it from the field.
        /// </summary>
        private void ReportInteraction(SimpleFunctionDelegate trussRatio, SimpleFunctionDelegate totalRatio, SimpleFunctionDelegate branchWeldRatio)
        {
            m_designer.ReportBegin(EParagraphType.Highlight, LanguageReport.Interaction);
            try
            {
                //Moment 
                if (ConsiderMomentConnection())
                {
                    ReportBranchTrussAxialAndMomentInteraction(totalRatio);
                }
                else // YTX truss mode only.
                {
                    ReportBranchInteractionForTrussModeOnly(trussRatio);
                }

                //Weld
                m_weldInteractionRatio = branchWeldRatio;
                ReportBranch1TotalWeldInteraction();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Needs m_reinforcement to be set, so it is called only when m_reinforcedChord is true.
        /// Flange plates skip the length check when the branch is wider than the plate; side plates
        /// always get length and width checks. Thickness is checked for every plate type.
        /// </summary>
        private void ReportChordReinforcementChecks()
        {
            m_designer.ReportBegin(EParagraphType.Check, LanguageReport.Reinforcement);

            try
            {
                if (m_reinforcement.Type == TrussReinforcingPlateType.Flange)
                {
                    if (!IsBranchWiderThanReinforcingFlangePlate())
                        m_designer.ReportCheck(LanguageReport.Length, CheckReinforcingFlangePlateLength, DataType.Dimension);
                    m_designer.ReportCheck(LanguageReport.Width, CheckReinforcingFlangePlateWidth, DataType.Dimension);
                }

                if (m_reinforcement.Type == TrussReinforcingPlateType.Side)
                {
                    m_designer.ReportCheck(LanguageReport.Length, CheckReinforcingSidePlateLength, DataType.Dimension);
                    m_designer.ReportCheck(LanguageReport.Width, CheckReinforcingSidePlateWidth, DataType.Dimension);
                }

                m_designer.ReportCheck(LanguageReport.Thickness, CheckReinforcingPlateThickness, DataType.Dimension);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Builds one Load from this branch's slope angle, axial force and in-plane moment, tagged
        /// as Branch1. It passes the chord imbalances and the joint loads to
        /// LoadCalcs.JointInEquilibrium: right minus left axial, left minus right shear and moment.
        /// The tolerance scales with the largest absolute axial force, e.g. branch -100, chord left
        /// 50 and right 180 give 180. If the callback never runs, the result is false with an empty
        /// note list.
        /// </summary>
        private bool JointInEquilibrium(out List<string> listNotes)
        {
            Load branchLoad = default(Load);
            bool comply = false;
            List<Load> branchLoads = new List<Load>();
            List<string> notes = new List<string>();

            m_designer.ExecuteMethod(() =>
            {
                branchLoad = new Load
                    (
                        m_branch.SlopeAngle,
                        GetBranchAxial(),
                        GetBranchInPlaneMoment(),
                        BranchNumber.Branch1,
                        false,
                        false
                    );
                branchLoads.Add(branchLoad);
                double maxAxial = Math.Max(Math.Abs(GetBranchAxial()), Math.Max(Math.Abs(m_loads.ChordLeftAxial), Math.Abs(m_loads.ChordRightAxial)));

                comply = LoadCalcs.JointInEquilibrium
                (
                    -m_loads.ChordLeftAxial + m_loads.ChordRightAxial,
                    m_loads.ChordLeftShear - m_loads.ChordRightShear,
                    m_loads.ChordLeftMoment - m_loads.ChordRightMoment,
                    m_loads.JointLoadVert,
                    m_loads.JointLoadHorz,
                    branchLoads,
                    DesignCodeAISC.LoadClassificationTolerance(maxAxial),
                    out notes
                );
                branchLoads.Clear();
            });

            listNotes = notes;

            return comply;
        }

        /// <summary>
        /// Writes the equilibrium title, the not-in-equilibrium message, each note as its own line
        /// and a trailing blank line.
        /// </summary>
        private void ReportLoadsEquilibriumWarning(List<string> notes)
        {
            m_designer.ReportTitle(LanguageReport.EquilibriumNotes, ETitleType.InputEcho);
            m_designer.ReportText(LanguageReport.JointNotInEquilibrium);
            foreach (string note in notes)
                m_designer.ReportText(note);
            m_designer.ReportText(string.Empty);
        }

        #endregion

        #endregion

        #region CapacityRatios
        /// <summary>
        /// Falls back to 0.0 when there is no truss designer; otherwise returns its force ratio.
        /// </summary>
        private double GetTrussRatio()
        {
            // All designer function that reports ratios for joint checks.
            // If trussertable, it will have branch compression, tension and hollow section punching shear .
            double ratio = 0.0;
            if (m_designerTruss != null)
            {
                ratio = m_designerTruss.GetForceRatio();
            }
            return ratio;
        }

        /// <summary>
        /// Moment ratios stay 0.0 without a moment designer, so a truss-only joint gets the global
        /// interaction of the truss ratio alone. Round and rectangular branches use different code
        /// interaction formulas.
        /// </summary>
        private double GetTotalRatio()
        {
            double tmpRatioInPlane = 0.0;
            double tmpRatioOutOfPlane = 0.0;
            if (m_designerMoment != null)
            {
                tmpRatioInPlane = m_designerMoment.GetInPlaneMomentRatio();
                tmpRatioOutOfPlane = m_designerMoment.GetOutOfPlaneMomentRatio();
            }

            if (m_branch.IsRoundSection)
                return m_designCode.GlobalInteractionRatioRoundMembers(GetTrussRatio(), tmpRatioInPlane, tmpRatioOutOfPlane);
            return m_designCode.GlobalInteractionRatioRectangularMembers(GetTrussRatio(), tmpRatioInPlane, tmpRatioOutOfPlane);
        }

        /// <summary>
        /// For each moment direction above the moment tolerance, computes the weld stress from
        /// absolute axial force and absolute moment, with the boolean marking in-plane. That stress
        /// becomes a weld interaction, while directions at or below tolerance stay 0.0. The result
        /// is the largest of these and the truss weld ratio: 0.4, 0.7 and 0.0 give 0.7.
        /// </summary>
        private double GetRoundMembersAxialBendingWeldInteractionRatio(double trussWeldRatio) // 4.2.10.2
        {
            double ratioInPlane = 0.0;
            double ratioOutOfPlane = 0.0;
            if (Math.Abs(GetBranchInPlaneMoment()).IsGreaterThan(DesignTolerances.Moment))
            {
                double fbBranch = m_designCode.RoundSectionNominalAxialBendingWeldStress
                    (m_branch.SectionDepth, m_branch.Thickness,
                     m_branch.SectionArea, m_branch.ElasticSectionModulus,
                     m_branch.SlopeAngle, m_designCode.FilletWeldEffectiveThroatSize(WeldSize),
                     Math.Abs(GetBranchAxial()), Math.Abs(GetBranchInPlaneMoment()),
                     WeldSize, true);
                ratioInPlane = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(
                    fbBranch, m_designCode.MomentWeldFnw(m_weld.Fexx), m_branch.Thickness, WeldSize, m_weld.Type);
            }
            if (Math.Abs(GetBranchOutOfPlaneMoment()).IsGreaterThan(DesignTolerances.Moment))
            {
                double fbBranch = m_designCode.RoundSectionNominalAxialBendingWeldStress
                    (m_branch.SectionDepth, m_branch.Thickness,
                     m_branch.SectionArea, m_branch.ElasticSectionModulus,
                     m_branch.SlopeAngle, m_designCode.FilletWeldEffectiveThroatSize(WeldSize),
                     Math.Abs(GetBranchAxial()), Math.Abs(GetBranchOutOfPlaneMoment()),
                     WeldSize, false);
                ratioOutOfPlane = m_designCode.RoundSectionNominalAxialBendingWeldInteraction(
                    fbBranch, m_designCode.MomentWeldFnw(m_weld.Fexx), m_branch.Thickness, WeldSize, m_weld.Type);
            }

            return MathEx.Max(new double[] {
                    trussWeldRatio,
                    ratioInPlane,
                    ratioOutOfPlane
                });
        }

        /// <summary>
        /// With a moment designer, round branches take the maximum of the weld ratios while
        /// rectangular branches add them: 0.3 axial plus 0.2 in-plane plus 0.1 out-of-plane gives
        /// 0.6. Without one, only the truss weld ratio is returned.
        /// </summary>
        private double GetTotalWeldRatio()
        {
            // All designer function that reports ratios for welds. The weld axial ratio is the sum of compression and tension
            // of the braces at both left and right sides.
            double ratio = 0.0;
            double weldTrussRatio = 0.0;
            if (m_designerTruss != null)
            {
                weldTrussRatio = m_designerTruss.GetWeldForceRatio();
            }
            if (m_designerMoment != null)
            {
                if (m_branch.IsRoundSection)
                    ratio = GetRoundMembersAxialBendingWeldInteractionRatio(weldTrussRatio);
                else
                    ratio = (weldTrussRatio + m_designerMoment.GetRectBranchWeldMomentRatioInPlane() + m_designerMoment.GetRectBranchWeldMomentRatioOutOfPlane());
            }
            else
            {
                ratio = weldTrussRatio;
            }
            return ratio;
        }

        #endregion

        #region Optimization

        /// <summary>
        /// Only stores the plate; it reaches the sub-designers during Report, so it must be called
        /// before Report to have any effect.
        /// </summary>
        public void AssignReinforcementInfo(TubularReinforcementPlateDesignInfo reinforcementInfo)
        {
            m_reinforcedChord = true;
            m_reinforcement = reinforcementInfo;
        }

        /// <summary>
        /// Reinforcement is handed to each sub-designer just before its own report. Reinforcement
        /// checks then run before the interaction paragraph, the maximum ratio heading and the
        /// nomenclature and references.
        /// </summary>
        public void Report()
        {
            List<string> notes = new List<string>();
            if (!JointInEquilibrium(out notes))
            {
                m_designer.AddWarningAsNote((int)LanguageReport.DesignWarningNote.EquilibriumAdjusted);
                ReportLoadsEquilibriumWarning(notes);
            }

            if (m_reinforcedChord)
                m_designerTruss.AssignReinforcementInfo(m_reinforcement);
            m_designerTruss.Report();

            // Repeats the constructor's test. m_designerMoment is non-null only if that test was
            // true, so both calls must see the same loads.
            if (ConsiderMomentConnection())
            {
                if (m_reinforcedChord)
                    m_designerMoment.AssignReinforcementInfo(m_reinforcement);
                m_designerMoment.Report();
            }

            if (m_reinforcedChord)
                ReportChordReinforcementChecks();
            // Interaction and ratios.
            ReportInteraction(GetTrussRatio, GetTotalRatio, GetTotalWeldRatio);

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            EquationNomenclature nomenclature = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(nomenclature);
            m_designer.ReportOtherReferences(LanguageReport.OtherReferences, nomenclature);
        }

        /// <summary>
        /// Both sub-designers add their weld capacities first. ReportInteraction then stores
        /// GetTotalWeldRatio in m_weldInteractionRatio, and only after that is
        /// ReportBranch1TotalWeldInteraction registered as a capacity.
        /// </summary>
        public void FillCapacitiesForWeldsOptimization(CapacityInfo procedures)
        {
            // Mirror procedures that always associate any weld to a branch
            m_designerTruss.FillCapacitiesForWeldsOptimization(procedures);
            
            if (ConsiderMomentConnection())
            {
                m_designerMoment.FillCapacitiesForWeldsOptimization(procedures);
            }

            // Call all the methods that report weld capacities.
            ReportInteraction(GetTrussRatio, GetTotalRatio, GetTotalWeldRatio);

            procedures.AddCapacity(ReportBranch1TotalWeldInteraction);
        }

        /// <summary>
        /// The getter falls back from the truss designer to the moment designer, and then to the
        /// minimum fillet weld size for the chord thickness. The truss designer's size is returned
        /// whenever that designer exists.
        /// </summary>
        public double WeldSize
        {
            get
            {
                if (m_designerTruss != null)
                {
                    return m_designerTruss.WeldSize;
                }
                else if (m_designerMoment != null)
                {
                    return m_designerMoment.WeldSize;
                }
                else
                {
                    return DesignCodeAISC.WeldDToWeldSize(m_designCode.MinimumDofFilletWelds(m_chord.Thickness));
                }
            }

            // Writes the size to the truss designer and, when the joint has moments, to the moment
            // designer too, so both use the same weld size.
            set 
            { 
                m_designerTruss.WeldSize = value;
                if (ConsiderMomentConnection())
                {
                    m_designerMoment.WeldSize = value;
                }
            }
        }

        #endregion
    }
}
