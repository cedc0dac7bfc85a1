/*
 * Describes one unit category: the ordered primary tags it is built from, an equation combining
 * their factors, and display data. The parser fills every field from the attributes of a
 * UnitCategory element. The engine finds the category by name, ignoring case. It then puts each
 * tag's input-to-output ratio in place of that tag's "[tag]" placeholder in Equation and evaluates
 * the text to get the conversion factor.
 */
using System.Collections.Generic;

namespace Bentley.Staad.UnitConverter.Core.Data
{
    public class ConverterDerivedUnit
    {
        private string m_unitCategory;
        /// <summary>
        /// Order matters: index 0 pairs with the first input and output units, and index 1 with the
        /// second. The engine reads no later entries.
        /// </summary>
        private List<string> m_primaryTags;
        /// <summary>
        /// Placeholders are a tag in square brackets. The engine only replaces those of the first
        /// two tags before handing the text to the evaluator.
        /// </summary>
        private string m_equation;
        private string m_symbolFormat;
        private string m_unitCategoryResourceKey;

        #region Constructors

        public ConverterDerivedUnit()
        {
            this.m_unitCategory = string.Empty;
            this.m_primaryTags = new List<string>();
            this.m_equation = string.Empty;
            this.m_symbolFormat = string.Empty;
            this.m_unitCategoryResourceKey = string.Empty;
        }
        #endregion

        #region Public Properties

        public string UnitCategory
        {
            get
            {
                return this.m_unitCategory;
            }
            set
            {
                this.m_unitCategory = value;
            }
        }

        public List<string> PrimaryTags
        {
            get
            {
                return this.m_primaryTags;
            }
            set
            {
                this.m_primaryTags = value;
            }
        }

        public string Equation
        {
            get
            {
                return this.m_equation;
            }
            set
            {
                this.m_equation = value;
            }
        }

        public string SymbolFormat
        {
            get
            {
                return this.m_symbolFormat;
            }
            set
            {
                this.m_symbolFormat = value;
            }
        }

        public string UnitCategoryResourceKey
        {
            get
            {
                return this.m_unitCategoryResourceKey;
            }
            set
            {
                this.m_unitCategoryResourceKey = value;
            }
        }
        #endregion
    }
}
