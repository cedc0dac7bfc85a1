/*
 * Serves uniaxial element definitions from a database table manager that is passed in from
 * outside. The seven type names live as string constants, and they play two roles: Types lists
 * them, and Properties switches on them to build a template of named default values for each type.
 * UniaxialElements and PropertiesFromDatabase both rebuild that template and pass it, with the
 * type, to the table manager, so the template's entries and their order are what those lookups
 * receive. The browser itself keeps no state besides the table manager reference.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;


namespace Bentley.LorneRia.Services.Database {

    /// <summary>
    /// Internal implementation of IUniaxialElementsBrowser; it is only reachable by code in this
    /// assembly.
    /// </summary>
    internal class UniaxialElementsBrowser : IUniaxialElementsBrowser {

        /// <summary>
        /// Table manager used for every database query; it is set once by the constructor and never
        /// reassigned.
        /// </summary>
        private readonly DBTableManager m_uniaxialElementsDB;

        /// <summary>
        /// Uniaxial element type - Bilinear hardening.
        /// </summary>
        private const string UNIAXIAL_ELEMENT_TYPE_BILINEAR_HARDENING = "BilinearHardening";

        /// <summary>
        /// Uniaxial element type - Trilinear hardening.
        /// </summary>
        private const string UNIAXIAL_ELEMENT_TYPE_TRILINEAR_HARDENING = "TrilinearHardening";

        /// <summary>
        /// Uniaxial element type - Trilinear monotonic.
        /// </summary>
        private const string UNIAXIAL_ELEMENT_TYPE_TRILINEAR_MONOTONIC = "TrilinearMonotonic";

        /// <summary>
        /// Uniaxial element type - Gap.
        /// </summary>
        private const string UNIAXIAL_ELEMENT_TYPE_GAP = "Gap";

        /// <summary>
        /// Uniaxial element type - Hook.
        /// </summary>
        private const string UNIAXIAL_ELEMENT_TYPE_HOOK = "Hook";

        /// <summary>
        /// Uniaxial element type - Viscous.
        /// </summary>
        private const string UNIAXIAL_ELEMENT_TYPE_VISCOUS = "Viscous";

        /// <summary>
        /// Uniaxial element type - Viscous Elastic.
        /// </summary>
        private const string UNIAXIAL_ELEMENT_TYPE_VISCOUS_ELASTIC = "ViscousElastic";

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UniaxialElementsBrowser(DBTableManager advancedDB) {
            // The argument is stored as given with no null check, so a null manager only shows up
            // later as an exception from UniaxialElements, Tables or PropertiesFromDatabase.
            m_uniaxialElementsDB = advancedDB;
        }

        /// <summary>
        /// Looks up the types of all available uniaxial element types.
        /// </summary>
        public IEnumerable<string> Types() {
            // A new array is built on each call, so a caller that changes the returned sequence
            // cannot affect later calls. Its order matches the case order in Properties, and each
            // of the seven entries has its own case there.
            return new [] {
                UNIAXIAL_ELEMENT_TYPE_BILINEAR_HARDENING,
                UNIAXIAL_ELEMENT_TYPE_TRILINEAR_HARDENING,
                UNIAXIAL_ELEMENT_TYPE_TRILINEAR_MONOTONIC,
                UNIAXIAL_ELEMENT_TYPE_GAP,
                UNIAXIAL_ELEMENT_TYPE_HOOK,
                UNIAXIAL_ELEMENT_TYPE_VISCOUS,
                UNIAXIAL_ELEMENT_TYPE_VISCOUS_ELASTIC,
            };
        }

        /// <summary>
        /// Returns the names of uniaxial elements of the specified type.
        /// </summary>
        public IEnumerable<string> UniaxialElements( string type ) {
            // The template from Properties is built first and handed to the table manager with the
            // type. For a type that Properties does not know, the manager receives an empty
            // template.
            return m_uniaxialElementsDB.Items(Properties(type), type);
        }

        /// <summary>
        /// Returns the names of all uniaxial elements database tables.
        /// </summary>
        public IEnumerable<string> Tables() {
            // Delegates directly to the table manager; no type filter is applied.
            return m_uniaxialElementsDB.Tables();
        }
        
        /// <summary>
        /// Gets the names, types, and default values of the specified type's properties.
        /// </summary>
        public IPropertySet Properties( string type ) {
            // Entries are appended in order, and that order is the order in which the template
            // presents them.
            var properties = new PropertyList();
            // The switch compares against the constants with ordinal, case-sensitive string
            // equality, so "gap" does not match "Gap". A null type compiles and falls through to
            // default.
            switch (type) {
                // Nine entries. Stiffnesses are built with FromF_PER_L in pounds and feet, forces
                // with FromF in pounds, and Ce with FromF_T_PER_L in pounds, seconds and feet, all
                // with a value of zero.
                case UNIAXIAL_ELEMENT_TYPE_BILINEAR_HARDENING:
                    properties.Add("Ke", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Ce", Bentley.Structural.Units.Quantity.FromF_T_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.TimeUnit.Seconds, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("KO", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Fyt", Bentley.Structural.Units.Quantity.FromF(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS));
                    properties.Add("Kpt", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    // IHRT, and IHRC below it, are plain doubles set to 0.0 rather than unit
                    // quantities.
                    properties.Add("IHRT", 0.0);
                    properties.Add("Fyc", Bentley.Structural.Units.Quantity.FromF(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS));
                    properties.Add("Kpc", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("IHRC", 0.0);
                    break;

                // Fifteen entries. This case repeats Ke, Ce, KO and Fyt from the bilinear case,
                // then adds the T and C groups plus Dm and Du. Displacements such as DuOT use
                // FromL in inches, while stiffnesses stay in pounds per foot.
                case UNIAXIAL_ELEMENT_TYPE_TRILINEAR_HARDENING:
                    properties.Add("Ke", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Ce", Bentley.Structural.Units.Quantity.FromF_T_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.TimeUnit.Seconds, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("KO", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Fyt", Bentley.Structural.Units.Quantity.FromF(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS));
                    properties.Add("FuOT", Bentley.Structural.Units.Quantity.FromF(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS));
                    properties.Add("DuOT", Bentley.Structural.Units.Quantity.FromL(0, Bentley.Structural.UnitsApi1.LengthUnit.Inch));
                    properties.Add("KfT", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("FuhT", Bentley.Structural.Units.Quantity.FromF(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS));
                    properties.Add("Fyc", Bentley.Structural.Units.Quantity.FromF(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS));
                    properties.Add("FuOC", Bentley.Structural.Units.Quantity.FromF(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS));
                    properties.Add("DuOC", Bentley.Structural.Units.Quantity.FromL(0, Bentley.Structural.UnitsApi1.LengthUnit.Inch));
                    properties.Add("KfC", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("FuhC", Bentley.Structural.Units.Quantity.FromF(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS));
                    properties.Add("Dm", Bentley.Structural.Units.Quantity.FromL(0, Bentley.Structural.UnitsApi1.LengthUnit.Inch));
                    properties.Add("Du", Bentley.Structural.Units.Quantity.FromL(0, Bentley.Structural.UnitsApi1.LengthUnit.Inch));
                    break;

                // Twelve entries: Ke and Ce, followed by three stiffnesses and two displacements
                // for the t group, then the same pattern for the c group. The displacements are in
                // inches.
                case UNIAXIAL_ELEMENT_TYPE_TRILINEAR_MONOTONIC:
                    properties.Add("Ke", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Ce", Bentley.Structural.Units.Quantity.FromF_T_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.TimeUnit.Seconds, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Kt1", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Dt1", Bentley.Structural.Units.Quantity.FromL(0, Bentley.Structural.UnitsApi1.LengthUnit.Inch));
                    properties.Add("Kt2", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Dt2", Bentley.Structural.Units.Quantity.FromL(0, Bentley.Structural.UnitsApi1.LengthUnit.Inch));
                    properties.Add("Kt3", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Kc1", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Dc1", Bentley.Structural.Units.Quantity.FromL(0, Bentley.Structural.UnitsApi1.LengthUnit.Inch));
                    properties.Add("Kc2", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Dc2", Bentley.Structural.Units.Quantity.FromL(0, Bentley.Structural.UnitsApi1.LengthUnit.Inch));
                    properties.Add("Kc3", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    break;

                // Gap and Hook build the same four entries in the same order: Ke, Ce, D in inches
                // and K. Only the type name passed to PropertySet.New tells them apart.
                case UNIAXIAL_ELEMENT_TYPE_GAP:
                    properties.Add("Ke", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Ce", Bentley.Structural.Units.Quantity.FromF_T_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.TimeUnit.Seconds, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("D", Bentley.Structural.Units.Quantity.FromL(0, Bentley.Structural.UnitsApi1.LengthUnit.Inch));
                    properties.Add("K", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    break;

                // Identical list to Gap. If one of these two cases is changed, the other does not
                // change with it.
                case UNIAXIAL_ELEMENT_TYPE_HOOK:
                    properties.Add("Ke", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Ce", Bentley.Structural.Units.Quantity.FromF_T_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.TimeUnit.Seconds, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("D", Bentley.Structural.Units.Quantity.FromL(0, Bentley.Structural.UnitsApi1.LengthUnit.Inch));
                    properties.Add("K", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    break;

                // Four entries. C is built the same way as Ce, with FromF_T_PER_L in pounds,
                // seconds and feet.
                case UNIAXIAL_ELEMENT_TYPE_VISCOUS:
                    properties.Add("Ke", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Ce", Bentley.Structural.Units.Quantity.FromF_T_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.TimeUnit.Seconds, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("C", Bentley.Structural.Units.Quantity.FromF_T_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.TimeUnit.Seconds, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    // n is a plain double with no unit, like IHRT and IHRC.
                    properties.Add("n", 0.0);
                    break;

                // This is the Viscous list with K, in pounds per foot, inserted after Ce, giving
                // five entries: Ke, Ce, K, C and n.
                case UNIAXIAL_ELEMENT_TYPE_VISCOUS_ELASTIC:
                    properties.Add("Ke", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("Ce", Bentley.Structural.Units.Quantity.FromF_T_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.TimeUnit.Seconds, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("K", Bentley.Structural.Units.Quantity.FromF_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("C", Bentley.Structural.Units.Quantity.FromF_T_PER_L(0, Bentley.Structural.UnitsApi1.ForceUnit.POUNDS, Bentley.Structural.UnitsApi1.TimeUnit.Seconds, Bentley.Structural.UnitsApi1.LengthUnit.Feet));
                    properties.Add("n", 0.0);
                    break;

                // An unknown, empty or null type leaves the list empty, and no exception is thrown
                // here. The empty list still goes to PropertySet.New with that type.
                default:
                    break;
            }
            // A fresh list is built on every call, so callers that change the returned set do not
            // affect later calls.
            return PropertySet.New(properties, type);
        }

        /// <summary>
        /// Gets the property set values of the uniaxial element with the given name and type from the database.
        /// </summary>
        public IPropertySet PropertiesFromDatabase( string uniaxialElementName, string type ) {
            // The element name is passed last, after the rebuilt template and the type. The same
            // default-case rule applies as in UniaxialElements.
            return m_uniaxialElementsDB.PropertiesFromDatabase(Properties(type), type, uniaxialElementName);
        }
    }
}
