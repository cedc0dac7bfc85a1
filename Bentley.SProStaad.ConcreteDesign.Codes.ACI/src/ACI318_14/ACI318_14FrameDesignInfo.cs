/*
 * Collects, span by span, the inputs a frame needs for reinforced-concrete design and turns them
 * into the driver's frame-level objects. Each setter passes native pointers or arrays to
 * ACI318_14FrameDesignDriver, which builds library objects from them, and files the results in
 * dictionaries keyed by span number. Later setters read what earlier ones stored, so for each span
 * the material, span data, segment data, section components, section, span, forces and rebar data
 * must arrive in that order. Per-span scratch lists are emptied as each step finishes, while the
 * per-span tables persist until CreateFrameData, CreateFrameForce and
 * CreateFrameDesignSpecification assemble the frame. A caught exception marks the frame not ready
 * and records an error code, and the driver's failure flag makes most steps also set a
 * step-specific DesignError.
 */
using System.Collections.Generic;
using static Bentley.SProStaad.ConcreteDesign.Common.FrameDesignEnums;
using static Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14.ACI318_14InputDataStructs;
using System.Runtime.InteropServices;
using Bentley.SProStaad.ConcreteDesign.Common.Helpers;
using System;
using static Bentley.SProStaad.ConcreteDesign.Common.FrameDesignInputStructs;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.Aci318_14;
using Bentley.SProStaad.ConcreteDesign.Common;
using System.Linq;
using BarCoating = Bentley.Structural.Aci318_14.BarCoating;


namespace Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14
{
    /// <summary>
    /// Holds the design state for one frame, identified by the frame number given to the base
    /// constructor; each span adds entries under its own span number, and since Dictionary.Add
    /// throws on a repeated key, a span can be registered only once per table, with a second
    /// attempt recorded as an error code by the setter's catch.
    /// </summary>
    public class ACI318_14FrameDesignInfo : FrameDesignInfoBase
    {
        #region ClassVariables

        #region Input Structure Members

        /// <summary>
        /// Built in SetRebarNumbers from the main and transverse sizes, then used for every
        /// longitudinal bar (top, bottom, left, right and circular) created in
        /// SetIndividualBarTypeInformation.
        /// </summary>
        IAciRebarMaterial m_mainRebarMaterial = null;
        /// <summary>
        /// Built in SetRebarNumbers from the transverse bar size and used only for the transverse
        /// bars.
        /// </summary>
        IAciRebarMaterial m_transverseRebarMaterial = null;
        /// <summary>
        /// Mapped from the marshalled rebar struct in SetConcreteSectionDataForCurrentSpanInFrame
        /// and applied to every individual bar, so it must be set before
        /// SetIndividualBarTypeInformation; until then it holds the enum's default value.
        /// </summary>
        BarCoating m_rebarCoating;
        /// <summary>
        /// Filled as an out argument of the driver's GetBasicRebarData in SetRebarNumbers and later
        /// passed to GetCrossSectionDesignSpecification; each call overwrites it, so the latest
        /// span's value is the one in use.
        /// </summary>
        int m_columnLinkType;

        /// <summary>
        /// Copy of the struct marshalled in SetDesignSpecification; being a struct field it is
        /// overwritten for each span and exposed through RebarDesignData.
        /// </summary>
        ACI318_14RebarDesignStruct m_rebarDesignData;

        #endregion //Input Structure Members

        #region Rebar Status Table

        /// <summary>
        /// Bar counts per span number, filled by SetRebarNumbers; unlike the size and bar lists
        /// these survive CleanRebarInfoForNextSpan, so the GetNumberOf... methods can answer for
        /// any registered span and return 0 for an unknown one, because TryGetValue yields the int
        /// default.
        /// </summary>
        Dictionary<long, int> m_NumberOfTopBarsTable = null;
        Dictionary<long , int> m_NumberOfLeftBarsTable = null;
        Dictionary<long , int> m_NumberOfRightBarsTable = null;
        Dictionary<long , int> m_NumberOfBottomBarsTable = null;
        Dictionary<long , int> m_NumberOfCircularBarsTable = null;
        Dictionary<long, int> m_NumberOfTransverseBarsTable = null;

        #endregion //Rebar Status Table

        #region Rebar Parameters List

        /// <summary>
        /// Scratch list of bar sizes for the span in progress: SetRebarSizes appends,
        /// SetIndividualBarTypeInformation reads by index, and CleanRebarInfoForNextSpan empties
        /// it.
        /// </summary>
        List<double> m_TopRebarSizeList = null;
        List<double> m_BottomRebarSizeList = null;
        List<double> m_LeftRebarSizeList = null;
        List<double> m_RightRebarSizeList = null;
        List<double> m_CircularRebarSizeList = null;
        List<double> m_TransverseRebarSizeList = null;

        /// <summary>
        /// Minimum and maximum center spacings that SetMaxMinRebarSpacings computes for each bar
        /// group of the current span; they are null until that first runs, and
        /// SetDesignSpecification passes the top, bottom, left, right and circular pairs to the
        /// driver.
        /// </summary>
        IList<double> m_minTopBarSpacings;
        IList<double> m_maxTopBarSpacings;
        IList<double> m_minBottomBarSpacings;
        IList<double> m_maxBottomBarSpacings;
        IList<double> m_minLeftBarSpacings;
        IList<double> m_maxLeftBarSpacings;
        IList<double> m_minRightBarSpacings;
        IList<double> m_maxRightBarSpacings;
        IList<double> m_minCircularBarSpacings;
        IList<double> m_maxCircularBarSpacings;
        IList<double> m_minTransverseBarSpacings;
        IList<double> m_maxTransverseBarSpacings;

        #endregion // Rebar Parameters List

        #region Individual Rebar List

        /// <summary>
        /// Library bar objects for the span in progress, one per size entry, built from the size
        /// lists and emptied with them after SetDesignSpecification.
        /// </summary>
        List<IAciIndividualRebarSection> m_TopRebars = null;
        List<IAciIndividualRebarSection> m_BottomRebars = null;
        List<IAciIndividualRebarSection> m_LeftRebars = null;
        List<IAciIndividualRebarSection> m_RightRebars = null;
        List<IAciIndividualRebarSection> m_CircularRebars = null;
        List<IAciIndividualRebarSection> m_TransverseRebars = null;

        #endregion // Individual Rebar List

        #region Span Cross Section Force and Component List

        /// <summary>
        /// One cross-section force per division of the span for the load case being read;
        /// SetSpanForceForEachLoadCase consumes it and then clears it.
        /// </summary>
        List<IAciCrossSectionForce> m_SpanCrossSectionForceList = null;
        /// <summary>
        /// Section components gathered by one or more
        /// SetConcreteSectionComponentDataForCurrentSpanInFrame calls, then consumed and cleared by
        /// SetConcreteSectionDataForCurrentSpanInFrame.
        /// </summary>
        List<IAciConcreteSectionComponent> m_SpanSectionComponentList = null;

        #endregion // Span Cross Section Force and Component List

        #region Span Object Tables

