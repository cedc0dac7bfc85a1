/*
 * Runs ACI 318-14 frame design in two batch modes, Basic and Detailed, and hands the results back
 * frame by frame. SetFrameInfo is called once per frame and files each ready frame into one of two
 * sets of index-aligned lists. Design then runs one batched calculation per non-empty set and
 * stores the results in dictionaries keyed by frame number. ExtractDesignResults looks up each
 * frame's results and pushes them into the frame's info and result objects, and ClearResults
 * empties every list and dictionary for the next run. The driver's bHasDesignFailed flag is shared
 * by both passes, and the calculator is held in a static field.
 */
using Bentley.SProStaad.ConcreteDesign.Common;
using Bentley.Structural.Aci318_14;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14
{
    /// <summary>
    /// Class to perform ACI 318-14 code check design calculations.
    /// </summary>
    public class ACI318_14PerformDesign : PerformFrameDesignBase
    {
        /// <summary>
        /// Driver object owning this design.
        /// </summary>
        private ACI318_14FrameDesignDriver ACIFrameDriver;

        /// <summary>
        /// ACI compute object.
        /// </summary>
        private static IAciCalculator ACICalculator;
        
        /// <summary>
        /// bool to indicate if the frame is for sectional design of a beam or a column.
        /// </summary>
        private bool bIsMemberBeam;

        /// <summary>
        /// Total number of frames to be designed in Basic mode.
        /// </summary>
        private int basicDesignFrameCount;

        /// <summary>
        /// Total number of frames to be designed in Detailed mode.
        /// </summary>
        private int frameCount;

        /// <summary>
        /// ACI Frame objects for Basic Mode
        /// </summary>
        private List<long> BasicFrameNames;

        /// <summary>
        /// ACI Frame objects for Detailed Mode
        /// </summary>
        private List<long> DetailedFrameNames;

        /// <summary>
        /// ACI Frame objects for Beam Design.
        /// </summary>
        private List<IAciFrame> BasicFrameList;

        /// <summary>
        /// ACI Frame Spec objects for Column Design.
        /// </summary>
        private List<IAciFrameDesignSpec> BasicFrameSpecList;

        /// <summary>
        /// List of Force set for all design frames
        /// </summary>
        private List<List<IAciFrameForceSet>> BasicFrameForceSetList;

        /// <summary>
        /// ACI Frame objects for Beam Design.
        /// </summary>
        private List<IAciFrame> DetailedFrameList;

        /// <summary>
        /// ACI Frame Spec objects for Column Design.
        /// </summary>
        private List<IAciFrameDesignSpec> DetailedFrameSpecList;

        /// <summary>
        /// List of Force set for all design frames
        /// </summary>
        private List<List<IAciFrameForceSet>> DetailedFrameForceSetList;

        /// <summary>
        /// ACI Dictionary holding upto date rebar / reinf design for Beam Design.
        /// </summary>
        private Dictionary<long, IAciIndividualRebarDesign> m_BasicFinalBarDesignList;

        /// <summary>
        /// ACI Dictionary holding upto date rebar / reinf design for Beam Design.
        /// </summary>
        private Dictionary<long, IAciIndividualRebarDesign> m_detailedFinalBarDesignList;

        /// <summary>
        /// ACI Dictionary holding upto date required frame design for Beam Design.
        /// </summary>
        private Dictionary<long, IAciFrameDesign> m_basicRequiredFrameDesigns;

        /// <summary>
        /// ACI Dictionary holding upto date required frame design for Beam Design.
        /// </summary>
        private Dictionary<long, IAciFrameDesign> m_detailedRequiredFrameDesigns;

        /// <summary>
        /// ACI Dictionary holding upto date provided frame design for Beam Design.
        /// </summary>
        private Dictionary<long, IAciFrameDesign> m_detailedProvidedFrameDesigns;

        /// <summary>
        /// ACI Dictionary holding upto date checked frame analysis for Beam Design.
        /// </summary>
        private Dictionary<long, IAciFrameAnalysis> m_detailedFrameAnalysisResults;

        /// <summary>
        /// Initializes a new instance of the <see cref="ACI318_14PerformDesign"/> class.
        /// </summary>
        /// <param name="ownerDriver">Driver object in order to use the local object.</param>
        public ACI318_14PerformDesign(ACI318_14FrameDesignDriver ownerDriver) : base(ownerDriver)
        {
            // The four Basic lists are parallel: index i in each refers to the same frame, and
            // DesignAll reads them by position.
            basicDesignFrameCount = 0;
            BasicFrameNames = new List<long>();
            BasicFrameList = new List<IAciFrame>();
            BasicFrameSpecList = new List<IAciFrameDesignSpec>();
            BasicFrameForceSetList = new List<List<IAciFrameForceSet>>();
            m_BasicFinalBarDesignList = new Dictionary<long, IAciIndividualRebarDesign>();
            m_basicRequiredFrameDesigns = new Dictionary<long, IAciFrameDesign>();

            // This count is set from DetailedFrameList.Count when DetailedDesign starts, so
            // resetting it here only gives it a defined value.
            frameCount = 0;

            DetailedFrameNames = new List<long>();
            DetailedFrameList = new List<IAciFrame>();
            DetailedFrameSpecList = new List<IAciFrameDesignSpec>();
            DetailedFrameForceSetList = new List<List<IAciFrameForceSet>>();
            m_detailedFinalBarDesignList = new Dictionary<long, IAciIndividualRebarDesign>();
            m_detailedRequiredFrameDesigns = new Dictionary<long, IAciFrameDesign>();
            m_detailedProvidedFrameDesigns = new Dictionary<long, IAciFrameDesign>();
            m_detailedFrameAnalysisResults = new Dictionary<long, IAciFrameAnalysis>();

            // Defaults to beam until SetFrameInfo reads the member type from the driver.
            bIsMemberBeam = true;
            ACIFrameDriver = ownerDriver;
            // ACICalculator is static, so each new instance replaces the calculator used by every
            // instance of this class.
            ACICalculator = ownerDriver.GetACICalculatorObject();
        }

        /// <summary>
        /// Gets the frame information from the base class.
        /// </summary>
        /// <param name="frameInfo">Concrete frame information from the base class.</param>
        public override void SetFrameInfo(FrameDesignInfoBase frameInfo)
        {
            // frameInfo must be an ACI318_14FrameDesignInfo; any other type yields null here, and
            // the next line then throws.
            var aci318FrameInfo = frameInfo as ACI318_14FrameDesignInfo;
            // This flag is overwritten on every call, so the last frame registered decides whether
            // beam or column criteria are used for the whole batch in both design passes.
            bIsMemberBeam = aci318FrameInfo.ACI318Driver.GetMemberType();

            // A frame flagged with an error from the STAAD input is demoted here, so it is never
            // added to either list and is never designed.
            if (aci318FrameInfo.IsReadyForDesign && aci318FrameInfo.IsErrorComingFromStaadInput)
            {
                aci318FrameInfo.IsReadyForDesign = false;
            }

            if (aci318FrameInfo.IsReadyForDesign)
            {
                // Only DesignType.Basic goes to the Basic lists; every other design type is
                // treated as Detailed.
                if (frameInfo.FrameDesignType == FrameDesignEnums.DesignType.Basic)
                {
                    // All four Adds happen together so that the lists stay the same length and
                    // index-aligned.
                    BasicFrameNames.Add(frameInfo.FrameNumber);
                    BasicFrameList.Add(aci318FrameInfo.GetFrameData());
                    BasicFrameSpecList.Add(aci318FrameInfo.GetFrameDesignSpecification());
                    BasicFrameForceSetList.Add(aci318FrameInfo.GetFrameForeSetList());
                }
                else
                {
                    DetailedFrameNames.Add(frameInfo.FrameNumber);
                    DetailedFrameList.Add(aci318FrameInfo.GetFrameData());
                    DetailedFrameSpecList.Add(aci318FrameInfo.GetFrameDesignSpecification());
                    DetailedFrameForceSetList.Add(aci318FrameInfo.GetFrameForeSetList());
                }
            }
        }

        /// <summary>
        /// Perform the design.
        /// </summary>
        public override void Design()
        {
            // Each mode runs only if it has frames, and both can run in one call, Basic first.
            if (BasicFrameNames.Count > 0)
            {
                BasicDesign();
            }
            if (DetailedFrameNames.Count > 0)
            {
                DetailedDesign();
            }
        }

        /// <summary>
        /// Extracts the results for current frame being processed.
        /// </summary>
        /// <param name="frameInfo">Concrete frame information for the current frame.</param>
        public override void ExtractDesignResults(FrameDesignInfoBase frameInfo)
        {
            // The result info object is created and attached before any lookup, so even a frame
            // that is in neither list ends up with a FrameResultInfo.
            ACI318_14FrameDesignInfo aciFrameInfo = frameInfo as ACI318_14FrameDesignInfo;
            ACI318_14FrameDesignResultInfo aci318ResultInfo = new ACI318_14FrameDesignResultInfo(aciFrameInfo, ACIFrameDriver);
            aciFrameInfo.FrameResultInfo = aci318ResultInfo;   

            if (BasicFrameNames.Count > 0 )
            {
                // This is a linear search, and Basic is checked first, so a frame number present
                // in both lists has only its Basic results extracted.
                for (int j = 0; j < BasicFrameNames.Count; j++)
                {
                    if (BasicFrameNames[j] == frameInfo.FrameNumber)
                    {
                        ExtractBasicDesignResults(frameInfo);
                        return;
                    }
                }
            }
            if (DetailedFrameNames.Count > 0)
            {                
                for (int j = 0; j < DetailedFrameNames.Count; j++)
                {
                    if (DetailedFrameNames[j] == frameInfo.FrameNumber)
                    {
                        ExtractDetailedDesignResults(frameInfo);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the design results.
        /// </summary>
        public override void ClearResults()
        {
            // The counters, bIsMemberBeam and the driver's failure flag are not reset here. The
            // counters are recomputed from the list counts on each design pass.
            BasicFrameList.Clear();
            BasicFrameSpecList.Clear();
            BasicFrameForceSetList.Clear();
            m_BasicFinalBarDesignList.Clear();
            m_basicRequiredFrameDesigns.Clear();

            BasicFrameNames.Clear();
            DetailedFrameNames.Clear();
            DetailedFrameList.Clear();
            DetailedFrameSpecList.Clear();
            DetailedFrameForceSetList.Clear();
            m_detailedFinalBarDesignList.Clear();
            m_detailedRequiredFrameDesigns.Clear();
            m_detailedProvidedFrameDesigns.Clear();
            m_detailedFrameAnalysisResults.Clear();
        }

        private void BasicDesign()
        {
            // The count is taken from BasicFrameList, which SetFrameInfo keeps the same length as
            // BasicFrameNames.
            basicDesignFrameCount = BasicFrameList.Count;
            List<List<AciCriterion>> basicAciCriteria = new List<List<AciCriterion>>();

            for (int i = 0; i < basicDesignFrameCount; i++)
            {
                // Every frame gets the same standard criteria set, chosen only by bIsMemberBeam.
                var aciCriteria = bIsMemberBeam ? AciCriteriaHelper.AciStandardCriteria(MemberType.Beam) :
                    AciCriteriaHelper.AciStandardCriteria(MemberType.Column);
                basicAciCriteria.Add(aciCriteria);
            }
            try
            {
                var aciEngine = ACICalculator;
                // Frames, force sets and specs are passed as parallel arrays with no initial
                // design and no progress reporting. The loop below relies on the returned designs
                // following the input order.
                var basicDesignList = aciEngine.DesignAll(
                    basicAciCriteria.ToArray(),
                    BasicFrameList.ToArray(),
                    BasicFrameForceSetList.ToArray(),
                    BasicFrameSpecList.ToArray(),
                    /*initialDesign=*/null,
                    /*progress=*/null).ToList();
                basicAciCriteria.Clear();
                for (int i = 0; i < basicDesignFrameCount; i++)
                {
                    // Dictionary.Add throws on a key that is already present. A repeated frame
                    // number, or a second Design call without ClearResults, therefore ends up in
                    // the catch below.
                    m_basicRequiredFrameDesigns.Add(BasicFrameNames[i], basicDesignList[i]);
                }
            }
            catch (Exception)
            {
                // Any exception marks the whole run as failed. Entries added before the throw stay
                // in the dictionary, but extraction checks this flag and returns before using
                // them.
                ACIFrameDriver.bHasDesignFailed = true;
                ACIFrameDriver.DesignError = FrameDesignEnums.ErrorList.ErrorInPerformingDesign;
            }
        }

        private void ExtractBasicDesignResults(FrameDesignInfoBase frameInfo)
        {
            try
            {
                ACI318_14FrameDesignInfo aciFrameInfo = frameInfo as ACI318_14FrameDesignInfo;
                ACI318_14FrameDesignResultInfo aci318ResultInfo = aciFrameInfo.FrameResultInfo as ACI318_14FrameDesignResultInfo;
                IAciFrameDesign basicDesign = null;
                // If the frame has no entry, basicDesign stays null.
                m_basicRequiredFrameDesigns.TryGetValue(aciFrameInfo.FrameNumber, out basicDesign);
                // The flag lives on the driver, so a failure in either the Basic or the Detailed
                // pass stops extraction for every frame.
                if (ACIFrameDriver.bHasDesignFailed)
                {
                    ACIFrameDriver.DesignError = FrameDesignEnums.ErrorList.ErrorInPerformingDesign;
                    return;
                }
                // The required design is set on the frame before span names are read and area of
                // steel is extracted. The span names returned here are not used.
                aciFrameInfo.SetRequiredDesign(basicDesign);
                aciFrameInfo.GetSpanNames();
                aci318ResultInfo.ExtractAreaOfSteelForBasicDesign();

                aciFrameInfo.bIsDesignCompleted = true;
            }
            catch (Exception)
            {
                (frameInfo as ACI318_14FrameDesignInfo).bIsDesignCompleted = false;
                // The error code is added to the frame's ErrorsList only once; the Contains check
                // stops repeated extractions from duplicating it.
                var major = 112;
                if (!frameInfo.ErrorsList.Contains(major))
                    frameInfo.ErrorsList.Add(major);
                return;
            }
        }

        private void DetailedDesign()
        {
            // Fixed at the start and used both for building criteria and for the final storing
            // loop.
            frameCount = DetailedFrameList.Count;
            List<List<AciCriterion>> aciCriteria = new List<List<AciCriterion>>();

            for (int i = 0; i < frameCount; i++)
            {
                // As in BasicDesign, every frame shares one criteria set chosen by bIsMemberBeam.
                // The same list is reused below for AnalyzeAll.
                var aciAllCriteria = bIsMemberBeam ? AciCriteriaHelper.AciStandardCriteria(MemberType.Beam) :
                    AciCriteriaHelper.AciStandardCriteria(MemberType.Column);

                aciCriteria.Add(aciAllCriteria);
            }
            try
            {
                // Both lists gain one entry per frame in the loop below, in the same order as
                // DetailedFrameList.
                List<IAciFrameDesign> aciProvidedDesignsForAnalysis = new List<IAciFrameDesign>();
                List<IAciIndividualRebarDesign> reinforcementDesignObjectsList = new List<IAciIndividualRebarDesign>();
                var aciEngine = ACICalculator;
                // This first pass produces the required design per frame. It becomes the input to
                // bar detailing and is also stored as the required design.
                var detailedDesignList = aciEngine.DesignAll(
                    aciCriteria.ToArray(),
                    DetailedFrameList.ToArray(),
                    DetailedFrameForceSetList.ToArray(),
                    DetailedFrameSpecList.ToArray(),
                    /*initialDesign=*/null,
                    /*progress=*/null).ToList();

                // Every frame gets a two-element criteria list. Beams get the two span-detailing
                // criteria, and columns get two cNone entries instead.
                var transverseCriteria = new List<List<AciCriterion>>();
                for (int i = 0; i < frameCount; i++)
                {
                    var aciAllCriteria = new List<AciCriterion>();
                    if (bIsMemberBeam)
                    {
                        aciAllCriteria.Add(AciCriterion.cBeamIntegritySpanDetailing);
                        aciAllCriteria.Add(AciCriterion.cBeamSpanDetailing);
                    }                    
                    else
                    {
                        aciAllCriteria.Add(AciCriterion.cNone);
                        aciAllCriteria.Add(AciCriterion.cNone);
                    }

                    transverseCriteria.Add(aciAllCriteria);
                }

                for (int i = 0; i < detailedDesignList.Count; i++)
                {
                    // Now need to do the detailed part i.e. first calling bardesign and then frame design which in this 
                    // case is performed internally.
                    var tempDesign = ACICalculator.BarDetailedDesign(
                        DetailedFrameList[i],
                        DetailedFrameForceSetList[i],
                        detailedDesignList[i],
                        DetailedFrameSpecList[i],
                        0.5 // measure
                        );
                    // A frame design is rebuilt from the detailed bars so the transverse design
                    // below works from the bars actually laid out, not from the required design.
                    var iFrameDesign = ACICalculator.FrameDesign(DetailedFrameList[i], tempDesign);
                    
                    // Get the combined transverse rebar design (i.e. shear link design + confinement design)
                    var tranverseDesign = ACICalculator.Design(transverseCriteria[i].ToArray(),
                        DetailedFrameList[i],
                        DetailedFrameForceSetList[i].ToArray(),
                        DetailedFrameSpecList[i],
                        iFrameDesign);

                    // If the transverse design is null, or carries neither kind of rebar, the
                    // first bar detailing is used unchanged.
                    var combinedDesign = tempDesign;                    
                    // When the transverse result carries longitudinal rebar, it is merged into the
                    // frame design and the whole bar detailing is redone. This branch wins even if
                    // transverse rebar is also present.
                    if (tranverseDesign != null && tranverseDesign.HasLongitudinalRebar)
                    {
                        iFrameDesign = iFrameDesign.WithDesignAdded(tranverseDesign);
                        combinedDesign = ACICalculator.BarDetailedDesign(
                                            DetailedFrameList[i],
                                            DetailedFrameForceSetList[i],
                                            iFrameDesign,
                                            DetailedFrameSpecList[i],
                                            0.5 // measure
                                        );
                    }
                    else if (tranverseDesign != null && tranverseDesign.HasTransverseRebar)
                    {
                        // When only transverse rebar is present, the longitudinal groups from
                        // tempDesign are kept as they are. Only the transverse groups are
                        // detailed, and then the two sets are joined.
                        iFrameDesign = iFrameDesign.WithDesignAdded(tranverseDesign);
                        var transverseRebarGroups = ACICalculator.TransverseBarDetailedDesign(DetailedFrameList[i], DetailedFrameForceSetList[i], iFrameDesign, tempDesign.RebarGroups);
                        combinedDesign = ACICalculator.CreateIndividualRebarDesign(tempDesign.RebarGroups, transverseRebarGroups);
                    }
                    // The provided design is rebuilt from the combined bars. This, not the
                    // required design, is what AnalyzeAll checks.
                    aciProvidedDesignsForAnalysis.Add(ACICalculator.FrameDesign(DetailedFrameList[i], combinedDesign));
                    reinforcementDesignObjectsList.Add(combinedDesign);
                }

                // The provided designs are checked against the same criteria used for the first
                // pass, with equations included for later reporting.
                var frameAnalysisResults = ACICalculator.AnalyzeAll(aciCriteria.ToArray(),
                    DetailedFrameList.ToArray(),
                    aciProvidedDesignsForAnalysis.ToArray(),
                    DetailedFrameForceSetList.ToArray(),
                    includeEquations: true,
                    progressReport: null).ToList();

                // Stores four results per frame under its frame number. A duplicate key throws and
                // is handled by the catch below.
                for (int i = 0; i < frameCount; i++)
                {
                    long frameName = DetailedFrameNames[i];
                    m_detailedFinalBarDesignList.Add(frameName, reinforcementDesignObjectsList[i]);
                    m_detailedRequiredFrameDesigns.Add(frameName, detailedDesignList[i]);
                    m_detailedProvidedFrameDesigns.Add(frameName, aciProvidedDesignsForAnalysis[i]);
                    m_detailedFrameAnalysisResults.Add(frameName, frameAnalysisResults[i]);
                }
                // Only these temporary lists are cleared; the dictionaries still hold the result
                // objects themselves.
                detailedDesignList.Clear();
                frameAnalysisResults.Clear();
                reinforcementDesignObjectsList.Clear();
                aciProvidedDesignsForAnalysis.Clear();
            }
            catch (Exception)
            {
                // Entries already stored before the exception remain, but extraction returns early
                // once this flag is set.
                ACIFrameDriver.bHasDesignFailed = true;
                ACIFrameDriver.DesignError = FrameDesignEnums.ErrorList.ErrorInPerformingDesign;
            }
            // Runs whether or not the design succeeded.
            aciCriteria.Clear();
        }

        private void ExtractDetailedDesignResults(FrameDesignInfoBase frameInfo)
        {
            try
            {
                ACI318_14FrameDesignInfo aciFrameInfo = frameInfo as ACI318_14FrameDesignInfo;
                ACI318_14FrameDesignResultInfo aci318ResultInfo = aciFrameInfo.FrameResultInfo as ACI318_14FrameDesignResultInfo;
                IAciFrameDesign provided = null, required = null;
                IAciFrameAnalysis frameAnalysis = null;
                IAciIndividualRebarDesign rebarDesign = null;
                long frameNumber = aciFrameInfo.FrameNumber;
                // A missing key leaves the out value null, and that null is then passed to the
                // matching setter.
                m_detailedFinalBarDesignList.TryGetValue(frameNumber, out rebarDesign);
                m_detailedProvidedFrameDesigns.TryGetValue(frameNumber, out provided);
                m_detailedRequiredFrameDesigns.TryGetValue(frameNumber, out required);
                m_detailedFrameAnalysisResults.TryGetValue(frameNumber, out frameAnalysis);
                aciFrameInfo.SetFinalBarDesign(rebarDesign);
                aciFrameInfo.SetProvidedDesign(provided);
                aciFrameInfo.SetRequiredDesign(required);
                aciFrameInfo.SetAnalysisResultsForProvidedBars(frameAnalysis);
                // All four results are set on the frame before the failure check, so they are
                // present on the frame even when the method returns early.
                var spanNames = aciFrameInfo.GetSpanNames();
                if (ACIFrameDriver.bHasDesignFailed)
                {
                    ACIFrameDriver.DesignError = FrameDesignEnums.ErrorList.ErrorInPerformingDesign;
                    return;
                }
                // Analysis results are extracted first, then 3D bar data for the first span name,
                // then area of steel.
                aci318ResultInfo.ExtractConcreteMemberAnalysisResults();
                aci318ResultInfo.ExtractThreeDimensionalBarData(spanNames[0]);
                aci318ResultInfo.ExtractAreaOfSteel();

                aciFrameInfo.bIsDesignCompleted = true;
            }
            catch (Exception)
            {
                // A failure here marks only this frame as not completed, so later frames are
                // still extracted.
                (frameInfo as ACI318_14FrameDesignInfo).bIsDesignCompleted = false;
                // Unlike the Basic path, this catch adds nothing to ErrorsList and does not set
                // bHasDesignFailed; it only records the error on the driver.
                ACIFrameDriver.DesignError = FrameDesignEnums.ErrorList.ErrorInPerformingDesign;
                return;
            }
        }
    }
}
