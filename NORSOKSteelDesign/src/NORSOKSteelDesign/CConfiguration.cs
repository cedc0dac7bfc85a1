/*
 * Reports the running assembly's major version number as a double, and reads and writes the unit
 * setting held in the shared static Units.Current.
 */
using NORSOK_N_004;
using SteelDesignLibrary;
using SteelSectionsLibrary;
using System;
using UnitConversions;

namespace NORSOKSteelDesign
{
    class CConfiguration : IConfiguration
    {
        public double Version => System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major;

        public EUnits CurrentUnits { get => Units.Current; set => Units.Current = value; }
        
    }
}
