// Stand-in for the desktop program's automation type library (STAADLibBentley): the analysis command object; the members 096 calls, bound by name.
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    /// <summary>
    /// Every member here returns -115 through UnlicensedObject and edits nothing, where the real
    /// object edits the open model's analysis commands.
    /// </summary>
    [ComImport]
    [Guid("03C3DB04-B9D8-46B5-BF0C-BA8D4C7E6A92")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OSCommand
    {
        int CutoffModeShape(int nModeShapes);
        int PerformAnalysis(AnalysisPrintOption iPrintOption);
        int PerformPDeltaAnalysis(int iNoOfIterations, AnalysisPrintOption iPrintOption, int bConverge, int convInterations, int bSmallDelta, int bKG);
        int PerformCableAnalysisEx(int iAdvancedCableAnalysis, object varAdvOptions, object varParams, AnalysisPrintOption iPrintOption);
        int PerformBucklingAnalysisEx(BucklingAnalysisMethod method, int iMaxSteps, AnalysisPrintOption iPrintOption);
        int PerformDirectAnalysis(DirectAnalysisOption option, object varParams, object varAddOptions, AnalysisPrintOption iPrintOption);
        int PerformNonlinearAnalysisEx(AnalysisPrintOption iPrintOption, double dArclength, int iNoOfIterations, double dTolerance, int nSteps, int bRebuild, int bKG, object varDispLimitData);
        int DeleteAllAnalysisCommands();
        int DeleteAllChangeCommands();
        int SetNL(int nNL);
        int CreateChangeCommand();
        int CreateNewAnalysisBlock(AnalysisPrintOption iPrintOption);
        int CreateNewPDeltaAnalysisBlock(int iNoOfIterations, AnalysisPrintOption iPrintOption, int bConverge);
        int CreateNewNonlinearAnalysisBlock(int iNoOfIterations, AnalysisPrintOption iPrintOption);
        int CreateNewCableAnalysisBlock(int iNoOfIterations, AnalysisPrintOption iPrintOption);
        int ActivateAnalysisBlock(int nBlockIndex);
        int UnlockSectionEdit(CommandGroup cmdInfo);
        int LockSectionEdit(CommandGroup cmdLockSet);
    }
}