        /// <summary>
        /// Lookup tables keyed by span number; each later step reads back the entries earlier steps
        /// added for the same span, and a missing entry is read as null.
        /// </summary>
        Dictionary<long, IAciSpan> m_CurrentSpanTable = null;
        Dictionary<long, IAciSpanData> m_CurrentSpanDataTable = null;
        Dictionary<long, IAciConcreteMaterial> m_ConcreteMaterialTable = null;
        Dictionary<long, IAciSpanDesignSpec> m_CurrentSpanDesignSpecTable = null;
        Dictionary<long, IAciSpanSegmentData> m_CurrentSpanSegmentDataTable = null;
        Dictionary<long, IAciConcreteSection> m_CurrentSpanConcreteSectionTable = null;
        /// <summary>
        /// Per-load-case span forces for the span in progress; SetSpanForces files these
        /// dictionaries under the span number and replaces them with fresh ones.
        /// </summary>
        Dictionary<long, IAciSpanForce> m_SpanForceForEachServiceLoadCaseTable = null;
        Dictionary<long, IAciSpanForce> m_SpanForceForEachStrengthLoadCaseTable = null;
        Dictionary<long, IAciSpanForce> m_SpanForceForEachStrengthAndServiceLoadCaseTable = null;
        /// <summary>
        /// Maps span number to a table of load case number to span force; CreateFrameForce and
        /// IsBiaxialMomentPresentInForceEnvelope search these by load case.
        /// </summary>
        Dictionary<long, Dictionary<long, IAciSpanForce>> m_SpanServiceForcesTable = null;
        Dictionary<long, Dictionary<long, IAciSpanForce>> m_SpanStrengthForcesTable = null;
        Dictionary<long, Dictionary<long, IAciSpanForce>> m_SpanStrengthAndServiceForcesTable = null;
        /// <summary>
        /// Filled by SetDesignSpecification only when the driver returns a specification;
        /// CreateFrameDesignSpecification collects its values.
        /// </summary>
        Dictionary<long, IAciSpanDesignSpec> m_SpanDesignSpecificationTable = null;

        #endregion //Span Object Tables

        #region Frame Object

        /// <summary>
        /// Frame object built by CreateFrameData from the stored spans;
        /// CreateFrameDesignSpecification and GetSpanRatios both need it.
        /// </summary>
        IAciFrame ACI318_14FrameDataObj = null;
        IAciFrameDesignSpec ACI318_14FrameDesSpecObj = null;
        /// <summary>
        /// Enveloped force sets built by CreateFrameForce, at most one service set and one strength
        /// set per call.
        /// </summary>
        List<IAciFrameForceSet> m_ACI318_14FrameForceSetList = null;

        #endregion   // Frame Object

        // List of all Load Cases
        List<long> m_ExternalLoadCaseName = null;
        /// <summary>
        /// One frame force per load case that had service, or strength, forces on at least one
        /// span, in the order of m_ExternalLoadCaseName.
        /// </summary>
        List<IAciFrameForce> m_ACI318_14FrameServiceForceList = null;
        List<IAciFrameForce> m_ACI318_14FrameStrengthForceList = null;
        List<IAciFrameForce> m_ACI318_14FrameStrengthAndServiceForceList = null;

        List<AciCriterion> ACI318_14CriteriaList = null;
        List<IAciTransverseRebarZone> ACI318_14TransverseRebarZoneObj = null;

        //Frame Design Objects 
        IAciFrameDesign ACI318_14FrameDesignObj = null;
        /// <summary>
        /// Results handed in by the Set... methods below and returned unchanged by their Get
        /// counterparts; each is null until set.
        /// </summary>
        IAciFrameDesign ACI318_14FinalProvidedDesignObj = null;
        IAciIndividualRebarDesign ACI318_14FinalBarDesignObj = null;
        IAciFrameAnalysis ACI318_14AnalysisResultsForProvidedBarsObj = null;
        /// <summary>
        /// Section type parsed from the latest section data marshalled in
        /// SetConcreteSectionComponentDataForCurrentSpanInFrame.
        /// </summary>
        SectionType m_sectionType;



        #endregion // Class Variables

        #region Constructor

        /// <summary>
        /// Creates every list and table empty so the setters can add without null checks; the
        /// spacing lists are not created here and stay null until SetMaxMinRebarSpacings assigns
        /// them.
        /// </summary>
        public ACI318_14FrameDesignInfo(long FrameNo,ACI318_14FrameDesignDriver ownerDriver)
            : base(FrameNo, ownerDriver)
        {
            m_TopRebarSizeList = new List<double>();
            m_BottomRebarSizeList = new List<double>();
            m_LeftRebarSizeList = new List<double>();
            m_RightRebarSizeList = new List<double>();
            m_CircularRebarSizeList = new List<double>();
            m_TransverseRebarSizeList = new List<double>();
            
            m_NumberOfTopBarsTable = new Dictionary<long, int>();
            m_NumberOfLeftBarsTable = new Dictionary<long, int>();
            m_NumberOfRightBarsTable = new Dictionary<long, int>();
            m_NumberOfBottomBarsTable = new Dictionary<long, int>();
            m_NumberOfCircularBarsTable = new Dictionary<long, int>();
            m_NumberOfTransverseBarsTable = new Dictionary<long, int>();

            m_TopRebars = new List<IAciIndividualRebarSection>(); 
            m_BottomRebars = new List<IAciIndividualRebarSection>();
            m_LeftRebars = new List<IAciIndividualRebarSection>();
            m_RightRebars = new List<IAciIndividualRebarSection>();
            m_CircularRebars = new List<IAciIndividualRebarSection>();
            m_TransverseRebars = new List<IAciIndividualRebarSection>();
            m_ExternalLoadCaseName = new List<long>();
            m_SpanSectionComponentList = new List<IAciConcreteSectionComponent>();
            m_SpanCrossSectionForceList = new List<IAciCrossSectionForce>();

            m_CurrentSpanTable = new Dictionary<long,IAciSpan>();
            m_CurrentSpanDataTable = new Dictionary<long,IAciSpanData>();
            m_ConcreteMaterialTable = new Dictionary<long,IAciConcreteMaterial>();
            m_CurrentSpanDesignSpecTable = new Dictionary<long,IAciSpanDesignSpec>();
            m_CurrentSpanSegmentDataTable = new Dictionary<long,IAciSpanSegmentData>();
            m_CurrentSpanConcreteSectionTable = new Dictionary<long,IAciConcreteSection>();
            m_SpanDesignSpecificationTable = new Dictionary<long,IAciSpanDesignSpec>();
            m_SpanForceForEachServiceLoadCaseTable = new Dictionary<long,IAciSpanForce>();
            m_SpanForceForEachStrengthLoadCaseTable = new Dictionary<long,IAciSpanForce>();
            m_SpanForceForEachStrengthAndServiceLoadCaseTable = new Dictionary<long,IAciSpanForce>();
            m_SpanServiceForcesTable = new Dictionary<long,Dictionary<long,IAciSpanForce>>();
            m_SpanStrengthForcesTable = new Dictionary<long,Dictionary<long,IAciSpanForce>>();
            m_SpanStrengthAndServiceForcesTable = new Dictionary<long,Dictionary<long,IAciSpanForce>>();
            
            ACI318_14FrameDataObj = null;
            ACI318_14FrameDesSpecObj = null;
            ACI318_14FrameDesignObj = null;
            ACI318_14FinalBarDesignObj = null;
            ACI318_14FinalProvidedDesignObj = null;
            ACI318_14AnalysisResultsForProvidedBarsObj = null;

            m_ACI318_14FrameServiceForceList = new List<IAciFrameForce>();
            m_ACI318_14FrameStrengthForceList = new List<IAciFrameForce>();
            m_ACI318_14FrameStrengthAndServiceForceList = new List<IAciFrameForce>();
            m_ACI318_14FrameForceSetList = new List<IAciFrameForceSet>();
            
            ACI318_14CriteriaList = new List<AciCriterion>();
            ACI318_14TransverseRebarZoneObj = new List<IAciTransverseRebarZone>();
        }

