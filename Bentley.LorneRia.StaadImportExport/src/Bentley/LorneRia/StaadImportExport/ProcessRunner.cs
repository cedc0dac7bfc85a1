/*
 * Runs queued actions in the order they were added. The first exception stops the run, its message
 * goes into the error list the caller passed in, and Run returns false. The base runner treats
 * progress actions as plain actions and does nothing for messages and pings. The IPC subclass
 * passes messages and pings to a ServerMessaging instance and sends a progress percentage before
 * each progress action. Callers queue every action first, then call Run.
 */
using System;
using System.Collections.Generic;
using Bentley.LorneRia.FileImportMessaging;

namespace Bentley.LorneRia.StaadImportExport
{
    public class ProcessRunner
    {
        private readonly List<string> m_errorMessages;
        public ProcessRunner(bool readPreviousFile, List<String> errorMessages)
        {
            ReadPreviousFile = readPreviousFile;
            m_errorMessages = errorMessages;
        }

        /// <summary>
        /// The message is ignored here, so a progress action runs exactly like one added through
        /// AddAction.
        /// </summary>
        public virtual void AddProgressAction(Action action, string message)
        {
            m_actions.Add(action);
        }
        public virtual void ShowMessage(string message)
        {
        }
        public virtual void Ping()
        {
        }
        public virtual void AddAction(Action action)
        {
            m_actions.Add(action);
        }
        private readonly List<Action> m_actions = new List<Action>();
        public bool ReadPreviousFile { get; private set; }
        public virtual bool Run()
        {
            try
            {
                foreach (Action innerAction in m_actions)
                {
                    innerAction();
                }
                return true;
            }
            catch(Exception ex)
            {
                // Any actions after the one that threw are skipped.
                m_errorMessages.Add(ex.Message);
                return false;
            }
        }
    }
    public class ProcessRunnerIPC : ProcessRunner
    {
        private readonly ServerMessaging m_messaging;
        private readonly List<string> m_errorMessages;

        /// <summary>
        /// accessMode is only stored, as ReadPreviousFile.
        /// </summary>
        public ProcessRunnerIPC(bool accessMode, ServerMessaging messaging, List<String> errorMessages)
            : base(accessMode, errorMessages)
        {
            this.m_messaging = messaging;
            this.m_errorMessages = errorMessages;
        }
        private int m_stepCount;
        /// <summary>
        /// Spreads the percentage still left evenly over the progress steps still left. For three
        /// steps: Math.Round(100/3)=33, then Math.Round(67/2)=34 (33.5 rounds to even), then 33,
        /// for a total of 100.
        /// </summary>
        private int GetStep(int stepSum, int stepIndex)
        {
            double stepsLeft = m_stepCount - stepIndex;
            if (stepsLeft > 0)
            {
                return (int)(Math.Round((100 - stepSum) / stepsLeft));
            }
            return 0;
        }
        /// <summary>
        /// Holds Tuple&lt;string, Action&gt; progress entries and bare Action entries in one list,
        /// so both kinds run in queue order.
        /// </summary>
        private readonly List<object> m_actions = new List<object>();
        public override void AddProgressAction(Action action, string message)
        {
            m_actions.Add(Tuple.Create(message, action));
            // Only progress entries are counted, so GetStep divides by progress steps alone.
            m_stepCount++;
        }
        public override void AddAction(Action action)
        {
            m_actions.Add(action);
        }
        public override void ShowMessage(string message)
        {
            m_messaging.ShowMessage(message);
        }
        public override void Ping()
        {
            m_messaging.Ping();
        }
        public override bool Run()
        {
            try
            {
                int stepSum = 0;
                int stepIndex = 0;
                foreach (object innerAction in m_actions)
                {
                    var action = innerAction as Tuple<string , Action>;
                    if (action != null)
                    {
                        int progressStep = GetStep(stepSum, stepIndex);
                        m_messaging.ShowMessageWithProgress(action.Item1, progressStep);
                        action.Item2();
                        // The running sum lets the last step take the remainder, which keeps the
                        // total at 100.
                        stepSum += progressStep;
                        stepIndex++;
                    }
                    else
                        if (innerAction is Action)
                        {
                            ((Action) innerAction)();
                        }
                        else
                        {
                            // An entry of any other type ends the run, and its message is recorded
                            // below.
                            throw new ArgumentException();
                        }
                }
                return true;
            }
            catch (Exception ex)
            {
                m_errorMessages.Add(ex.Message);
                return false;
            }
        }
    }
}
