/*
 * Registry of on/off actions keyed by Guid. A toggle action stores one boolean whose setter runs a
 * callback and keeps the value only if the callback returns true. A split action adds a set of
 * selected values of a struct type T, optionally capped by a FIFO queue. Split actions are also
 * indexed by typeof(T), so AssignActionValues and ClearActionValues can send a Guid key to its
 * toggle and a T-valued key to its split action, storing values without running callbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public class ToggleActions
    {
        public IToggleAction AddToggleFunc(Guid guid, Func<object, bool, bool> action, Func<bool> enabledFunc = null)
        {
            var id = new ToggleAction(guid, action, enabledFunc);
            m_toggleActions.Add(guid, id);
            return id;
        }

        public IToggleAction AddToggleAction(Guid guid, Action<object, bool> action, Func<bool> enabledFunc = null)
        {
            // Wraps the action in a func that always returns true, so every assignment to Value is
            // kept.
            return AddToggleFunc(guid, (key, value) => { action(key, value); return true; }, enabledFunc);
        }

        public ISplitAction<T> AddSplitFunc<T>(Guid guid, Func<object, bool, bool> action, Func<bool> enabledFunc = null, int queueSize = 0, IEnumerable<T> options = null, bool isSelectAllInStartup = false, bool isUnselectLast = true)
            where T : struct
        {
            var sa = new SplitAction<T>(guid, action, enabledFunc, queueSize, options, isSelectAllInStartup, isUnselectLast);
            // Only one split action per type T can exist; a second registration for the same T
            // throws from Dictionary.Add, as does a repeated guid.
            m_splitActionTypes.Add(typeof(T), sa);
            m_toggleActions.Add(guid, sa);
            return sa;
        }

        public ISplitAction<T> AddSplitAction<T>(Guid guid, Action<object, bool> action, Func<bool> enabledFunc = null, int queueSize = 0, IEnumerable<T> options = null, bool isSelectAllInStartup = false, bool isUnselectLast = true) where T : struct
        {
            return AddSplitFunc(guid, (key, value) => { action(key, value); return true; }, enabledFunc, queueSize, options, isSelectAllInStartup, isUnselectLast);
        }

        public void AssignActionValues(IReadOnlyDictionary<object, bool> actions)
        {
            foreach (var load in actions)
            {
                // The runtime type check guards the unboxing to Guid; SetRaw stores the value
                // without calling the action.
                if (load.Key.GetType() == typeof(Guid) && m_toggleActions.TryGetValue((Guid)load.Key, out ToggleActions.ToggleAction action))
                {
                    action.SetRaw(load.Value);
                    continue;
                }

                if (m_splitActionTypes.TryGetValue(load.Key.GetType(), out var splitAction)) 
                {
                    splitAction.SetRaw(load.Key, load.Value);
                    continue;
                }
                
                // Keys are applied in order, so when this throws, the entries before the unknown
                // key have already been stored.
                throw new ArgumentException("Unknown key type.");
            }
        }

        public void ClearActionValues(IEnumerable<object> actions)
        {
            foreach (var key in actions)
            {
                if (key.GetType() == typeof(Guid) && m_toggleActions.TryGetValue((Guid)key, out ToggleActions.ToggleAction action))
                {
                    action.SetRaw(false);
                    continue;
                }

                if (m_splitActionTypes.TryGetValue(key.GetType(), out var splitAction))
                {
                    splitAction.SetRaw(key, false);
                    continue;
                }

                throw new ArgumentException("Unknown key type.");
            }
        }

        private readonly Dictionary<Guid, ToggleAction> m_toggleActions = new Dictionary<Guid, ToggleAction>();
        /// <summary>
        /// Holds the same SplitAction objects as m_toggleActions, keyed by option type so that
        /// non-Guid keys can be routed to them.
        /// </summary>
        private readonly Dictionary<Type, ToggleAction> m_splitActionTypes = new Dictionary<Type, ToggleAction>();

        private class ToggleAction : IToggleAction
        {
            private readonly Guid m_guid;
            private bool m_value;
            private readonly Func<object, bool, bool> m_action;
            private readonly Func<bool> m_enabledFunc;

            protected bool RunAction(object key, bool value)
            {
                // A missing callback counts as success, so the value is always stored.
                return m_action == null || m_action(key, value);
            }

            public ToggleAction(Guid guid, Func<object, bool, bool> action, Func<bool> enabledFunc)
            {
                m_guid = guid;
                m_action = action;
                m_enabledFunc = enabledFunc;
            }

            public void SetRaw(bool value)
            {
                m_value = value;
            }

            public virtual bool SetRaw(object obj, bool value)
            {
                return false;
            }

            public bool Value
            {
                // The stored value is masked by Enabled, so a disabled action reads false but
                // keeps its stored value for when it is enabled again.
                get => m_value && Enabled;
                set
                {
                    // The callback receives the Guid as key, which lets a shared callback tell a
                    // whole-action toggle apart from an option change, which passes the T value.
                    if (RunAction(m_guid, value))
                        m_value = value;
                }
            }

            public bool Enabled => m_enabledFunc?.Invoke() ?? true;
        }

        private class SplitAction<T> : ToggleAction, ISplitAction<T> where T : struct
        {
            private readonly HashSet<T> m_options = new HashSet<T>();
            private readonly int m_queueSize;
            private readonly IEnumerable<T> m_allowOptions;
            private readonly System.Collections.Generic.Queue<T> m_queue;
            private readonly bool m_isSelectAllInStartup;
            private readonly bool m_isUnselectLast;

            private void CheckQueue(T key)
            {
                // Without a queue nothing is capped. With an allow list, only listed keys are
                // queued, so other keys are selected freely and never evict anything.
                if (m_queue == null || m_allowOptions != null && !m_allowOptions.Contains(key))
                {
                    return;
                }

                m_queue.Enqueue(key);

                // Example with queueSize 2: selecting A and B queues [A, B]; selecting C makes the
                // count 3, so A is dequeued and deselected, leaving B and C.
                if (m_queue.Count > m_queueSize)
                {
                    m_options.Remove(m_queue.Dequeue());
                }
            }

            private void RemoveFromQueue(T key)
            {
                if (m_queue == null)
                {
                    return;
                }

                // Rebuilds the queue without key while keeping the other entries in their original
                // order.
                var remaining = m_queue.Where(k => !k.Equals(key)).ToList();
                m_queue.Clear();
                foreach (var k in remaining)
                {
                    m_queue.Enqueue(k);
                }
            }

            public SplitAction(Guid guid, Func<object, bool, bool> action, Func<bool> enabledFunc, int queueSize, IEnumerable<T> allowOptions, bool isSelectAllInStartup = false, bool isUnselectLast = true) : base(guid, action, enabledFunc)
            {
                m_queueSize = queueSize;
                m_allowOptions = allowOptions;
                m_isSelectAllInStartup = isSelectAllInStartup;
                m_isUnselectLast = isUnselectLast;

                if (queueSize > 0)
                {
                    m_queue = new Queue<T>();
                }
                if (isSelectAllInStartup)
                {
                    // T must be an enum here, because Enum.GetValues throws otherwise. With a
                    // queue and no allow list, only the last queueSize values in enum order stay
                    // selected.
                    foreach (T type in Enum.GetValues(typeof(T)))
                    {
                        SetRaw(type, true);
                    }
                }
            }

            public bool Active(T key)
            {
                // True only when the whole action reads on, including Enabled, and key is
                // selected.
                return Value && this[key];
            }

            public override bool SetRaw(object key, bool value)
            {
                // key must be a boxed T for the cast. Returns false when the option already has
                // the requested state, which also keeps the indexer from running the callback.
                if (m_options.Contains((T)key) == value)
                {
                    return false;
                }

                if (value)
                {
                    CheckQueue((T)key);
                    m_options.Add((T)key);
                }
                else
                {
                    // Deselecting the only remaining option is skipped when isUnselectLast is
                    // false, and the method still returns true.
                    if (m_options.Count!=1 || m_isUnselectLast)
                    {
                        m_options.Remove((T)key);
                        RemoveFromQueue((T)key);
                    }
                }

                return true;
            }

            public bool this[T key]
            {
                get
                {
                    return m_options.Contains(key);
                }
                set
                {
                    if (!SetRaw(key, value))
                    {
                        return;
                    }

                    // The callback runs with the T key only after a real state change, and its
                    // result is ignored, unlike in the Value setter.
                    RunAction(key, value);
                }
            }
        }
    }
}
