using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2007;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Designers;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Designers
    {
    /// <summary>
    /// Implementing IStabilityResults2004 lets this object be passed to DesignerBending2012 and
    /// DesignerCombinedForces2012 as their stability results. Every value comes from
    /// DesignerStability2007.
    /// </summary>
    class DesignerStability2012 : Designer<Member2012, IMemberDesignResults2012>, IStabilityResults2004
        {
        #region Fields
        private readonly DesignerStability2007 m_designer2007;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerStability2012" /> class.
        /// </summary>
        /// <param name="designCode">The specification code.</param>
        /// <param name="resultCalculator">The result calculator.</param>
        /// <param name="member">The member.</param>
        /// <param name="force">The force.</param>
        public DesignerStability2012(IDesignCode2012 designCode, CResultCalculator resultCalculator, Member2012 member, Force force) : base(member, force)
            {
            // designCode must also implement IDesignCode2007; the cast passes null otherwise.
            m_designer2007 = new DesignerStability2007(designCode as IDesignCode2007, resultCalculator, member, force);
            }

        #endregion

        #region Override Methods
        /// <summary>
        /// The method expected by us from our design engines
        /// </summary>
        protected override void InternalDesign()
            {
            m_designer2007.Design();
            }

        /// <summary>
        /// The method required for base class to execute the employed design method for our design engines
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
        /// Gets the major axis distortional buckling moment.
        /// </summary>
        /// <value>The Mampx.</value>
        public double Mampx => m_designer2007.Mampx;

        /// <summary>
        /// Gets the minor axis distortional buckling moment.
        /// </summary>
        /// <value>The Mampy.</value>
        public double Mampy => m_designer2007.Mampy;

        /// <summary>
        /// Gets the axial distortional buckling compression strength.
        /// </summary>
        /// <value>The PampCompression.</value>
        public double PampCompression => m_designer2007.PampCompression;

        /// <summary>
        /// Gets the axial distortional buckling tension strength.
        /// </summary>
        /// <value>The PampTension.</value>
        public double PampTension => m_designer2007.PampTension;

        /// <summary>
        /// Like the values above, these are plain doubles read from the wrapped designer on each
        /// access.
        /// </summary>
        public double MampxLocal => m_designer2007.MampxLocal;

        public double MampyLocal => m_designer2007.MampyLocal;
        #endregion
        }
    }
