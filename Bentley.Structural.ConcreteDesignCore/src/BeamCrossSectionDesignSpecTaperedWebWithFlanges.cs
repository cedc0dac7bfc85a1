/*
 * Holds the rebar design specs for a tapered-web flanged beam cross section. The specs are top and
 * bottom spec lists, a left spec and a right spec, and the constructor fills all four from the
 * concrete section. It also stores one transverse bar section for both the X and Y directions,
 * together with a transverse bar shape code. RebarDesignSpecs puts the specs together into one
 * list on request.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
  public abstract partial class BeamCrossSectionDesignSpecTaperedWebWithFlanges : ICrossSectionDesignSpec
  {
    private List<IRebarDesignSpec> m_topSpecs;
    private List<IRebarDesignSpec> m_bottomSpecs;
    private IRebarDesignSpec m_leftSpec;
    private IRebarDesignSpec m_rightSpec;
    private readonly IIndividualRebarSection m_transverseBarPropsX;
    private readonly IIndividualRebarSection m_transverseBarPropsY;
    private readonly int m_transverseBarShape;

    public BeamCrossSectionDesignSpecTaperedWebWithFlanges(
      BeamConcreteSectionTaperedWebWithFlanges concreteSection,
      IIndividualRebarSection transverseBarProps,
      int transverseBarShape)
    {
      CalcDesignSpecs(
        concreteSection, 
        out m_topSpecs,
        out m_bottomSpecs,
        out m_leftSpec,
        out m_rightSpec);

      m_transverseBarPropsX = transverseBarProps;
      // The same transverse bar object is kept for both directions.
      m_transverseBarPropsY = transverseBarProps;
      m_transverseBarShape = transverseBarShape;
    }

    #region ICrossSectionDesignSpec Members

    /// <summary>
    /// A new list is built on every call, in the order top specs, bottom specs, left, right. Its
    /// length is top count plus bottom count plus two, and changes made by callers do not affect
    /// the stored specs.
    /// </summary>
    public IReadOnlyList<IRebarDesignSpec> RebarDesignSpecs()
    {
      var retVal = new List<IRebarDesignSpec>();
      retVal.AddRange(m_topSpecs);
      retVal.AddRange(m_bottomSpecs);
      retVal.Add(m_leftSpec);
      retVal.Add(m_rightSpec);
      return retVal;
    }

    #endregion ICrossSectionDesignSpec Members

  }
}
