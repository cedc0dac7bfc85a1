/*
 * Describes the rebar in one cross-section. It holds longitudinal components, transverse steel for
 * the X and Y directions (density lists, bar types, maximum spacing and material), and totals of
 * area and minimum Fy. Three With... members combine another section and return an IRebarSection.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IRebarSection
    {
        IReadOnlyList<double> AsvDensityX { get; }
        IReadOnlyList<double> AsvDensityY { get; }
        bool HasRebar { get; }
        bool HasLongitudinalRebar { get; }
        bool HasTransverseRebar { get; }
        IReadOnlyList<IRebarSectionComponent> LongitudinalBars { get; }
        IReadOnlyList<IRebarSectionComponent> LongitudinalBarsForDesignSpec(IRebarDesignSpec designSpec);
        double ShearMaxSpacingX { get; }
        double ShearMaxSpacingY { get; }
        IIndividualRebarSection TransverseRebarMaterialX { get; }
        IIndividualRebarSection TransverseRebarMaterialY { get; }
        IReadOnlyList<TransverseRebarType> TransverseBarTypeX { get; }
        IReadOnlyList<TransverseRebarType> TransverseBarTypeY { get; }
        int IndexOfBarTypeX(TransverseRebarType type);
        int IndexOfBarTypeY(TransverseRebarType type);
        IRebarSection WithOtherRebarAdded(IRebarSection otherSection);
        IRebarSection WithOtherRebarAddedNoMerge(IRebarSection otherSection);
        IRebarSection WithOtherRebarIncorporated(IRebarSection otherSection);
        /// <summary>
        /// FinishedDesigning and UpdateBarLayout take the same ICrossSectionDesignSpec and
        /// TempCrossSectionDesignSpecData pair that
        /// ICrossSectionDesignSpec.CreateDesignableRebarSection takes.
        /// </summary>
        void FinishedDesigning(ICrossSectionDesignSpec designSpec, TempCrossSectionDesignSpecData designData);
        bool IsDesignable { get; }
        /// <summary>
        /// The area setters address components by integer design group and a DevelopmentType. One
        /// overload takes a list of values and the other a single value, while
        /// IncrementGroupTotalAs and SetGroupTotalAs act on a group total instead.
        /// </summary>
        void SetComponentAs(int designGroup, List<double> AsList, DevelopmentType development);
        void SetComponentAs(int designGroup, double As, DevelopmentType development);
        void IncrementGroupTotalAs(int designGroup, double As, DevelopmentType development);
        void SetGroupTotalAs(int designGroup, double totalAs, DevelopmentType development);
        List<double> GetAs(int designGroup, DevelopmentType development);
        List<double> GroupProportionByLength(List<int> designGroups);
        void UpdateBarLayout(ICrossSectionDesignSpec designSpec, TempCrossSectionDesignSpecData designData);
        double TotalAsvDensityX { get; }
        double TotalAsvDensityY { get; }
        TransverseRebarType CriticalTypeX { get; }
        TransverseRebarType CriticalTypeY { get; }
        double TotalAsDevTension { get; }
        double TotalAsRaw { get; }
        double MinLongitudinalBarFy { get; }
       
    }
}
