/*
 * Exposes flat static entry points that let a native caller run steel member design through one
 * shared member design manager held in Globals.s_MemberDesignManager. CREATESTEELDESIGNDRIVER must
 * run first, since nearly every other entry point dereferences that manager and its DesignDriver
 * without a null check. A typical pass sets counts and modes on the driver, then fills each
 * member's design info by index with length, sections, material, profile tables, criteria, forces
 * and torque. It then starts design per member, waits, and reads results through the member's
 * result info. Flags cross the boundary as 0/1 ints, strings as ANSI pointers, and structured data
 * as raw pointers forwarded unchanged.
 */
using System;
using System.Runtime.InteropServices;

internal class Module1
{
    /// <summary>
    /// Each call stores a fresh manager in the shared field, so all later entry points act on the
    /// newest one; the return value is whatever CreateMemberDesignDriver reports for the given
    /// code, method and seismic flag.
    /// </summary>
    internal unsafe static int CREATESTEELDESIGNDRIVER(int iDesignCode, int iDesignMethod, int iIncludeSeismic)
    {
        Globals.s_MemberDesignManager = new Bentley.SProStaad.SteelDesign.MemberDesignManager();
        return Globals.s_MemberDesignManager.CreateMemberDesignDriver(iDesignCode, iDesignMethod, iIncludeSeismic);
    }

    /// <summary>
    /// Keeps the manager for reuse and only asks its driver to reset; the two null checks let this
    /// run before creation or after destruction, in which case it only clears the progress
    /// callback.
    /// </summary>
    internal unsafe static void RESETSTEELDESIGNDRIVER()
    {
        if (Globals.s_MemberDesignManager != null)
        {
            if (Globals.s_MemberDesignManager.DesignDriver != null)
            {
                Globals.s_MemberDesignManager.DesignDriver.ResetDriver();
            }
        }

        if (Globals.pfuncProgress != null)
        {
            Globals.pfuncProgress = null;
        }
    }

    /// <summary>
    /// Unlike reset, this tears down the driver and drops the manager itself, so
    /// CREATESTEELDESIGNDRIVER must run again before any other entry point is used.
    /// </summary>
    internal unsafe static void DESTROYSTEELDESIGNDRIVER()
    {
        if (Globals.s_MemberDesignManager != null)
        {
            Globals.s_MemberDesignManager.DestroyMemberDesignDriver();
            Globals.s_MemberDesignManager = null;
        }

        if (Globals.pfuncProgress != null)
        {
            Globals.pfuncProgress = null;
        }
    }

    internal static void STARTTIMER()
    {
        Globals.s_MemberDesignManager.DesignDriver.StartTimer();
    }

    /// <summary>
    /// The explicit int cast truncates any fraction in StopTimer's result toward zero before it
    /// reaches the caller, e.g. 12.9 becomes 12.
    /// </summary>
    internal static int STOPTIMER()
    {
        return (int)Globals.s_MemberDesignManager.DesignDriver.StopTimer();
    }

    internal static int HASERRORS()
    {
        return Globals.s_MemberDesignManager.DesignDriver.HasErrors();
    }

    internal static int GETERRORCOUNT()
    {
        return Globals.s_MemberDesignManager.DesignDriver.GetErrorCount();
    }

    /// <summary>
    /// The message is copied into a new ANSI buffer from the COM task allocator and returned as a
    /// raw char pointer; the caller owns that buffer and must release it with CoTaskMemFree, or the
    /// memory stays allocated after every call.
    /// </summary>
    internal unsafe static sbyte* GETERRORMESSAGEBYINDEX(int iErrorIdx)
    {
        System.IntPtr strErrorMessageIntPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemAnsi(Globals.s_MemberDesignManager.DesignDriver.GetErrorMessageByIndex(iErrorIdx));
        void* ptr = (void*)strErrorMessageIntPtr;
        return (sbyte*)ptr;
    }

    internal static void SETDESIGNMODE(int iDesignMode)
    {
        Globals.s_MemberDesignManager.DesignDriver.SetDesignMode(iDesignMode);
    }

    internal static void SETTOTALMEMBERCOUNT(int iMemberCount)
    {
        Globals.s_MemberDesignManager.DesignDriver.SetTotalMemberCount(iMemberCount);
    }

    internal static void SETTOTALLOADCASECOUNT(int iLoadCaseCount)
    {
        Globals.s_MemberDesignManager.DesignDriver.SetTotalLoadCaseCount(iLoadCaseCount);
    }

    /// <summary>
    /// The U1 marshalling treats the flag as a single byte on the native side, matching a C++ bool
    /// rather than a four-byte Win32 BOOL.
    /// </summary>
    internal static void ISMEMBERTAPERED([MarshalAs(UnmanagedType.U1)] bool bTapered)
    {
        Globals.s_MemberDesignManager.DesignDriver.SetTaperedMember(bTapered);
    }

