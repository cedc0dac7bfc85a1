namespace ConnectionDesignFramework.Joint
{
    using System;
    using ConnectionDesignFramework.Database;

    /// <summary>
    /// A single plate's size and the beam's bolts and edge distances, from the plate's bolt
    /// layout: the beam is bolted through the plate's bolts; the plate is as long as its rows'
    /// spread with an edge distance at each end, and as wide as the distance from the weld to the
    /// first bolt line, the columns' spread and the edge distance.
    /// </summary>
    public partial class SinglePlateJoint
    {
        public bool HasTopCoped => TopCopeDepth > 0.0 && TopCopeLength > 0.0;

        public bool HasBottomCoped => BottomCopeDepth > 0.0 && BottomCopeLength > 0.0;

        public double SinglePlateLength => Math.Max(SinglePlateNrow - 1, 0) * SinglePlateSpaV + 2.0 * SinglePlateLeV;

        public double PlateWidth => DistanceBoltLineWeldLine + Math.Max(SinglePlateNcol - 1, 0) * SinglePlateSpaH + SinglePlateLeH;

        public int BeamNrow => SinglePlateNrow;

        public int BeamNcol => SinglePlateNcol;

        public double BeamSpaV => SinglePlateSpaV;

        public double BeamSpaH => SinglePlateSpaH;

        /// <summary>
        /// From the bolt line nearest the beam's end to the end: the weld-to-bolt-line distance less
        /// the set-back.
        /// </summary>
        public double BeamLeH => DistanceBoltLineWeldLine - Setback;

        /// <summary>
        /// From the top bolt to the top of the web (below the cope where there is one).
        /// </summary>
        public double BeamLeV => DistTopEdge + SinglePlateLeV - (HasTopCoped ? TopCopeDepth : 0.0);

        /// <summary>
        /// The beam's web depth the plate may cover: its depth less the copes or the flanges and
        /// fillets.
        /// </summary>
        public double ShearPlateBeamLength
        {
            get
            {
                if (BeamSection == null)
                {
                    return 0.0;
                }
                return BeamSection.d - (HasTopCoped ? TopCopeDepth : BeamSection.k) - (HasBottomCoped ? BottomCopeDepth : BeamSection.k);
            }
        }
    }

    public partial class CSShearPlateJoint
    {
        /// <summary>
        /// The splice plate's length: the top and bottom columns' bolt rows with their edge
        /// distances and the gap between the column ends (twice the set-back).
        /// </summary>
        public double PlateLongitudinalDimension =>
            Math.Max(TopColumnPlateNrow - 1, 0) * TopColumnPlateSpaV + 2.0 * TopColumnPlateLeV
            + Math.Max(BottomColumnPlateNrow - 1, 0) * BottomColumnPlateSpaV + 2.0 * BottomColumnPlateLeV + 2.0 * Setback;
    }

    public partial class EndPlateCSJoint
    {
        /// <summary>
        /// The end plate's length over its bolt columns with an edge distance at each end, and at
        /// least the column's depth.
        /// </summary>
        public double EndPlateLength => Math.Max(Math.Max(EndPlateNcol - 1, 0) * EndPlateSpaH + 2.0 * EndPlateLeH, ColumnSection == null ? 0.0 : ColumnSection.Depth);
    }
}
