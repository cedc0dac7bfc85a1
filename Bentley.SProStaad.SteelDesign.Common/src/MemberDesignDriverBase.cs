using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using static Bentley.SProStaad.SteelDesign.Common.Helpers.EnumHelper;
using static Bentley.SProStaad.SteelDesign.Common.Helpers.CommonDeclaration;
using Bentley.SProStaad.SteelDesign.Common.Helpers;

namespace Bentley.SProStaad.SteelDesign.Common
{
    /// <summary>
    /// The base driver class each design code derives from. It keeps one member design info per
    /// member index, the errors and status of a run, and runs the designs of the members.
    /// </summary>
    public abstract class MemberDesignDriverBase
    {
        private LogFileWriter m_Logger;
        private ProgressStatusCallback m_ProgressStatus;
        private int m_IncludeSeismic;
        private readonly List<string> m_Errors = new List<string>();
        private readonly Stopwatch m_Timer = new Stopwatch();
        private readonly List<Task> m_DesignTasks = new List<Task>();

        /// <summary>
        /// Member infos keyed by member index. Entries are added only by GetMemberDesignInfo, and
        /// a member whose CreateMemberDesignInfo returns null never gets one.
        /// </summary>
        private readonly Dictionary<long, MemberDesignInfoBase> m_MemberDesignInfoTable = new Dictionary<long, MemberDesignInfoBase>();

        #region Properties

        public MemberDesignEnums.DesignCodeTypes DesignCode { get; private set; }

        public MemberDesignEnums.DesignMethodsTypes DesignMethod { get; private set; }

        public MemberDesignEnums.DesignModeTypes DesignMode { get; private set; } = MemberDesignEnums.DesignModeTypes.CodeCheckMode;

        public int TotalMemberCount { get; private set; }

        public int TotalLoadCaseCount { get; private set; }

        public int TotalSections { get; private set; }

        public bool SeismicProvision { get; private set; }

        /// <summary>
        /// Sections already built, by name, for the drivers to share between members.
        /// </summary>
        public Dictionary<string, object> SectionInfoTable { get; } = new Dictionary<string, object>();

        /// <summary>
        /// Materials already built, by name, for the drivers to share between members.
        /// </summary>
        public Dictionary<string, object> MaterialInfoTable { get; } = new Dictionary<string, object>();

        protected Dictionary<long, MemberDesignInfoBase> MemberDesignInfoTable
        {
            get { return m_MemberDesignInfoTable; }
        }

        private bool m_IsMemberTapered;
        private bool m_IsMemberPhysical;

        #endregion

        #region DriverSpecificMethods

        /// <summary>
        /// Sets the code and method, then lets the derived driver build its design code object in
        /// OnInitialize.
        /// </summary>
        public void Initialize(int iDesignCode, int iDesignMethod, int iIncludeSeismic)
        {
            DesignCode = ParseEnumValue<MemberDesignEnums.DesignCodeTypes>(iDesignCode);
            DesignMethod = ParseEnumValue<MemberDesignEnums.DesignMethodsTypes>(iDesignMethod);
            m_IncludeSeismic = iIncludeSeismic;
            m_Logger = new LogFileWriter();
            m_Logger.CreateWriter(Path.Combine(Path.GetTempPath(), "SProStaadSteelDesign_" + DesignCode + ".log"));
            OnInitialize(iIncludeSeismic);
        }

        public void Dispose()
        {
            WaitForDesignCompletion();
            if (m_Logger != null)
            {
                m_Logger.Dispose();
                m_Logger = null;
            }
            OnDispose();
        }

        /// <summary>
        /// Subscribes to progress status. A null callback is ignored.
        /// </summary>
        public void SetProgressStatusCallback(ProgressStatusCallback pFunction)
        {
            if (pFunction != null)
            {
                m_ProgressStatus = pFunction;
            }
        }

        /// <summary>
        /// Drops every member info, the shared tables and the errors, and builds the design code
        /// object again, so the same driver can run another design.
        /// </summary>
        public void ResetDriver()
        {
            WaitForDesignCompletion();
            m_MemberDesignInfoTable.Clear();
            SectionInfoTable.Clear();
            MaterialInfoTable.Clear();
            lock (m_Errors)
            {
                m_Errors.Clear();
            }
            OnResetDriver();
            OnInitialize(m_IncludeSeismic);
        }

        public void StartTimer()
        {
            m_Timer.Restart();
        }

        /// <summary>
        /// Returns the seconds since StartTimer.
        /// </summary>
        public double StopTimer()
        {
            m_Timer.Stop();
            return m_Timer.Elapsed.TotalSeconds;
        }

        public int HasErrors()
        {
            return GetErrorCount() > 0 ? 1 : 0;
        }

        public int GetErrorCount()
        {
            lock (m_Errors)
            {
                return m_Errors.Count;
            }
        }

        /// <summary>
        /// An index outside the list gives an empty string.
        /// </summary>
        public string GetErrorMessageByIndex(int iErrorIdx)
        {
            lock (m_Errors)
            {
                return (iErrorIdx >= 0 && iErrorIdx < m_Errors.Count) ? m_Errors[iErrorIdx] : string.Empty;
            }
        }

        public void SetDesignMode(int iDesignMode)
        {
            DesignMode = ParseEnumValue<MemberDesignEnums.DesignModeTypes>(iDesignMode);
        }

