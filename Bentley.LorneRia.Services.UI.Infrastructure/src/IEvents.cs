/*
 * Declares the application's event hub, built on Prism's PubSubEvent. Four generic members reach
 * any event type directly from its event class and payload type. The rest are named Publish and
 * Subscribe members, mostly in matching pairs whose payload types agree, so callers need not know
 * the event classes. Parameterless publishers pair with subscribers that take Action<object>, so
 * those handlers receive no caller data. Removal is available by name for only two events; every
 * other handler is removed through the generic UnSubscribe.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.PubSubEvents;
using Bentley.LorneRia.DesktopControls.ModelImage;
using Bentley.GeometryNET;
using Bentley.LorneRia.Constructs.PropertyTree;
using Bentley.LorneRia.Constructs.PreviewReport;
using General.Core.Drawing;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IEvents
    {
        /// <summary>
        /// Returns the event of type E with payload A; the constraints require E to be a
        /// PubSubEvent carrying A with a public parameterless constructor.
        /// </summary>
        E GetEvent<E, A>() where E : PubSubEvent<A>, new();
        /// <summary>
        /// Generic form of the named publishers below, usable for any PubSubEvent type, including
        /// ones with no named member here.
        /// </summary>
        void Publish<E, A>(A arguments) where E : PubSubEvent<A>, new();
        /// <summary>
        /// Registers action for event E; pair it with UnSubscribe using the same E and A to detach
        /// it later.
        /// </summary>
        void Subscribe<E, A>(Action<A> action) where E : PubSubEvent<A>, new();
        /// <summary>
        /// With Prism's PubSubEvent, removal matches on the delegate, so pass the same Action
        /// instance used when subscribing rather than a new lambda.
        /// </summary>
        void UnSubscribe<E, A>(Action<A> action) where E : PubSubEvent<A>, new();
        //--------------- Publish events ---------------------------//
        #region Publish Events
        void PublishFileEvent(FileActionType parameter);
        /// <summary>
        /// Subscribers receive a ChangesNotification that may be tag-only, in which case its source
        /// and change collections are null.
        /// </summary>
        void PublishNotifyChanges(ChangesNotification changes);
        void PublishApplicationEvent(ApplicationEvent appEevent);
        /// <summary>
        /// Takes no payload; SubscribeApplicationShouldCloseEvent handlers receive it as an object.
        /// </summary>
        void PublishApplicationShouldCloseEvent();
        void PublishApplicationRequestOpenEvent(string parameter);

        /// <summary>
        /// Parameterless publishers like this one pair with subscribers taking
        /// Action&lt;object&gt;.
        /// </summary>
        void PublishUpdateImageEvent();
        void PublishAnalysisChanged();
        /// <summary>
        /// BeforeDataChanged is a class with a writable Cancel, so handlers can set the flag on the
        /// instance they are given.
        /// </summary>
        void PublishBeforeDataChanges(BeforeDataChanged changes);
        void PublishResetControlsEvent();
        void PublishChangeThemeEvent(object parameter);
        void PublishConfiguration3DEvent(Configuration3D parameter);
        void PublishModelImageStatusEvent(ModelImageStatus parameter);
        void PublishElementPointsEvent(IReadOnlyList<DPoint3d> parameter);
        void PublishZoomFactorEvent(double parameter);
        void PublishZoomWindowEvent(bool parameter);
        void PublishZoomWindowEndEvent();
        void PublishResetZoomEvent();
        void PublishPerspectiveFactorEvent(double parameter);
        void PublishPerspectiveActiveEvent(bool parameter);
        void PublishViewMatrixEvent(DMatrix3d parameter);
        void PublishUpdateWorksheetEvent();
        void PublishMeshColorsEvent(IReadOnlyList<RGBAColor> parameter);
        void PublishDeformedFactorChangeEvent(double parameter);
        void PublishHighlightItemsWorksheetEvent();
        /// <summary>
        /// The payload is a nullable SnapPoint, so publishing null is allowed and handlers receive
        /// a SnapPoint? with no value.
        /// </summary>
        void PublishSnapPoint(SnapPoint? snapPoint);

        void PublishShowPropertyEvent();
        void PublishShowWorksheetEvent();
        void PublishDisplayWorksheet(string WorksheetName);
        void PublishModelDataChangedEvent();
        void PublishEndEdition();
        void PublishTransactionEvent(TransactionActionType parameter);
        void PublishDisplayPropertyEvent();
        void PublishDisplaySecondTabSelectorEvent(object parameter);
        void PublishDisplayThirdTabSelectorEvent(object parameter);
        void PublishShowSelectableItemListEvent(string[] parameter);
        void PublishDisplayPropertyEventFromStructure(PropertyTreeStructure parameter);
        void PublishUpdateSelectedRecords();
        void PublishUpdateRibbonEvent();
        /// <summary>
        /// The subscription taking the same MessagePackage type is SubscribeReceiveMessagesEvent.
        /// </summary>
        void PublishSendMessagesEvent(MessagePackage Package);
        void PublishMessageLogStateChange(MessageLogStateType state);
        void PublishClearMessageNotifierEvent();
        void PublishMessageLogNotifyEvent(bool value);

        void PublishStageSelectorEvent(string StageName);

        void PublishUpdateXYGraphEvent();
        void PublishUpdateXYGraphTitleEvent(string parameter);

        void PublishDataDisplayVisibility(DataDisplayParameter parameter);
        void PublishRangeLegendVisibility(bool parameter);
        void PublishLegendVisibility(bool parameter);
        /// <summary>
        /// Counterpart of SubscribeAnimationToolbarVisibility; both carry a bool.
        /// </summary>
        void PublisAnimationToolbarVisibility(bool parameter);

        void PublishDisplayTableEvent(DisplayTableParameter parameter);
        void PublishDisplayResultViewEvent(string parameter);

        void PublishUpdateShellTitleEvent(string parameter);
        void PublishMarkFeatureActiveTimeEventEvent(TimeSpan parameter);
        void PublishUpdateReportOutlineEvent();
        void PublishReportNavigateToBookmarkEvent(ReportEntity entity);
        void PublishReportCommandEvent(ReportingCommand action);
        /// <summary>
        /// Generic over value types only; each T gives its own CheckParameter&lt;T&gt; payload,
        /// matched by SubscribeCheckChangeEvent with the same T.
        /// </summary>
        void PublishCheckChangeEvent<T>(CheckParameter<T> parameter) where T : struct;
        void PublishUpdateRangeLegendEvent();
        void PublishRibbonTabChangeEvent(string parameter);
        void PublishActivateContextualTabEvent(string parameter);
        #endregion
        //--------------- Subscribe events ---------------------------//
        #region Subscribe Events
        void SubscribeFileEvent(Action<FileActionType> action);
        /// <summary>
        /// Handlers should check HasValidSource before reading the Additions, Modifications or
        /// Deletions collections.
        /// </summary>
        void SubscribeNotifyChanges(Action<ChangesNotification> action);
        void SubscribeApplicationEvent(Action<ApplicationEvent> action);
        /// <summary>
        /// The publisher takes no argument, so the object handed to action carries no caller data.
        /// </summary>
        void SubscribeApplicationShouldCloseEvent(Action<object> action);
        void SubscribeApplicationRequestOpenEvent(Action<string> action);

        void SubscribeUpdateImageEvent(Action<object> action);
        void SubscribeAnalysisChanged(Action<object> action);
        /// <summary>
        /// Handlers receive the BeforeDataChanged passed to PublishBeforeDataChanges and may set
        /// its Cancel flag.
        /// </summary>
        void SubscribeBeforeDataChanges(Action<BeforeDataChanged> action);
        void SubscribeResetControlsEvent(Action<object> action);
        void SubscribeChangeThemeEvent(Action<object> action);
        void SubscribeConfiguration3DEvent(Action<Configuration3D> action);
        void SubscribeModelImageStatusEvent(Action<ModelImageStatus> action);
        void SubscribeElementPointsEvent(Action<IReadOnlyList<DPoint3d>> action);
        void SubscribeResetZoomEvent(Action<object> action);
        void SubscribePerspectiveFactorEvent(Action<double> action);
        void SubscribePerspectiveActiveEvent(Action<bool> action);
        void SubscribeViewMatrixEvent(Action<DMatrix3d> action);
        void SubscribeUpdateWorksheetEvent(Action<object> action);
        void SubscribeZoomFactorEvent(Action<double> action);
        void SubscribeZoomWindowEvent(Action<bool> action);
        void SubscribeZoomWindowEndEvent(Action<object> action);
        void SubscribeMeshColorsEvent(Action<IReadOnlyList<RGBAColor>> action);
        void SubscribeDeformedFactorChangeEvent(Action<double> action);
        void SubscribeHighlightItemsWorksheetEvent(Action<object> action);
        /// <summary>
        /// Only this event and ElementPoints have named UnSubscribe members; handlers of other
        /// named events can be removed only through the generic UnSubscribe.
        /// </summary>
        void UnSubscribeHighlightItemsWorksheetEvent(Action<object> action);
        void SubscribeSnapPoint(Action<SnapPoint?> action);
        /// <summary>
        /// Pass the same delegate instance that was given to SubscribeElementPointsEvent.
        /// </summary>
        void UnSubscribeElementPointsEvent(Action<IReadOnlyList<DPoint3d>> action);

        void SubscribeShowWorksheetEvent(Action<object> action);
        void SubscribeShowPropertyEvent(Action<object> action);
        void SubscribeDisplayWorksheet(Action<string> action);
        void SubscribeEndEdition(Action<object> action);
        void SubscribeModelDataChangedEvent(Action<object> action);
        void SubscribeTransactionEvent(Action<TransactionActionType> action);
        void SubscribeDisplayPropertyEvent(Action<object> action);
        void SubscribeDisplaySecondTabSelectorEvent(Action<object> action);
        void SubscribeDisplayThirdTabSelectorEvent(Action<object> action);
        void SubscribeShowSelectableItemListEvent(Action<string[]> action);
        void SubscribeDisplayPropertyEventFromStructure(Action<PropertyTreeStructure> action);
        void SubscribeUpdateSelectedRecords(Action<object> action);
        void SubscribeUpdateRibbonEvent(Action<object> action);
        /// <summary>
        /// Receives the MessagePackage published through PublishSendMessagesEvent.
        /// </summary>
        void SubscribeReceiveMessagesEvent(Action<MessagePackage> ReceiveMessagePackageAction);
        void SubscribeMessageLogStateChange(Action<MessageLogStateType> action);
        void SubscribeClearMessageNotifierEvent(Action<object> action);
        /// <summary>
        /// The parameter is named value but is the Action&lt;bool&gt; handler.
        /// </summary>
        void SubscribeMessageLogNotifyEvent(Action<bool> value);

        void SubscribeStageSelectorEvent(Action<string> action);

        void SubscribeUpdateXYGraphTitleEvent(Action<string> action);
        void SubscribeUpdateXYGraphEvent(Action<object> action);

        void SubscribeDataDisplayVisibility(Action<DataDisplayParameter> action);
        void SubscribeRangeLegendVisibility(Action<bool> action);
        void SubscribeLegendVisibility(Action<bool> action);
        void SubscribeAnimationToolbarVisibility(Action<bool> action);

        void SubscribeDisplayTableEvent(Action<DisplayTableParameter> action);
        void SubscribeDisplayResultViewEvent(Action<string> action);

        void SubscribeUpdateShellTitleEvent(Action<string> action);
        void SubscribeMarkFeatureActiveTimeEventEvent(Action<TimeSpan> action);
        void SubscribeUpdateReportOutlineEvent(Action<object> action);
        void SubscribeReportNavigateToBookmarkEvent(Action<ReportEntity> action);
        void SubscribeReportCommandEvent(Action<ReportingCommand> action);
        /// <summary>
        /// Pick the same struct type T used by the publisher, or the handler receives nothing from
        /// it.
        /// </summary>
        void SubscribeCheckChangeEvent<T>(Action<CheckParameter<T>> action) where T : struct;
        void SubscribeUpdateRangeLegendEvent(Action<object> action);
        void SubscribeRibbonTabChangeEvent(Action<string> action);
        void SubscribeActivateContextualTabEvent(Action<string> action);
        #endregion
    }
}
