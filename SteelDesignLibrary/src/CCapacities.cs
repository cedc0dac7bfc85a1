/*
 * Stores one capacity list per capacity type, each with a slot per force, and picks the governing
 * list. GetCriticalCapacity scans every list through a ratio callback and keeps the one with the
 * largest ratio, skipping lists whose callback gives null. Critical ranks lists by the ratio at
 * each list's own critical force, while the per-force indexer ranks them by the ratio at one force
 * index. If no list yields a ratio, both return null.
 */
namespace SteelDesignLibrary
{
    public class CCapacities : CResultSet<ICapacityList, ICapacity>, ICapacities, ICriticalCapacityPerForce
    {
        private delegate double? DGetRatio(int CapacityIndex, int ForceIndex);

        private double? GetCriticalCapacityRatio(int CapacityIndex, int ForceIndex)
        {
            // A list reports -1 when it has no non-null capacity, so it is left out of the ranking
            // instead of counting as zero.
            var CriticalForce = this[CapacityIndex].CriticalForce;
            if (CriticalForce == -1)
                return null;

            return this[CapacityIndex][CriticalForce].Ratio;
        }

        private double? GetCriticalCapacityRatioPerForce(int CapacityIndex, int ForceIndex)
        {
            // A null slot means no capacity was computed for that force, so this list is skipped
            // for that force.
            var Result = this[CapacityIndex][ForceIndex];
            if (Result == null)
                return null;

            return Result.Ratio;
        }

        private ICapacityList GetCriticalCapacity(int ForceIndex, DGetRatio GetRatio)
        {
            int CriticalIndex = -1;
            double CriticalRatio = 0.0;

            for (int Index = 0; Index < mResultCount; Index++)
            {
                var Ratio = GetRatio(Index, ForceIndex);
                if (Ratio.HasValue)
                {
                    // Only a strictly larger ratio replaces the current pick, so ties keep the
                    // earlier list: ratios 0.4, 0.9, 0.9 give index 1.
                    if ((CriticalIndex == -1) || (Ratio.Value > CriticalRatio))
                    {
                        CriticalIndex = Index;
                        CriticalRatio = Ratio.Value;
                    }
                }
            }

            return ((CriticalIndex == -1) ? null : this[CriticalIndex]);
        }

        ICapacityList ICapacities.Critical
        {
            // GetCriticalCapacityRatio ignores the force index, so -1 is just a placeholder
            // argument.
            get { return GetCriticalCapacity(-1, GetCriticalCapacityRatio); }
        }

        ICapacityList ICriticalCapacityPerForce.this[int ForceIndex]
        {
            get { return GetCriticalCapacity(ForceIndex, GetCriticalCapacityRatioPerForce); }
        }

        protected override ICapacityList CreateResultList(int ForceCount)
        {
            return new CCapacityList(ForceCount);
        }

        public CCapacities(int ForceCount, int ResultCount) : base(ForceCount, ResultCount)
        {
            // The base constructor has already called CreateResultList by this point, so the count
            // is stored here for the scan loop.
            mResultCount = ResultCount;
        }

        public ICriticalCapacityPerForce CriticalPerForce { get { return this; } }

        private readonly int mResultCount;
    }
}
