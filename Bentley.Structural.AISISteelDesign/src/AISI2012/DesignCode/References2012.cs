/*
 * Maps reference IDs to section labels for 2012, answering ID 700 itself and passing every other
 * ID to the wrapped converter.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2012.DesignCode
{
    public class References2012 : IReferenceConverter
    {
        private readonly IReferenceConverter m_referenceConversor;

        public References2012(IReferenceConverter referenceConversor)
        {
            m_referenceConversor = referenceConversor;
        }

        public string ToString(int referenceID)
        {
            switch (referenceID)
            {
                case 700:
                    return "Sec. B1.3";

                default:
                    // If the wrapped converter is null, this throws NullReferenceException for any
                    // ID other than 700.
                    return m_referenceConversor.ToString(referenceID);
            }
        }
    }
}
