/*
 * Base class for frame designers. Each designer carries three integers, design pass, criterion and
 * design rule, which are fixed at construction and used to order designers. Creating design-spec
 * data, designing and analysing are left to subclasses. Design takes both a spec and a
 * TempFrameDesignSpecData, which is the type NewDesignSpecData returns.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class FrameDesigner : IFrameDesigner
    {
        #region member data
        private readonly int m_designPass;
        private readonly int m_criterion;
        private readonly int m_designRule;
        #endregion
        #region constructor
        /// <summary>
        /// The values are stored unchanged in readonly fields, so a designer's ordering position
        /// cannot change after construction.
        /// </summary>
        public FrameDesigner(int designPass, int criterion, int designRule)
        {
            m_criterion = criterion;
            m_designPass = designPass;
            m_designRule = designRule;
        }
        #endregion
        #region virtual functions to implement
        public abstract TempFrameDesignSpecData NewDesignSpecData(IFrameDesignSpec designSpec);

        /// <summary>
        /// Receives fixed rebar and a working design alongside the forces and the spec, and returns
        /// a new frame design.
        /// </summary>
        public abstract IFrameDesign Design(IFrame frame, IFrameDesign fixedRebar, 
            IFrameDesign workingDesign, IList<IFrameForce> frameForces, IFrameDesignSpec designSpec, TempFrameDesignSpecData designData);

        /// <summary>
        /// When includeEquations is true, the analysis is asked to include its equations.
        /// </summary>
        public abstract IFrameAnalysis Analyze(IFrame frame, IFrameDesign rebar,
                                               IList<IFrameForce> frameForces, bool includeEquations);
        #endregion
        #region public properties
        /// <summary>
        /// FrameDesignerComparer reads these three properties to sort designers.
        /// </summary>
        public int Criterion => m_criterion;
        public int DesignPass => m_designPass;
        public int DesignRule => m_designRule;

        #endregion
    }
}
