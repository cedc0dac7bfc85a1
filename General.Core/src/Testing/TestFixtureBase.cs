using System.Globalization;
using System.Threading;
using Bentley.Structural.UnitsApi1;


namespace General.Core.Testing
{
    /// <summary>
    /// Base class for Unit Tests
    /// </summary>
    public class TestFixtureBase
    {
        /// <summary>
        /// Application name under which the test unit systems are registered with BaseUnitSystem.
        /// </summary>
        public const string TEST_APPLICATION_NAME = "SXP_TestFixture";

        /// <summary>
        /// Current culture
        /// </summary>
        private CultureInfo m_currentCulture;

        /// <summary>
        /// Current decimal separator
        /// </summary>
        private string m_currentDecimalSeparator;
        
        /// <summary>
        /// Sets the current decimal separator to point.
        /// </summary>
        protected void SetPointDecimalSeparator()
        {
            // Set "." as the decimal separator
            m_currentCulture = Thread.CurrentThread.CurrentCulture.Clone() as CultureInfo;
            // The culture is cloned because the thread's culture may be read-only. The previous
            // separator is kept so that RestoreDecimalSeparator can put it back.
            m_currentDecimalSeparator = m_currentCulture.NumberFormat.NumberDecimalSeparator;
            m_currentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture = m_currentCulture;
        }

        /// <summary>
        /// Restores the current decimal separator to previous authoring state.
        /// </summary>
        public void RestoreDecimalSeparator()
        {
            // Restore the decimal separator
            m_currentCulture.NumberFormat.NumberDecimalSeparator = m_currentDecimalSeparator;
            // Only valid after SetPointDecimalSeparator, which sets m_currentCulture. The thread
            // keeps the cloned culture, now carrying the old separator again.
            Thread.CurrentThread.CurrentCulture = m_currentCulture;
            m_currentDecimalSeparator = null;
            m_currentCulture = null;
        }

        public static void SetUnitsSystem(UnitSystems unitSystem)
        {
            BaseUnitSystem.Set(TEST_APPLICATION_NAME,unitSystem);

        }

        public static void SetUnitsSystem(UnitSystems unitSystem, UnitSystemSpec unitSystemSpec)
        {
            BaseUnitSystem.Set(TEST_APPLICATION_NAME, unitSystem,unitSystemSpec);

        }


    }
}
