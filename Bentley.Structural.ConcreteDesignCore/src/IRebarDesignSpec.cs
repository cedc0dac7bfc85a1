/*
 * Specification for designing one bar group. It holds a count of bar types with lookup by index, a
 * layer limit, minimum and maximum center spacing for each bar type, a reinforced curve, fixed
 * location ratios, a minimum bar count and start and end skip flags. The
 * CreateRebarSectionComponent overloads take an AsDevTension and an AsRaw value, each with its own
 * ICriteria, plus TempRebarDesignSpecData, and return a list of IRebarSectionComponent.
 */
using System.Collections.Generic;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IRebarDesignSpec
    {
        int BarTypeCount { get; }
        IIndividualRebarSection BarType(int barIndex);
        int MaxNumLayers { get; }
        int DesignGroup { get; }
        BarPosition BarPosition { get; }
        List<DesignOption> DesignOptions { get; }
        double MinCenterSpacing(int barSectionIndex);
        double MaxCenterSpacing(int barSectionIndex);
        ICurve2D ReinforcedGeometric { get; }
        List<double> FixedBarLocationRatios { get; }
        int MinimumNumBars { get; }
        bool SkipStartBar { get; }
        bool SkipEndBar { get; }
    
        /// <summary>
        /// The most detailed overload. Besides the areas and criteria, it takes start and end
        /// fractions along the reinforced curve, a spacing cap, a designable flag, per-call skip
        /// overrides for the first and last bar, and a minimum bar count.
        /// </summary>
        List<IRebarSectionComponent> CreateRebarSectionComponent(double AsDevTension, ICriteria criteriaDevTension, double AsRaw, ICriteria criteriaRaw, double geometricStartFraction,
            double geometricEndFraction, double maxAllowableBarCenterSpacing, TempRebarDesignSpecData designData,
            bool designable, bool forceSkipStartBar, bool forceSkipEndBar, int minNumBars);

        ICriteria CreateNewCriteria(int criterion);

        /// <summary>
        /// In this form, the areas, criteria, ratios and spacing caps are each passed as a List
        /// rather than a single value.
        /// </summary>
        List<IRebarSectionComponent> CreateRebarSectionComponent(List<double> AsDevTension, List<ICriteria> criteriaDevTension, List<double> AsRaw, List<ICriteria> criteriaRaw,
            List<double> ratios, List<double> maxAllowableBarCenterSpacing, TempRebarDesignSpecData designData);

        List<IRebarSectionComponent> CreateRebarSectionComponent(double AsDevTension, ICriteria criteriaDevTension, double AsRaw, ICriteria criteriaRaw,
            double geometricStartFraction, double geometricEndFraction, TempRebarDesignSpecData designData);

        /// <summary>
        /// The shortest overload, with no geometric fraction range and no spacing cap.
        /// </summary>
        List<IRebarSectionComponent> CreateRebarSectionComponent(double AsDevTension, ICriteria criteriaDevTension, double AsRaw, ICriteria criteriaRaw,
            TempRebarDesignSpecData designData);

        List<ICurve2D> CurrentLayoutGeometricLines(double geometricStartFraction, double geometricEndFraction, TempRebarDesignSpecData designData);
    }
}
