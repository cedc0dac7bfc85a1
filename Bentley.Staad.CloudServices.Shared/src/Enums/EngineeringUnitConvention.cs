/*
 * Pairs a unit convention value with a name string; both stay settable after construction.
 */
namespace Bentley.Staad.CloudServices.Shared.Enums {
    public class EngineeringUnitConvention {
        public EngineeringUnitConvention(UnitConventionTypes unitType, string unitName) {
            UnitType = unitType;
            UnitName = unitName;
        }

        public UnitConventionTypes UnitType { get; set; }
        public string UnitName  { get; set; }

        /// <summary>
        /// Numbering starts at 1, so a default value of 0 matches no member.
        /// </summary>
        public enum UnitConventionTypes {
            Metric = 1,
            US = 2,
        }
    }
}
