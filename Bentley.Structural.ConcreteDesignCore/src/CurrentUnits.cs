/*
 * Holds the process-wide unit system and forwards it to the biaxial interaction units.
 */
using System;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    public class CurrentUnits
    {
        static UnitSystemSpec m_currentUnitSystem;

        public static void SetCurrentUnitSystem( UnitSystemSpec unitSystem )
        {
            // The check runs before anything is stored, so a rejected system leaves the previous
            // one in place.
            if( !unitSystem.IsFullyDefined() )
            {
                throw new Exception( "Unit system is not fully defined." );
            }

            m_currentUnitSystem = unitSystem;
            // Keeps the biaxial interaction code on the same units as this library.
            BiaxialInteraction.BiaxialUnits.SetUnits( unitSystem );
        }

        public static UnitSystemSpec CurrentUnitSystem { get { return m_currentUnitSystem; } }
    }
}
