using System;
using System.Windows;
using System.Collections.Generic;

using Microsoft.Practices.Prism.PubSubEvents;

using General.Core.Drawing;

using Bentley.GeometryNET;

using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.PreviewReport;
using Bentley.LorneRia.Constructs.PropertyTree;
using Bentley.LorneRia.DesktopControls.ModelImage;

using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// Event Instantiation class to handle UI events
    /// </summary>
    public class Events : IEvents
    {
        /// <summary>
        /// Every channel shares this one aggregator. A second Events built over a different
        /// aggregator neither sees nor reaches these subscribers.
        /// </summary>
        private readonly IEventAggregator m_eventAggregator;

        /// <summary>
        /// Constructor to instantiate the UI event class
        /// </summary>
        /// <param name="EventAggregator"></param>
        public Events(IEventAggregator EventAggregator)
        {
            // The argument isn't checked for null. A null aggregator surfaces as a
            // NullReferenceException at the first publish or subscribe, not here.
            m_eventAggregator = EventAggregator;
        }

        /// <summary>
        /// Get the event based on event name and action type
        /// </summary>
        /// <typeparam name="E">Pubsub comparing type</typeparam>
        /// <typeparam name="A">Event generator type</typeparam>
        /// <returns></returns>
        public E GetEvent<E, A>() where E : PubSubEvent<A>, new()
        {
            // Prism creates one instance per event type on first request and returns that same
            // instance afterwards, so every call with the same E shares one subscriber list. A
            // only restates E's payload type for the constraint. The private event classes below
            // can't be named outside this class, so callers reach them only through the paired
            // methods.
            return m_eventAggregator.GetEvent<E>();
        }

        /// <summary>
        /// Publish the event with notification
        /// </summary>
        /// <typeparam name="E">Action event type</typeparam>
        /// <typeparam name="A">Action event option</typeparam>
        /// <param name="arguments"></param>
        public void Publish<E, A>(A arguments) where E : PubSubEvent<A>, new()
        {
            // With no subscribers this does nothing. Handlers subscribed without a thread option
            // run before this returns. An exception thrown by one of them propagates to the
            // caller, and the handlers not yet reached are skipped.
            m_eventAggregator.GetEvent<E>().Publish(arguments);
        }

        /// <summary>
        /// Subscribe the event with Action event
        /// </summary>
        /// <typeparam name="E">Action event type</typeparam>
        /// <typeparam name="A">Action event option</typeparam>
        /// <param name="action"></param>
        public void Subscribe<E, A>(Action<A> action) where E : PubSubEvent<A>, new()
        {
            // No thread option is given, so the handler runs synchronously on whatever thread
            // publishes. Prism holds the action through a weak reference. A lambda whose target
            // nothing else keeps alive can be collected and then silently stops receiving. The
            // subscription token is discarded, so only UnSubscribe with an equal delegate can
            // remove this subscription.
            m_eventAggregator.GetEvent<E>().Subscribe(action);
        }

        /// <summary>
        /// Unsubscribe an event
        /// </summary>
        /// <typeparam name="E">Action event type</typeparam>
        /// <typeparam name="A">Action event option</typeparam>
        /// <param name="action"></param>
        public void UnSubscribe<E, A>(Action<A> action) where E : PubSubEvent<A>, new()
        {
            // The match is by delegate equality: the same delegate, or the same method on the same
            // target. A separately written lambda never matches, and it leaves the original
            // subscription in place. An action that was never subscribed is ignored without error.
            m_eventAggregator.GetEvent<E>().Unsubscribe(action);
        }

        /// <summary>
        /// Prism keys events by type alone. That is why each channel needs its own private nested
        /// type, even where payload types repeat, as with the many object and bool events. Two
        /// channels sharing a type would deliver to each other's subscribers.
        /// </summary>
        private class TransactionEvent : PubSubEvent<TransactionActionType>
        {
            public TransactionEvent() { }
        }

        /// <summary>
        /// Subcribe a Model Image event
        /// </summary>
        /// <param name="action">Action to be performed by model image</param>
        public void SubscribeModelImageStatusEvent(Action<ModelImageStatus> action)
        {
            // ModelImageStatus travels on BeginElementDrawingEvent. The publish method below must
            // use the same type, or subscribers never hear it. No thread option is given, so the
            // handler runs on the publisher's thread.
            m_eventAggregator.GetEvent<BeginElementDrawingEvent>().Subscribe(action);
        }

        private class BeginElementDrawingEvent : PubSubEvent<ModelImageStatus> { public BeginElementDrawingEvent() { } }

        /// <summary>
        /// Publish the event to model image saying to start drawing
        /// </summary>
        /// <param name="parameter">Mode in which drwawing starts</param>
        public void PublishModelImageStatusEvent(ModelImageStatus parameter)
        {
            m_eventAggregator.GetEvent<BeginElementDrawingEvent>().Publish(parameter);
        }

        /// <summary>
        /// Subscribe a event for the element point
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeElementPointsEvent(Action<IReadOnlyList<DPoint3d>> action)
        {
            // The point list travels on EndElementDrawingEvent and is delivered on the publishing
            // thread before Publish returns.
            m_eventAggregator.GetEvent<EndElementDrawingEvent>().Subscribe(action);
        }
        private class EndElementDrawingEvent : PubSubEvent<IReadOnlyList<DPoint3d>> { public EndElementDrawingEvent() { } }

        /// <summary>
        /// Publish a event for the element point
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishElementPointsEvent(IReadOnlyList<DPoint3d> parameter)
        {
            // Handlers get this exact list reference, on this thread, before the call returns.
            m_eventAggregator.GetEvent<EndElementDrawingEvent>().Publish(parameter);
        }

        /// <summary>
        /// Unsubscribe a event for the element point
        /// </summary>
        /// <param name="action"></param>
        public void UnSubscribeElementPointsEvent(Action<IReadOnlyList<DPoint3d>> action)
        {
            // This removes nothing unless it is given the same delegate that was passed to
            // SubscribeElementPointsEvent.
            m_eventAggregator.GetEvent<EndElementDrawingEvent>().Unsubscribe(action);
        }

        private class EndEdition : PubSubEvent<object> { public EndEdition() { } }

        /// <summary>
        /// Subscribe a Modify event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeEndEdition(Action<object> action)
        {
            m_eventAggregator.GetEvent<EndEdition>().Subscribe(action);
        }

        /// <summary>
        /// Publish a Modify event
        /// </summary>
        public void PublishEndEdition()
        {
            // The object payload only marks that something happened. Handlers always receive null.
            m_eventAggregator.GetEvent<EndEdition>().Publish(null);
        }

        /// <summary>
        /// Subscribe the Transactionable event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeTransactionEvent(Action<TransactionActionType> action)
        {
            // Handlers are posted to the synchronization context that the aggregator captured when
            // it was built. They run later on the UI thread, after Publish has returned, so a
            // publisher can't count on the handler having run. If the aggregator was built where
            // no such context existed, Prism throws here at subscribe time, not at publish time.
            m_eventAggregator.GetEvent<TransactionEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the transaction event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishTransactionEvent(TransactionActionType parameter)
        {
            m_eventAggregator.GetEvent<TransactionEvent>().Publish(parameter);
        }

        private class ChangeNotificationEvent : PubSubEvent<ChangesNotification> { public ChangeNotificationEvent() { } }

        /// <summary>
        /// Subscribe a change notification event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeNotifyChanges(Action<ChangesNotification> action)
        {
            // No thread option, so handlers run on the publisher's thread before
            // PublishNotifyChanges returns.
            m_eventAggregator.GetEvent<ChangeNotificationEvent>().Subscribe(action);
        }

        /// <summary>
        /// Publish the notification changes event
        /// </summary>
        /// <param name="changes"></param>
        public void PublishNotifyChanges(ChangesNotification changes)
        {
            m_eventAggregator.GetEvent<ChangeNotificationEvent>().Publish(changes);
        }

        private class ApplicationEventEvent : PubSubEvent<ApplicationEvent> { public ApplicationEventEvent() { } }

        /// <summary>
        /// Publish an application event
        /// </summary>
        /// <param name="appEevent"></param>
        public void PublishApplicationEvent(ApplicationEvent appEevent)
        {
            m_eventAggregator.GetEvent<ApplicationEventEvent>().Publish(appEevent);
        }

        /// <summary>
        /// Subscribe to an application event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeApplicationEvent(Action<ApplicationEvent> action)
        {
            // Handlers run on the publisher's thread, in the same call as PublishApplicationEvent.
            m_eventAggregator.GetEvent<ApplicationEventEvent>().Subscribe(action);
        }

        private class UpdateImageEvent : PubSubEvent<object> { public UpdateImageEvent() { } }

        /// <summary>
        /// Publish the update image event
        /// </summary>
        public void PublishUpdateImageEvent()
        {
            // Handlers get null. Each publish queues its own call on the UI thread, so a burst of
            // publishes is never merged into one call.
            m_eventAggregator.GetEvent<UpdateImageEvent>().Publish(null);
        }

        /// <summary>
        /// Subscribe to the update image event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeUpdateImageEvent(Action<object> action)
        {
            m_eventAggregator.GetEvent<UpdateImageEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        private class ApplicationShouldCloseEvent : PubSubEvent<object> { public ApplicationShouldCloseEvent() { } }

        /// <summary>
        /// Subscribe to the application should close event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeApplicationShouldCloseEvent(Action<object> action)
        {
            // The call is posted to the UI thread, so the publisher carries on before any handler
            // reacts.
            m_eventAggregator.GetEvent<ApplicationShouldCloseEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the application should close event
        /// </summary>
        public void PublishApplicationShouldCloseEvent()
        {
            // Handlers always receive null.
            m_eventAggregator.GetEvent<ApplicationShouldCloseEvent>().Publish(null);
        }

        private class ApplicationRequestOpenEvent : PubSubEvent<string> { public ApplicationRequestOpenEvent() { } }

        /// <summary>
        /// Subscribe the request to open a file as application even
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeApplicationRequestOpenEvent(Action<string> action)
        {
            // Runs on the publishing thread. The path string goes through as given, null and empty
            // included.
            m_eventAggregator.GetEvent<ApplicationRequestOpenEvent>().Subscribe(action);
        }

        /// <summary>
        /// Publish the request to open a file as application even
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishApplicationRequestOpenEvent(string parameter)
        {
            m_eventAggregator.GetEvent<ApplicationRequestOpenEvent>().Publish(parameter);
        }

        private class ResetControlsEvent : PubSubEvent<object> { public ResetControlsEvent() { } }

        /// <summary>
        /// Publish the reset controls event
        /// </summary>
        public void PublishResetControlsEvent()
        {
            m_eventAggregator.GetEvent<ResetControlsEvent>().Publish(null);
        }

        /// <summary>
        /// Subscribe the reset controls event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeResetControlsEvent(Action<object> action)
        {
            // Each handler runs as its own task on a thread-pool thread, after Publish has
            // returned. Any WPF object touched there has to be reached through its Dispatcher.
            m_eventAggregator.GetEvent<ResetControlsEvent>().Subscribe(action, ThreadOption.BackgroundThread);
        }

        private class AnalysisChangeEvent : PubSubEvent<object> { public AnalysisChangeEvent() { } }

        /// <summary>
        /// Publish the analysis change event
        /// </summary>
        public void PublishAnalysisChanged()
        {
            m_eventAggregator.GetEvent<AnalysisChangeEvent>().Publish(null);
        }

        /// <summary>
        /// Subscribe the analysis change event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeAnalysisChanged(Action<object> action)
        {
            // Handlers run on the publisher's thread. The payload is always null.
            m_eventAggregator.GetEvent<AnalysisChangeEvent>().Subscribe(action);
        }

        private class DataChangeEvent : PubSubEvent<BeforeDataChanged> { public DataChangeEvent() { } }

        /// <summary>
        /// Publish data changing events
        /// </summary>
        /// <param name="dataChanged"></param>
        public void PublishBeforeDataChanges(BeforeDataChanged dataChanged)
        {
            // The subscription has no thread option, so every handler has run by the time this
            // returns, unless one throws and stops the rest.
            m_eventAggregator.GetEvent<DataChangeEvent>().Publish(dataChanged);
        }

        /// <summary>
        /// Subscribe to data changing events
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeBeforeDataChanges(Action<BeforeDataChanged> action)
        {
            m_eventAggregator.GetEvent<DataChangeEvent>().Subscribe(action);
        }

        private class UpdateReportOutlineEvent : PubSubEvent<object> { public UpdateReportOutlineEvent() { } }

        /// <summary>
        /// Subscribe to keep outline updated at various critical points
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeUpdateReportOutlineEvent(Action<object> action)
        {
            // No thread option, so the outline handler runs on whichever thread calls
            // PublishUpdateReportOutlineEvent.
            m_eventAggregator.GetEvent<UpdateReportOutlineEvent>().Subscribe(action);
        }

        /// <summary>
        /// Publish the update outline event
        /// </summary>
        public void PublishUpdateReportOutlineEvent()
        {
            m_eventAggregator.GetEvent<UpdateReportOutlineEvent>().Publish(null);
        }

        private class ReportNavigateToBookmarkEvent : PubSubEvent<ReportEntity> { public ReportNavigateToBookmarkEvent() { } }
        /// <summary>
        /// Subscribe navigation to report
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeReportNavigateToBookmarkEvent(Action<ReportEntity> action)
        {
            // Handlers run on the publisher's thread, before PublishReportNavigateToBookmarkEvent
            // returns.
            m_eventAggregator.GetEvent<ReportNavigateToBookmarkEvent>().Subscribe(action);
        }

        /// <summary>
        /// The entity reaches the handlers from SubscribeReportNavigateToBookmarkEvent on this same
        /// thread.
        /// </summary>
        public void PublishReportNavigateToBookmarkEvent(ReportEntity entity)
        {
            m_eventAggregator.GetEvent<ReportNavigateToBookmarkEvent>().Publish(entity);
        }

        private class ReportCommandEvent : PubSubEvent<ReportingCommand> { public ReportCommandEvent() { } }

        /// <summary>
        /// Publish the report specified command
        /// </summary>
        /// <param name="command"></param>
        public void PublishReportCommandEvent(ReportingCommand command)
        {
            m_eventAggregator.GetEvent<ReportCommandEvent>().Publish(command);
        }

        /// <summary>
        /// Subscribe to report command Event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeReportCommandEvent(Action<ReportingCommand> action)
        {
            // Handlers run synchronously on the thread that publishes the command.
            m_eventAggregator.GetEvent<ReportCommandEvent>().Subscribe(action);
        }

        private class FileEvent : PubSubEvent<FileActionType> { public FileEvent() { } }

        /// <summary>
        /// Subscribe a file open event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeFileEvent(Action<FileActionType> action)
        {
            // The call is posted to the UI thread, so a file action published from a worker thread
            // reaches handlers there after Publish has returned.
            m_eventAggregator.GetEvent<FileEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the file event
        /// </summary>
        /// <param name="parameter">Events to be triggered</param>
        public void PublishFileEvent(FileActionType parameter)
        {
            m_eventAggregator.GetEvent<FileEvent>().Publish(parameter);
        }

        private class AddMessageEvent : PubSubEvent<MessagePackage> { public AddMessageEvent() { } }

        /// <summary>
        /// Subscribe for receive messages.
        /// </summary>
        /// <param name="ReceiveMessagePackageAction"></param>
        public void SubscribeReceiveMessagesEvent(Action<MessagePackage> ReceiveMessagePackageAction)
        {
            // Each publication goes to its own thread-pool task. Two messages sent in a row may
            // therefore be handled out of order or at the same time, so the handler has to
            // tolerate concurrent calls.
            m_eventAggregator.GetEvent<AddMessageEvent>().Subscribe(ReceiveMessagePackageAction, ThreadOption.BackgroundThread);
        }

        /// <summary>
        /// Publish the message container and type
        /// </summary>
        /// <param name="Package"></param>
        public void PublishSendMessagesEvent(MessagePackage Package)
        {
            m_eventAggregator.GetEvent<AddMessageEvent>().Publish(Package);
        }

        private class MessageLogStateChangeEvent : PubSubEvent<MessageLogStateType> { public MessageLogStateChangeEvent() { } }

        /// <summary>
        /// Subscribe message log state change based on window open or close state
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeMessageLogStateChange(Action<MessageLogStateType> action)
        {
            // The call is posted to the UI thread. The publisher doesn't wait for the log window
            // to react.
            m_eventAggregator.GetEvent<MessageLogStateChangeEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the state of message log based on window to open or close
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishMessageLogStateChange(MessageLogStateType parameter)
        {
            m_eventAggregator.GetEvent<MessageLogStateChangeEvent>().Publish(parameter);
        }

        private class ClearMessageNotifierEvent : PubSubEvent<object> { public ClearMessageNotifierEvent() { } }

        /// <summary>
        /// Subscribe message clear event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeClearMessageNotifierEvent(Action<object> action)
        {
            // No thread option, so handlers run on the publisher's thread with a null payload.
            m_eventAggregator.GetEvent<ClearMessageNotifierEvent>().Subscribe(action);
        }

        /// <summary>
        /// Publish message clear event
        /// </summary>
        public void PublishClearMessageNotifierEvent()
        {
            m_eventAggregator.GetEvent<ClearMessageNotifierEvent>().Publish(null);
        }

        private class MessageLogNotifyEvent : PubSubEvent<bool> { public MessageLogNotifyEvent() { } }

        /// <summary>
        /// Subscribe the message log notify event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeMessageLogNotifyEvent(Action<bool> action)
        {
            // The flag is posted to the UI thread, and each publish queues one call.
            m_eventAggregator.GetEvent<MessageLogNotifyEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the message log notify event
        /// </summary>
        /// <param name="value"></param>
        public void PublishMessageLogNotifyEvent(bool value)
        {
            m_eventAggregator.GetEvent<MessageLogNotifyEvent>().Publish(value);
        }

        private class LoadVisibilityEvent : PubSubEvent<bool> { public LoadVisibilityEvent() { } }

        /// <summary>
        /// Subscribe load visibility event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeLoadVisibilityEvent(Action<bool> action)
        {
            // The call is posted to the UI thread. Both true and false are delivered, so handlers
            // must handle both.
            m_eventAggregator.GetEvent<LoadVisibilityEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the load visibility event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishLoadVisibilityEvent(bool parameter)
        {
            m_eventAggregator.GetEvent<LoadVisibilityEvent>().Publish(parameter);
        }

        private class ExtrudeViewVisibilityEvent : PubSubEvent<bool> { public ExtrudeViewVisibilityEvent() { } }

        /// <summary>
        /// Subscribe extruded view visibility event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeExtrudeViewVisibilityEvent(Action<bool> action)
        {
            m_eventAggregator.GetEvent<ExtrudeViewVisibilityEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the extruded view visibility event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishExtrudeViewVisibilityEvent(bool parameter)
        {
            m_eventAggregator.GetEvent<ExtrudeViewVisibilityEvent>().Publish(parameter);
        }

        private class UpdateRibbonEvent : PubSubEvent<object> { public UpdateRibbonEvent() { } }

        /// <summary>
        /// Subscribe the update ribbon event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeUpdateRibbonEvent(Action<object> action)
        {
            // Handlers get null and run later on the UI thread.
            m_eventAggregator.GetEvent<UpdateRibbonEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the update ribbon event
        /// </summary>
        public void PublishUpdateRibbonEvent()
        {
            m_eventAggregator.GetEvent<UpdateRibbonEvent>().Publish(null);
        }

        private class MeshColorsEvent : PubSubEvent<IReadOnlyList<RGBAColor>> { public MeshColorsEvent() { } }

        /// <summary>
        /// Subscribe the mesh colors event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeMeshColorsEvent(Action<IReadOnlyList<RGBAColor>> action)
        {
            // Prism hands the list itself to the handler, which reads it later on the UI thread.
            // Changes the publisher makes to the list in the meantime can be seen by the handler.
            m_eventAggregator.GetEvent<MeshColorsEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the mesh colors event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishMeshColorsEvent(IReadOnlyList<RGBAColor> parameter)
        {
            m_eventAggregator.GetEvent<MeshColorsEvent>().Publish(parameter);
        }

        private class DeformedFactorChangeEvent : PubSubEvent<double> { public DeformedFactorChangeEvent() { } }

        /// <summary>
        /// Subscribe deformed factor value
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeDeformedFactorChangeEvent(Action<double> action)
        {
            // There is no range check here. Any double, including NaN, zero or a negative value,
            // reaches the handlers unchanged.
            m_eventAggregator.GetEvent<DeformedFactorChangeEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish deformed factor value
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishDeformedFactorChangeEvent(double parameter)
        {
            m_eventAggregator.GetEvent<DeformedFactorChangeEvent>().Publish(parameter);
        }

        private class LocalAxisVisibilityEvent : PubSubEvent<bool> { public LocalAxisVisibilityEvent() { } }

        /// <summary>
        /// Subscribe the local axis visibility event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeLocalAxisVisibilityEvent(Action<bool> action)
        {
            m_eventAggregator.GetEvent<LocalAxisVisibilityEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the visibility of local axis
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishLocalAxisVisibilityEvent(bool parameter)
        {
            m_eventAggregator.GetEvent<LocalAxisVisibilityEvent>().Publish(parameter);
        }

        private class ModelImageUpdate : PubSubEvent<object> { public ModelImageUpdate() { } }

        private class ChangeTitleModelEvent : PubSubEvent<string> { public ChangeTitleModelEvent() { } }

        /// <summary>
        /// Subscribe the change title model event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeChangeTitleModelEvent(Action<string> action)
        {
            // The title string, null or empty included, is posted unchanged to the UI thread.
            m_eventAggregator.GetEvent<ChangeTitleModelEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the change title model event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishChangeTitleModelEvent(string parameter)
        {
            m_eventAggregator.GetEvent<ChangeTitleModelEvent>().Publish(parameter);
        }

        private class ResetZoomEvent : PubSubEvent<object> { public ResetZoomEvent() { } }

        /// <summary>
        /// Subscribe the reset zoom event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeResetZoomEvent(Action<object> action)
        {
            // Handlers get null, posted to the UI thread.
            m_eventAggregator.GetEvent<ResetZoomEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the reset zoom event
        /// </summary>
        public void PublishResetZoomEvent()
        {
            m_eventAggregator.GetEvent<ResetZoomEvent>().Publish(null);
        }

        private class RotationEvent : PubSubEvent<DMatrix3d> { public RotationEvent() { } }

        /// <summary>
        /// Subscribe the rotation event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeViewMatrixEvent(Action<DMatrix3d> action)
        {
            // The view matrix travels on RotationEvent even though the methods are named for the
            // view matrix. The publish method must use the same type.
            m_eventAggregator.GetEvent<RotationEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the rotation event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishViewMatrixEvent(DMatrix3d parameter)
        {
            m_eventAggregator.GetEvent<RotationEvent>().Publish(parameter);
        }

        private class PerspectiveFactorEvent : PubSubEvent<double> { public PerspectiveFactorEvent() { } }

        /// <summary>
        /// Subscribe the perspective factor value event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribePerspectiveFactorEvent(Action<double> action)
        {
            // The value is passed through unchecked, NaN and negative values included.
            m_eventAggregator.GetEvent<PerspectiveFactorEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the perspective factor value
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishPerspectiveFactorEvent(double parameter)
        {
            m_eventAggregator.GetEvent<PerspectiveFactorEvent>().Publish(parameter);
        }

        private class PerspectiveActiveEvent : PubSubEvent<bool> { public PerspectiveActiveEvent() { } }

        /// <summary>
        /// Subscribe the perspective event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribePerspectiveActiveEvent(Action<bool> action)
        {
            // The call is posted to the UI thread, so it can arrive after a zoom or perspective
            // factor that was published later from another thread.
            m_eventAggregator.GetEvent<PerspectiveActiveEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the perspective event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishPerspectiveActiveEvent(bool parameter)
        {
            m_eventAggregator.GetEvent<PerspectiveActiveEvent>().Publish(parameter);
        }

        private class ZoomFactorEvent : PubSubEvent<double> { public ZoomFactorEvent() { } }

        /// <summary>
        /// Subscribe the zoom factor event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeZoomFactorEvent(Action<double> action)
        {
            // The value is passed through unchecked. Each publish posts a separate call to the UI
            // thread.
            m_eventAggregator.GetEvent<ZoomFactorEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the zoom factor event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishZoomFactorEvent(double parameter)
        {
            m_eventAggregator.GetEvent<ZoomFactorEvent>().Publish(parameter);
        }

        private class ZoomWindowEvent : PubSubEvent<bool> { public ZoomWindowEvent() { } }

        /// <summary>
        /// Subscribe the zoom window event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeZoomWindowEvent(Action<bool> action)
        {
            // The call is posted to the UI thread. PublishZoomWindowEndEvent travels on a separate
            // type, so the two calls are queued independently.
            m_eventAggregator.GetEvent<ZoomWindowEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the zoom window event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishZoomWindowEvent(bool parameter)
        {
            m_eventAggregator.GetEvent<ZoomWindowEvent>().Publish(parameter);
        }

        private class ZoomWindowEndEvent : PubSubEvent<object> { public ZoomWindowEndEvent() { } }

        /// <summary>
        /// Subscribe the zoom window end event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeZoomWindowEndEvent(Action<object> action)
        {
            m_eventAggregator.GetEvent<ZoomWindowEndEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the zoom window end event
        /// </summary>
        public void PublishZoomWindowEndEvent()
        {
            // Handlers always receive null.
            m_eventAggregator.GetEvent<ZoomWindowEndEvent>().Publish(null);
        }

        private class SelectionElementChangedEvent : PubSubEvent<object> { public SelectionElementChangedEvent() { } }

        /// <summary>
        /// Subscribe for selection of element to update worksheet
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeUpdateWorksheetEvent(Action<object> action)
        {
            // The worksheet update travels on SelectionElementChangedEvent. No selection is sent:
            // handlers get null.
            m_eventAggregator.GetEvent<SelectionElementChangedEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the selected element to update worksheet
        /// </summary>
        public void PublishUpdateWorksheetEvent()
        {
            // This always publishes null.
            m_eventAggregator.GetEvent<SelectionElementChangedEvent>().Publish(null);
        }

        private class ModelDataChangedEvent : PubSubEvent<object> { public ModelDataChangedEvent() { } }

        /// <summary>
        /// Subscribe the model change event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeModelDataChangedEvent(Action<object> action)
        {
            // Handlers get null on the UI thread. The changed data itself is not sent.
            m_eventAggregator.GetEvent<ModelDataChangedEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the model change event
        /// </summary>
        public void PublishModelDataChangedEvent()
        {
            m_eventAggregator.GetEvent<ModelDataChangedEvent>().Publish(null);
        }

        private class HighlightItemsEvent : PubSubEvent<object> { public HighlightItemsEvent() { } }

        /// <summary>
        /// Subscribe the highlight worksheet event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeHighlightItemsWorksheetEvent(Action<object> action)
        {
            // Among the named methods, only this event and the element-point event have an
            // unsubscribe counterpart. The other subscriptions here last as long as their
            // subscriber's target stays alive.
            m_eventAggregator.GetEvent<HighlightItemsEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Unsubscribe the highlight worksheet event
        /// </summary>
        /// <param name="action"></param>
        public void UnSubscribeHighlightItemsWorksheetEvent(Action<object> action)
        {
            // The handler must be the same delegate that was subscribed, or the subscription
            // stays.
            m_eventAggregator.GetEvent<HighlightItemsEvent>().Unsubscribe(action);
        }

        private class SnapPointEvent : PubSubEvent<SnapPoint?> { public SnapPointEvent() { } }

        /// <summary>
        /// Subscribe the snap point event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeSnapPoint(Action<SnapPoint?> action)
        {
            // Because SnapPoint is nullable, null is a legal payload, and handlers have to accept
            // it.
            m_eventAggregator.GetEvent<SnapPointEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the highlight worksheet event
        /// </summary>
        public void PublishHighlightItemsWorksheetEvent()
        {
            m_eventAggregator.GetEvent<HighlightItemsEvent>().Publish(null);
        }

        /// <summary>
        /// Publish the snap point event
        /// </summary>
        /// <param name="snapPoint"></param>
        public void PublishSnapPoint(SnapPoint? snapPoint)
        {
            m_eventAggregator.GetEvent<SnapPointEvent>().Publish(snapPoint);
        }

        private class ChangeThemeEvent : PubSubEvent<object> { public ChangeThemeEvent() { } }

        /// <summary>
        /// Subscribe change theme event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeChangeThemeEvent(Action<object> action)
        {
            m_eventAggregator.GetEvent<ChangeThemeEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the change theme event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishChangeThemeEvent(object parameter)
        {
            // Unlike the other object events here, this one passes on the caller's value instead
            // of null.
            m_eventAggregator.GetEvent<ChangeThemeEvent>().Publish(parameter);
        }

        private class Configuration3DEvent : PubSubEvent<Configuration3D> { public Configuration3DEvent() { } }

        /// <summary>
        /// Subscribe 3D configuration event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeConfiguration3DEvent(Action<Configuration3D> action)
        {
            // The configuration object is handed to handlers on the UI thread as published.
            m_eventAggregator.GetEvent<Configuration3DEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish 3D configuration event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishConfiguration3DEvent(Configuration3D parameter)
        {
            m_eventAggregator.GetEvent<Configuration3DEvent>().Publish(parameter);
        }

        private class ShowPropertyEvent : PubSubEvent<object> { public ShowPropertyEvent() { } }

        /// <summary>
        /// Subscribe the property window display event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeShowPropertyEvent(Action<object> action)
        {
            // Handlers get null and run later on the UI thread.
            m_eventAggregator.GetEvent<ShowPropertyEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the property window display event
        /// </summary>
        public void PublishShowPropertyEvent()
        {
            m_eventAggregator.GetEvent<ShowPropertyEvent>().Publish(null);
        }

        private class DisplayPropertyEvent : PubSubEvent<object> { public DisplayPropertyEvent() { } }

        /// <summary>
        /// Subscribe the property display event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeDisplayPropertyEvent(Action<object> action)
        {
            m_eventAggregator.GetEvent<DisplayPropertyEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the property display event
        /// </summary>
        public void PublishDisplayPropertyEvent()
        {
            m_eventAggregator.GetEvent<DisplayPropertyEvent>().Publish(null);
        }

        private class DisplayPropertyEventFromStructure : PubSubEvent<PropertyTreeStructure> { public DisplayPropertyEventFromStructure() { } }

        /// <summary>
        /// Subscribe the property display event from a property tree structure
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeDisplayPropertyEventFromStructure(Action<PropertyTreeStructure> action)
        {
            // The call goes on DisplayPropertyEventFromStructure, a separate type from
            // DisplayPropertyEvent, so subscribers of one never hear the other.
            m_eventAggregator.GetEvent<DisplayPropertyEventFromStructure>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the property display event from a property tree structure
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishDisplayPropertyEventFromStructure(PropertyTreeStructure parameter)
        {
            m_eventAggregator.GetEvent<DisplayPropertyEventFromStructure>().Publish(parameter);
        }

        private class DisplaySpreadsheet : PubSubEvent<string> { public DisplaySpreadsheet() { } }

        /// <summary>
        /// Subscribe the spreadsheet display event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeDisplayWorksheet(Action<string> action)
        {
            // The worksheet name travels on the DisplaySpreadsheet type. The publish method below
            // must use the same type.
            m_eventAggregator.GetEvent<DisplaySpreadsheet>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the spreadsheet display event
        /// </summary>
        /// <param name="WorksheetName"></param>
        public void PublishDisplayWorksheet(string WorksheetName)
        {
            m_eventAggregator.GetEvent<DisplaySpreadsheet>().Publish(WorksheetName);
        }

        private class ShowWorksheetEvent : PubSubEvent<object> { public ShowWorksheetEvent() { } }

        /// <summary>
        /// Subscribe the spreadsheet window display event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeShowWorksheetEvent(Action<object> action)
        {
            m_eventAggregator.GetEvent<ShowWorksheetEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the spreadsheet window display event
        /// </summary>
        public void PublishShowWorksheetEvent()
        {
            m_eventAggregator.GetEvent<ShowWorksheetEvent>().Publish(null);
        }

        private class UpdateSelectedRecords : PubSubEvent<object> { public UpdateSelectedRecords() { } }

        /// <summary>
        /// Subscribe the selected records in spreadsheet
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeUpdateSelectedRecords(Action<object> action)
        {
            // Handlers get null and run later on the UI thread.
            m_eventAggregator.GetEvent<UpdateSelectedRecords>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the selected records in spreadsheet
        /// </summary>
        public void PublishUpdateSelectedRecords()
        {
            m_eventAggregator.GetEvent<UpdateSelectedRecords>().Publish(null);
        }

        private class StageSelectorEvent : PubSubEvent<string> { public StageSelectorEvent() { } }

        /// <summary>
        /// Subscribe a stage selector event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeStageSelectorEvent(Action<string> action)
        {
            // The stage name is passed through unchecked, null and empty included.
            m_eventAggregator.GetEvent<StageSelectorEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish a stage selector event
        /// </summary>
        /// <param name="StageName"></param>
        public void PublishStageSelectorEvent(string StageName)
        {
            m_eventAggregator.GetEvent<StageSelectorEvent>().Publish(StageName);
        }

        private class UpdateXYGraphEvent : PubSubEvent<object> { public UpdateXYGraphEvent() { } }

        /// <summary>
        /// Subscribe to XY graph event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeUpdateXYGraphEvent(Action<object> action)
        {
            // Handlers get null, posted to the UI thread.
            m_eventAggregator.GetEvent<UpdateXYGraphEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the XY graph event
        /// </summary>
        public void PublishUpdateXYGraphEvent()
        {
            m_eventAggregator.GetEvent<UpdateXYGraphEvent>().Publish(null);
        }
        private class UpdateXYGraphTitleEvent : PubSubEvent<string> { public UpdateXYGraphTitleEvent() { } }

        /// <summary>
        /// Subscribe to XY graph title event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeUpdateXYGraphTitleEvent(Action<string> action)
        {
            // The title string is posted to the UI thread as given.
            m_eventAggregator.GetEvent<UpdateXYGraphTitleEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the XY graph title event
        /// </summary>
        public void PublishUpdateXYGraphTitleEvent(string parameter)
        {
            m_eventAggregator.GetEvent<UpdateXYGraphTitleEvent>().Publish(parameter);
        }

        private class DataDisplayVisibilityEvent : PubSubEvent<DataDisplayParameter> { public DataDisplayVisibilityEvent() { } }

        /// <summary>
        /// Publish the data display visibility
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishDataDisplayVisibility(DataDisplayParameter parameter)
        {
            m_eventAggregator.GetEvent<DataDisplayVisibilityEvent>().Publish(parameter);
        }

        /// <summary>
        /// Subscribe the data display visibility
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeDataDisplayVisibility(Action<DataDisplayParameter> action)
        {
            // The parameter object is posted to the UI thread as published.
            m_eventAggregator.GetEvent<DataDisplayVisibilityEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        private class RangeLegendVisibilityEvent : PubSubEvent<bool> { public RangeLegendVisibilityEvent() { } }

        /// <summary>
        /// Publish the range legend visibility
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishRangeLegendVisibility(bool parameter)
        {
            m_eventAggregator.GetEvent<RangeLegendVisibilityEvent>().Publish(parameter);
        }

        /// <summary>
        /// Subscribe the range legend visibility
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeRangeLegendVisibility(Action<bool> action)
        {
            // The range legend and the plain legend are separate types, so each flag reaches only
            // its own subscribers.
            m_eventAggregator.GetEvent<RangeLegendVisibilityEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        private class LegendVisibilityEvent : PubSubEvent<bool> { public LegendVisibilityEvent() { } }

        /// <summary>
        /// Publish the legend visibility
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishLegendVisibility(bool parameter)
        {
            m_eventAggregator.GetEvent<LegendVisibilityEvent>().Publish(parameter);
        }

        /// <summary>
        /// Subscribe the legend visibility
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeLegendVisibility(Action<bool> action)
        {
            m_eventAggregator.GetEvent<LegendVisibilityEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        private class AnimationToolbarVisibilityEvent : PubSubEvent<bool> { public AnimationToolbarVisibilityEvent() { } }

        /// <summary>
        /// Publish the animation toolbar visibility
        /// </summary>
        /// <param name="parameter"></param>
        public void PublisAnimationToolbarVisibility(bool parameter)
        {
            m_eventAggregator.GetEvent<AnimationToolbarVisibilityEvent>().Publish(parameter);
        }

        /// <summary>
        /// Subscribe the animation toolbar visibility
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeAnimationToolbarVisibility(Action<bool> action)
        {
            m_eventAggregator.GetEvent<AnimationToolbarVisibilityEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        private class DisplaySecondTabSelectorEvent : PubSubEvent<object> { public DisplaySecondTabSelectorEvent() { } }

        /// <summary>
        /// Subscribe the visibility of second tab selector
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeDisplaySecondTabSelectorEvent(Action<object> action)
        {
            // The caller's object, null included, is posted unchanged to the UI thread.
            m_eventAggregator.GetEvent<DisplaySecondTabSelectorEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the visibility of second tab selector
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishDisplaySecondTabSelectorEvent(object parameter)
        {
            m_eventAggregator.GetEvent<DisplaySecondTabSelectorEvent>().Publish(parameter);
        }

        private class DisplayThirdTabSelectorEvent : PubSubEvent<object> { public DisplayThirdTabSelectorEvent() { } }

        /// <summary>
        /// Subscribe the visibility of third tab selector
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeDisplayThirdTabSelectorEvent(Action<object> action)
        {
            // The caller's object, null included, is posted unchanged to the UI thread.
            m_eventAggregator.GetEvent<DisplayThirdTabSelectorEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the visibility of third tab selector
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishDisplayThirdTabSelectorEvent(object parameter)
        {
            m_eventAggregator.GetEvent<DisplayThirdTabSelectorEvent>().Publish(parameter);
        }

        private class ShowSelectableItemListEvent : PubSubEvent<string[]> { public ShowSelectableItemListEvent() { } }

        /// <summary>
        /// Subscribe to analysis results selection
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeShowSelectableItemListEvent(Action<string[]> action)
        {
            // The array goes out as given. Null and empty arrays aren't filtered.
            m_eventAggregator.GetEvent<ShowSelectableItemListEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish to analysis results selection
        /// </summary>
        /// <param name="listName"></param>
        public void PublishShowSelectableItemListEvent(string[] listName)
        {
            m_eventAggregator.GetEvent<ShowSelectableItemListEvent>().Publish(listName);
        }

        /// <summary>
        /// Each T closes a separate event type, so a subscriber hears only publications made with
        /// the same T. For example, a handler subscribed for CheckParameter&lt;int&gt; never sees a
        /// CheckParameter&lt;bool&gt;. The struct constraint has to stay the same as on the two
        /// methods below.
        /// </summary>
        private class CheckChangeEvent<T> : PubSubEvent<CheckParameter<T>> where T : struct { public CheckChangeEvent() { } }

        /// <summary>
        /// Subscribe the check change event
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="action"></param>
        public void SubscribeCheckChangeEvent<T>(Action<CheckParameter<T>> action) where T : struct
        {
            m_eventAggregator.GetEvent<CheckChangeEvent<T>>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the check change event
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="parameter"></param>
        public void PublishCheckChangeEvent<T>(CheckParameter<T> parameter) where T : struct
        {
            // This reaches only the subscribers that used this exact T.
            m_eventAggregator.GetEvent<CheckChangeEvent<T>>().Publish(parameter);
        }

        private class DisplayTableEvent : PubSubEvent<DisplayTableParameter> { public DisplayTableEvent() { } }

        /// <summary>
        /// Subscribe the table display event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeDisplayTableEvent(Action<DisplayTableParameter> action)
        {
            // The parameter is posted to the UI thread as published.
            m_eventAggregator.GetEvent<DisplayTableEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the table display event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishDisplayTableEvent(DisplayTableParameter parameter)
        {
            m_eventAggregator.GetEvent<DisplayTableEvent>().Publish(parameter);
        }

        private class DisplayResultView : PubSubEvent<string> { public DisplayResultView() { } }

        /// <summary>
        /// Subscribe the result view
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeDisplayResultViewEvent(Action<string> action)
        {
            // The view name string is posted to the UI thread unchanged.
            m_eventAggregator.GetEvent<DisplayResultView>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish the result view
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishDisplayResultViewEvent(string parameter)
        {
            m_eventAggregator.GetEvent<DisplayResultView>().Publish(parameter);
        }
        private class UpdateShellTitleEvent : PubSubEvent<string> { public UpdateShellTitleEvent() { } }

        /// <summary>
        /// Subscribe to update shell title event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeUpdateShellTitleEvent(Action<string> action)
        {
            // The title is posted to the UI thread. A title published later from another thread
            // may arrive first.
            m_eventAggregator.GetEvent<UpdateShellTitleEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish to update shell title event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishUpdateShellTitleEvent(string parameter)
        {
            m_eventAggregator.GetEvent<UpdateShellTitleEvent>().Publish(parameter);
        }

        private class MarkFeatureActiveTimeEvent : PubSubEvent<TimeSpan> { public MarkFeatureActiveTimeEvent() { } }

        /// <summary>
        /// Subscribe mark feature active time event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeMarkFeatureActiveTimeEventEvent(Action<TimeSpan> action)
        {
            // There is no check here, so a negative or zero TimeSpan reaches the handlers as is.
            m_eventAggregator.GetEvent<MarkFeatureActiveTimeEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish mark feature active time event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishMarkFeatureActiveTimeEventEvent(TimeSpan parameter)
        {
            m_eventAggregator.GetEvent<MarkFeatureActiveTimeEvent>().Publish(parameter);
        }

        private class UpdateRangeLegendClassEvent : PubSubEvent<object> { public UpdateRangeLegendClassEvent() { } }

        /// <summary>
        /// Subscribe to update range legend class event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeUpdateRangeLegendEvent(Action<object> action)
        {
            // The range legend update travels on UpdateRangeLegendClassEvent, and handlers get
            // null.
            m_eventAggregator.GetEvent<UpdateRangeLegendClassEvent>().Subscribe(action, ThreadOption.UIThread);
        }

        /// <summary>
        /// Publish to update range legend event
        /// </summary>
        public void PublishUpdateRangeLegendEvent()
        {
            m_eventAggregator.GetEvent<UpdateRangeLegendClassEvent>().Publish(null);
        }

        private class RibbonTabChangeEvent : PubSubEvent<string> { public RibbonTabChangeEvent() { } }

        /// <summary>
        /// Subscribe to ribbon tab chnage event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeRibbonTabChangeEvent(Action<string> action)
        {
            // No thread option is given, unlike most view and ribbon events here. The handler runs
            // synchronously on the publishing thread, and is on the UI thread only when the
            // publisher is.
            m_eventAggregator.GetEvent<RibbonTabChangeEvent>().Subscribe(action);
        }

        /// <summary>
        /// Publish to update tab event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishRibbonTabChangeEvent(string parameter)
        {
            m_eventAggregator.GetEvent<RibbonTabChangeEvent>().Publish(parameter);
        }

        private class ActivateContextualTabEvent : PubSubEvent<string> { public ActivateContextualTabEvent() { } }

        /// <summary>
        /// Subscribe to activate contextual tab event
        /// </summary>
        /// <param name="action"></param>
        public void SubscribeActivateContextualTabEvent(Action<string> action)
        {
            // Runs synchronously on the publishing thread, before
            // PublishActivateContextualTabEvent returns.
            m_eventAggregator.GetEvent<ActivateContextualTabEvent>().Subscribe(action);
        }

        /// <summary>
        /// Publish to activate contextual tab event
        /// </summary>
        /// <param name="parameter"></param>
        public void PublishActivateContextualTabEvent(string parameter)
        {
            m_eventAggregator.GetEvent<ActivateContextualTabEvent>().Publish(parameter);
        }
    }
}
