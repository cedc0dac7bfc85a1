using System;
using System.Collections.Generic;
using MathExtensions;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// How far down the report's detail an equation sits: High always shows, each later member
    /// only at a finer detail.
    /// </summary>
    public enum EQuationPriority
    {
        High,
        Normal,
        Low,
        TooLow,
        Optional
    }

    /// <summary>
    /// One logged equation: its text with the report's markup tokens, the clause it comes from
    /// and its priority.
    /// </summary>
    public class EquationLogEntry
    {
        public EquationLogEntry(string Text, string Clause, EQuationPriority Priority)
        {
            this.Text = Text;
            this.Clause = Clause;
            this.Priority = Priority;
        }

        public string Text { get; private set; }

        public string Clause { get; private set; }

        public EQuationPriority Priority { get; private set; }
    }

    /// <summary>
    /// The equations written while a design is reported, in the order they were evaluated.
    /// </summary>
    public class EquationLog
    {
        private readonly List<EquationLogEntry> mEntries = new List<EquationLogEntry>();

        public void Add(EquationLogEntry Entry)
        {
            mEntries.Add(Entry);
        }

        public IList<EquationLogEntry> Entries
        {
            get { return mEntries.AsReadOnly(); }
        }
    }

    /// <summary>
    /// Base of the design equations. Each equation computes its result and, while a log is set,
    /// writes itself to it with the values it used.
    /// </summary>
    public abstract class EqEquation
    {
        /// <summary>
        /// The log equations write to; null while the design is not being reported.
        /// </summary>
        public static EquationLog Log { get; set; }

        public static bool IsLogginActive()
        {
            return Log != null;
        }

        /// <summary>
        /// A factor of one is left out of the written equation.
        /// </summary>
        public static bool MustApplyTimesFactor(double TimesFactor)
        {
            return !MathEx.IsEqual(TimesFactor, 1.0);
        }

        /// <summary>
        /// Arguments fill the template's numbered slots; slots 0 to 5 are the report's markup
        /// tokens, which the argument texts may use themselves (a value's unit is wrapped in
        /// "{2}"), so those are filled once more in the formatted text.
        /// </summary>
        public static void AddEquationToLog(string Template, string[] Arguments, string Clause, EQuationPriority priority = EQuationPriority.Normal)
        {
            if (Log == null || !ReferencesStorage.Enabled)
            {
                return;
            }
            string text = string.Format(Template, Arguments);
            for (int i = 0; i < 6 && i < Arguments.Length; i++)
            {
                text = text.Replace("{" + i + "}", Arguments[i]);
            }
            Log.Add(new EquationLogEntry(text, Clause, priority));
        }

        /// <summary>
        /// The same with the arguments written out: the template's values, then the clause and,
        /// last, the priority (Normal when it is left out).
        /// </summary>
        public static void AddEquationToLog(string Template, params object[] Values)
        {
            int count = Values.Length;
            EQuationPriority priority = EQuationPriority.Normal;
            if (count > 0 && Values[count - 1] is EQuationPriority)
            {
                priority = (EQuationPriority)Values[count - 1];
                count--;
            }
            string clause = count > 0 ? Values[count - 1] as string ?? string.Empty : string.Empty;
            count = Math.Max(count - 1, 0);
            string[] arguments = new string[count];
            for (int i = 0; i < count; i++)
            {
                arguments[i] = Values[i] == null ? string.Empty : Values[i].ToString();
            }
            AddEquationToLog(Template, arguments, clause, priority);
        }
    }
}
