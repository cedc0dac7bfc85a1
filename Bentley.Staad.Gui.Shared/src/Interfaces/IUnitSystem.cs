/*
 * Maps each display unit type to its unit, base type, display text, precision and conversion
 * factors. It also lists the units available for a unit type, as objects or as display strings.
 */
using System.Collections.Generic;
using Bentley.Staad.Gui.Shared.Helpers;
using static Bentley.Staad.Gui.Shared.Helpers.UnitSystemHelper;

namespace Bentley.Staad.Gui.Shared.Interfaces
{
    #region Public interface
    public interface IUnitSystem
    {
        DisplayUnit GetDisplayUnit(DisplayUnitTypes displayUnitType);
        UnitTypes GetDisplayUnitBaseType(DisplayUnitTypes dut);
        float GetBaseUnitConversionFactor(DisplayUnitTypes dut);
        float GetDisplayUnitConversionFactor(DisplayUnitTypes dut);
        string GetDisplayUnitText(DisplayUnitTypes dut);
        int GetDisplayUnitPrecision(DisplayUnitTypes dut);
        float GetScaleConversionFactor(DisplayUnitTypes dut);
        /// <summary>
        /// Finds a unit by its unit type together with its display text, the same strings that
        /// GetUnitStringList returns.
        /// </summary>
        Unit GetUnit(UnitTypes ut, string unitDisplayText);

        List<Unit> GetUnitList(UnitTypes ut);
        List<string> GetUnitStringList(UnitTypes ut);
    }
    #endregion
}
