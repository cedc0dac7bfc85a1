using System;
using System.Collections.Generic;
using SteelSectionsLibrary;

namespace Bentley.SProStaad.SteelDesign.Common
{
    /// <summary>
    /// The base design information object for each member: its length, its profile tables (the
    /// sections to check or select from), the forces of each load case and the results per profile
    /// table. Each code derives it and reads the engine's structs in the Set... overrides.
    /// </summary>
    public abstract class MemberDesignInfoBase
    {
        /// <summary>
        /// The sections of one profile table. A tapered member keeps one section per station in
        /// TaperedSectionList.
        /// </summary>
        public class SectionProfileTable
        {
            public SectionProfileTable(int profileTableId)
            {
                ProfileTableId = profileTableId;
            }

            public int ProfileTableId { get; private set; }

            public List<ISection> SectionList { get; } = new List<ISection>();

            public List<ISection> TaperedSectionList { get; } = new List<ISection>();
        }

        /// <summary>
        /// Load case and section number of each force index given by AddForceIndexDataToTable.
        /// </summary>
        private readonly Dictionary<int, KeyValuePair<int, int>> m_ForceIndexTable = new Dictionary<int, KeyValuePair<int, int>>();

        private SectionProfileTable m_DefiningProfileTable;

        #region Properties

        public long MemberNo { get; private set; }

        public double MemberLength { get; set; }

        public int SectionCount { get; set; }

        /// <summary>
        /// Number of stations of a tapered or physical member, as the section struct gives it.
        /// </summary>
        public int NumOfSections { get; set; }

        public double MaxAllowableRatio { get; set; } = 1.0;

        public bool IsDesignCompleted { get; set; }

        /// <summary>
        /// The profile table whose result GetMemberDesignResultInfo returns.
        /// </summary>
        public int CurrentProfileTableId { get; private set; }

        protected MemberDesignDriverBase DesignDriver { get; private set; }

        /// <summary>
        /// Profile tables by id, in the order they were defined.
        /// </summary>
        protected Dictionary<int, SectionProfileTable> ProfileTables { get; } = new Dictionary<int, SectionProfileTable>();

        /// <summary>
        /// Results by profile table id, filled by PerformDesign. A null entry marks a profile
        /// table that had no section.
        /// </summary>
        protected Dictionary<int, MemberDesignResultInfoBase> MemberResultInfoList { get; } = new Dictionary<int, MemberDesignResultInfoBase>();

        #endregion

        public MemberDesignInfoBase(long memberNo, MemberDesignDriverBase designDriver)
        {
            MemberNo = memberNo;
            DesignDriver = designDriver;
        }

        #region Profile tables

        /// <summary>
        /// Sections set until EndDefineSectionProfileTable go into this profile table. The first
        /// table defined becomes the current one.
        /// </summary>
        public void StartDefineSectionProfileTable(int iProfileTableId)
        {
            if (!ProfileTables.TryGetValue(iProfileTableId, out m_DefiningProfileTable))
            {
                m_DefiningProfileTable = new SectionProfileTable(iProfileTableId);
                ProfileTables.Add(iProfileTableId, m_DefiningProfileTable);
            }
            if (ProfileTables.Count == 1)
            {
                CurrentProfileTableId = iProfileTableId;
            }
        }

        public void EndDefineSectionProfileTable()
        {
            m_DefiningProfileTable = null;
        }

        public void SetSectionProfileTableAsCurrent(int iProfileTableId)
        {
            CurrentProfileTableId = iProfileTableId;
        }

        /// <summary>
        /// Adds the section to the table being defined; outside Start/End it goes to table 1.
        /// </summary>
        protected void AddSectionToProfileTable(ISection section)
        {
            GetDefiningProfileTable().SectionList.Add(section);
        }

        protected void AddTaperedSectionToProfileTable(ISection section)
        {
            GetDefiningProfileTable().TaperedSectionList.Add(section);
        }

        /// <summary>
        /// Drops the results of an earlier run, so PerformDesign can add them again.
        /// </summary>
        protected void ResetCurrentProfileTable()
        {
            MemberResultInfoList.Clear();
            IsDesignCompleted = false;
        }

        internal MemberDesignResultInfoBase GetCurrentResultInfo()
        {
            MemberDesignResultInfoBase resultInfo = null;
            MemberResultInfoList.TryGetValue(CurrentProfileTableId, out resultInfo);
            return resultInfo;
        }

        private SectionProfileTable GetDefiningProfileTable()
        {
            if (m_DefiningProfileTable == null)
            {
                StartDefineSectionProfileTable(1);
            }
            return m_DefiningProfileTable;
        }

        #endregion

        #region Forces

        /// <summary>
        /// Records the load case and section number of a force index. A repeated index keeps the
        /// latest values.
        /// </summary>
        protected void AddForceIndexDataToTable(int index, int iLoadCaseNo, int iSectionNo)
        {
            m_ForceIndexTable[index] = new KeyValuePair<int, int>(iLoadCaseNo, iSectionNo);
        }

        /// <summary>
        /// Gives the load case and section number of a force index; an unknown index leaves both as
        /// they were and returns false.
        /// </summary>
        public bool GetSectionForceInfoFromIndex(int index, ref int iLoadCaseNo, ref int iSectionNo)
        {
            KeyValuePair<int, int> data;
            if (m_ForceIndexTable.TryGetValue(index, out data))
            {
                iLoadCaseNo = data.Key;
                iSectionNo = data.Value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Drops the force indices of an earlier pass. Tapered infos, which collect forces per
        /// station, override it.
        /// </summary>
        public virtual void ResetForces()
        {
            m_ForceIndexTable.Clear();
        }

        public virtual void FillSectionForces(int iSectionId)
        {
        }

        #endregion

        #region AbstractMethods

        public abstract int PermanentBytesPerMember();
        public abstract int TaskBytesPerLoadCase();
        public abstract void SetMaterialProperty(IntPtr materialData);
        public abstract void SetSectionProperty(IntPtr sectionData);
        public abstract void SetSectionForceByLoadCase(IntPtr forceData);
        public abstract void PerformDesign();

        public virtual void SetDesignCriteria(IntPtr criteriaData)
        {
        }

        public virtual void SetDesignCriteriaPerLoadPerSection(IntPtr criteriaData, int iLoadIndex, int iSectIndex)
        {
        }

        public virtual void AddTorqueDataToLoadCase(IntPtr torqueData)
        {
        }

        public virtual void SetTorqueDataByLoadCase(int LoadCaseNo)
        {
        }

        #endregion
    }
}