        public void SetTotalMemberCount(int iMemberCount)
        {
            TotalMemberCount = iMemberCount;
        }

        public void SetTotalLoadCaseCount(int iLoadCaseCount)
        {
            TotalLoadCaseCount = iLoadCaseCount;
        }

        public void SetTotalSections(int iSectionCount)
        {
            TotalSections = iSectionCount;
        }

        /// <summary>
        /// Says whether the members whose infos are created next are tapered; CreateMemberDesignInfo
        /// reads it through GetMemberTapered.
        /// </summary>
        public void SetTaperedMember(bool bTapered)
        {
            m_IsMemberTapered = bTapered;
        }

        public bool GetMemberTapered()
        {
            return m_IsMemberTapered;
        }

        public void SetPhysicalMember(bool bPhysical)
        {
            m_IsMemberPhysical = bPhysical;
        }

        public bool GetMemberPhysical()
        {
            return m_IsMemberPhysical;
        }

        public void SetSeismicProvision(bool bSeismicProvision)
        {
            SeismicProvision = bSeismicProvision;
        }

        #endregion

        #region Logging

        /// <summary>
        /// Records an exception message as an error of the run. The method name, file and line
        /// only go to the log file.
        /// </summary>
        public void LogExceptionMessage(string message, string methodName = null, string fileName = null, int lineNo = 0)
        {
            AddError(message);
            WriteLog(methodName == null ? "Exception: " + message
                : string.Format("Exception in {0} ({1}:{2}): {3}", methodName, fileName, lineNo, message));
        }

        public void LogErrorMessage(string message)
        {
            AddError(message);
            WriteLog("Error: " + message);
        }

        /// <summary>
        /// Hands the message to the progress callback, if one is set.
        /// </summary>
        public void LogStatusMessage(string message)
        {
            WriteLog("Status: " + message);
            ProgressStatusCallback progress = m_ProgressStatus;
            if (progress != null)
            {
                progress(message);
            }
        }

        private void AddError(string message)
        {
            lock (m_Errors)
            {
                m_Errors.Add(message);
            }
        }

        private void WriteLog(string message)
        {
            if (m_Logger != null)
            {
                m_Logger.WriteMessage(message);
            }
        }

        #endregion

        #region MemberDesignSpecificMethods

        /// <summary>
        /// Returns the info of the member, creating it through CreateMemberDesignInfo on first
        /// request. A null result is not cached.
        /// </summary>
        public MemberDesignInfoBase GetMemberDesignInfo(int iMemberIdx)
        {
            MemberDesignInfoBase pInfo = null;
            lock (m_MemberDesignInfoTable)
            {
                if (!m_MemberDesignInfoTable.TryGetValue(iMemberIdx, out pInfo))
                {
                    pInfo = CreateMemberDesignInfo(iMemberIdx);
                    if (pInfo != null)
                        m_MemberDesignInfoTable.Add(iMemberIdx, pInfo);
                }
            }
            return pInfo;
        }

        /// <summary>
        /// Only looks up the table and never creates an entry.
        /// </summary>
        public bool IsDuplicateMemberPresent(int iMemberIdx)
        {
            lock (m_MemberDesignInfoTable)
            {
                return m_MemberDesignInfoTable.ContainsKey(iMemberIdx);
            }
        }

        /// <summary>
        /// Starts the design of the member on the thread pool; WaitForDesignCompletion waits for it.
        /// </summary>
        public void StartMemberDesign(int iMemberIdx)
        {
            MemberDesignInfoBase info = GetMemberDesignInfo(iMemberIdx);
            if (info == null)
            {
                LogErrorMessage(string.Format("No design information for member at {0}", iMemberIdx));
                return;
            }
            lock (m_DesignTasks)
            {
                m_DesignTasks.Add(Task.Run(() => info.PerformDesign()));
            }
        }

        public void WaitForDesignCompletion()
        {
            Task[] tasks;
            lock (m_DesignTasks)
            {
                tasks = m_DesignTasks.ToArray();
                m_DesignTasks.Clear();
            }
            foreach (Task task in tasks)
            {
                try
                {
                    task.Wait();
                }
                catch (AggregateException e)
                {
                    LogExceptionMessage(e.InnerException != null ? e.InnerException.Message : e.Message);
                }
            }
        }

        /// <summary>
        /// Returns the result of the member's current profile table, or null when the member has no
        /// info or no result for that table.
        /// </summary>
        public MemberDesignResultInfoBase GetMemberDesignResultInfo(int iMemberIdx)
        {
            MemberDesignInfoBase info = GetMemberDesignInfo(iMemberIdx);
            return info != null ? info.GetCurrentResultInfo() : null;
        }

        #endregion

        #region Virtual methods

        protected virtual void OnDispose()
        {
        }

        protected virtual void OnInitialize(int iIncludeSeismic)
        {
        }

        protected virtual void OnResetDriver()
        {
        }

        /// <summary>
        /// Create a new instance of the code specific member design info for the member.
        /// </summary>
        protected abstract MemberDesignInfoBase CreateMemberDesignInfo(long memberNo);

        /// <summary>
        /// Bytes the results of one member take.
        /// </summary>
        public abstract int GetPermanentBytesPerMember();

        #endregion
    }
}
