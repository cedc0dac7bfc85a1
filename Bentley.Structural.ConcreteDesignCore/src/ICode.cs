using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// All calculations that depend on the design code implementation
    /// </summary>
    public interface ICode
    {
        /// <summary>
        /// Calculation of the concrete end cover distance for rebar
        /// </summary>
        ///<returns>concrete end cover (in feet)</returns>
        double BarDetailingEndCover();

        /// <summary>
        /// Calculation of the bar development length at a location over a physical concrete section
        /// </summary>
        ///<param name="frameRatio">position along the reinforced concrete frame where the calculation will occur [0.0, 1.0]</param>
        ///<param name="hookType">(NONE = 1, STANDARD_BEND = 2, SEISMIC = 3, CONTINUITY = 4) type of end bend wrapping around the bar.</param>
        ///<param name="barFullyExtended">specification to compute the length that existing bar must extend beyond location, or the limiting maximum bar extension in both directions from the provided location </param>
        ///<returns>requestedExtensionLength Length in each direction that the rebar must extend beyond x = extensionLocation.  (in inches)</returns>
        double RequestedExtensionLength( IConcreteSection concreteSection, IIndividualRebarDesign rebarDesign, double frameRatio, int hookType, bool barFullyExtended );

        /// <summary>
        /// Overload for a whole rebar section: it takes no frame ratio, so rebarSection must
        /// already be the one at the location of interest. hookType uses the same codes as the
        /// other methods here, NONE = 1 to CONTINUITY = 4. Units are documented differently across
        /// this interface, end cover in feet and lengths in inches, so convert before combining
        /// them. TensionDevelopmentLength may return a negative length, so do not treat its result
        /// as a plain minimum without checking the sign.
        /// </summary>
        double RequestedExtensionLength( IConcreteSection concreteSection, IRebarSection rebarSection,
            int hookType, bool barFullyExtended );

        /// <summary>
        /// Calculation of the bar development length which must be considered in each direction along the rebar (additive or not)
        /// </summary>
        bool RequestedExtensionAdditive { get; }

        /// <summary>
        /// Calculation of the bar development length at a location over a physical concrete section
        /// </summary>
        ///<param name="hookType">(NONE = 1, STANDARD_BEND = 2, SEISMIC = 3, CONTINUITY = 4) type of end bend wrapping around the bar.</param>
        ///<param name="concreteSection">Shape and materials of concrete section.  Note that only the concrete geometry is actually used.</param>
        ///<param name="rebarSection">Shape and materials of rebar section at extensionLocation.  Note that only the steel geometry is actually used.</param>
        ///<param name="rebarSectionComponent">the section component for which the calculation will be performed</param>
        ///<param name="barIndex">index of rebar in rebarSection being evaluated</param>
        ///<returns>Length the bar must extend in each direction away from extensionLocation (in inches).
        ///If this function returns a negative number, it is possible to provide shorter than usual embed length 
        ///but still provide proper anchorage by replacing the straight bar with a standard hook.
        ///</returns>
        double TensionDevelopmentLength( int hookType, IConcreteSection concreteSection, IRebarSection rebarSection,
            IRebarSectionComponent rebarSectionComponent, int barIndex );

        // specialize development length calculation for cross-section design where we have a single bar pattern
        double TensionDevelopmentLength( int hookType, IConcreteSection concreteSection,
            BarPosition barPosition, IIndividualRebarSection rebar, IPoint2D rebarLocation,
            double rebarCenterSpacing, int numBarsInPlane, ITransverseRebarData transverseRebarData );

        ///<summary>Apply development length equations to a single rebar without a transverse reinforcement - to get the minimum development length when bar is not reinforced
        ///This methods does not support bundled bars.
        ///</summary>
        ///<param name="hookType">(NONE = 1, STANDARD_BEND = 2, SEISMIC = 3, CONTINUITY = 4) type of end bend wrapping around the bar.</param>
        ///<param name="concreteSection">Cross section of concrete section (contains full section properties such as bending ratios etc.).</param>
        ///<param name="rebar">Individual rebar.</param>
        ///<param name="rebarLocation">rebar location</param>
        ///<returns>Development length for the rebar given a physical concrete section and specified hook type(in inches) </returns>
        double MinDevelopmentLength( int hookType,
            IConcreteSection concreteSection, IIndividualRebarSection rebar, IPoint2D rebarLocation );
    }
}
