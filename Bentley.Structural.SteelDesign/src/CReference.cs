/*
 * Immutable pair of a reference number and its priority. It defines no equality members, so
 * lookups in CReferences match by object identity.
 */
namespace Bentley.Structural.SteelDesign
{
    public class CReference
    {
        readonly int m_value;
        readonly EPriority m_priority;

        public CReference(int Value, EPriority priority)
        {
            m_value = Value;
            m_priority = priority;
        }

        public int Value
        {
            get { return m_value; }
        }

        public EPriority Priority
        {
            get { return m_priority; }
        }
    }
}
