using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Constructs.Worksheet;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// The id column: each record's id (or, without a property, its row number: Autonumeric).
    /// Typing ids in it selects records: CommitSelectionItem reads a list such as "1 4 6-9"
    /// into IdListToFilter.
    /// </summary>
    public class IdColumn : TextBoxColumn
    {
        public const double DEFAULT_WIDTH = 40;
        private readonly IDynamicPropertyLinker<object> m_linker;
        private readonly List<int> m_idListToFilter = new List<int>();

        public IdColumn()
            : this(null, string.Empty, DEFAULT_WIDTH, TextAligment.Center, true, null)
        {
        }

        public IdColumn(string name, string title, double width, TextAligment alignment, bool readOnly, IDynamicPropertyLinker<object> linker)
            : base(name, title, width, null, alignment, readOnly, DataColumnValueType.Id)
        {
            m_linker = linker;
        }

        public bool Autonumeric
        {
            get { return string.IsNullOrEmpty(Name) && m_linker == null; }
        }

        public IList<int> IdListToFilter
        {
            get { return m_idListToFilter; }
        }

        protected override object ReadValue(object item)
        {
            return m_linker == null ? base.ReadValue(item) : m_linker.GetValue(item);
        }

        protected override void WriteValue(object item, object value)
        {
            if (m_linker == null)
            {
                base.WriteValue(item, value);
            }
            else
            {
                m_linker.SetValue(item, value);
            }
        }

        protected override bool TryParse(string text, out object value)
        {
            int id;
            bool parsed = int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out id);
            value = id;
            return parsed;
        }

        /// <summary>
        /// Reads the ids typed (numbers and ranges a-b, separated by spaces, commas or
        /// semicolons); false, with the error shown, when a part is not an id or a range.
        /// </summary>
        public override bool CommitSelectionItem()
        {
            m_idListToFilter.Clear();
            string text = Editor == null ? string.Empty : Editor.Text;
            foreach (string part in text.Split(new[] { ' ', ',', ';', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] range = part.Split('-');
                int first, last;
                if (range.Length == 1 && int.TryParse(range[0], out first))
                {
                    m_idListToFilter.Add(first);
                }
                else if (range.Length == 2 && int.TryParse(range[0], out first) && int.TryParse(range[1], out last) && first <= last)
                {
                    m_idListToFilter.AddRange(Enumerable.Range(first, last - first + 1));
                }
                else
                {
                    ShowError(text);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Drops repeated ids of the list, so each record (the given one too) is named once.
        /// </summary>
        public void AvoidRepeated(object item)
        {
            var distinct = m_idListToFilter.Distinct().ToList();
            m_idListToFilter.Clear();
            m_idListToFilter.AddRange(distinct);
        }

        public void AssignErrorValidation(string message)
        {
            ShowError(message);
        }

        public void ClearValidation()
        {
            HideError();
        }
    }
}
