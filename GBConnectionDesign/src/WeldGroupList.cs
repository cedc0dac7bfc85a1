/*
 * Caches weld group C and C1 factors, so a repeated request with the same eccentricity, force
 * angle, weld, weld size and arrangement skips the calculation. TWeldGroupList keeps its
 * TWeldGroupData entries sorted by a five-key comparison and finds them by binary search. On a
 * miss it builds a new entry, whose constructor computes both factors once through TWeldGroup.
 * Each read of CFactor counts as a use. Once the list holds 64 entries, the less-used part of the
 * usage range is dropped before the next insert.
 */
using System;
using System.Collections;
using ConnectionDesignFramework.Database;
using MathExtensions;

namespace GBConnectionDesign
{
    public class TWeldGroupData
    {
        private RWeldGroupData FData;
        private readonly double FCFactor;
        private readonly double FC1Factor;
        private int FUseCount;

        /// <summary>
        /// Differences within MathEx.ZERO of zero count as equal, so two angles that differ only by
        /// rounding land on the same cache entry.
        /// </summary>
        private int CompareDbl(double Value1, double Value2)
        {
            double Temp = Value1 - Value2;

            if (MathEx.IsLessThan(Temp, -MathEx.ZERO)) return -1;
            if (MathEx.IsGreaterThan(Temp, MathEx.ZERO)) return 1;

            return 0;
        }
        /// <summary>
        /// Keys are compared in priority order: force angle, X eccentricity, weld name ignoring
        /// case, weld size, then arrangement. CompareWith stops at the first key that is not equal.
        /// </summary>
        private int CompareValue(int Index, RWeldGroupData OtherData)
        {
            switch (Index)
            {
                case 0: return CompareDbl(this.FData.ForceAngle, OtherData.ForceAngle);
                case 1: return CompareDbl(this.FData.EccentricityX, OtherData.EccentricityX);
                case 2: return this.FData.Weld.Name.ToLower().CompareTo(OtherData.Weld.Name.ToLower());
                case 3: return this.FData.WeldD - OtherData.WeldD;
                case 4: return this.FData.Arrange.CompareWith(OtherData.Arrange);
            }

            return 0;
        }
        private void CalculateCFactors(out double C, out double C1)
        {
            var WeldGroup = new TWeldGroup(FData.EccentricityX, FData.ForceAngle, FData.Weld, FData.WeldD, FData.Arrange);
            WeldGroup.CalculateWeldGroupCFactors(out C, out C1);
        }

        public TWeldGroupData(RWeldGroupData Data)
        {
            this.FData = Data;
            // Both factors are computed once, at construction, and never again; later reads only
            // return the stored values.
            CalculateCFactors(out FCFactor, out FC1Factor);
            this.FUseCount = 0;
        }
        public int CompareWith(RWeldGroupData OtherData)
        {
            for (int i = 0; i < 5; i++)
            {
                int Result = CompareValue(i, OtherData);

                if (Result != 0) return Result;
            }

            return 0;
        }

        /// <summary>
        /// Only CFactor increases the use count, and GetCFactors reads it once per call. UseCount
        /// therefore equals the number of requests this entry has served; reads of C1Factor do not
        /// count.
        /// </summary>
        public double CFactor { get { this.FUseCount++; return this.FCFactor; } }
        public double C1Factor { get { return this.FC1Factor; } }
        public int UseCount { get { return this.FUseCount; } }
    }

    public class TWeldGroupList
    {
        public const int MAX_WELD_GROUP_ITEMS = 64;

        private readonly ArrayList FList;

        private TWeldGroupData GetWeldGroupData(int Index) { return this.FList[Index] as TWeldGroupData; }
        private int GetCount() { return this.FList.Count; }

        private int Compare(int Index, RWeldGroupData Data) { return GetWeldGroupData(Index).CompareWith(Data); }
        /// <summary>
        /// Binary search over the sorted list. When nothing matches, Location is the insertion
        /// point that keeps the order. For example, data greater than all three items of a
        /// three-item list ends with Lower = 3, the end of the list.
        /// </summary>
        private void Find(RWeldGroupData Data, out bool Found, out int Location)
        {
            int Lower = 0;
            int Upper = GetCount() - 1;

            while (Lower <= Upper)
            {
                int Middle = (Lower + Upper) / 2;
                int Result = Compare(Middle, Data);

                if (Result < 0) { Lower = Middle + 1; }
                else { if (Result > 0) { Upper = Middle - 1; } else { Found = true; Location = Middle; return; } }
            }
            Location = Lower;
            Found = false;

        }

        private void ClearLessUsedItems()
        {
            if (GetCount() < MAX_WELD_GROUP_ITEMS) return;

            int MinimumUse = GetWeldGroupData(0).UseCount;
            int MaximumUse = GetWeldGroupData(0).UseCount;

            for (int i = 1; i < GetCount(); i++)
            {
                MinimumUse = Math.Min(MinimumUse, GetWeldGroupData(i).UseCount);
                MaximumUse = Math.Max(MaximumUse, GetWeldGroupData(i).UseCount);
            }
            // The cutoff is the integer midpoint of the usage range: with uses from 0 to 9 it is
            // 4, and every entry used 4 or fewer times is removed. If all entries share one count,
            // the cutoff equals that count and the whole list is cleared. The least-used entry is
            // always removed, so the list is below 64 when the new entry goes in.
            int RemovalSeniorityUsage = MinimumUse + (MaximumUse - MinimumUse) / 2;
            // Removing from the end keeps the indices of entries not yet visited valid.
            for (int i = GetCount() - 1; i >= 0; i--)
            {
                if (GetWeldGroupData(i).UseCount <= RemovalSeniorityUsage)
                {
                    this.FList.RemoveAt(i); 
                }
            }
        }

        public TWeldGroupList()
        {
            FList = new ArrayList();
            FList.Capacity = MAX_WELD_GROUP_ITEMS;
        }

        public void Clear()
        {
            this.FList.Clear();
        }
        public void GetCFactors(double EccentricityX, double ForceAngle, Weld Weld, int WeldD, RWeldArrange Arrange, out double C, out double C1)
        {
            var Data = new RWeldGroupData();

            Data.EccentricityX = EccentricityX;
            Data.ForceAngle = ForceAngle;
            Data.Weld = Weld;
            Data.WeldD = WeldD;
            Data.Arrange = Arrange;
            bool Found;
            int Location;
            Find(Data, out Found, out Location);

            if (!Found)
            {
                ClearLessUsedItems();
                // The search is repeated because removals shift positions, so the first Location
                // may no longer be the right insertion point.
                Find(Data, out Found, out Location);
                if (Location > GetCount()) Location = GetCount();
                this.FList.Insert(Location, new TWeldGroupData(Data));
            }
            // A new entry starts with zero uses, and this read makes it one, so it is not at the
            // very bottom of the range at the next clear-out.
            C = GetWeldGroupData(Location).CFactor;
            C1 = GetWeldGroupData(Location).C1Factor;
        }
    }
}
