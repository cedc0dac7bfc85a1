/*
 * Steel material that adds yield and ultimate stress to the base material. Each getter first calls
 * CheckFullyBuilt and each setter first calls CheckStillBuilding from the base class, so reads and
 * writes of these values follow the base material's build state.
 */
namespace Bentley.Structural.IS800SteelDesignLibrary
{
    public class Material : SteelDesign.CMaterial
    {
        private double m_fy;
        private double m_fu;
        public Material(string name) : base(name)
        {
        }

        /// <summary>
        /// Yield Stress in [psi] units
        /// </summary>
        public double fy
        {
            get
            {
                CheckFullyBuilt();
                return m_fy;
            }
            set
            {
                CheckStillBuilding();
                m_fy = value;
            }
        }
        /// <summary>
        /// Ultimate Stress in [psi] units
        /// </summary>
        public double fu
        {
            get
            {
                CheckFullyBuilt();
                return m_fu;
            }
            set
            {
                CheckStillBuilding();
                m_fu = value;
            }
        }
    }
}
