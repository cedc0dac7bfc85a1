/*
 * Declares dialog hosting. Every Show method returns a StandardDlgResult, and most take untyped
 * content, a source path and a ResourceManager. These differ in whether they add tabs, an apply
 * callback, a result callback or modality. The interface also carries an edit flag, a
 * selection-mode notification and an image invalidation call.
 */
using System;
using System.Resources;
using Bentley.LorneRia.Constructs.StandardDlgResult;
using Unity;
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IWindowDlg
    {
        bool IsEdition { get; set; }
        void OnSelectionIsActivated(bool isSelectionMode);
        void InvalidateImage();
        StandardDlgResult ShowStandardDlg(object content, string sourcePath, ResourceManager resourceManager);
        StandardDlgResult ShowStandardWithTabsDlg(object content, string sourcePath, ResourceManager resourceManager, string tabName);
        StandardDlgResult ShowStandardDlg(object content, string sourcePath, ResourceManager resourceManager, Action applyAction);
        StandardDlgResult ShowStandardDlg(object content, string sourcePath, ResourceManager resourceManager, Action<bool> resultAction, bool isModal);
        StandardDlgResult ShowStandardWithTabsDlg(object content, string sourcePath, ResourceManager resourceManager, Action applyAction, string tabName);
        /// <summary>
        /// Takes a ProgressParameter delegate, which is handed an IProgress.
        /// </summary>
        StandardDlgResult ShowProgressDialog(string windowTitle, string errorMessage, string successfulMessage, bool isClosesWhenFinished, ProgressParameter parameter);
        /// <summary>
        /// The out parameter okEnabled returns an Action&lt;bool&gt; to the caller along with the
        /// dialog result.
        /// </summary>
        StandardDlgResult ShowStandardDlg(object content, string sourcePath, ResourceManager resourceManager, Action<bool> resultAction, Action applyAction, bool isModal, out Action<bool> okEnabled);
        StandardDlgResult ShowMultipleAnalysisDialog(ResourceManager resourceManager, AnalysisDialogData analysisDialogData, string helpSourcePath, Action<bool> resultAction, bool isModal);
   }
}
