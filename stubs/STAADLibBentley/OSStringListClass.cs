// Stand-in for the desktop program's automation type library (STAADLibBentley): the string list object a caller makes
// with new OSStringList() and hands to the application to fill. Indices start at 1.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class OSStringListClass : OSStringList
    {
        private readonly List<string> m_strings = new List<string>();

        public int Count
        {
            get { return m_strings.Count; }
        }

        public string GetByIndex(int index)
        {
            return m_strings[index - 1];
        }
    }
}
