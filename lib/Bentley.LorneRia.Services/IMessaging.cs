using System;
using System.Collections.Generic;

namespace Bentley.LorneRia.Services
{
    /// <summary>
    /// The message log of the shell, handed to the tools by their host: a message with its type,
    /// optionally with detail lines, or with the elements it concerns and the action that shows them.
    /// </summary>
    public interface IMessaging
    {
        void Add(MessageType type, string message);

        void Add(MessageType type, string message, params string[] details);

        void Add(MessageType type, string message, IEnumerable<object> sources, Action action);
    }
}
