/*
 * Attaches a description to a force vector. The P-first constructor reorders its arguments into
 * xyz(mxx, myy, p) so that P lands on z.
 */
using MathExtensions.XYZ;

namespace BiaxialInteraction.Surface
{
    public class ForceData : ForceBase
    {
        private readonly string m_description;
        private readonly xyz m_force;

        public ForceData(string description, xyz force)
            : base(force)
        {
            m_description = description;
            m_force = force;
        }

        public ForceData(string description, double p, double mxx, double myy)
            : this(description, new xyz(mxx, myy, p))
        {
        }

        public string Description
        {
            get { return m_description; }
        }
    }
}
