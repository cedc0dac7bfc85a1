using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Old transverse rebar container, will probably be replaced later
    /// </summary>
    public interface ITransverseRebarZone
    {
        ///<summary>Indicates the zone of influence of transverse rebar (length from left end of frame as ratio of entire frame length).  
        ///double range = [0.0, 1.0].
        ///</summary>
        double StartRatio { get; }

        ///<summary>Indicates the zone of influence of transverse rebar (length from left end of frame as ratio of entire frame length).
        ///double range = [0.0, 1.0].
        ///</summary>
        double EndRatio { get; }

        ///<summary>Maximum spacing for transverse rebar (inches).
        ///double range = [0.0, double.MaxValue].
        ///</summary>
        double MaxSpacing { get; }

        ///<summary>The rebar material for this zone.
        ///</summary>
        IIndividualRebarSection Rebar { get; }

        ///<summary>Indicates vertical transverse rebar in-plane direction #1 (Ash/s/dc).  This is the transverse rebar parallel to the local x-axis of each rebar.
        ///IList double range = [];
        ///List cannot be null.
        ///</summary>
        IReadOnlyList<double> AsvDensityX { get; }

        ///<summary>Indicates vertical transverse rebar in-plane direction #2 (Ash/s/dc).  This is the transverse rebar parallel to the local x-axis of each rebar.
        ///List double range = [];
        ///List cannot be null.
        ///</summary>
        IReadOnlyList<double> AsvDensityY { get; }

        ///<summary>Contains integer index that can represent the transverse rebar design type.
        ///Specifies major modes of transverse rebar design (number_of_legs x 10 + 1).
        ///IList int range = [11 to 91] (See DesignSvcEnums/RebarZoneTransverseType);
        ///List cannot be null.
        ///</summary>
        IReadOnlyList<int> TransverseType { get; }

        ///<summary>The transverse steel this zone gives bars at barPosition.
        ///</summary>
        ITransverseRebarData TransverseRebarData(BarPosition barPosition);
    }
}
