using System;
using System.Linq;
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
    /// Forwards the 2012 shear check unchanged to DesignerShear2007. Implementing
    /// ICombinedForcesShearCapacities2004 lets the combined-forces designer take it as its shear
    /// capacities.
    /// </summary>
    class DesignerShear2012 : Designer<Member2012, IMemberDesignResults2012>, ICombinedForcesShearCapacities2004
        {
        #region Fields
        private readonly DesignerShear2007 m_designer2007;
        #endregion
   
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerShear2012" /> class.
        /// </summary>
        /// <param name="designCode">The design code.</param>
        /// <param name="resultCalculator">The result calculator.</param>
        /// <param name="member">The member.</param>
        /// <param name="force">The force.</param>
        public DesignerShear2012(IDesignCode2012 designCode, CResultCalculator resultCalculator, Member2012 member, Force force)
            : base(member, force)
            {
            // designCode must also implement IDesignCode2007; the cast passes null otherwise.
            m_designer2007 = new DesignerShear2007(designCode as IDesignCode2007, resultCalculator, member, force);
            }

        #endregion

        #region Design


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
        #region Helper functions to fill results
        /// <summary>
        /// Each Fill helper writes into the results slot at Index. Results must also implement
        /// IMemberDesignResults2007, or the 2007 fill receives null.
        /// </summary>
        public void FillMinorAxisShearResults(IMemberDesignResults2012 Results, int Index)
            {
            m_designer2007.FillMinorAxisShearResults(Results as IMemberDesignResults2007, Index);
            }

        public void FillMajorAxisShearResults(IMemberDesignResults2012 Results, int Index)
            {
            m_designer2007.FillMajorAxisShearResults(Results as IMemberDesignResults2007, Index);
            }

        public void FillIntermediateShearResults(IMemberDesignResults2012 Results, int Index)
            {
            m_designer2007.FillIntermediateShearResults(Results as IMemberDesignResults2007, Index);
            }
        #endregion
        #endregion

        #region Access to results

        /// <summary>
        /// These values are read from the wrapped designer on each access and are not cached here.
        /// </summary>
        public CIntermediateResult kvt => m_designer2007.kvt;

        /// <summary>
        /// The web height, length or area
        /// </summary>
        public CIntermediateResult ShearAreat => m_designer2007.ShearAreat;

        /// <summary>
        /// The shear about major axis
        /// </summary>
        public CCapacity PhiVnr => m_designer2007.PhiVnr;

        /// <summary>
        /// The shear about minor axis
        /// </summary>
        public CCapacity PhiVnt => m_designer2007.PhiVnt;

        #endregion
        }
    }
