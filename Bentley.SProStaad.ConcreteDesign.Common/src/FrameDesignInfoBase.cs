using System.Collections.Generic;
using Bentley.SProStaad.ConcreteDesign.Common.Helpers;

namespace Bentley.SProStaad.ConcreteDesign.Common
{
    /// <summary>
    /// The base design information object for each frame.
    /// This class contains the design information specific to the frame which includes span information, segment information etc.
    /// The FrameDesignSolverBuilder for each code must derive this class GeometryInfo and initialize it with specific design criteria
    /// </summary>
    public abstract class FrameDesignInfoBase
    {
        #region Properties

        public int TotalSpansInCurrentFrame { get; set; }

        public long FrameNumber { get; set; }

        /// <summary>
        /// The public field is what gets assigned. The property is read-only. While it is false,
        /// GetSpanDesignResult reports the span as not designed.
        /// </summary>
        public bool bIsDesignCompleted;

        public bool IsDesignCompleted
        {
            get { return this.bIsDesignCompleted; } 
        }

        private FrameDesignEnums.DesignType m_designType = FrameDesignEnums.DesignType.Detailed;
        public FrameDesignEnums.DesignType FrameDesignType
        {
            get { return this.m_designType; }
            // Any value above Basic is stored as Detailed and anything else as Basic, so
            // (DesignType)5 becomes Detailed and (DesignType)0 becomes Basic. The default is
            // Detailed.
            set { m_designType = value > FrameDesignEnums.DesignType.Basic ? FrameDesignEnums.DesignType.Detailed : FrameDesignEnums.DesignType.Basic; }
        }

        protected FrameDesignDriverBase FrameDesignDriver { get; private set; }
        /// <summary>
        /// This reads the driver's flag, so every frame created by one driver reports the same
        /// value, and the driver must be non-null.
        /// </summary>
        public bool IsABeamMember { get => FrameDesignDriver.bIsMemberBeam; }
        protected List<int> m_errorsList;

        /// <summary>
        /// Returns the live list, so callers that add to it change the frame's errors.
        /// </summary>
        public List<int> ErrorsList { get => m_errorsList; }

        protected bool m_IsReadyForDesign;

        /// <summary>
        /// True by default, it is set to false if there is a reason to fail the design
        /// For example in case of Shell where the shell cross section dimensions change along the length of the plate, 
        /// the design is not supported.
        /// </summary>
        public bool IsReadyForDesign
        {
            get => m_IsReadyForDesign;
            set => m_IsReadyForDesign = value;
        }


        protected FrameDesignResultInfoBase m_frameResultInfo;
        public FrameDesignResultInfoBase FrameResultInfo
        {
            get { return this.m_frameResultInfo; }
            set { m_frameResultInfo = value; }
        }

        protected bool m_IsErrorComingFromStaadInput;

        public bool IsErrorComingFromStaadInput
        {
            get { return this.m_IsErrorComingFromStaadInput; }
            set { this.m_IsErrorComingFromStaadInput = value; }
        }


        /// <summary>
        /// Stores Span Nos Of The Current Frame In A List
        /// </summary>
        private List<long> m_SpanNames;

        /// <summary>
        /// Stores Span Length Of Each Span In A Dictionary
        /// </summary>
        private Dictionary<long, double> m_SpanLengthOfEachSpan;

        /// <summary>
        /// Stores Total Sections In Each Span In A Dictionary
        /// </summary>
        private Dictionary<long, int> m_TotalSectionsInEachSpan;
        #endregion


        #region BasicMethods
        public FrameDesignInfoBase(long FrameNo, FrameDesignDriverBase designDriver)
        {
            this.FrameNumber = FrameNo;
            this.FrameDesignDriver = designDriver;
            m_frameResultInfo = null;

            m_SpanNames = new List<long>();
            m_TotalSectionsInEachSpan = new Dictionary<long, int>();
            m_SpanLengthOfEachSpan = new Dictionary<long, double>();

            // 125 only presizes the list and does not cap how many errors it can hold.
            int maxErrorCountPossible = (int)FrameDesignEnums.Aci31814StaadErrors.Aci31814StaadErrorsLast;
            m_errorsList = new List<int>(maxErrorCountPossible);
            m_IsReadyForDesign = true;
            bIsDesignCompleted = false;
            m_IsErrorComingFromStaadInput = false;
        }

        /// <summary>
        /// Method To Set Spanno Of The Current Frame
        /// </summary>
        public void SetSpanNamesForCurrentFrame(long SpanNo)
        {
            // Duplicates are kept and insertion order is preserved.
            m_SpanNames.Add(SpanNo);
        }

