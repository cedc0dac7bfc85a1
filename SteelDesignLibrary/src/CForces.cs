/*
 * Builds and indexes a list of concrete forces, exposing them through the interface type F.
 */
using System.Collections.Generic;

namespace SteelDesignLibrary
{
    /// <summary>
    /// Implementation for managing forces
    /// </summary>
    public class CForces<CF, F, FS> : IForces<F, FS>
        where CF : CForceBase, F, new()
        where F : IForceBase
        where FS : class, IForces<F, FS>
    {
        public void Clear()
        {
            mForces.Clear();
        }

        public F Add(int UID)
        {
            // The concrete force is created here with the given UID and stored. The same instance
            // is returned, so edits through it change the stored force.
            CF Force = new CF { UID = UID };
            mForces.Add(Force);

            return Force;
        }

        public int Count
        {
            get { return mForces.Count; }
        }

        public F this[int Index]
        {
            get { return mForces[Index]; }
        }

        public FS Clone()
        {
            // MemberwiseClone is shallow: the clone shares this mForces list, so Add or Clear on
            // either one shows in both.
            return (MemberwiseClone() as FS);
        }

        private List<CF> mForces = new List<CF>();
    }
}
