using System.Linq;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2012.Member;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007;
using Bentley.Structural.AISISteelDesign.AISI2007.Designers;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;

namespace Bentley.Structural.AISISteelDesign.AISI2012.Designers
    {
    /// <summary>
    /// Runs every 2007 dimensional-limit check, then adds the 2012 corner radius to thickness
    /// check. Its ratio and limit are stored next to the 2007 results.
    /// </summary>
    class DesignerDimensionalLimits2012 : Designer<Member2012, IMemberDesignResults2012>
        {
        private readonly IDesignCode2012 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        private readonly DesignerDimensionalLimits2007 m_designer2007;
        private CIntermediateResult m_R_t_Limit;
        private CIntermediateResult m_R_t;

        private double? GetRadiustToThicknessRatio()
            {
            return GetMember().RadiusToThicknessRatio();
            }

        private double? GetRadiusToThicknessLimit()
            {
            return GetMember().RadiusToThicknessLimit();
            }

        /// <summary>
        /// calculates the corner radius to thickness ratios
        /// </summary>
        private void CalculateCornerRadiusToThicknessRatios()
            {
            m_R_t = m_resultCalculator.CalculateIntermediateResult(GetRadiustToThicknessRatio);
            m_R_t_Limit = m_resultCalculator.CalculateIntermediateResult(GetRadiusToThicknessLimit);
            // The two values are compared only when both results are present. If either is null,
            // warning 500 is raised and no comparison happens. The test is strict: ratio 3.5
            // against limit 3.0 raises warning 600, while 3.0 against 3.0 raises none.
            if (m_R_t != null && m_R_t_Limit != null)
                {
                if (m_R_t.Value > m_R_t_Limit.Value)
                    m_resultCalculator.AddWarning(600);
                }
            else
                m_resultCalculator.AddWarning(500);
            }
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerDimensionalLimits2012" /> class.
        /// </summary>
        /// <param name="designCode">The specification code.</param>
        /// <param name="resultCalculator">The result calculator.</param>
        /// <param name="member">The member.</param>
        /// <param name="force">The force.</param>
        public DesignerDimensionalLimits2012(IDesignCode2012 designCode, CResultCalculator resultCalculator,
                                             Member2012 member, Force force) : base(member, force)
            {
            m_designCode = designCode;
            m_designer2007 = new DesignerDimensionalLimits2007(m_designCode as IDesignCode2007, resultCalculator, member, force);
            m_resultCalculator = resultCalculator;
            }

        #endregion

        #region Design

        /// <summary>
        /// The method expected by us from our design engines
        /// </summary>
        protected override void InternalDesign()
            {
            m_designer2007.Design();
            // Runs after the 2007 checks on the same result calculator, so any warnings it adds
            // come after those the 2007 checks added.
            CalculateCornerRadiusToThicknessRatios();
            }

        /// <summary>
        /// The method required for base class to execute the employed design method for our design engines
        /// </summary>
        /// <param name="results">The results.</param>
        /// <param name="index">The index.</param>
        protected override void InternalAssignResults(IMemberDesignResults2012 results, int index)
            {
            m_designer2007.AssignResults(results as IMemberDesignResults2007, index);
            // Both fields stay null until InternalDesign has run, and a null result from the
            // calculator is kept as is. Either way, null can be stored at index.
            results.DimensionalLimitsIntermediateResults.RadiusToThicknessRatio[index] = m_R_t;
            results.DimensionalLimitsIntermediateResults.RadiusToThicknessLimit[index] = m_R_t_Limit;
            }
        #endregion
        }
    }
