/*
 * Keeps the design method given at construction and returns it unchanged from GetDesignMethod;
 * nothing here changes it later.
 */
namespace Bentley.LorneRia.SteelMemberDesign.AISI
{
    internal class AISIDesign
    {
        private DesignMethod m_designMethod;

        public AISIDesign(DesignMethod designMethod)
        {
            m_designMethod = designMethod;
        }

        public DesignMethod GetDesignMethod()
        {
            return m_designMethod;
        }       
    }
}
