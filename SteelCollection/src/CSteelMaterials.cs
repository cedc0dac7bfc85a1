using System;
using System.Collections.Generic;

namespace SteelCollection
{
    //<summary>
    //provides functions that handles steel materials
    //</summary>
    internal class CSteelMaterials : ISteelMaterials
    {
        #region Member variables

        // SteelDB internal: the database class
        private List<CSteelMaterial> mMaterials = new List<CSteelMaterial>();

        #endregion

        #region ISteelMaterials Members

        /// <summary>
        /// Removes all the database material items and prepare it for new entries
        /// </summary>
        public void Reset()
        {
            // Handles already returned stay usable but can no longer be reached through the
            // collection.
            this.mMaterials.Clear();
        }

        /// <summary>
        /// Returns the number of materials of teh Steel List.
        /// </summary>
        public int Count
        {
            get
            {
                return this.mMaterials.Count;
            }
        }


        /// <summary>
        /// Gives you the handle to read ISteelMaterial parameters.
        /// </summary>
        /// <param name="Index">Index of material element</param>
        /// <returns>material handle</returns>
        public ISteelMaterial this[int Index]
        {
            get
            {
                // The index is zero-based. An index outside 0..Count-1 throws
                // ArgumentOutOfRangeException from List.
                return this.mMaterials[Index];
            }
        }

        /// <summary>
        /// Adds a new material to the list
        /// The new material has all its fields equal to zero
        /// </summary>
        /// <param name="Name">the material name</param>
        /// <returns>the ISteelMaterial pointer for new added material</returns>
        public ISteelMaterial Add(string Name)
        {
            // There is no duplicate check, so the same name can be added twice, and Get then
            // returns the earlier material.
            CSteelMaterial M = new CSteelMaterial(Name);
            this.mMaterials.Add(M);
            return M;
        }

        /// <summary>
        /// Returns material with the given name
        /// </summary>
        /// <param name="Name">Material name</param>
        /// <returns>The material if found, otherwise null</returns>
        public ISteelMaterial Get(string Name)
        {
            // This is a linear scan in insertion order with a case-insensitive ordinal match. It
            // returns null when nothing matches.
            foreach (ISteelMaterial M in this.mMaterials)
            {
                if (M.Name.Equals(Name, StringComparison.OrdinalIgnoreCase)) return M;
            }
            return null;
        }

        #endregion
    }
}
