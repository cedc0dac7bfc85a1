/*
 * Runs stability design for a 2007 member by handing the design step, result assignment and all
 * six amplified force and moment properties to a 2004 stability designer built in the constructor.
 */
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Designers
{
    class DesignerStability2007 : Designer<Member2007, IMemberDesignResults2007>, AISI2004.Designers.IStabilityResults2004
    {
        public DesignerStability2007(IDesignCode2007 designCode, CResultCalculator resultCalculator, Member2007 member, Force force)
            : base(member, force)
        {
            // The 2004 designer gets the same member and force, with the design code cast to the
            // 2004 code interface, so both designers work on one member state.
            m_designer2004 = new AISI2004.Designers.DesignerStability2004(designCode as AISI2004.DesignCode.IDesignCode2004, resultCalculator, member, force);
        }

        protected override void InternalDesign()
        {
            // The 2004 designer does the whole calculation and keeps the amplified values that the
            // properties below read.
            m_designer2004.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2007 results, int index)
        {
            // Results are cast to the 2004 results interface so the 2004 designer can fill them at
            // the given index.
            m_designer2004.AssignResults(results as AISI2004.IMemberDesignResults2004, index);
        }

        /// <summary>
        /// This and the following properties return the 2004 designer's values, so they reflect
        /// whatever its last design produced.
        /// </summary>
        public double Mampx
        {
            get { return m_designer2004.Mampx; }
        }

        public double Mampy
        {
            get { return m_designer2004.Mampy; }
        }

        public double PampCompression
        {
            get { return m_designer2004.PampCompression; }
        }

        public double PampTension
        {
            get { return m_designer2004.PampTension; }
        }

        public double MampxLocal
        {
            get { return m_designer2004.MampxLocal; }
        }

        public double MampyLocal
        {
            get { return m_designer2004.MampyLocal; }
        }

        private readonly Bentley.Structural.AISISteelDesign.AISI2004.Designers.DesignerStability2004 m_designer2004;
    }
}
