/*
 * The base for a design's results. It holds a snapshot of the forces, one ICapacities slot per
 * capacity type, and a warning list. Slots start null until derived classes fill them through
 * Capacities. Critical and the per-force indexer both run CalculateCriticalCapacity, which walks
 * the slots and keeps the list with the highest ratio. They differ in how each slot's list and its
 * ratio are obtained.
 */
using System;
using System.Collections.Generic;

namespace SteelDesignLibrary
{
    public abstract class CMemberDesignResults<F, FS> : IMemberDesignResults<F, FS>, ICriticalCapacityPerForce 
        where F : IForceBase
        where FS : IForces<F, FS>
    {
        protected ICapacities[] Capacities { get { return mCapacities; } }

        private readonly ICapacities[] mCapacities;
        private readonly FS mForces;

        private delegate  double DGetCapacityListRatio(ICapacityList List);
        private delegate ICapacityList DGetCriticalCapacityList(int Index);

        public CMemberDesignResults(FS Forces, int CapacityCount)
        {
            mCapacities = new ICapacities[CapacityCount];
            // Keeps Forces.Clone() rather than the caller's instance.
            mForces = Forces.Clone();
        }

        public IList<int> Warnings { get { return mWarnings; } }

        public ICapacityList Critical 
        { 
            get 
            {
                return CalculateCriticalCapacity((int Index) => 
                            {
                                return mCapacities[Index] == null ? null : mCapacities[Index].Critical;
                            },
                            (ICapacityList List) => 
                            {
                                // A list with no critical force counts as ratio 0.0, so any list
                                // with a positive ratio beats it.
                                return (List.CriticalForce == -1) ? 0.0 :  List[List.CriticalForce].Ratio;
                            } );
            }
        }
        public ICriticalCapacityPerForce CriticalPerForce { get { return this; } }

        private ICapacityList CalculateCriticalCapacity(DGetCriticalCapacityList GetCapacityList, DGetCapacityListRatio GetCapacityListRatio)
        {
            // Index 0 is read unconditionally, so CapacityCount must be at least 1. If slot 0 is
            // null, the first non-null later list takes over.
            ICapacityList CriticalCapacity = GetCapacityList(0);

            for (int Index = 1; Index < mCapacities.Length; Index++)
            {
                ICapacityList Capacity = GetCapacityList(Index);

                if (Capacity != null)
                {
                    // Only a strictly higher ratio replaces the pick: 0.7 then 0.7 keeps the
                    // first, and 0.7 then 0.9 takes the second.
                    if (CriticalCapacity == null || (GetCapacityListRatio(CriticalCapacity) < GetCapacityListRatio(Capacity)))
                        CriticalCapacity = Capacity;
                }
            }

            return CriticalCapacity;
        }

        ICapacityList ICriticalCapacityPerForce.this[int ForceIndex]
        {
            get
            {
                return CalculateCriticalCapacity((int Index) => 
                {
                    if (mCapacities[Index] != null)
                        return mCapacities[Index].CriticalPerForce[ForceIndex];

                    return null;
                },
                (ICapacityList List) => 
                {
                    // A list returned by CriticalPerForce has a non-null entry at ForceIndex,
                    // since CCapacities skips lists whose slot is null there.
                    return List[ForceIndex].Ratio;
                });
            }
        }

        public FS Forces
        {
            get { return mForces; }
        }

        private readonly List<int> mWarnings = new List<int>();
    }
}
