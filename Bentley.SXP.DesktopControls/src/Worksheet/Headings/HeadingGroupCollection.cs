/*
 * Wraps an array of HeadingGroupDefinition for enumeration. Until AssignData receives a non-null
 * array, Count is 0 and enumeration yields nothing. The array itself is kept, not copied.
 */
using System.Collections;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Headings
{
    class HeadingGroupCollection : IEnumerable
    {
        private HeadingGroupDefinition[] mData = null;

        public void AssignData(HeadingGroupDefinition[] Data)
        {
            mData = Data;
        }

        public int Count
        {
            get
            {
                return mData?.Length ?? 0;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return (mData ?? new HeadingGroupDefinition[0]).GetEnumerator();
        }
    }
}
