/*
 * Groups the base units that measure one quantity under a tag that derived units refer to. The
 * parser fills it from the Type attribute and the Tag, InternalUnit and Unit children of a
 * PrimaryUnit element. The engine looks it up by tag, ignoring case, then takes the first base
 * unit whose name matches the requested one.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Staad.UnitConverter.Core.Data
{
    public class ConverterPrimaryUnit
    {
        #region Private Variables
        private string m_primaryUnitType;
        /// <summary>
        /// Matched against entries of a derived unit's PrimaryTags. In square brackets it forms the
        /// placeholder in that unit's equation.
        /// </summary>
        private string m_primaryUnitTag;
        private string m_internalUnitName;
        private List<ConverterBaseUnit> m_baseUnits;

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor - Unit Converter Primary Unit
        /// </summary>
        public ConverterPrimaryUnit()
        {
            this.m_primaryUnitType = string.Empty;
            this.m_primaryUnitTag = string.Empty;
            this.m_internalUnitName = string.Empty;
            // BaseUnits has no setter, so callers add to this instance. The master's ref lookup
            // fails while it is empty.
            this.m_baseUnits = new List<ConverterBaseUnit>();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets/Sets the Primary Unit Type
        /// </summary>
        public string PrimaryUnitType
        {
            get
            {
                return m_primaryUnitType;
            }
            set
            {
                m_primaryUnitType = value;
            }
        }

        /// <summary>
        /// Gets/Sets the Primary Unit Tag
        /// </summary>
        public string PrimaryUnitTag
        {
            get
            {
                return m_primaryUnitTag;
            }
            set
            {
                m_primaryUnitTag = value;
            }
        }
        /// <summary>
        /// Gets/Sets the Internal Unit Name
        /// </summary>
        public string InternalUnitName
        {
            get
            {
                return m_internalUnitName;
            }
            set
            {
                m_internalUnitName = value;
            }
        }
        /// <summary>
        /// Gets the Base Unit list
        /// </summary>
        public List<ConverterBaseUnit> BaseUnits
        {
            get
            {
                return m_baseUnits;
            }
        }
        #endregion
    }
}