    internal static void ISMEMBERPHYSICAL([MarshalAs(UnmanagedType.U1)] bool bPhysical)
    {
        Globals.s_MemberDesignManager.DesignDriver.SetPhysicalMember(bPhysical);
    }

    internal static void ISSEISMICPROVISION([MarshalAs(UnmanagedType.U1)] bool bSeismicProvision)
    {
        Globals.s_MemberDesignManager.DesignDriver.SetSeismicProvision(bSeismicProvision);
    }

    /// <summary>
    /// Per-member setters reach the driver's info object for iMemberIdx and use it without a null
    /// check, so the index must be one the driver accepts.
    /// </summary>
    internal static void SETMEMBERLENGTH(int iMemberIdx, double dLength)
    {
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).MemberLength = dLength;
    }

    internal static void SETMEMBERSECTIONCOUNT(int iMemberIdx, int iSectionCount)
    {
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).SectionCount = iSectionCount;
    }

    /// <summary>
    /// Unlike SETMEMBERSECTIONCOUNT, which sets the count on one member's info, this sets a single
    /// driver-wide total.
    /// </summary>
    internal static void SETMAXMEMBERSECTIONCOUNT(int iSectionCount)
    {
        Globals.s_MemberDesignManager.DesignDriver.SetTotalSections(iSectionCount);
    }

    internal static int ISDUPLICATEMEMBERPRESENT(int iMemberIdx)
    {
        // The driver's bool is compared with true and mapped to 1 or 0, so the native caller gets
        // an int flag.
        bool bIsDuplicateMemberPresent = true;
        return (Globals.s_MemberDesignManager.DesignDriver.IsDuplicateMemberPresent(iMemberIdx) == bIsDuplicateMemberPresent) ? 1 : 0;
    }

    /// <summary>
    /// The pointer is only wrapped in an IntPtr, not copied; the record it addresses must stay
    /// valid for the call and have the layout SetMaterialProperty reads.
    /// </summary>
    internal unsafe static void SETMEMBERMATERIALPROPERTY(int iMemberIdx, void* pData)
    {
        System.IntPtr pMatProp = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).SetMaterialProperty(pMatProp);
    }

    /// <summary>
    /// The start call, each SETMEMBERSECTIONPROPERTY and the end call reach the same member info
    /// object only when they pass the same iMemberIdx, so a profile table for one member is defined
    /// by calling them in that order with one index.
    /// </summary>
    internal static void STARTDEFINESECTIONPROFILETABLE(int iMemberIdx, int iProfileTableId)
    {
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).StartDefineSectionProfileTable(iProfileTableId);
    }

    internal unsafe static void SETMEMBERSECTIONPROPERTY(int iMemberIdx, void* pData)
    {
        System.IntPtr pSectionProperty = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).SetSectionProperty(pSectionProperty);
    }

    internal static void ENDDEFINESECTIONPROFILETABLE(int iMemberIdx)
    {
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).EndDefineSectionProfileTable();
    }

    internal unsafe static void SETMEMBERDESIGNCRITERIA(int iMemberIdx, void* pData)
    {
        System.IntPtr pDesignCriteria = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).SetDesignCriteria(pDesignCriteria);
    }

    /// <summary>
    /// Works like SETMEMBERDESIGNCRITERIA, but the criteria are tied to one load ID and one section
    /// ID, both passed through unchanged.
    /// </summary>
    internal unsafe static void SETMEMBERDESIGNCRITERIAPERLOADPERSECTION(int iMemberIdx, void* pData, int iLoadID, int iSectID)
    {
        System.IntPtr pDesignCriteria = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).SetDesignCriteriaPerLoadPerSection(pDesignCriteria, iLoadID, iSectID);
    }

    internal static void RESETFORCES(int iMemberIdx)
    {
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).ResetForces();
    }

    internal static void FILLSECTIONFORCES(int iMemberIdx, int iSectionId)
    {
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).FillSectionForces(iSectionId);
    }

    internal unsafe static void SETMEMBERSECTIONFORCESBYLOADCASE(int iMemberIdx, void* pData)
    {
        System.IntPtr pSectionForces = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).SetSectionForceByLoadCase(pSectionForces);
    }

    /// <summary>
    /// Torque data arrives as a raw array pointer, whereas SETMEMBERTORQUEDATABYLOADCASE takes only
    /// a load case number.
    /// </summary>
    internal unsafe static void ADDMEMBERTORQUEDATATOLOADCASE(int iMemberIdx, void *pData)
    {
        System.IntPtr pTorqueDataArray = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).AddTorqueDataToLoadCase(pTorqueDataArray);
    }

    internal static void SETMEMBERTORQUEDATABYLOADCASE(int iMemberIdx, int LoadCaseNo)
    {
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).SetTorqueDataByLoadCase(LoadCaseNo);
    }

    internal unsafe static void SETMEMBERMAXALLOWABLERATIO(int iMemberIdx, double dMaxAllowableRatio)
    {
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).MaxAllowableRatio = dMaxAllowableRatio;
    }

    /// <summary>
    /// Starting design is separate from waiting, so callers start members one index at a time and
    /// call WAITFORDESIGNCOMPLETION before reading results.
    /// </summary>
    internal static void STARTMEMBERDESIGN(int iMemberIdx)
    {
        Globals.s_MemberDesignManager.DesignDriver.StartMemberDesign(iMemberIdx);
    }

    internal unsafe static void WAITFORDESIGNCOMPLETION()
    {
        Globals.s_MemberDesignManager.DesignDriver.WaitForDesignCompletion();
    }

    internal static int ISMEMBERDESIGNCOMPLETED(int iMemberIdx)
    {
        // The member's completion flag is mapped to 1 or 0 for the native caller, so a single
        // member can be checked by index.
        return (Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).IsDesignCompleted) ? 1 : 0;
    }

    internal static void SETSECTIONPROFILETABLEASCURRENT(int iMemberIdx, int iProfileTableId)
    {
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignInfo(iMemberIdx).SetSectionProfileTableAsCurrent(iProfileTableId);
    }

    internal static int ISMEMBERRESULTAVAILABLE(int iMemberIdx)
    {
        // A null result info yields 0; the result readers below dereference that object directly,
        // so callers check this first.
        return (Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignResultInfo(iMemberIdx) != null) ? 1 : 0;
    }

    internal unsafe static sbyte* GETMEMBERDESIGNSECTIONNAME(int iMemberIdx)
    {
        // The same ownership rule applies as for error messages: the section name comes back in a
        // task-allocator ANSI buffer that the caller must free with CoTaskMemFree.
        System.IntPtr strDesignSectionNameIntPtr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemAnsi(Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignResultInfo(iMemberIdx).GetDesignSectionName());
        void* ptr = strDesignSectionNameIntPtr.ToPointer();
        return (sbyte*)ptr;
    }

    internal unsafe static void GETMEMBERSELECTEDSECTIONPROPERTY(int iMemberIdx, void* pData)
    {
        // Each result reader passes the caller's buffer address straight to the member's result
        // info; the buffer must be sized for the structure that method expects.
        System.IntPtr pSectionProp = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignResultInfo(iMemberIdx).GetSelectedSectionProperty(pSectionProp);
    }

    internal unsafe static void GETMEMBERCRITICALRESULTS(int iMemberIdx, void* pData)
    {
        System.IntPtr pMemberCriticalResults = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignResultInfo(iMemberIdx).GetCriticalResults(pMemberCriticalResults);
    }

    internal unsafe static void GETMEMBERCOMPRESSIONRESULTS(int iMemberIdx, void* pData)
    {
        System.IntPtr pCompressionResults = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignResultInfo(iMemberIdx).GetCompressionResults(pCompressionResults);
    }

    internal unsafe static void GETMEMBERTENSIONRESULTS(int iMemberIdx, void* pData)
    {
        System.IntPtr pTensionResults = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignResultInfo(iMemberIdx).GetTensionResults(pTensionResults);
    }

    internal unsafe static void GETMEMBERSHEARRESULTS(int iMemberIdx, void* pData)
    {
        System.IntPtr pShearResults = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignResultInfo(iMemberIdx).GetShearResults(pShearResults);
    }

    internal unsafe static void GETMEMBERTORSIONRESULTS(int iMemberIdx, void* pData)
    {
        System.IntPtr pTorsionResults = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignResultInfo(iMemberIdx).GetTorsionResults(pTorsionResults);
    }

    internal unsafe static void GETMEMBERFLEXURERESULTS(int iMemberIdx, void* pData)
    {
        System.IntPtr pFlexureResults = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignResultInfo(iMemberIdx).GetFlexureResults(pFlexureResults);
    }

    internal unsafe static void GETMEMBERINTERACTIONRESULTS(int iMemberIdx, void* pData)
    {
        System.IntPtr pInteractionResults = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignResultInfo(iMemberIdx).GetInteractionResults(pInteractionResults);
    }

    internal unsafe static void GETMEMBERSPECIALRESULTS(int iMemberIdx, sbyte* szResultTypeName, void* pData)
    {
        // The name is read as a null-terminated ANSI string into a managed string, which selects
        // the kind of special result; pData is forwarded just as it is for the other readers.
        string strResultTypeName = new string(szResultTypeName);
        System.IntPtr pSpecialResults = new System.IntPtr(pData);
        Globals.s_MemberDesignManager.DesignDriver.GetMemberDesignResultInfo(iMemberIdx).GetSpecialResults(strResultTypeName, pSpecialResults);
    }
}