        #endregion //Constructor

        #region Properties

        /// <summary>
        /// The base class stores the driver; the as-cast gives null if it is some other driver
        /// type, and nearly every method here dereferences this property.
        /// </summary>
        public ACI318_14FrameDesignDriver ACI318Driver
        {
            get
            {
                return FrameDesignDriver as ACI318_14FrameDesignDriver;
            }
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy, so callers see, and can change, the
        /// sections this object uses.
        /// </summary>
        public Dictionary<long, IAciConcreteSection> CurrentSpanConcreteSectionTable
        {
            get
            {
                return m_CurrentSpanConcreteSectionTable;
            }
        }

        public ACI318_14RebarDesignStruct RebarDesignData
        {
            get
            {
                return m_rebarDesignData;
            }
        }
        
        /// <summary>
        /// Holds the value from the latest section component call; GetSectionType, by contrast,
        /// asks the driver.
        /// </summary>
        public SectionType SectionType
        {
            get
            {
                return m_sectionType;
            }
        }

        #endregion // Properties

        #region Interface Methods And Helpers

        /// <summary>
        /// Empties the per-span scratch lists and span tables but leaves the bar-count tables,
        /// force tables, load case names, criteria and frame-level objects untouched.
        /// </summary>
        private void ClearDesignObjects()
        {
            m_TopRebarSizeList.Clear();
            m_BottomRebarSizeList.Clear();
            m_LeftRebarSizeList.Clear();
            m_RightRebarSizeList.Clear();
            m_CircularRebarSizeList.Clear();
            m_TransverseRebarSizeList.Clear();

            m_TopRebars.Clear();
            m_BottomRebars.Clear();
            m_LeftRebars.Clear();
            m_RightRebars.Clear();
            m_CircularRebars.Clear();
            m_TransverseRebars.Clear();

            m_CurrentSpanTable.Clear();
            m_CurrentSpanDataTable.Clear();
            m_ConcreteMaterialTable.Clear();
            m_CurrentSpanDesignSpecTable.Clear();
            m_CurrentSpanSegmentDataTable.Clear();
            m_CurrentSpanConcreteSectionTable.Clear();
            m_SpanDesignSpecificationTable.Clear();
            m_SpanSectionComponentList.Clear();
            m_SpanCrossSectionForceList.Clear();
            
        }

        /// <summary>
        /// Marks the frame not ready for design and records the code once; a repeated code is not
        /// added again, so ErrorsList holds distinct codes in the order they first occurred.
        /// </summary>
        private void SetExceptionErrorList(int errorId)
        {
            m_IsReadyForDesign = false;
            if (!ErrorsList.Contains(errorId))
            {
                ErrorsList.Add(errorId);
            }
        }
        
        /// <summary>
        /// Translates the shared coating enum into the library's; any value other than None, Epoxy
        /// or Galvanized falls through to None.
        /// </summary>
        private BarCoating GetBarCoating(Bentley.SProStaad.ConcreteDesign.Common.FrameDesignEnums.BarCoating barCoating)
        {
            switch (barCoating)
            {
                case Bentley.SProStaad.ConcreteDesign.Common.FrameDesignEnums.BarCoating.None:
                    return BarCoating.None;
                case Bentley.SProStaad.ConcreteDesign.Common.FrameDesignEnums.BarCoating.Epoxy:
                    return BarCoating.Epoxy;
                case Bentley.SProStaad.ConcreteDesign.Common.FrameDesignEnums.BarCoating.Galvanized:
                    return BarCoating.Galvanized;
            }

            return BarCoating.None;
        }
     
        public override void SetConcreteMaterialForCurrentSpanInFrame(long SpanNo, System.IntPtr ConcreteMaterialData)
        {
            try
            {
                //Marshal the Concrete Material Data and Convert

                IAciConcreteMaterial ConcreteMaterialObj = ACI318Driver.GetMaterialForCurrentSpan(ConcreteMaterialData);

                // Later steps for the same span, building section components and spacing limits,
                // read the material back from this table.
                m_ConcreteMaterialTable.Add(SpanNo, ConcreteMaterialObj);
            }
            catch (System.Exception e)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_CONCRETE_MATERIAL_FOR_CURRENT_MEMBER_FAILED);
            }
            finally
            {
                // Runs whether or not the try failed: if the driver's failure flag is set,
                // DesignError takes this step's value, so it reflects the latest step whose
                // finally saw the flag.
                if (ACI318Driver.bHasDesignFailed == true)
                {
                    ACI318Driver.DesignError = ErrorList.ErrorMaterialInput;
                }
            }
        }

        
        /// <summary>
        /// Stores the span data built from the support and design pointers;
        /// SetConcreteSectionDataForCurrentSpanInFrame and SetCurrentSpan read it back and get null
        /// if this step stored nothing.
        /// </summary>
        public override void SetSpanDataForCurrentSpanInFrame(long SpanNo, IntPtr SupportData , IntPtr ConcreteDesignData)
        {
            try
            {
                IAciSpanData SpanDataObj = ACI318Driver.GetSpanData(SupportData , ConcreteDesignData);
                
                m_CurrentSpanDataTable.Add(SpanNo, SpanDataObj);
            }
            catch (System.Exception e)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_CURRENT_SPAN_DATA_FOR_CURRENT_MEMBER_FAILED);
            }
            finally
            {
                if (ACI318Driver.bHasDesignFailed == true)
                {
                    ACI318Driver.DesignError = ErrorList.ErrorSpanDataInput;
                }
            }
        }

        /// <summary>
        /// Stores segment data per span; its SegMemberType later drives the bar spacing limits in
        /// SetMaxMinRebarSpacings.
        /// </summary>
        public override void SetSpanSegmentDataForCurrentSpanInFrame(long SpanNo , IntPtr ConcreteDesignData)
        {
            try
            {
                IAciSpanSegmentData SpanSegmentData = ACI318Driver.GetSpanSegmentData(ConcreteDesignData);

                m_CurrentSpanSegmentDataTable.Add(SpanNo, SpanSegmentData);
            }
            catch(System.Exception e)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_SPAN_SEGMENT_DATA_FOR_CURRENT_MEMBER_FAILED);
            }
            finally
            {
                if (ACI318Driver.bHasDesignFailed == true)
                {
                    ACI318Driver.DesignError = ErrorList.ErrorSpanSegmentDataInput;
                }
            }
        }

        /// <summary>
        /// May be called several times for one span: each call appends its components, and the
        /// section type from the latest call replaces m_sectionType.
        /// </summary>
        public override void SetConcreteSectionComponentDataForCurrentSpanInFrame(long SpanNo, IntPtr ConcreteSectionData)
        {
            try
            {
                IAciConcreteMaterial ConcreteMaterialObj = null;
                // If no material was stored for the span, TryGetValue leaves the variable null and
                // null is what the driver receives.
                m_ConcreteMaterialTable.TryGetValue(SpanNo,out ConcreteMaterialObj);

                // The struct is marshalled here only to read the section type; the driver reads
                // the same pointer again to build the components.
                ConcreteSectionParameters ConcreteSectionStructData = (ConcreteSectionParameters)Marshal.PtrToStructure(ConcreteSectionData, typeof(ConcreteSectionParameters));
                m_sectionType = EnumHelper.ParseEnumValue<SectionType>(ConcreteSectionStructData.iSectionType);

                List<IAciConcreteSectionComponent> SectionComponentList = ACI318Driver.GetConcreteSectionComponent(ConcreteSectionData , ConcreteMaterialObj);
                
                m_SpanSectionComponentList.AddRange(SectionComponentList);
            }
            catch (System.Exception e)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_SPAN_SEGMENT_DATA_FOR_CURRENT_MEMBER_FAILED);
            }
            finally
            {
                if (ACI318Driver.bHasDesignFailed == true)
                {
                    ACI318Driver.DesignError = ErrorList.ErrorConcreteSectionComponentInput;
                }
            }
        }

        /// <summary>
        /// Builds the span's concrete section from the span data, the segment data and every
        /// component gathered since the previous section was built.
        /// </summary>
        public override void SetConcreteSectionDataForCurrentSpanInFrame(long SpanNo, IntPtr RebarDesignData)
        {
            try
            {
                IAciSpanData SpanDataObj = null;
                IAciSpanSegmentData SpanSegmentDataObj  = null;

                //Marshal the Concrete Data and Convert
                ACI318_14RebarDesignStruct RebarDataStruct = (ACI318_14RebarDesignStruct)Marshal.PtrToStructure(RebarDesignData, typeof(ACI318_14RebarDesignStruct));
                // The coating read from this struct is kept for all bars created afterwards.
                m_rebarCoating = GetBarCoating(RebarDataStruct.BarCoating);

                m_CurrentSpanDataTable.TryGetValue(SpanNo, out SpanDataObj);
                m_CurrentSpanSegmentDataTable.TryGetValue(SpanNo, out SpanSegmentDataObj);

                IAciConcreteSection ConcreteSection = ACI318Driver.GetConcreteSection(RebarDesignData,SpanDataObj,SpanSegmentDataObj,m_SpanSectionComponentList);

                m_CurrentSpanConcreteSectionTable.Add(SpanNo, ConcreteSection);
            }
            catch (System.Exception e)
            { }
            finally
            {
                if (ACI318Driver.bHasDesignFailed == true)
                {
                    ACI318Driver.DesignError = ErrorList.ErrorConcreteSectionDataInput;
                }
                // Cleared in finally so the next span starts with no components even when building
                // this section failed.
                m_SpanSectionComponentList.Clear();
            }
        }

        /// <summary>
        /// Builds the span object from the section, span data and segment data stored for this
        /// span; any of the three is passed as null if its step stored nothing.
        /// </summary>
        public override void SetCurrentSpan(long SpanNo)
        {
            try
            {
                // The id is one less than the division count, e.g. a span with 11 divisions gets
                // id 10.
                int AciSpanId = GetNumberOfDivisionsForSpanInCurrentFrame(SpanNo)- 1;

                IAciSpanData AciSpanDataObj = null;
                IAciConcreteSection AciConcreteSection = null;
                IAciSpanSegmentData AciSpanSegDataObj = null;

                m_CurrentSpanDataTable.TryGetValue(SpanNo, out AciSpanDataObj);
                m_CurrentSpanSegmentDataTable.TryGetValue(SpanNo, out AciSpanSegDataObj);
                m_CurrentSpanConcreteSectionTable.TryGetValue(SpanNo, out AciConcreteSection);

                IAciSpan AciSpanObj = ACI318Driver.GetSpan(AciConcreteSection, AciSpanDataObj, AciSpanSegDataObj, AciSpanId);
                
                m_CurrentSpanTable.Add(SpanNo, AciSpanObj);
            }
            catch (System.Exception e)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_CURRENT_SPAN_FOR_CURRENT_MEMBER_FAILED);
            }
            finally
            {
                if (ACI318Driver.bHasDesignFailed == true)
                {
                    ACI318Driver.DesignError = ErrorList.ErrorInCreatingSpan;
                }
            }
            
        }

        /// <summary>
        /// Records the force at one division of the span for one load case; one call per division
        /// must come before SetSpanForceForEachLoadCase for that case.
        /// </summary>
        public override void SetSpanCrossSectionForces(int LoadCount, long SpanNo , IntPtr SectionForceData)
        {
            try
            {
                IAciConcreteSection ConcreteSection = null;
                m_CurrentSpanConcreteSectionTable.TryGetValue(SpanNo, out ConcreteSection);

                // The load counter is passed to the driver as its decimal string, e.g. 3 becomes
                // "3".
                string LoadCaseNo = LoadCount.ToString();
                
                IAciCrossSectionForce AciCrossSectionForce = ACI318Driver.GetCrossSectionForce(LoadCaseNo,SectionForceData, ConcreteSection);

                m_SpanCrossSectionForceList.Add(AciCrossSectionForce);
            }
            catch (System.Exception)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_CROSS_SECTION_FORCES_FOR_CURRENT_MEMBER_FAILED);
            }
            finally
            {
                if (ACI318Driver.bHasDesignFailed == true)
                {
                    ACI318Driver.DesignError = ErrorList.ErrorInCreatingForces;
                }
            }
        }

        /// <summary>
        /// Turns the division forces collected for one load case into a span force and files it by
        /// load case number: service-only cases go to the service table, cases flagged as neither
        /// go to the strength table, and cases flagged only as service-and-strength are dropped.
        /// </summary>
        public override void SetSpanForceForEachLoadCase(long SpanNo, long LoadCaseNo, bool bIsLoadService, bool bIsLoadServiceAndStrength)
        {
            try
            {
                // A return inside try still runs finally, so the collected division forces are
                // cleared in this case too.
                if (bIsLoadService == true && bIsLoadServiceAndStrength == true)
                {
                    return;
                }

                IAciSpan AciSpanObj = null;
                m_CurrentSpanTable.TryGetValue(SpanNo, out AciSpanObj);
                
                int TotalNoOfDivisions = GetNumberOfDivisionsForSpanInCurrentFrame(SpanNo);

                // The span force is built only when exactly one force per division was collected,
                // e.g. 11 forces for 11 divisions; with 10 the method returns and finally discards
                // the partial list.
                if (m_SpanCrossSectionForceList.Count != TotalNoOfDivisions)
                {
                    return;
                }
                
                // AciSpanObj comes from SetCurrentSpan and is null if that step stored nothing for
                // this span.
                IAciSpanForce SpanForceObj = ACI318Driver.GetSpanForce(m_SpanCrossSectionForceList, AciSpanObj);

                if (bIsLoadService == true)
                {
                    m_SpanForceForEachServiceLoadCaseTable.Add(LoadCaseNo, SpanForceObj);
                }
                else if (bIsLoadServiceAndStrength == false)
                {
                    m_SpanForceForEachStrengthLoadCaseTable.Add(LoadCaseNo, SpanForceObj);
                }
            }
            catch (System.Exception)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_CROSS_SECTION_FORCES_FOR_CURRENT_MEMBER_FAILED);
            }
            finally
            {
                if (ACI318Driver.bHasDesignFailed == true)
                {
                    ACI318Driver.DesignError = ErrorList.ErrorInCreatingForces;
                }
                // Cleared in every case so the next load case starts from an empty list.
                m_SpanCrossSectionForceList.Clear();
            }
        }

        /// <summary>
        /// Stores the per-load-case dictionaries themselves, not copies, under the span number, and
        /// starts new ones for the next span. An empty table adds no entry, so a span with no
        /// service cases is absent from m_SpanServiceForcesTable.
        /// </summary>
        public override void SetSpanForces(long SpanNo)
        {
            try
            {
               
                if (m_SpanForceForEachServiceLoadCaseTable != null && m_SpanForceForEachServiceLoadCaseTable.Count > 0)
                {
                    m_SpanServiceForcesTable.Add(SpanNo, m_SpanForceForEachServiceLoadCaseTable);
                }
                if (m_SpanForceForEachStrengthLoadCaseTable != null && m_SpanForceForEachStrengthLoadCaseTable.Count > 0)
                {
                    m_SpanStrengthForcesTable.Add(SpanNo,m_SpanForceForEachStrengthLoadCaseTable);
                }
                
            }
            catch (System.Exception)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_CROSS_SECTION_FORCES_FOR_CURRENT_MEMBER_FAILED);
            }
            finally
            {
                if (ACI318Driver.bHasDesignFailed == true)
                {
                    ACI318Driver.DesignError = ErrorList.ErrorInCreatingForces;
                }
                // New instances rather than Clear, because the tables just filed in the span-level
                // tables are these same objects and clearing would empty the stored entries.
                m_SpanForceForEachServiceLoadCaseTable = new Dictionary<long, IAciSpanForce>();
                m_SpanForceForEachStrengthLoadCaseTable = new Dictionary<long, IAciSpanForce>();
            }
        }


        /// <summary>
        /// Reads bar counts and sizes from the native data, builds the two rebar materials and
        /// records each group's count under the span number; these counts bound the loops of
        /// SetRebarSizes and SetIndividualBarTypeInformation. There is no DesignError update in
        /// this step.
        /// </summary>
        public override void SetRebarNumbers(long SpanNo,IntPtr BasicRebarInfo)
        {
            try
            {
                double MainRebarSize, TransRebarSize, TransverseRebarSize;
                int RightBars, LeftBars, TopBars, BottomBars, CircularBars, TransverseBars;
                ACI318Driver.GetBasicRebarData(BasicRebarInfo, out MainRebarSize, out TransRebarSize, out RightBars, out LeftBars, out TopBars, out BottomBars, out CircularBars, out TransverseBars, out TransverseRebarSize, out m_columnLinkType);

                // Both materials take TransRebarSize as their second argument; only the first
                // argument differs.
                m_mainRebarMaterial = ACI318Driver.GetRebarMaterial(MainRebarSize,TransRebarSize);
                m_transverseRebarMaterial = ACI318Driver.GetRebarMaterial(TransverseRebarSize, TransRebarSize);
                
                m_NumberOfTopBarsTable.Add(SpanNo, TopBars);
                m_NumberOfLeftBarsTable.Add(SpanNo, LeftBars);
                m_NumberOfRightBarsTable.Add(SpanNo, RightBars);
                m_NumberOfBottomBarsTable.Add(SpanNo, BottomBars);
                m_NumberOfCircularBarsTable.Add(SpanNo, CircularBars);
                m_NumberOfTransverseBarsTable.Add(SpanNo, TransverseBars);
            }
            catch (System.Exception e)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_REBAR_NUMBER_FOR_CURRENT_SPAN_FAILED);
            }
        }

      
        /// <summary>
        /// Copies the first n sizes of each array into the scratch lists, n being the span's count
        /// from SetRebarNumbers; an unregistered span gives counts of 0 and copies nothing, and an
        /// array shorter than its count throws, which the catch records.
        /// </summary>
        public override void SetRebarSizes(long SpanNo,double TransverseBarSizes, double[] RightBarSizes, double[] LeftBarSizes , double[] TopBarSizes , double[] BottomBarSizes , double[] CircularBarSizes)
        {
            try
            {
                int TopBars, LeftBars, RightBars, BottomBars, CircularBars, TransverseBars;
                m_NumberOfTopBarsTable.TryGetValue(SpanNo, out TopBars);
                m_NumberOfLeftBarsTable.TryGetValue(SpanNo, out LeftBars);
                m_NumberOfRightBarsTable.TryGetValue(SpanNo, out RightBars);
                m_NumberOfBottomBarsTable.TryGetValue(SpanNo, out BottomBars);
                m_NumberOfCircularBarsTable.TryGetValue(SpanNo, out CircularBars);
                m_NumberOfTransverseBarsTable.TryGetValue(SpanNo, out TransverseBars);

                for (int i = 0; i < RightBars; i++)
                {
                    m_RightRebarSizeList.Add(RightBarSizes[i]);
                }
                for (int i = 0; i < LeftBars; i++)
                {
                    m_LeftRebarSizeList.Add(LeftBarSizes[i]);
                }
                for (int i = 0; i < TopBars; i++)
                {
                    m_TopRebarSizeList.Add(TopBarSizes[i]);
                }
                for (int i = 0; i < BottomBars; i++)
                {
                    m_BottomRebarSizeList.Add(BottomBarSizes[i]);
                }
                // Transverse bars all share one size, so the single value is repeated, e.g. 3
                // transverse bars give three equal entries.
                for(int i=0;i<TransverseBars;i++)
                {
                    m_TransverseRebarSizeList.Add(TransverseBarSizes);
                }
                for (int i = 0; i < CircularBars; i++)
                {
                    m_CircularRebarSizeList.Add(CircularBarSizes[i]);
                }

            }
            catch (System.Exception e)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_REBAR_NUMBER_FOR_CURRENT_SPAN_FAILED);
            }
            finally
            {
                if (ACI318Driver.bHasDesignFailed == true)
                {
                    ACI318Driver.DesignError = ErrorList.ErrorInCreatingRebar;
                }
            }
        }
        

        /// <summary>
        /// Creates one library bar per size entry, using the main material for the longitudinal
        /// groups and the transverse material for transverse bars, then derives the spacing limits;
        /// the size lists must already hold this span's sizes from SetRebarSizes.
        /// </summary>
        public override void SetIndividualBarTypeInformation(long SpanNo)
        {
            try
            {
                int TopBars, LeftBars, RightBars, BottomBars, CircularBars, TransverseBars;
                m_NumberOfTopBarsTable.TryGetValue(SpanNo, out TopBars);
                m_NumberOfLeftBarsTable.TryGetValue(SpanNo, out LeftBars);
                m_NumberOfRightBarsTable.TryGetValue(SpanNo, out RightBars);
                m_NumberOfBottomBarsTable.TryGetValue(SpanNo, out BottomBars);
                m_NumberOfCircularBarsTable.TryGetValue(SpanNo, out CircularBars);
                m_NumberOfTransverseBarsTable.TryGetValue(SpanNo, out TransverseBars);
                
                for (int i = 0; i < RightBars; i++)
                {
                    // Indexes the size list by i, so it needs at least RightBars entries; fewer
                    // make the indexer throw, and the catch records the error.
                    m_RightRebars.Add(ACI318Driver.GetIndividualRebarData(m_mainRebarMaterial,m_rebarCoating, m_RightRebarSizeList[i]));
                }
                for (int i = 0; i < LeftBars; i++)
                {
                    m_LeftRebars.Add(ACI318Driver.GetIndividualRebarData(m_mainRebarMaterial, m_rebarCoating, m_LeftRebarSizeList[i]));
                }
                for (int i = 0; i < TopBars; i++)
                {
                    m_TopRebars.Add(ACI318Driver.GetIndividualRebarData(m_mainRebarMaterial, m_rebarCoating, m_TopRebarSizeList[i]));
                }
                for (int i = 0; i < BottomBars; i++)
                {
                    m_BottomRebars.Add(ACI318Driver.GetIndividualRebarData(m_mainRebarMaterial, m_rebarCoating, m_BottomRebarSizeList[i]));
                }
                for(int i=0;i<TransverseBars;i++)
                {
                    m_TransverseRebars.Add(ACI318Driver.GetIndividualRebarData(m_transverseRebarMaterial, m_rebarCoating , m_TransverseRebarSizeList[i]));
                }
                for (int i = 0; i < CircularBars; i++)
                {
                    m_CircularRebars.Add(ACI318Driver.GetIndividualRebarData(m_mainRebarMaterial, m_rebarCoating, m_CircularRebarSizeList[i]));
                }

                // Spacing limits need the bar objects just built, so this comes after every group
                // is filled.
                SetMaxMinRebarSpacings(SpanNo);
            }
            catch (System.Exception e)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_REBAR_NUMBER_FOR_CURRENT_SPAN_FAILED);
            }
            finally
            {
                if (ACI318Driver.bHasDesignFailed == true)
                {
                    ACI318Driver.DesignError = ErrorList.ErrorInCreatingRebar;
                }
            }
        }

        /// <summary>
        /// Combines the span's bars, spacing limits, geometry and the biaxial moment check into
        /// rebar design specifications, then into cross-section and span design specifications
        /// stored by span number. It needs SetCurrentSpan and SetIndividualBarTypeInformation for
        /// this span first; the first transverse bar is indexed directly, so an empty transverse
        /// list throws and is recorded as an error.
        /// </summary>
        public override void SetDesignSpecification(long SpanNo , IntPtr ConcreteSectionData , IntPtr BasicRebarData, IntPtr RebarGeometryInfo)
        {
            try
            {
                //Marshal the Design Data and Convert 
                m_rebarDesignData = (ACI318_14RebarDesignStruct)Marshal.PtrToStructure(BasicRebarData, typeof(ACI318_14RebarDesignStruct));
                
                // IsBiaxialMomentPresentInForceEnvelope is evaluated as the last argument before
                // the driver runs, and it sees the strength forces of every span already filed by
                // SetSpanForces.
                List<IAciRebarDesignSpec> AciRebarDesignSpecificationObj = ACI318Driver.GetRebarDesignSpecification(RebarGeometryInfo, 
                                                                                                                           ConcreteSectionData, 
                                                                                                                           BasicRebarData, 
                                                                                                                           m_TopRebars, 
                                                                                                                           m_BottomRebars, 
                                                                                                                           m_LeftRebars, 
                                                                                                                           m_RightRebars, 
                                                                                                                           m_CircularRebars, 
                                                                                                                           m_minTopBarSpacings, 
                                                                                                                           m_maxTopBarSpacings,
                                                                                                                           m_minBottomBarSpacings, 
                                                                                                                           m_maxBottomBarSpacings,
                                                                                                                           m_minLeftBarSpacings, 
                                                                                                                           m_maxLeftBarSpacings,
                                                                                                                           m_minRightBarSpacings, 
                                                                                                                           m_maxRightBarSpacings, 
                                                                                                                           m_minCircularBarSpacings, 
                                                                                                                           m_maxCircularBarSpacings , 
                                                                                                                           IsBiaxialMomentPresentInForceEnvelope());

                if (null != AciRebarDesignSpecificationObj && null != m_TransverseRebars[0]) 
                {
                    IAciCrossSectionDesignSpec AciSectionDesignSpec = ACI318Driver.GetCrossSectionDesignSpecification(RebarGeometryInfo,
                                                                                                                      AciRebarDesignSpecificationObj, 
                                                                                                                      m_TransverseRebars[0], 
                                                                                                                      m_columnLinkType);
                    
                    IAciSpan AciSpanObj = null;
                    m_CurrentSpanTable.TryGetValue(SpanNo, out AciSpanObj);
                    IAciSpanDesignSpec AciSpanDesignSpec = ACI318Driver.GetSpanDesignSpecification(AciSpanObj, AciSectionDesignSpec);

                    // A null span specification from the driver is not stored, which leaves the
                    // span out of CreateFrameDesignSpecification.
                    if (AciSpanDesignSpec != null)
                    {
                        m_SpanDesignSpecificationTable.Add(SpanNo, AciSpanDesignSpec);
                    }
                }
            }
            catch (System.Exception e)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_REBAR_NUMBER_FOR_CURRENT_SPAN_FAILED);
            }
            finally
            {
                // Runs even after a failure, so the next span's bar data never mixes with this
                // span's.
                CleanRebarInfoForNextSpan();
            }
        }
        
        public override int GetNumberOfTopBars(long SpanNo)
        {
            int NumberOfBars;
            m_NumberOfTopBarsTable.TryGetValue(SpanNo, out NumberOfBars);
            return NumberOfBars;
        }

        public override int GetNumberOfLeftBars(long SpanNo)
        {
            int NumberOfBars;
            m_NumberOfLeftBarsTable.TryGetValue(SpanNo, out NumberOfBars);
            return NumberOfBars;
        }

        public override int GetNumberOfRightBars(long SpanNo)
        {
            int NumberOfBars;
            m_NumberOfRightBarsTable.TryGetValue(SpanNo, out NumberOfBars);
            return NumberOfBars;
        }

        public override int GetNumberOfBottomBars(long SpanNo)
        {
            int NumberOfBars;
            m_NumberOfBottomBarsTable.TryGetValue(SpanNo, out NumberOfBars);
            return NumberOfBars;
        }

        public override int GetNumberOfTransverseBars(long SpanNo)
        {
            int NumberOfBars;
            m_NumberOfTransverseBarsTable.TryGetValue(SpanNo, out NumberOfBars);
            return NumberOfBars;
        }

        public override int GetNumberOfCircularBars(long SpanNo)
        {
            int NumberOfBars;
            m_NumberOfCircularBarsTable.TryGetValue(SpanNo, out NumberOfBars);
            return NumberOfBars;
        }


        /// <summary>
        /// The order of calls sets the order of load cases, and with it the order of frame forces
        /// in CreateFrameForce; a repeated number is added again.
        /// </summary>
        public override void SetFrameLoadCaseName(long LoadCaseNo)
        {
            m_ExternalLoadCaseName.Add(LoadCaseNo);
        }

        /// <summary>
        /// Gathers the stored span objects in dictionary enumeration order and asks the driver for
        /// the frame; it must run before CreateFrameDesignSpecification, which passes this frame
        /// along.
        /// </summary>
        public override void CreateFrameData()
        {
            try
            {
                List<IAciSpan> AciSpanObjects = new List<IAciSpan>();
                foreach (var item in m_CurrentSpanTable)
                {
                    AciSpanObjects.Add(item.Value);
                }

                ACI318_14FrameDataObj = ACI318Driver.GetFrameData(AciSpanObjects);
            }
            catch(System.Exception e)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.CREATE_FRAME_DATA_OBJECT_FAILED);
            }
            
        }

        /// <summary>
        /// For each load case, takes from each span at most one span force for that case and builds
        /// a frame force when at least one span has one; a span lacking the case is skipped, so a
        /// frame force can cover fewer spans than the frame has. The frame forces are then
        /// enveloped into force sets with their design rules, and since these lists are not emptied
        /// here, a second call appends to the results of the first.
        /// </summary>
        public override void CreateFrameForce()
        {
            
            try
            {
                //Analysis Results Objects
                List<IAciSpanForce> AciAnalysisForceObj = new List<IAciSpanForce>();
                List<IAciSpanForce> AciPreviousAnalysisForceObj = new List<IAciSpanForce>();
                

                foreach (long LoadCaseName in this.m_ExternalLoadCaseName)
                {
                    //Fill First Item List
                    foreach (var SpanData in m_SpanServiceForcesTable)
                    {
                        foreach (var LoadCaseForceData in SpanData.Value)
                        {
                            if (LoadCaseName == LoadCaseForceData.Key)
                            {
                                AciAnalysisForceObj.Add(LoadCaseForceData.Value);
                                // A span's inner table has one entry per load case key, so
                                // stopping at the first match loses nothing.
                                break;
                            }
                        }
                    }
                    if (AciAnalysisForceObj.Count > 0)
                    {
                        m_ACI318_14FrameServiceForceList.Add(ACI318Driver.GetFrameForce("Frame Service Force List" , AciAnalysisForceObj));
                    }
                    // The same list is reused for the next load case, so it is emptied once its
                    // frame force is made.
                    AciAnalysisForceObj.Clear();

                    //Fill Second Item List
                    foreach (var SpanData in m_SpanStrengthForcesTable)
                    {
                        foreach (var LoadCaseForceData in SpanData.Value)
                        {
                            if (LoadCaseName == LoadCaseForceData.Key)
                            {
                                AciPreviousAnalysisForceObj.Add(LoadCaseForceData.Value);
                                break;
                            }
                        }
                    }
                    if (AciPreviousAnalysisForceObj.Count > 0)
                    {
                        m_ACI318_14FrameStrengthForceList.Add(ACI318Driver.GetFrameForce("Frame Strength Force List" , AciPreviousAnalysisForceObj));
                    }
                    AciPreviousAnalysisForceObj.Clear();
                }

               // Service sets are checked only for service design, strength sets for minimum,
               // strength and ductility design.
               AciDesignRule[] ServiceDesignRules = new AciDesignRule[] { AciDesignRule.ServiceDesign };
               AciDesignRule[] ReferenceDesignRules = new AciDesignRule[] { AciDesignRule.MinimumDesign, AciDesignRule.StrengthDesign, AciDesignRule.DuctilityDesign };

                if (m_ACI318_14FrameServiceForceList.Count > 0)
                {
                    // Enveloping runs only when at least one frame force exists; with none, no
                    // service set is added.
                    var frameForces = ACI318Driver.GetACICalculatorObject().EnvelopedForces(m_ACI318_14FrameServiceForceList).ToList();
                    m_ACI318_14FrameForceSetList.Add(ACI318Driver.GetFrameForceSet("Service Force Set", frameForces, ServiceDesignRules));
                }

                if (m_ACI318_14FrameStrengthForceList.Count > 0)
                {
                    var frameForces = ACI318Driver.GetACICalculatorObject().EnvelopedForces(m_ACI318_14FrameStrengthForceList).ToList();
                    m_ACI318_14FrameForceSetList.Add(ACI318Driver.GetFrameForceSet("Strength Force Set", frameForces, ReferenceDesignRules));
                }
            }
            catch (System.Exception e)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_CROSS_SECTION_FORCES_FOR_CURRENT_MEMBER_FAILED);
            }
        }

        /// <summary>
        /// Builds the frame design specification from the stored span design specifications and the
        /// frame made by CreateFrameData; spans without a stored specification are left out.
        /// </summary>
        public override void CreateFrameDesignSpecification()
        {
            try
            {
                List<IAciSpanDesignSpec> AciSpanDesignSpecs = new List<IAciSpanDesignSpec>();
                foreach (var Item in m_SpanDesignSpecificationTable)
                {
                    AciSpanDesignSpecs.Add(Item.Value);
                }
                ACI318_14FrameDesSpecObj = ACI318Driver.GetFrameDesignSpec(AciSpanDesignSpecs, ACI318_14FrameDataObj);
            }
            catch(System.Exception e)
            {
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.CREATE_FRAME_DATA_OBJECT_FAILED);
            }
        }


        /// <summary>
        /// Null until CreateFrameData succeeds.
        /// </summary>
        public IAciFrame GetFrameData()
        {
            return ACI318_14FrameDataObj;
        }

        public IAciFrameDesignSpec GetFrameDesignSpecification()
        {
            return ACI318_14FrameDesSpecObj;
        }

        /// <summary>
        /// Returns the live list that CreateFrameForce fills.
        /// </summary>
        public List<IAciFrameForceSet> GetFrameForeSetList()
        {
            return m_ACI318_14FrameForceSetList;
        }
        #endregion

        #region Function to set Design Objects

        //Final Design Provided
        public void SetProvidedDesign(IAciFrameDesign ProvidedDesign)
        {
            ACI318_14FinalProvidedDesignObj = ProvidedDesign;
        }

        // This is the Required design rebar. Before PostTensioning Distribution and Final Bar Design
        public void SetRequiredDesign(IAciFrameDesign RequiredDesign)
        {
            ACI318_14FrameDesignObj = RequiredDesign;
        }

        // After PostTensioning Distribution and Provided Design also we are getting a structure FinalBarDesign 
        public void SetFinalBarDesign(IAciIndividualRebarDesign FinalBarDesign)
        {
            ACI318_14FinalBarDesignObj = FinalBarDesign;
        }

        //Provided Bar Analysis Results
        public void SetAnalysisResultsForProvidedBars(IAciFrameAnalysis AciAnalysisResults)
        {
            ACI318_14AnalysisResultsForProvidedBarsObj = AciAnalysisResults;
        }
        #endregion // Function to set Design Objects

        #region Driver Function to Get Design Objects

        //Analysis Results Function
        public IAciFrameAnalysis GetAciAnalysisResultsForProvidedBars()
        {
            return ACI318_14AnalysisResultsForProvidedBarsObj;
        }

        public IAciFrameDesign GetAciFinalProvidedDesign()
        {
            return ACI318_14FinalProvidedDesignObj;
        }

        public IAciFrameDesign GetAciInitialRequiredDesign()
        {
            return ACI318_14FrameDesignObj;
        }

        public IAciIndividualRebarDesign GetFinalBarDesign()
        {
            return ACI318_14FinalBarDesignObj;
        }

        #endregion //Driver Function to Get Design Objects

        #region Results
        public IReadOnlyList<double> GetSpanRatios()
        {
            // Reads only the first span's ratios, so CreateFrameData must have run; before that
            // the frame is null and this throws.
            return ACI318_14FrameDataObj.Spans[0].SectionSpanRatios;
        }

        /// <summary>
        /// SpanNo must have a section from SetConcreteSectionDataForCurrentSpanInFrame; otherwise
        /// Section stays null and reading its properties throws, as nothing here catches it.
        /// </summary>
        public IPoint2D GetSectionCentroid(long SpanNo)
        {
            IAciConcreteSection Section = null;
            m_CurrentSpanConcreteSectionTable.TryGetValue(SpanNo, out Section);
            return Section.SectionProperties.Centroid;
        }

        public SectionType GetSectionType()
        {
            // Asks the driver instead of returning m_sectionType.
            return ACI318Driver.GetSectionType();
        }

        #endregion //Results
        #region Helpers

        public override bool DoesDesignHaveError()
        {
            // Reports the same driver flag that the setters' finally blocks consult.
            return ACI318Driver.bHasDesignFailed;
        }

        public override ErrorList GetDesignError()
        {
            return ACI318Driver.DesignError;
        }

        /// <summary>
        /// Looks up the span's material and segment data, then for each bar group asks the driver
        /// for minimum center spacings from member type, maximum aggregate size and bars, and for
        /// maximum spacings from member type and bars. If either lookup finds nothing, the null
        /// dereference throws and SetIndividualBarTypeInformation's catch records the error.
        /// </summary>
        private void SetMaxMinRebarSpacings(long SpanNo)
        {
            IAciSpanSegmentData SpanSegmentData = null;
            IAciConcreteMaterial ConcreteMaterial = null;

            m_ConcreteMaterialTable.TryGetValue(SpanNo, out ConcreteMaterial);
            m_CurrentSpanSegmentDataTable.TryGetValue(SpanNo, out SpanSegmentData);

            m_minTopBarSpacings = ACI318Driver.GetMinBarCenterSpacings(SpanSegmentData.SegMemberType , ConcreteMaterial.MaxAggregateSize, m_TopRebars);
            m_maxTopBarSpacings = ACI318Driver.GetMaxBarCenterSpacings(SpanSegmentData.SegMemberType, m_TopRebars);

            m_minBottomBarSpacings = ACI318Driver.GetMinBarCenterSpacings(SpanSegmentData.SegMemberType, ConcreteMaterial.MaxAggregateSize, m_BottomRebars);
            m_maxBottomBarSpacings = ACI318Driver.GetMaxBarCenterSpacings(SpanSegmentData.SegMemberType, m_BottomRebars);
            
            m_minLeftBarSpacings = ACI318Driver.GetMinBarCenterSpacings(SpanSegmentData.SegMemberType, ConcreteMaterial.MaxAggregateSize, m_LeftRebars);
            m_maxLeftBarSpacings = ACI318Driver.GetMaxBarCenterSpacings(SpanSegmentData.SegMemberType, m_LeftRebars);
            
            m_minRightBarSpacings = ACI318Driver.GetMinBarCenterSpacings(SpanSegmentData.SegMemberType, ConcreteMaterial.MaxAggregateSize, m_RightRebars);
            m_maxRightBarSpacings = ACI318Driver.GetMaxBarCenterSpacings(SpanSegmentData.SegMemberType, m_RightRebars);
            
            m_minCircularBarSpacings = ACI318Driver.GetMinBarCenterSpacings(SpanSegmentData.SegMemberType, ConcreteMaterial.MaxAggregateSize, m_CircularRebars);
            m_maxCircularBarSpacings = ACI318Driver.GetMaxBarCenterSpacings(SpanSegmentData.SegMemberType, m_CircularRebars);

            m_minTransverseBarSpacings = ACI318Driver.GetMinBarCenterSpacings(SpanSegmentData.SegMemberType, ConcreteMaterial.MaxAggregateSize, m_TransverseRebars);
            m_maxTransverseBarSpacings = ACI318Driver.GetMaxBarCenterSpacings(SpanSegmentData.SegMemberType, m_TransverseRebars);

        }

        /// <summary>
        /// Empties only the size and bar lists; bar counts, span tables and spacing lists stay, and
        /// the spacing lists are replaced by the next SetMaxMinRebarSpacings.
        /// </summary>
        private void CleanRebarInfoForNextSpan()
        {
            m_TopRebarSizeList.Clear();
            m_BottomRebarSizeList.Clear();
            m_LeftRebarSizeList.Clear();
            m_RightRebarSizeList.Clear();
            m_CircularRebarSizeList.Clear();
            m_TransverseRebarSizeList.Clear();

            m_TopRebars.Clear();
            m_BottomRebars.Clear();
            m_LeftRebars.Clear();
            m_RightRebars.Clear();
            m_CircularRebars.Clear();
            m_TransverseRebars.Clear();
        }

        /// <summary>
        /// Set Criteria to Analyse the given Design Specification, Modify it based on the Input provided for the Frame
        /// All the Rules which has to be checked is stored here
        /// </summary>
        public override void SetCriteriaInfo(long SpanNo)
        {
            // The criteria are the frame's, so the list is filled once whatever the span.
            if (ACI318_14CriteriaList.Count == 0)
            {
                SetCriteriaList();
            }
        }

        /// <summary>
        /// Appends six criteria in a fixed order; SetCriteriaInfo's empty-list check keeps them
        /// from being added twice.
        /// </summary>
        private void SetCriteriaList()
        {
            ACI318_14CriteriaList.Add(AciCriterion.c9_5_2);
            ACI318_14CriteriaList.Add(AciCriterion.c9_7_2_1);
            ACI318_14CriteriaList.Add(AciCriterion.c9_5_3and9_5_4);
            ACI318_14CriteriaList.Add(AciCriterion.c9_3_3_1);
            ACI318_14CriteriaList.Add(AciCriterion.c10_5_2);
            ACI318_14CriteriaList.Add(AciCriterion.c9_7_6_4_2_and_3);            
        }

        /// <summary>
        /// Rebuilds in local lists the strength frame forces the way CreateFrameForce does,
        /// envelopes them, and returns true at the first cross section whose Mx and My both exceed
        /// 0.001. It reads only spans already filed by SetSpanForces and load cases from
        /// SetFrameLoadCaseName, and leaves the frame-level lists unchanged.
        /// </summary>
        private bool IsBiaxialMomentPresentInForceEnvelope()
        {
            try
            {
                //Analysis Results Objects
                List<IAciSpanForce> AciAnalysisForceObj = new List<IAciSpanForce>();
                List<IAciFrameForce> AciAnalysisFrameForceObj = new List<IAciFrameForce>();
                

                foreach (long LoadCaseName in this.m_ExternalLoadCaseName)
                {
                    //Fill First Item List
                    foreach (var SpanData in m_SpanStrengthForcesTable)
                    {
                        foreach (var LoadCaseForceData in SpanData.Value)
                        {
                            if (LoadCaseName == LoadCaseForceData.Key)
                            {
                                AciAnalysisForceObj.Add(LoadCaseForceData.Value);
                                break;
                            }
                        }
                    }
                    if (AciAnalysisForceObj.Count > 0)
                    {
                        // Same label as in CreateFrameForce, but the frame force stays in the
                        // local list.
                        AciAnalysisFrameForceObj.Add(ACI318Driver.GetFrameForce("Frame Strength Force List" , AciAnalysisForceObj));
                    }
                    AciAnalysisForceObj.Clear();
                }

                if (AciAnalysisFrameForceObj.Count > 0)
                {
                    var frameForces = ACI318Driver.GetACICalculatorObject().EnvelopedForces(AciAnalysisFrameForceObj).ToList();

                    foreach (var force in frameForces)
                    {
                        // Only the first span of each enveloped frame force is examined.
                        foreach (var crossSectionForce in force.SpanForces[0].SectionForces)
                        {
                            // Both moments must be positive and above the threshold: Mx 5 with My
                            // 0.0005 gives false, and so does a negative My of any size.
                            if (crossSectionForce.Mx > 0.001 && crossSectionForce.My > 0.001)
                            {
                                return true;
                            }
                        }
                    }                    
                }
                return false;
            }
            catch (System.Exception)
            {
                // A failure is recorded and treated as no biaxial moment, so
                // SetDesignSpecification goes on with false.
                SetExceptionErrorList((int)FrameDesignInfoErrorConstants.SET_CROSS_SECTION_FORCES_FOR_CURRENT_MEMBER_FAILED);
                return false;
            }
        }
        #endregion //Helpers
    }
}