        /// <summary>
        /// Method To Set CDC Divisions Of Each Span In The Current Frame
        /// </summary>
        public void SetSpanDivisionInfoForCurrentFrame(long SpanNo, int NumberOfDivisions)
        {
            // Dictionary.Add throws ArgumentException if the span number was already given
            // divisions.
            this.m_TotalSectionsInEachSpan.Add(SpanNo, NumberOfDivisions);
        }

        /// <summary>
        /// Method To Set Span Length Of Each Span In The Current Frame
        /// </summary>
        public void SetSpanLengthsForEachSpanInCurrentFrame(long SpanNo, double SpanLength)
        {
            // Dictionary.Add throws ArgumentException if the span number already has a length.
            this.m_SpanLengthOfEachSpan.Add(SpanNo, SpanLength);
        }

        /// <summary>
        /// Method To Get CDC Divisions For The Provided Span In The Current Frame
        /// </summary>
        public int GetNumberOfDivisionsForSpanInCurrentFrame(long SpanNo)
        {
            int NumberOfDivisions = 0;

            // An unknown span returns 0 divisions.
            if (this.m_TotalSectionsInEachSpan.TryGetValue(SpanNo, out NumberOfDivisions))
                return NumberOfDivisions;
            else
                return 0;
        }

        /// <summary>
        /// Method To Get Span Length For The Provided Span In The Current Frame
        /// </summary>
        public double GetSpanLengthOfCurrentSpan(long SpanNo)
        {
            double SpanLength = 0.0;

            // An unknown span returns 0.0, which cannot be told apart from a stored zero length.
            if (this.m_SpanLengthOfEachSpan.TryGetValue(SpanNo, out SpanLength))
                return SpanLength;
            else
                return 0.0;
        }

        /// <summary>
        /// Method To Get Span Nos In The Current Frame
        /// </summary>
        public List<long> GetSpanNames()
        {
            // Returns the stored list itself, not a copy.
            if (this.m_SpanNames != null)
                return this.m_SpanNames;
            else return null;
        }

        #endregion

        #region AbstractMethods

        public abstract void SetConcreteMaterialForCurrentSpanInFrame(long SpanNo, System.IntPtr ConcreteMaterialData);
        public abstract void SetSpanDataForCurrentSpanInFrame(long SpanNo, System.IntPtr SupportData, System.IntPtr ConcreteDesignData);
        public abstract void SetSpanSegmentDataForCurrentSpanInFrame(long SpanNo, System.IntPtr ConcreteDesignData);
        public abstract void SetConcreteSectionComponentDataForCurrentSpanInFrame(long SpanNo, System.IntPtr ConcreteSectionData);
        public abstract void SetConcreteSectionDataForCurrentSpanInFrame(long SpanNo, System.IntPtr RebarDesignData);
        public abstract void SetCurrentSpan(long SpanNo);
        public abstract void SetSpanCrossSectionForces(int LoadCount,long SpanNo, System.IntPtr SectionForceData);
        public abstract void SetSpanForceForEachLoadCase(long SpanNo, long LoadCaseNo, bool bIsLoadService, bool bIsLoadServiceAndStrength);
        public abstract void SetSpanForces(long SpanNo);
        public abstract void SetRebarNumbers(long SpanNo, System.IntPtr BasicRebarInfo);
        public abstract void SetRebarSizes(long SpanNo, double TransverseBarSizes, double[] RightBarSizes, double[] LeftBarSizes, double[] TopBarSizes, double[] BottomBarSizes, double[] CircularBarSizes);
        public abstract void SetIndividualBarTypeInformation(long SpanNo);
        public abstract void SetDesignSpecification(long SpanNo, System.IntPtr ConcreteSectionData, System.IntPtr BasicRebarData, System.IntPtr RebarGeometryInfo);
        public abstract int GetNumberOfTopBars(long SpanNo);
        public abstract int GetNumberOfLeftBars(long SpanNo);
        public abstract int GetNumberOfRightBars(long SpanNo);
        public abstract int GetNumberOfBottomBars(long SpanNo);
        public abstract int GetNumberOfTransverseBars(long SpanNo);
        public abstract int GetNumberOfCircularBars(long SpanNo);
        public abstract void SetCriteriaInfo(long SpanNo);
        public abstract void SetFrameLoadCaseName(long LoadCaseNo);
        public abstract void CreateFrameData();
        public abstract void CreateFrameForce();
        public abstract void CreateFrameDesignSpecification();

        /// <summary>
        /// GetDesignError is typically meaningful only after DoesDesignHaveError returns true.
        /// </summary>
        public abstract bool DoesDesignHaveError();
        public abstract FrameDesignEnums.ErrorList GetDesignError();

        #endregion
    }
}
