/*
 * One longitudinal rebar component tied to an IRebarDesignSpec and a BarPosition. It carries
 * AsDevTension and AsRaw, each with its own ICriteria, and As, SetAs and SetCriteria take a
 * DevelopmentType argument. It reports bar locations, a centroid, and area or bar count within a
 * ratio range of its reinforced curve. Scaled and the two WithNormalized members return
 * IRebarSectionComponent values.
 */
using Bentley.Structural.GeometryApi1;
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IRebarSectionComponent
    {
        double AsDevTension { get; }
        double AsRaw { get; }
        ICriteria CriteriaDevTension { get; }
        ICriteria CriteriaRaw { get; }
        bool StartBarSkipped { get; }
        bool EndBarSkipped { get; }
        ICriteria NewEmptyCriteria();
        IRebarSectionComponent Scaled(double scaleFactor, ICriteria addedCriteria);
        void SetAs(double As, DevelopmentType development);
        void SetCriteria(ICriteria criteria, DevelopmentType development);
        double As(DevelopmentType development);
        IRebarSectionComponent WithNormalizedAsRawAndClearedAsDev();
        IRebarSectionComponent WithNormalizedAsRawAndFullDevelopment();
        BarPosition BarPosition { get; }
        IRebarDesignSpec DesignSpec { get; }
        double AsAtLocation(int index, DevelopmentType development);
        double AsWithinRegion(double geometricStartRatio, double geometricEndRatio, DevelopmentType development);
        int NumBarLocationsWithinRegion(double geometricStartRatio, double geometricEndRatio);
        double MaxAllowableSpacing { get; }
        double MinCenterSpacing();
        double MaxCenterSpacing();
        IIndividualRebarSection RebarType { get;  }
        ICurve2D ReinforcedGeometric { get; }
        IGeometric2D ReinforcedPortion { get;  }
        IPoint2D ReinforcementCentroid(DevelopmentType devType);
        IReadOnlyList<IPoint2D> BarLocations();
        /// <summary>
        /// Builds TempRebarDesignSpecData, the type the IRebarDesignSpec overloads take, from a
        /// maximum bar index, a maximum layer count, a current index and a layer count.
        /// </summary>
        TempRebarDesignSpecData NewRebarDesignSpecData(int maxBarIndex, int maxNumLayers, int currentIndex, 
            int numLayers);
        void FinishedDesigning();
        bool IsDesignable { get; }

    }
}
