/*
 * Holds seven display units fixed at construction and derives each label by indexing a static
 * string table with the enum's integer value, so labels need no storage of their own.
 */
namespace UnitConversions
{
    /// <summary>
    /// A fixed set of display units; the labels are indexed by the enum values.
    /// </summary>
    internal class ValueUnits : IValueUnits
    {
        /// <summary>
        /// Each table lists labels in the same order as its enum's members, and reordering either
        /// side pairs a unit with the wrong label; for example EStress.kgf_cm2 is 3 and picks
        /// "kgf/cm2".
        /// </summary>
        private static readonly string[] LENGTH = { "m", "cm", "mm", "ft", "in" };
        private static readonly string[] FORCE = { "ton", "kgf", "kN", "N", "kip", "lbf" };
        private static readonly string[] AREA = { "m2", "cm2", "mm2", "ft2", "in2" };
        private static readonly string[] MOMENT = { "ton-m", "kgf-m", "ton-cm", "kgf-cm", "kip-ft", "lbf-ft", "kip-in", "lbf-in", "kN-m", "N-m", "kN-mm", "N-mm" };
        private static readonly string[] STRESS = { "Pa", "kPa", "MPa", "kgf/cm2", "ksi", "psi" };
        private static readonly string[] UNIT_WEIGHT = { "kgf/m3", "N/m3", "lbf/ft3" };

        public ValueUnits(ELength Length, ELength SmallLength, EForce Force, EArea Area, EMoment Moment, EStress Stress, EUnitWeight UnitWeight)
        {
            this.Length = Length;
            this.SmallLength = SmallLength;
            this.Force = Force;
            this.Area = Area;
            this.Moment = Moment;
            this.Stress = Stress;
            this.UnitWeight = UnitWeight;
        }

        public ELength Length { get; }
        /// <summary>
        /// A value cast outside the enum's range throws IndexOutOfRangeException when its label is
        /// read, not when it is stored.
        /// </summary>
        public string LengthString => LENGTH[(int)Length];

        public ELength SmallLength { get; }
        /// <summary>
        /// SmallLength shares the LENGTH table, since both lengths are ELength values.
        /// </summary>
        public string SmallLengthString => LENGTH[(int)SmallLength];

        public EForce Force { get; }
        public string ForceString => FORCE[(int)Force];

        public EArea Area { get; }
        public string AreaString => AREA[(int)Area];

        public EMoment Moment { get; }
        public string MomentString => MOMENT[(int)Moment];

        public EStress Stress { get; }
        public string StressString => STRESS[(int)Stress];

        public EUnitWeight UnitWeight { get; }
        public string UnitWeightString => UNIT_WEIGHT[(int)UnitWeight];
    }
}
