namespace ELLATRO.RCDC.Interface.DataHelper
{
    /// <summary>
    /// The RRebar.ReinforcementType numbers the writer picks rebars by. The slab layers (7, 8, 9,
    /// 11) and the tank wall faces (32 to 35) are tested by number in ClsISMDataHelper; these are
    /// the other kinds.
    /// </summary>
    public static class ReinforcementType
    {
        public const int LongitudinalBarRebar = 1;
        public const int TransverseBarRebar = 2;
        public const int DistributionBarRebar = 3;
        public const int TieRebar = 4;
        public const int SlabShearRebar = 10;
    }
}
