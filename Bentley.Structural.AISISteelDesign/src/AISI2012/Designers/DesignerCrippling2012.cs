using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Designers;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Designers
    {
    /// <summary>
    /// Forwards the 2012 web crippling check unchanged to DesignerCrippling2007. Through
    /// ICombinedForcesCripplingCapacities2004 it can be passed to the combined-forces designer as
    /// its crippling capacities.
    /// </summary>
    class DesignerCrippling2012 : Designer<Member2012, IMemberDesignResults2012>, ICombinedForcesCripplingCapacities2004
        {
        #region Fields
        private readonly DesignerCrippling2007 m_designer2007;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerCrippling2012" /> class.
        /// </summary>
        /// <param name="designCode">The design code.</param>
        /// <param name="resultCalculator">The result calculator.</param>
        /// <param name="member">The member.</param>
        /// <param name="force">The force.</param>
        public DesignerCrippling2012(IDesignCode2012 designCode, CResultCalculator resultCalculator, Member2012 member, Force force) : base(member, force)
            {
            // designCode must also implement IDesignCode2007; the cast passes null otherwise.
            m_designer2007 = new DesignerCrippling2007(designCode as IDesignCode2007, resultCalculator, member, force);
            }

        #endregion

        #region Override Methods
        /// <summary>
        /// Design
        /// </summary>
        protected override void InternalDesign()
            {
            m_designer2007.Design();
            }

        /// <summary>
        /// Assign results
        /// </summary>
        /// <param name="results">The results.</param>
        /// <param name="index">The index.</param>
        protected override void InternalAssignResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.AssignResults(results as IMemberDesignResults2007, index);
            }
        #endregion

        #region Access to results
        /// <summary>
        /// The Crippling
        /// </summary>
        public CIntermediateResult PnCrippling => m_designer2007.PnCrippling;

        #endregion
        }
    }
