using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Zone of transverse rebar for a span*
    /// </summary>
    public interface IAciTransverseRebarZone
    {
        /// <summary>
        /// The sum of all the transverse rebar (in a 12 inch depth) legs crossing the x-axis at y == 0. These sections consider the transverse offest along the diameter defined by the transverse zones.
        /// </summary>
        IReadOnlyList<double> AsvDensityX { get; }
        /// <summary>
        /// Similar to AsvDensityX but from the opposite ex-axis direction.
        /// </summary>
        IReadOnlyList<double> AsvDensityY { get; }

        /// <summary>
        /// Final transverse zone has a span ratio of 1.0. The prior zone will have ratio that differs. The range is open [start, end), so between is closed open.
        /// </summary>
        double EndRatio { get;}
        /// <summary>
        /// The minimum spacing allowed by ACI 318-14.
        /// </summary>
        double MaxSpacing { get; }
        /// <summary>
        /// An operator throws an exception when defining a span wiht overlapping transverse zones.
        /// </summary>
        IAciIndividualRebarSection IndividualRebarSection { get; }
        /// <summary>
        /// First transverse zone has span ratio of 0.0, subsequent zones have values that differ. The range is open [start, end), so between is closed open.
        /// </summary>
        double StartRatio { get; }
        /// <summary>
        /// Describes the type of hoop/spiral reinforcement in the x-axis direction. 
        /// </summary>
        IReadOnlyList<TransverseRebarType> TransverseType { get; }


    }
}
