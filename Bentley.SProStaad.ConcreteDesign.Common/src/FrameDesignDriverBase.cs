using System.Collections.Generic;
using static Bentley.SProStaad.ConcreteDesign.Common.Helpers.EnumHelper;
using static Bentley.SProStaad.ConcreteDesign.Common.Helpers.CommonDeclaration;
using Bentley.SProStaad.ConcreteDesign.Common.Helpers;

namespace Bentley.SProStaad.ConcreteDesign.Common
{
    /// <summary>
    /// The base driver class used by various design solver builders for aggregating common design operations
    /// </summary>
    public abstract class FrameDesignDriverBase
    {
        private LogFileWriter m_Logger;
        private ProgressStatusCallback m_ProgressStatus;
        /// <summary>
        /// Frame infos keyed by frame number. Entries are added only by GetFrameInfo, and a frame
        /// whose CreateFrameDesignInfo returns null never gets one.
        /// </summary>
        private Dictionary<long, FrameDesignInfoBase> m_FrameDesignInfoTable;

        #region Properties

        public FrameDesignEnums.DesignCodeTypes DesignCode { get; set; }

        public int TotalFrameCount { get; set; }

        public int TotalLoadCaseCount { get; set; }

        public bool bIsMemberBeam { get; set; }

        public bool bHasDesignFailed { get; set; }

        public FrameDesignEnums.ErrorList DesignError { get; set; }

				protected Dictionary<long, FrameDesignInfoBase> FrameDesignInfoTable
				{
						get { return m_FrameDesignInfoTable; }
				}

				#endregion

				#region Constructors

				private void InitializeDriver()
        {
            m_FrameDesignInfoTable = new Dictionary<long, FrameDesignInfoBase>();
        }

        public FrameDesignDriverBase()
        {
            InitializeDriver();
        }

        #endregion

        #region DriverSpecificMethods

        /// <summary>
        /// Initializes a new instance of the driver object.
        /// The derived design drivers must override OnInitialize to do any user specific modifications during initialization.
        /// </summary>
        public void Initialize(int iDesignCode, int iUnitSystem)
        {
            // DesignCode is set before OnInitialize runs, so overrides can already read it. The
            // int is matched against DesignCodeTypes, which counts from 0.
            DesignCode = ParseEnumValue<FrameDesignEnums.DesignCodeTypes>(iDesignCode);
            OnInitialize(iDesignCode, iUnitSystem);
        }

        /// <summary>
        /// Disposes the driver object instance
        /// </summary>
        public void Dispose()
        {
            // The logger is optional. The derived OnDispose runs after the base cleanup.
            if (m_Logger != null)
                m_Logger.Dispose();

            OnDispose();
        }

        /// <summary>
        /// Subscribes to Progress Callback Events
        /// </summary>
        public void SetProgressStatusCallback(ProgressStatusCallback pFunction)
        {
            // A null callback is ignored, and any callback set earlier stays in place.
            if (pFunction != null)
            {
                m_ProgressStatus = pFunction;
            }
        }

        /// <summary>
        /// Reset driver data
        /// </summary>
        public void ResetDriver()
        {
            // Clearing the table drops every frame info, so the next GetFrameInfo call creates a
            // fresh one through CreateFrameDesignInfo.
            if (this.FrameDesignInfoTable != null) this.FrameDesignInfoTable.Clear();
            OnResetDriver();
        }

        #endregion

        #region FrameDesignSpecificMethods

        /// <summary>
        /// Returns the base SProStaad.ConcreteDesign.Common.DesginInfo object for the provided frame ID
        /// if such an info was created during input generation
        /// </summary>
        public FrameDesignInfoBase GetFrameInfo(long FrameNo)
        {
            FrameDesignInfoBase pInfo = null;
            // Unknown frames are created on first request and cached, so later calls return the
            // same instance.
            if (!FrameDesignInfoTable.TryGetValue(FrameNo, out pInfo))
            {
                // A null result is not cached, so every later call for that frame asks
                // CreateFrameDesignInfo again.
                pInfo = CreateFrameDesignInfo(FrameNo);
                //for skipped frames we are not creating FrameDesignInfoBase
                if (pInfo != null)
                    FrameDesignInfoTable.Add(FrameNo, pInfo);
            }

            return pInfo;
        }


