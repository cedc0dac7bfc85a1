/*
 * Holds the design method given to the constructor and returns it unchanged; the class keeps no
 * other state.
 */
using Bentley.Structural.AiscSteelDesign;

namespace Bentley.LorneRia.SteelMemberDesign.AISC
{
    internal class AISC360Design
    {
        private DesignMethod m_designMethod;

        public AISC360Design(DesignMethod designMethod)
        {
            m_designMethod = designMethod;
        }

        public DesignMethod GetDesignMethod()
        {
            return m_designMethod;
        }
    }
}
