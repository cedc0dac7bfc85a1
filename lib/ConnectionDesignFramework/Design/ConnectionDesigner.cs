using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// What a design reports through: it runs the design's functions over the load cases, sends
    /// every capacity, check, warning and note to the results collector and keeps the governing
    /// capacity. The report's text goes nowhere here; ConnectionDesignerReporter writes it.
    /// </summary>
    public class ConnectionDesigner
    {
        private readonly IDesignResultsCollector mCollector;
        private readonly CapacitySolicitationCalculator mCalculator;

        /// <summary>
        /// The latest result of each capacity (by number and location) per scope: a capacity
        /// reported again replaces its earlier result, so the governing one reflects the last
        /// evaluation.
        /// </summary>
        private readonly Stack<Dictionary<Tuple<int, int>, RCapacity>> mCapacities = new Stack<Dictionary<Tuple<int, int>, RCapacity>>();
        private readonly List<Tuple<object, int, WarningTypes>> mWarnings = new List<Tuple<object, int, WarningTypes>>();
        private readonly List<object> mNotes = new List<object>();

        public ConnectionDesigner(IDesignResultsCollector Collector, CapacitySolicitationCalculator Calculator)
        {
            mCollector = Collector;
            mCalculator = Calculator;
            mCapacities.Push(new Dictionary<Tuple<int, int>, RCapacity>());
        }

        public ILoadsCursor LoadsCursor
        {
            get { return mCalculator.LoadsCursor; }
        }

        /// <summary>
        /// The capacity with the highest ratio in the current scope; null before any.
        /// </summary>
        public RCapacity CriticalCapacity
        {
            get { return mCapacities.Peek().Values.OrderByDescending(c => c.Ratio).FirstOrDefault(); }
        }

        #region Load cases

        /// <summary>
        /// Runs the method once, at the load case the cursor is on.
        /// </summary>
        public void ExecuteMethod(Action Method)
        {
            mCalculator.ExecuteAt(Method, LoadsCursor.Current);
        }

        public void ExecuteMethodAt(Action Method, int Position)
        {
            mCalculator.ExecuteAt(Method, Position);
        }

        public bool ExecuteUntilTrueMethod(Func<bool> Method)
        {
            return mCalculator.ExecuteUntilTrue(Method);
        }

        public double MaximumValue(SimpleFunctionDelegate Function, out int Index)
        {
            return mCalculator.Extreme(Function, true, out Index);
        }

        public double MinimumValue(SimpleFunctionDelegate Function, out int Index)
        {
            return mCalculator.Extreme(Function, false, out Index);
        }

        #endregion

        #region Capacities and checks

        /// <summary>
        /// The capacity over all load cases (see CapacitySolicitationCalculator.Calculate); null
        /// when it applies to none.
        /// </summary>
        public RCapacity ReportCapacity(CapacityValueDelegate Capacity, SimpleFunctionDelegate Solicitation, int CapacityID, int Location)
        {
            RCapacity result = mCalculator.Calculate(Capacity, Solicitation, CapacityID, Location);
            if (result == null)
            {
                return null;
            }
            mCapacities.Peek()[Tuple.Create(CapacityID, Location)] = result;
            if (mCollector != null)
            {
                mCollector.AddCapacity(result);
            }
            OnCapacity(result, Capacity, Solicitation);
            return result;
        }

        public bool ReportCheck(string Text, DoubleCheckDelegate Check, DataType DataType = DataType.Dimension)
        {
            SmallDimensionCheckConstrains check = Check();
            return AddCheck(new RCheck(Text, check.Value, check.MinValue, check.MaxValue, check.IsValid, DataType));
        }

        /// <summary>
        /// Type is how the values are written (Compact: the designer's plain integers).
        /// </summary>
        public bool ReportCheck(string Text, IntegerCheckDelegate Check, IntDataType Type = IntDataType.Compact)
        {
            IntegerCheckConstrains check = Check();
            return AddCheck(new RCheck(Text, check.Value, check.MinValue, check.MaxValue, check.IsValid, DataType.Integer));
        }

        private bool AddCheck(RCheck Check)
        {
            if (mCollector != null)
            {
                mCollector.AddCheck(Check);
            }
            OnCheck(Check);
            return Check.Passed;
        }

        /// <summary>
        /// Starts a scope: the governing capacity of ReportRatio is then taken from the capacities
        /// reported after it; PopCriticalCapacity ends the scope and hands its capacities on to
        /// the enclosing one.
        /// </summary>
        public void PushCriticalCapacity()
        {
            mCapacities.Push(new Dictionary<Tuple<int, int>, RCapacity>());
        }

        public void PopCriticalCapacity()
        {
            if (mCapacities.Count == 1)
            {
                return;
            }
            Dictionary<Tuple<int, int>, RCapacity> scope = mCapacities.Pop();
            foreach (KeyValuePair<Tuple<int, int>, RCapacity> item in scope)
            {
                mCapacities.Peek()[item.Key] = item.Value;
            }
        }

        /// <summary>
        /// Reports the governing capacity of the current scope under the heading.
        /// </summary>
        public void ReportRatio(string Heading)
        {
            OnRatio(Heading, CriticalCapacity);
        }

        #endregion

        #region Warnings and notes

        /// <summary>
        /// A null warning (the check found nothing) adds nothing.
        /// </summary>
        public void AddWarning(object Owner, int? Warning, WarningTypes Type = WarningTypes.Warning)
        {
            if (!Warning.HasValue)
            {
                return;
            }
            mWarnings.Add(Tuple.Create(Owner, Warning.Value, Type));
            if (mCollector != null)
            {
                mCollector.AddWarning(Warning.Value, Type, false);
            }
        }

        /// <summary>
        /// A warning that fails the design, when the check finds one.
        /// </summary>
        public void AddCritialWarning(object Owner, Func<int?> Check, WarningTypes Type)
        {
            int? warning = Check();
            if (!warning.HasValue)
            {
                return;
            }
            mWarnings.Add(Tuple.Create(Owner, warning.Value, Type));
            if (mCollector != null)
            {
                mCollector.AddWarning(warning.Value, Type, true);
            }
        }

        /// <summary>
        /// A warning the report lists among its notes; null adds nothing.
        /// </summary>
        public void AddWarningAsNote(int? Warning)
        {
            if (!Warning.HasValue)
            {
                return;
            }
            mNotes.Add(Warning.Value);
            if (mCollector != null)
            {
                mCollector.AddWarning(Warning.Value, WarningTypes.Information, false);
            }
        }

        public void AddNote(string Note)
        {
            mNotes.Add(Note);
            if (mCollector != null)
            {
                mCollector.AddNote(Note);
            }
        }

        public void ReportWarnings(object Owner, WarningTypes Type)
        {
            foreach (Tuple<object, int, WarningTypes> warning in mWarnings.Where(w => w.Item1 == Owner && w.Item3 == Type))
            {
                OnWarning(warning.Item2, warning.Item3);
            }
        }

        public void ReportNotes(string Heading)
        {
            if (mNotes.Count == 0)
            {
                return;
            }
            OnTitle(Heading, ETitleType.Header);
            foreach (object note in mNotes)
            {
                if (note is int)
                {
                    OnWarning((int)note, WarningTypes.Information);
                }
                else
                {
                    OnText((string)note);
                }
            }
        }

        #endregion

        #region Report text

        public void ReportBegin(EParagraphType Type, string Text)
        {
            OnBegin(Type, Text);
        }

        public void ReportEnd()
        {
            OnEnd();
        }

        public void ReportText(string Text)
        {
            OnText(Text);
        }

        public void ReportTitle(string Text, ETitleType Type)
        {
            OnTitle(Text, Type);
        }

        public void ReportDataTable(string Text, IDataTable Table)
        {
            OnDataTable(Text, Table);
        }

        /// <summary>
        /// Each of the tables under the same heading.
        /// </summary>
        public void ReportDataTable(string Text, IEnumerable<IDataTable> Tables)
        {
            foreach (IDataTable table in Tables)
            {
                OnDataTable(Text, table);
            }
        }

        /// <summary>
        /// Lists the symbols the design's equations used (DisplayName: Description) and clears
        /// their flags.
        /// </summary>
        public void ReportEquationNomenclature(INomenclature Nomenclature)
        {
            List<int> used = Enumerable.Range(0, Nomenclature.Count()).Where(Nomenclature.IsUsed).ToList();
            if (used.Count == 0)
            {
                return;
            }
            OnTitle(LanguageStrings.LanguageReport.Nomenclature, ETitleType.Header);
            foreach (int i in used)
            {
                OnText(Nomenclature.DisplayName(i) + ": " + Nomenclature.Description(i));
            }
            Nomenclature.ClearUsed();
        }

        /// <summary>
        /// Lists the references ("[1]", "[2]", ...) that the clauses of the logged equations cite,
        /// each with its text; nothing while no equations are logged.
        /// </summary>
        public void ReportOtherReferences(string Heading, INomenclature Nomenclature)
        {
            if (EqEquation.Log == null)
            {
                return;
            }
            List<string> keys = EqEquation.Log.Entries
                .SelectMany(e => Regex.Matches(e.Clause ?? string.Empty, @"\[\d+\]").Cast<Match>().Select(m => m.Value))
                .Distinct().OrderBy(k => k).ToList();
            if (keys.Count == 0)
            {
                return;
            }
            OnTitle(Heading, ETitleType.Header);
            foreach (string key in keys)
            {
                OnText(key + " " + Nomenclature.Reference(key));
            }
        }

        #endregion

        #region Report output

        protected virtual void OnBegin(EParagraphType Type, string Text)
        {
        }

        protected virtual void OnEnd()
        {
        }

        protected virtual void OnText(string Text)
        {
        }

        protected virtual void OnTitle(string Text, ETitleType Type)
        {
        }

        protected virtual void OnDataTable(string Text, IDataTable Table)
        {
        }

        protected virtual void OnCapacity(RCapacity Capacity, CapacityValueDelegate CapacityFunction, SimpleFunctionDelegate Solicitation)
        {
        }

        protected virtual void OnCheck(RCheck Check)
        {
        }

        protected virtual void OnRatio(string Heading, RCapacity Critical)
        {
        }

        protected virtual void OnWarning(int Warning, WarningTypes Type)
        {
        }

        #endregion
    }
}
