/*
 * Holds one named unit with its symbol and factor to the internal unit. The XML parser builds one
 * from each Unit element, and the conversion engine divides the input unit's factor by the output
 * unit's factor.
 */
namespace Bentley.Staad.UnitConverter.Core.Data
{
    public class ConverterBaseUnit
    {
        private string m_baseUnitName;
        private string m_baseUnitSymbol;
        /// <summary>
        /// Stays 0 when the parser cannot read the FactorToInternal attribute. If the output unit's
        /// factor is 0, the engine skips the division and uses a ratio of 0.
        /// </summary>
        private double m_baseFactorInternal;

        #region Constructor

        public ConverterBaseUnit()
        {
            this.m_baseUnitName = string.Empty;
            this.m_baseUnitSymbol = string.Empty;
            this.m_baseFactorInternal = 0;
        }

        public ConverterBaseUnit(string _baseUnitName, string _baseUnitSymbol, double _baseFactorInternal)
        {
            this.m_baseUnitName = _baseUnitName;
            this.m_baseUnitSymbol = _baseUnitSymbol;
            this.m_baseFactorInternal = _baseFactorInternal;
        }

        #endregion

        #region Public Properties
        public string BaseUnitName
        {
            get
            {
                return m_baseUnitName;
            }
            set
            {
                m_baseUnitName = value;
            }
        }

        public string BaseUnitSymbol
        {
            get
            {
                return m_baseUnitSymbol;
            }
            set
            {
                m_baseUnitSymbol = value;
            }
        }

        public double BaseFactorInternal
        {
            get
            {
                return m_baseFactorInternal;
            }
            set
            {
                m_baseFactorInternal = value;
            }
        }
        #endregion
    }
}
