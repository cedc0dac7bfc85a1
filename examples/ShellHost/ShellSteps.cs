using System;
using System.Globalization;
using System.Linq;
using Bentley.LorneRia;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.UI.Infrastructure;
using Bentley.LorneRia.Services.UI.Infrastructure.Application;
using Bentley.Structural.Units;
using Microsoft.Practices.Prism.PubSubEvents;
using Unity;

namespace ShellHost
{
    /// <summary>
    /// The shell's part for 022: its services registered on Unity through ServiceRegistry, a UIAction
    /// resolved from them run over the shell's transaction stack, then undone and redone through the
    /// transaction event. Usage: ShellHost.exe action X,Y,Z [X,Y,Z ...] (the nodes the action adds).
    /// </summary>
    public static class ShellSteps
    {
        public static int Run(string[] args)
        {
            var nodes = new Nodes();
            var services = Register(new ServiceRegistry(new UnityContainer()), nodes);
            var events = services.Resolve<IEvents>();
            var transactions = (ShellTransactionStack)services.Resolve<ITransactionStack>();
            events.SubscribeNotifyChanges(changes => Console.WriteLine("  changes notified: " + changes.Tag));

            var action = services.Resolve<IUIAction>();
            action.Run("Add nodes", () =>
            {
                foreach (var point in args.Skip(1))
                {
                    var xyz = point.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                    var node = nodes.Add();
                    node.X = Quantity.FromL(xyz[0], GlobalUnitSystem.Length.Unit);
                    node.Y = Quantity.FromL(xyz[1], GlobalUnitSystem.Length.Unit);
                    node.Z = Quantity.FromL(xyz[2], GlobalUnitSystem.Length.Unit);
                }
            }, ActionFlags.Transactions | ActionFlags.NotifyDataChanges, "Nodes");
            Console.WriteLine("Run \"Add nodes\": " + Describe(nodes));

            events.PublishTransactionEvent(TransactionActionType.Undo);
            Console.WriteLine("Undo: " + Describe(nodes) + (transactions.CanUndo ? "" : " (nothing left to undo)"));
            events.PublishTransactionEvent(TransactionActionType.Redo);
            Console.WriteLine("Redo: " + Describe(nodes));
            return 0;
        }

        /// <summary>
        /// What the shell registers at start: one event aggregator and one set of events, its
        /// transaction stack over the model's collections, and the UIAction the services resolve.
        /// The shell undoes and redoes when the transaction event asks.
        /// </summary>
        public static IServiceRegistry Register(IServiceRegistry services, params IObjectCollection[] collections)
        {
            var transactions = new ShellTransactionStack(collections);
            services.RegisterInstance<IEventAggregator>(new EventAggregator());
            services.Register<IEvents, Events>(true);
            services.RegisterInstance<ITransactionStack>(transactions);
            services.Register<IUIAction, UIAction>();
            services.Resolve<IEvents>().SubscribeTransactionEvent(type =>
            {
                if (type == TransactionActionType.Undo && transactions.CanUndo)
                    transactions.Undo();
                else if (type == TransactionActionType.Redo && transactions.CanRedo)
                    transactions.Redo();
            });
            return services;
        }

        private static string Describe(Nodes nodes)
        {
            return nodes.Count + " nodes" + string.Concat(nodes.Select(n => string.Format(CultureInfo.InvariantCulture, " {0}({1:0.###}, {2:0.###}, {3:0.###})", n.ID, n.X.ToDouble(), n.Y.ToDouble(), n.Z.ToDouble())));
        }
    }
}
