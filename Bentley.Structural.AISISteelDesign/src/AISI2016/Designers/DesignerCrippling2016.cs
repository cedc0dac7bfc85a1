/*
 * Performs the 2016 web-crippling check by delegating design and result assignment to a wrapped
 * 2012 crippling designer, which receives the 2016 code as IDesignCode2012. It also exposes that
 * designer's PnCrippling through ICombinedForcesCripplingCapacities2004, the interface the
 * combined-forces designer reads crippling strength from. Design must therefore run before that
 * read.
 */
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Bentley.Structural.AISISteelDesign.AISI2012.Designers;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012;
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Designers
{
    internal class DesignerCrippling2016 : Designer<Member2016, IMemberDesignResults2016>, ICombinedForcesCripplingCapacities2004
    {
        readonly DesignerCrippling2012 m_designer2012;   

        public DesignerCrippling2016(IDesignCode2016 designCode, CResultCalculator resultCalculator, Member2016 member, Force force) : base(member, force) 
        {
            m_designer2012 = new DesignerCrippling2012(designCode as IDesignCode2012, resultCalculator, member, force);          
        }

        protected override void InternalDesign() 
        {
            m_designer2012.Design();
        }


        protected override void InternalAssignResults(IMemberDesignResults2016 results, int index) 
        {
            m_designer2012.AssignResults(results as IMemberDesignResults2012, index);
        }

        /// <summary>
        /// Returns the 2012 designer's result object itself, so it reflects that designer's most
        /// recent Design.
        /// </summary>
        public CIntermediateResult PnCrippling
        {
            get 
            {
                return m_designer2012.PnCrippling;
            }
        }
    }
}
