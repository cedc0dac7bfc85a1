using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace scisde
{
    /// <summary>
    /// A footing as the footing design loop takes it: the column shape and size, and the outline of
    /// a polygonal column; the footing type (1 sloped, 2 pad, 3 and 4 stepped); the footing
    /// options, reinforcement settings and starting sizes the code's element reads (the wData,
    /// wReinforceValue and wValues of its steps); the factored and the service column forces
    /// (one row per load combination: LoadCombId, CrticalColumnNo, AxialForce, MomentZ, MomentY,
    /// ShearZ, ShearY in kN and kN·m); the self weight factor of each combination, the manager's
    /// LoadCombinationInfo and the bar areas by diameter.
    /// </summary>
    public class clswInsertDesignManagerparm
    {
        public int NoofEdges { get; set; }
        public double pColB { get; set; }
        public double pColD { get; set; }
        public List<PointF> PolyPoints { get; set; }
        public int ShapeID { get; set; }
        public int FootingType { get; set; }
        /// <summary>
        /// The footing options by index (lengths in mm, unless said): [0] concrete unit weight
        /// (kN/m³), [1] column shape, [2] column length, [3] column breadth, [6] clear cover, [7]
        /// fixed depth of the first step (0 none), [8] load cases, [13] safe bearing capacity
        /// (kPa), [14] soil unit weight (kN/m³), [16] largest footing depth (0 none), [21] f'c,
        /// [22] fsy (MPa), [27] founding depth below ground (m), [28] friction coefficient at the
        /// base, [29] least factor against sliding, [30] least factor against overturning and
        /// uplift, [31] water table below ground (m, 0 none), [32] 1 when the soil over the
        /// footing counts, [33] 1 when the bearing capacity is gross (the overburden γs·Df
        /// added), [37] 1 to check sliding and uplift, [39] the soil pressure for strength (-1
        /// corner, 0 P/A ± M/Z, else that factor times the capacity), [44] column area (mm², 0
        /// length × breadth), [47] and [48] pedestal breadth and length.
        /// </summary>
        public double[] FootingOptionArray { get; set; }
        /// <summary>
        /// [0] 1 when shear reinforcement may be provided, [1] greatest and [2] least steel (%),
        /// [3] greatest steel when the user accepted shear steel (%), [4] plan step, [5] depth
        /// step, [6] most steps, [7] soil kept over the footing (mm), [8] least and [9] greatest
        /// bar spacing, [10] spacing step (mm).
        /// </summary>
        public double[] ReinforcementValue { get; set; }
        /// <summary>
        /// The least plan breadth and length, the starting depth and the step increment (mm).
        /// </summary>
        public double[] FootingValues { get; set; }
        public DataTable DsgnLcForce { get; set; }
        public DataTable ServiceLcForce { get; set; }
        public Hashtable DLFactor { get; set; }
        public Hashtable LoadCombInfo { get; set; }
        public Hashtable BarAreaACI { get; set; }
    }
}
