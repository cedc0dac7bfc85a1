using System;
using System.Collections.Generic;
using System.Windows.Input;
using Bentley.LorneRia.Data;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// Defines a helper for calling processing methods with arguments, wrapping extended services
    /// including beginning and ending transactions, showing a wait cursor and publishing
    /// notification events before and after the execution
    /// </summary>
    /// <remarks>Supports both void and bool method instances</remarks>
    /// <example>The constructor for this class can be resolved using DI. Sample construction:
    /// <code lang="C#">
    /// (inside some Application Service)
    /// class ApplicationService
    /// 
    /// public ApplicationService(IBridgeSvc mBrige = null)
    /// {
    ///      UIAction action = new UIAction(mBrige.events, mBrige.transactions);
    /// }
    /// 
    /// </code>
    /// </example>
    public class UIAction : IUIAction
    {
        /// <summary>
        /// Holds the override cursor that was active before each wait cursor was pushed, so nested
        /// runs restore the outer cursor instead of clearing it.
        /// </summary>
        private readonly Stack<Cursor> mCursorStack = new Stack<Cursor>();
        private readonly ITransactionStack m_transactions;
        private readonly IEvents m_events;

        ///<summary>
        ///Initializes a new instance of the <see cref="Bentley.LorneRia.Services.UI.Infrastructure.UIAction"/> class with a specified events and transaction
        ///</summary>
        ///<param name="events">The events.</param>
        ///<param name="transactions">The transactions.</param>
        public UIAction(IEvents events, ITransactionStack transactions)
        {
            m_transactions = transactions;
            m_events = events;
        }

        /// <summary>
        /// Runs a method with taking in count the options to extend its functionality
        /// </summary> 
        /// <param name="actionName">The ID of the action</param>
        /// <param name="methodAction">The action to execute between calls of all necessary method. Delegates always accepted for methodActions, but some options should be enabled with the ActionFlags</param>
        /// <param name="options">How to extend the execution of the method</param>   
        /// <param name="tag">This tag will be included in changes notification when you use the NotifyDataChanges flag</param>    
        /// <exception cref="ArgumentNullException"><b>methodAction</b> is <b>null</b>.</exception>
        public void Run(string actionName, Action methodAction, ActionFlags options, string tag = null)
        {
            if (methodAction == null)
            {
                throw new ArgumentNullException("Method Action parameter cannot be null");
            }
            // If a BeforeDataChanges subscriber cancels, the action is skipped but the after-steps
            // still run, so a begun transaction is ended and the wait cursor popped.
            bool wasAbleToExecute = BeforeExecute(options);

            try
            {
                if (wasAbleToExecute)
                {
                    RunTimedAction(actionName, methodAction);
                }
            }
            finally
            {
                // Receives whether the action was allowed to run, not whether it finished. If the
                // action throws, the finally block still publishes the success-only notifications.
                AfterExecuteBase(options, wasAbleToExecute, tag);
            }
        }

        /// <summary>
        /// Runs a method with taking in count the options to extend its functionality
        /// </summary> 
        /// <param name="methodAction">The action to execute between calls of all necessary method. Delegates always accepted for methodActions, but some options should be enabled with the ActionFlags</param>
        /// <param name="options">How to extend the execution of the method</param>   
        /// <param name="tag">This tag will be included in changes notification when you use the NotifyDataChanges flag</param>   
        /// <exception cref="ArgumentNullException"><b>methodAction</b> is <b>null</b>.</exception>
        public void Run(Action methodAction, ActionFlags options, string tag = null)
        {
            Run(string.Empty, methodAction, options, tag);
        }

        /// <summary>
        /// Runs a method with taking in count the options to extend its functionality
        /// </summary> 
        /// <param name="actionName">The ID of the action</param>
        /// <param name="boolAction">The action returning bool to execute between calls of all necessary method. Delegates always accepted for methodActions, but some options should be enabled with the ActionFlags</param>
        /// <param name="options">How to extend the execution of the method</param>        
        /// <param name="tag">This tag will be included in changes notification when you use the NotifyDataChanges flag</param>   
        /// <exception cref="ArgumentNullException"><b>boolAction</b> is <b>null</b>.</exception>
        public void Run(string actionName, Func<bool> boolAction, ActionFlags options, string tag = null)
        {
            if (boolAction == null)
            {
                throw new ArgumentNullException("Method Action parameter cannot be null");
            }

            // Stays false when execution is cancelled or the delegate throws, which suppresses
            // every success-only notification.
            bool successful = false;
            bool wasAbleToExecute = BeforeExecute(options);
            try
            {
                if (wasAbleToExecute)
                {
                    // The lambda captures successful, so the delegate's result reaches the finally
                    // block.
                    RunTimedAction(actionName, () => successful = boolAction());
                }
            }
            finally
            {
                AfterExecuteBase(options, successful, tag);
            }
        }

        /// <summary>
        /// Runs a method with taking in count the options to extend its functionality
        /// </summary> 
        /// <param name="boolAction">The action returning bool to execute between calls of all necessary method. Delegates always accepted for methodActions, but some options should be enabled with the ActionFlags</param>
        /// <param name="options">How to extend the execution of the method</param>       
        /// <param name="tag">This tag will be included in changes notification when you use the NotifyDataChanges flag</param>   
        /// <exception cref="ArgumentNullException"><b>boolAction</b> is <b>null</b>.</exception>
        public void Run(Func<bool> boolAction, ActionFlags options, string tag = null)
        {
            Run(string.Empty, boolAction, options, tag);
        }

        /// <summary>Executes an action</summary>
        /// <param name="actionName">Action name</param>
        /// <param name="action">Action to execute</param>
        private void RunTimedAction(string actionName, Action action)
        {
            action();
        }

        /// <summary>
        /// Enum.GetValues returns the members sorted by numeric value, so the before and after
        /// steps run in ascending flag order, and named combined members appear in the list too.
        /// </summary>
        private System.Array GetActionFlagsValues()
        {
            return System.Enum.GetValues(typeof(ActionFlags));
        }

        #region Services start and stop

        /// <summary>Do not use this method</summary>
        private void BeginTransaction()
        {
            m_transactions.Begin();
        }

        /// <summary>Do not use this method</summary>
        private void EndTransaction()
        {
            m_transactions.End();
        }

        /// <summary>Do not use this method</summary>
        private void PushCursor()
        {
            // Saves the current override, which may be null for no override, before switching to
            // the wait cursor.
            mCursorStack.Push(Mouse.OverrideCursor);
            Mouse.OverrideCursor = Cursors.Wait;
        }

        /// <summary>Do not use this method</summary>
        private void PopCursor()
        {
            // Every pop must match an earlier push; an unmatched MouseWait after-step throws here.
            if (mCursorStack.Count == 0)
            {
                throw new InvalidOperationException("First intialize a mouse pointer before to end the mouse pointer");
            }
            // Restores the saved override; null hands cursor control back to the elements under
            // the mouse.
            Mouse.OverrideCursor = mCursorStack.Peek();//set back to previous cursor
            mCursorStack.Pop();
        }

        /// <summary> Run all necessary method before execute an action </summary>
        /// <param name="Options">Extended options</param>
        /// <returns>A bool indicating if the execute method should be run.</returns>
        private bool BeforeExecute(ActionFlags Options)
        {
            // Starts the paired services and publishes the before-events for every flag set in
            // Options. Returns false only if a BeforeDataChanges subscriber cancelled.
            bool goOnExecution = true;
            foreach (ActionFlags option in GetActionFlagsValues())
            {
                if (Options.HasFlag(option))
                {
                    switch (option)
                    {
                        // HasFlag is true for this combined member whenever both parts are set. It
                        // is ignored so that the transaction and cursor start only once, through
                        // their single-flag cases.
                        case ActionFlags.Transactions | ActionFlags.MouseWait:
                            break;
                        case ActionFlags.Transactions:
                            BeginTransaction();
                            break;
                        case ActionFlags.MouseWait:
                            PushCursor();
                            break;
                        case ActionFlags.BeforeDataChanges:
                            BeforeDataChanged e = new BeforeDataChanged();
                            m_events.PublishBeforeDataChanges(e);
                            // Any subscriber setting Cancel stops the action. The remaining flags
                            // are still processed, so the loop never exits early.
                            goOnExecution &= !e.Cancel;
                            break;
                        case ActionFlags.MessageLogClear:
                            m_events.PublishResetControlsEvent();
                            break;
                        case ActionFlags.MessageLogMinimize:
                            m_events.PublishMessageLogNotifyEvent(false);
                            break;
                    }
                }
            }
            return goOnExecution;
        }

        /// <summary> Run all necessary methods after execute an action </summary>
        /// <param name="options">Extended options</param>
        /// <param name="successfulAction">Indicates if the action was executed successfully</param>
        /// <param name="tag">This tag will be included in changes notification when you use the NotifyDataChanges flag</param>    
        private void AfterExecuteBase(ActionFlags options, bool successfulAction, string tag)
        {
            // Transactions and MouseWait are undone unconditionally so they stay paired with
            // BeforeExecute. Every other step publishes only after a successful action.
            foreach (ActionFlags option in GetActionFlagsValues())
            {
                if (options.HasFlag(option))
                {
                    switch (option)
                    {
                        // UpdateCatalog has no after-step here.
                        case ActionFlags.UpdateCatalog:
                            break;
                        case ActionFlags.Transactions:
                            EndTransaction();
                            break;
                        case ActionFlags.MouseWait:
                            PopCursor();
                            break;
                        case ActionFlags.NotifyDataChanges:
                            if (!successfulAction)
                            {
                                break;
                            }
                            m_events.PublishNotifyChanges(new ChangesNotification(tag));
                            break;
                        case ActionFlags.UpdateWorksheet:
                            if (!successfulAction)
                            {
                                break;
                            }
                            // Also publishes the highlight and display-property events, so
                            // combining this flag with HighlightItemsWorksheet publishes those two
                            // events twice.
                            m_events.PublishUpdateWorksheetEvent();
                            m_events.PublishHighlightItemsWorksheetEvent();
                            m_events.PublishDisplayPropertyEvent();
                            break;
                        case ActionFlags.UpdateImage:
                            if (!successfulAction)
                            {
                                break;
                            }
                            m_events.PublishUpdateImageEvent();
                            break;
                        case ActionFlags.UpdateRangeLegend:
                            if (!successfulAction)
                            {
                                break;
                            }
                            m_events.PublishUpdateRangeLegendEvent();
                            break;
                        case ActionFlags.XYGraphInvalidate:
                            if (!successfulAction)
                            {
                                break;
                            }
                            m_events.PublishUpdateXYGraphEvent();
                            break;
                        case ActionFlags.MessageLogMaximize:
                            if (!successfulAction)
                            {
                                break;
                            }
                            m_events.PublishMessageLogNotifyEvent(true);
                            break;
                        case ActionFlags.HighlightItemsWorksheet:
                            if (successfulAction)
                            {
                                m_events.PublishHighlightItemsWorksheetEvent();
                                m_events.PublishDisplayPropertyEvent();
                            }
                            break;
                    }
                }
            }
        }

        #endregion
    }
}
