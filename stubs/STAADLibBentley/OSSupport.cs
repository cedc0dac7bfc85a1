// Stand-in for the desktop program's automation type library (STAADLibBentley): the support object; the members 096 calls, bound by name.
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    /// <summary>
    /// Int members give -115, and the two returning SupportType throw a COMException, where the
    /// real object works on the model's supports.
    /// </summary>
    [ComImport]
    [Guid("345F3F31-00E8-4A46-9EEB-DC5FE1C0DE82")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OSSupport
    {
        int GetSupportTypeCount();
        int GetSupportCount();
        int DeleteSupport(int nSupportNo);
        SupportType GetSupportInformation(int nodeNo, ref object releaseSpec, ref object springSpec);
        int CreateSupportFixed();
        int CreateSupportPinned();
        int CreateSupportFixedBut(object releaseSpec, object springSpec);
        int CreateSupportEnforced();
        int CreateSupportEnforcedBut(object varReleaseSPec);
        int AssignSupportToNode(object nodeNo, int supportNo);
        int CreateSupportPlateMat(Direction nDirection, double fSubgrade, int nCompressionOnly, object varPlateList);
        int ResetSupportSpringBehavior(object supportList);
        int RemoveSupportFromNode(int nSupportNo);
        SupportType GetSupportType(int nSupportNode);
        int SetSupportSpringBehavior(int flagBehavior, object supportList, object springFlags);
        int GetSupportNodes(ref object varNodeNos);
    }
}