        /// <summary>
        /// Checks If a Frame ID is already present in the Frame Design Input Table
        /// </summary>
        public bool IsDuplicateFramePresent(long FrameNo)
        {
            FrameDesignInfoBase pInfo = null;
            // Unlike GetFrameInfo, this only looks up the table and never creates an entry.
            if (FrameDesignInfoTable.TryGetValue(FrameNo, out pInfo))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Marks the Corresponding Frame In Frame Design Table To True If An Error Is Encountered While Creating The Model
        /// </summary>
        public void RemoveFrameWithErrorInTable(long FrameNo)
        {
            FrameDesignInfoBase designinfo = null;
            // The entry stays in the table and only the flag is set, so the frame still reaches
            // the solver in PerformFrameDesign. Unknown frame numbers are ignored.
            if (FrameDesignInfoTable.TryGetValue(FrameNo, out designinfo))
            {
                if (designinfo != null)
                    designinfo.IsErrorComingFromStaadInput = true;
            }
        }

        /// <summary>
        /// Performs design of all frames present in the Frame Design Table
        /// </summary>
        public void PerformFrameDesign()
        {
            PerformFrameDesignBase designSolver = null;

            // With an empty table no solver is created and nothing happens.
            if (this.FrameDesignInfoTable.Count > 0)
            {
                // Each call builds a new solver. It is fed every frame, runs Design once, returns
                // results to every frame, and then clears its own results.
                designSolver = CreateDesign();

                // The table must not change while these loops run. Adding a frame from inside the
                // solver calls throws InvalidOperationException.
                foreach (KeyValuePair<long, FrameDesignInfoBase> framePair in this.FrameDesignInfoTable)
                {
                    designSolver.SetFrameInfo(framePair.Value);
                }

                designSolver.Design();

                foreach (KeyValuePair<long, FrameDesignInfoBase> framePair in this.FrameDesignInfoTable)
                {
                    designSolver.ExtractDesignResults(framePair.Value);
                }

                designSolver.ClearResults();
            }
        }

        /// <summary>
        /// Gets Frame Design Result Information for the frame
        /// </summary>
        public FrameDesignResultInfoBase GetFrameDesignResultInfo(long FrameNo)
        {
            // This goes through GetFrameInfo, so asking for a frame not yet in the table creates
            // and caches its info. It returns null for skipped frames or when no result object has
            // been set.
            FrameDesignInfoBase designinfo = this.GetFrameInfo(FrameNo);

            if (designinfo != null)
                return designinfo.FrameResultInfo;

            return null;
        }
        #endregion

        #region Virtual methods

        protected virtual void OnDispose()
        {
        }

        protected virtual void OnInitialize(int iDesignCode, int iUnitSystem)
        {
        }

        protected virtual void OnResetDriver()
        {
        }

        /// <summary>
        /// Create a new instance of the SProStaad.ConcreteDesign.Common.DesginInfo object
        /// This allows a type specific deriviation of the DesignInfo object to be created
        /// The Design Driver should do any framework/code version specific initializations in the instance created
        /// </summary>
        protected abstract FrameDesignInfoBase CreateFrameDesignInfo(long FrameNo);

        /// <summary>
        /// Creates And Returns an instance of the solver builder used for this driver instance specific implementation
        /// </summary>
        protected abstract PerformFrameDesignBase CreateDesign();
        #endregion

        public void SetTotalFramesInModel(int TotalFrames)
        {
            TotalFrameCount = TotalFrames;
        }

        public void SetTotalLoadCasesInModel(int TotalLoadCases)
        {
            TotalLoadCaseCount = TotalLoadCases;
        }
    }
}
