/*
 * Drives the shell's IUIAction through the services that ShellSteps registers over a Nodes
 * collection. The tests check which ActionFlags open a transaction, ask subscribers before the
 * change, publish a change notice or show the wait cursor. The constructor gives each test a fresh
 * registry and node set. Undo and redo are sent as transaction events on the same IEvents the
 * action uses, so each test first runs the action and then publishes Undo or Redo.
 */
using System;
using System.Collections.Generic;
using Bentley.LorneRia;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.UI.Infrastructure;
using ShellHost;
using Unity;
using Xunit;

namespace Gui.Tests.Shell
{
    public class UIActionTests
    {
        private readonly Nodes m_nodes = new Nodes();
        private readonly IEvents m_events;
        private readonly ShellTransactionStack m_transactions;
        private readonly IUIAction m_action;
        private readonly List<string> m_notified = new List<string>();

        public UIActionTests()
        {
            var services = ShellSteps.Register(new ServiceRegistry(new UnityContainer()), m_nodes);
            m_events = services.Resolve<IEvents>();
            m_transactions = (ShellTransactionStack)services.Resolve<ITransactionStack>();
            m_action = services.Resolve<IUIAction>();
            // Each notification's Tag is recorded, so tests can check both which tag the action
            // published and how many notices went out.
            m_events.SubscribeNotifyChanges(changes => m_notified.Add(changes.Tag));
        }

        [Fact]
        public void AnActionRunInATransactionIsUndoneAndRedone()
        {
            m_nodes.Add();
            // Only the two Adds inside the action make up the transaction. The node added before
            // it stays, so Undo goes from 3 nodes back to 1 and leaves nothing more to undo.
            m_action.Run("Add", () => { m_nodes.Add(); m_nodes.Add(); }, ActionFlags.Transactions | ActionFlags.NotifyDataChanges, "Nodes");
            Assert.Equal(3, m_nodes.Count);
            Assert.Equal(new[] { "Nodes" }, m_notified);

            m_events.PublishTransactionEvent(TransactionActionType.Undo);
            Assert.Equal(1, m_nodes.Count);
            Assert.False(m_transactions.CanUndo);

            m_events.PublishTransactionEvent(TransactionActionType.Redo);
            // Redo restores the two nodes with IDs 2 and 3 after the first node's ID 1, so IDs are
            // not handed out again after an undo.
            Assert.Equal(new[] { 1, 2, 3 }, new List<Node>(m_nodes).ConvertAll(n => n.ID));
        }

        [Fact]
        public void ACancelledActionIsSkippedButItsTransactionEnds()
        {
            // This subscriber cancels every change. The action's body is then skipped and nothing
            // is notified, yet CanUndo is true, so the transaction was still opened and closed.
            m_events.SubscribeBeforeDataChanges(changes => changes.Cancel = true);
            bool ran = false;
            m_action.Run(() => ran = true, ActionFlags.Transactions | ActionFlags.BeforeDataChanges | ActionFlags.NotifyDataChanges);
            Assert.False(ran);
            Assert.Empty(m_notified);
            Assert.True(m_transactions.CanUndo);
        }

        [Fact]
        public void AFailedActionIsUndoneAndAFalseResultNotifiesNothing()
        {
            // The Add runs before the throw. After the exception and one published Undo, the count
            // is 0, so that node does not survive.
            Assert.Throws<InvalidOperationException>(() =>
                m_action.Run(() => { m_nodes.Add(); throw new InvalidOperationException(); }, ActionFlags.Transactions));
            m_events.PublishTransactionEvent(TransactionActionType.Undo);
            Assert.Equal(0, m_nodes.Count);

            // A Func returning false counts as no change, so nothing is notified even with
            // NotifyDataChanges and a tag.
            m_action.Run(() => false, ActionFlags.NotifyDataChanges, "Nodes");
            Assert.Empty(m_notified);
        }

        [Fact]
        public void TheWaitCursorIsShownDuringTheActionOnly()
        {
            System.Windows.Input.Cursor during = null;
            // The override cursor is read inside the action, where it must be the wait cursor.
            // Afterwards it is null again. A null action throws ArgumentNullException even with
            // MouseWait set.
            m_action.Run(() => during = System.Windows.Input.Mouse.OverrideCursor, ActionFlags.MouseWait);
            Assert.Same(System.Windows.Input.Cursors.Wait, during);
            Assert.Null(System.Windows.Input.Mouse.OverrideCursor);
            Assert.Throws<ArgumentNullException>(() => m_action.Run((Action)null, ActionFlags.MouseWait));
        }
    }
}
