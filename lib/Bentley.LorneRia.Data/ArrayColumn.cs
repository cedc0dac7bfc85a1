using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// A column holding a list of values per row; the conversor boxes each element when the table
    /// goes to a project file.
    /// </summary>
    public class ArrayColumn<T> : DataColumn<IReadOnlyList<T>>
    {
        private readonly IConversor m_conversor;

        public ArrayColumn(string name, IConversor conversor) : base(name)
        {
            m_conversor = conversor;
        }

        public override IConversor Conversor => new ListConversor(m_conversor);

        /// <summary>
        /// Boxes a list element by element into one text, and back.
        /// </summary>
        private class ListConversor : IConversor
        {
            private readonly IConversor m_element;

            public ListConversor(IConversor element)
            {
                m_element = element;
            }

            public Type Type => typeof(IReadOnlyList<T>);

            public Type BoxedType => typeof(string);

            public object Box(object value)
            {
                var list = value as IEnumerable<T>;
                if (list == null)
                {
                    return null;
                }
                return TextList.Join(list.Select(item => m_element == null ? Convert.ToString(item, System.Globalization.CultureInfo.InvariantCulture) : (string)m_element.Box(item)));
            }

            public object Unbox(object boxed)
            {
                var text = boxed as string;
                if (text == null)
                {
                    return null;
                }
                return TextList.Split(text).Select(item => m_element == null ? (T)Convert.ChangeType(item, typeof(T), System.Globalization.CultureInfo.InvariantCulture) : (T)m_element.Unbox(item)).ToList();
            }
        }
    }
}
