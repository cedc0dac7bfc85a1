/*
 * Reads test models from model file text and records the messages tools write to the shell. Read
 * puts a fixed header in front of the caller's lines and passes the text to ModelFileTests.Read.
 * Messages implements IMessaging by adding every call to one list, which the tests then search by
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Modelling.Tests.ModelHostTests;
using ModelHost;

namespace Modelling.Tests.Tools
{
    /// <summary>
    /// A model read from ModelHost's model file text (Metric, mm and kN, Z up, one section and one
    /// material), and the shell's message log the tools write to.
    /// </summary>
    internal static class ToolsModel
    {
        /// <summary>
        /// One length unit in the model's units, used both as the tools' tolerance and, converted
        /// to a Quantity, by the healing tests.
        /// </summary>
        internal const double Tolerance = 1.0;

        internal static HostModel Read(params string[] lines)
        {
            return Read(out _, lines);
        }

        internal static HostModel Read(out HostCatalog catalog, params string[] lines)
        {
            // The header declares units, the vertical axis, section W200 and material STEEL, so
            // test lines can start straight at nodes and members.
            return ModelFileTests.Read("units Metric\nvertical Z\nsection W200\nmaterial STEEL\n" + string.Join("\n", lines), out catalog);
        }

        internal static IEnumerable<int> Ids(IEnumerable<object> items)
        {
            // The Cast throws if an item is not an ObjectItem.
            return items.Cast<ObjectItem>().Select(x => x.ID);
        }
    }

    internal class Messages : IMessaging
    {
        internal readonly List<(MessageType Type, string Text, object[] Sources)> Items = new List<(MessageType, string, object[])>();

        public void Add(MessageType type, string message)
        {
            Items.Add((type, message, new object[0]));
        }

        public void Add(MessageType type, string message, params string[] details)
        {
            // The message and its details are joined as message: detail; detail, which is the text
            // PurgeEntities tests match in full.
            Items.Add((type, message + ": " + string.Join("; ", details), new object[0]));
        }

        public void Add(MessageType type, string message, IEnumerable<object> sources, Action action)
        {
            // The sources are copied into an array, so later changes to the caller's sequence do
            // not affect what SourcesOf returns.
            Items.Add((type, message, sources.ToArray()));
        }

        internal object[] SourcesOf(string message)
        {
            // Single throws unless exactly one message has this text, so a check reported twice
            // fails the test.
            return Items.Single(x => x.Text == message).Sources;
        }
    }
}
