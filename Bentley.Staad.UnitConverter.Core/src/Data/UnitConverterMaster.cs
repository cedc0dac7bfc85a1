using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.UnitConverter.Core.Data
{
    /// <summary>
    /// In-memory master data: every primary and derived unit read from the file. The lists are
    /// created once, and the parser clears and refills them in place.
    /// </summary>
    public class UnitConverterMaster
    {
        #region Private Variables
        private List<ConverterPrimaryUnit> m_primaryUnits;
        private List<ConverterDerivedUnit> m_derivedUnits;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public UnitConverterMaster()
        {
            this.m_primaryUnits = new List<ConverterPrimaryUnit>();
            this.m_derivedUnits = new List<ConverterDerivedUnit>();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the Primary Unit List
        /// </summary>
        public List<ConverterPrimaryUnit> PrimaryUnits
        {
            get
            {
                return m_primaryUnits;
            }
        }

        /// <summary>
        /// Gets the derived Unit List
        /// </summary>
        public List<ConverterDerivedUnit> DerivedUnits
        {
            get
            {
                return m_derivedUnits;
            }
        }

        /// <summary>
        /// Returns the Unit Category list defined for the application
        /// </summary>
        /// <returns></returns>
        public List<string> GetUnitCategories()
        {
            // Categories come back in file order, and duplicates are kept.
            List<string> unitCategories = new List<string>();
            foreach (ConverterDerivedUnit derivedUnit in m_derivedUnits)
            {
                unitCategories.Add(derivedUnit.UnitCategory);
            }

            return unitCategories;
        }

        /// <summary>
        /// Gets the Primary unit for the specified derived unit
        /// </summary>
        /// <param name="unitCategory"></param>
        /// <param name="index"></param>
        /// <param name="primaryUnit"></param>
        /// <returns></returns>
        public bool GetPrimaryUnit(string unitCategory, int index, ref ConverterPrimaryUnit primaryUnit)
        {
            // Unlike GetDerivedUnit and the single-argument GetPrimaryUnit, this overload compares
            // the category and the tag exactly, with case.
            ConverterDerivedUnit derivedUnit = (from x in m_derivedUnits
                                                where x.UnitCategory == unitCategory
                                                select x).FirstOrDefault();
            if (derivedUnit == null)
                return false;

            // The index is zero-based. An index past the tag list returns false and leaves
            // primaryUnit unchanged.
            if(derivedUnit.PrimaryTags.Count <= index)
                return false;

            string primaryTag = derivedUnit.PrimaryTags[index];
            // primaryUnit is assigned even when no tag matches, so the caller's reference becomes
            // null.
            primaryUnit = (from o in m_primaryUnits
                                                    where o.PrimaryUnitTag == primaryTag
                                                    select o).FirstOrDefault();
            if (primaryUnit == null)
                return false;

            // A primary unit without base units counts as not found, although primaryUnit is
            // already set.
            if (primaryUnit.BaseUnits.Count <= 0)
                return false;

            return true;
        }

        /// <summary>
        /// Gets the Derived unit corresponding to the unit category
        /// </summary>
        /// <param name="unitCategory"></param>
        /// <returns></returns>
        public ConverterDerivedUnit GetDerivedUnit(string unitCategory)
        {
            ConverterDerivedUnit derivedUnit = null;
            for (int index = 0; index < m_derivedUnits.Count; index++)
            {
                // Comparison ignores case and the first match wins. A null unitCategory throws.
                if (m_derivedUnits[index].UnitCategory.ToUpper().Equals(unitCategory.ToUpper()))
                {
                    derivedUnit = m_derivedUnits[index];
                    break;
                }
            }

            return derivedUnit;
        }

        /// <summary>
        /// Gets the Primary Unit corresponding to the specified Primary Unit Tag
        /// </summary>
        /// <param name="primaryUnitTag"></param>
        /// <returns></returns>
        public ConverterPrimaryUnit GetPrimaryUnit(string primaryUnitTag)
        {
            // Tags match case-insensitively and the first match is returned. When none matches,
            // the result is null.
            return (from o in m_primaryUnits
                    where o.PrimaryUnitTag.ToUpper().Equals(primaryUnitTag.ToUpper())
                    select o).FirstOrDefault();
        }
        #endregion
    }
}
