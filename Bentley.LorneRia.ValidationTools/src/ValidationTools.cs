using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia.ValidationTools
{
    /// <summary>
    /// What the validators share: a check run over a set of elements, with its findings added to
    /// the messaging (each with the elements it concerns and the action that shows them) and the
    /// matching status recorded.
    /// </summary>
    public class ValidationTools
    {
        public ValidationTools(IMessaging messaging)
        {
            Messaging = messaging;
        }

        public IMessaging Messaging { get; }

        /// <summary>
        /// The elements failing isValid are reported together in one message of the given type.
        /// </summary>
        public void Validate<T>(ValidationStatusResult status, Func<T, bool> isValid, IEnumerable<T> items, string message, MessageType type, Action action)
        {
            var failed = items.Where(x => !isValid(x)).ToList();
            if (failed.Count > 0)
            {
                AddMessage(failed, message, type, action);
                status.Check(ToStatus(type));
            }
        }

        /// <summary>
        /// Each message the check gives for an element is reported for that element, in the order
        /// of the elements.
        /// </summary>
        public void Validate<T>(ValidationStatusResult status, Func<T, List<MessageItem>> check, IEnumerable<T> items, Action action)
        {
            foreach (var item in items)
            {
                foreach (var message in check(item))
                {
                    AddMessage(new[] { item }, message.Message, message.Type, action);
                    status.Check(ToStatus(message.Type));
                }
            }
        }

        public void AddMessage<T>(IEnumerable<T> items, string message, MessageType type, Action action)
        {
            Messaging.Add(type, message, items.Cast<object>().ToList(), action);
        }

        private static ValidationStatus ToStatus(MessageType type)
        {
            return type == MessageType.Error ? ValidationStatus.Failed : type == MessageType.Warning ? ValidationStatus.Warnings : ValidationStatus.Passed;
        }
    }
}
