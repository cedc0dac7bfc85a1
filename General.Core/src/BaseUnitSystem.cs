/*
 * Keeps the process-wide unit system and, for every DataType, the units, decimal places and auto
 * flag that its quantities are built with. Set checks the owning application, replaces the shared
 * converter, registers a new UnitSystem globally, and then rewrites each stored sample into the
 * new system's units. SetDataType overrides the units of one type within the current system.
 * FromDataType and ConvertTo read the same static state on behalf of QuantityExtensions. Before
 * the first Set, the static constructor builds an SI converter, but the samples keep the units
 * they were declared with.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace General.Core {
  /// <summary>
  /// Every member is static and shares m_converter and m_dataTypeConfig, so there is one
  /// configuration per AppDomain and a change made by any caller is seen by all.
  /// </summary>
  public static class BaseUnitSystem {
    /// <summary>
    /// Reads the converter instead of GlobalUnitSystem, so it reports the system of the last Set
    /// made through this class, or SI before any Set.
    /// </summary>
    public static UnitSystems UnitSystem => m_converter.UnitSystem;

    /// <summary>
    /// Fills a UnitSystemSpec from one of three fixed presets and hands it to the three-argument
    /// Set, where the owner check and the data-type resync happen. Every preset uses degrees for
    /// angle and seconds for time; the presets differ in force, length, mass and temperature.
    /// </summary>
    public static void Set(string owner, UnitSystems unitsSystem) {
      var unitSpec = new UnitSystemSpec();

      switch (unitsSystem) {
        // The English preset uses KPF for force, US survey feet-and-inches for length, pounds for
        // mass, and Fahrenheit for both absolute temperature and temperature change.
        case UnitSystems.English:
          unitSpec.Angle = AngleUnit.Degrees;
          unitSpec.Force = ForceUnit.KPF;
          unitSpec.Length = LengthUnit.USSurveyFeetInches;
          unitSpec.Mass = MassUnit.LB;
          unitSpec.TemperatureAbsolute = TemperatureAbsoluteUnit.Fahrenheit;
          unitSpec.TemperatureChange = TemperatureChangeUnit.Fahrenheit;
          unitSpec.Time = TimeUnit.Seconds;
          break;
        // Metric and SI share kilograms and Celsius. Metric uses kilonewtons and millimetres where
        // SI uses newtons and metres.
        case UnitSystems.Metric:
          unitSpec.Angle = AngleUnit.Degrees;
          unitSpec.Force = ForceUnit.KILONEWTONS;
          unitSpec.Length = LengthUnit.mm;
          unitSpec.Mass = MassUnit.Kilograms;
          unitSpec.TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius;
          unitSpec.TemperatureChange = TemperatureChangeUnit.Celsius;
          unitSpec.Time = TimeUnit.Seconds;
          break;
        case UnitSystems.SI:
          unitSpec.Angle = AngleUnit.Degrees;
          unitSpec.Force = ForceUnit.Newtons;
          unitSpec.Length = LengthUnit.Meters;
          unitSpec.Mass = MassUnit.Kilograms;
          unitSpec.TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius;
          unitSpec.TemperatureChange = TemperatureChangeUnit.Celsius;
          unitSpec.Time = TimeUnit.Seconds;
          break;
        // Any other UnitSystems value, including an integer cast to the enum, throws before any
        // state changes, so the previous configuration stays in force.
        default:
          throw new ArgumentException("Invalid units system");
      }

      // Passes unitsSystem on as well as the spec, because the converter is chosen from the enum
      // value and not from the spec.
      Set(owner, unitsSystem, unitSpec);
    }

    /// <summary>
    /// Applies a caller-built spec under the given owner. The unitsSystem argument only chooses the
    /// converter that SyncDataTypes and SetDataType use. The config argument only feeds the
    /// UnitSystem registered with GlobalUnitSystem. The two are not compared with each other here.
    /// </summary>
    public static void Set(string owner, UnitSystems unitsSystem, UnitSystemSpec config) {
      // Check the owner
      if (!string.IsNullOrEmpty(GlobalUnitSystem.Owner) && !GlobalUnitSystem.Owner.Equals(owner)) {
        // Any application may set the units first. After that, only the same owner string may call
        // Set again, while GlobalUnitSystem.Owner is non-empty. string.Equals is ordinal and
        // case-sensitive, so "App" and "app" count as different owners. A null owner is also
        // refused once an owner exists.
        throw new InvalidOperationException($"The system of units was already established by the application '{GlobalUnitSystem.Owner}'.");
      }

      // Create the custom unit-system converter-class
      m_converter = new UnitSystemConverter(unitsSystem);

      // Create the unit system and set the global variable
      var unitSystem = new UnitSystem(config);

      // Set the global unit system
      GlobalUnitSystem.Set(unitSystem, owner);

      // Must run after m_converter is replaced, because SyncDataTypes converts each sample through
      // m_converter.ConvertTo. Calling it earlier would re-express the samples in the previous
      // system.
      SyncDataTypes();
    }

    /// <summary>
    /// Replaces one data type's settings, keeping the caller's decimalPlaces and auto. A later Set
    /// still passes this entry through SyncDataTypes, which keeps those two values but converts the
    /// units to the new system.
    /// </summary>
    public static void SetDataType(DataType dataType, Quantity units, uint decimalPlaces, bool auto) {
      // The new units must be compatible with the type's current sample, such as a length unit for
      // DataType.Length. A force unit there throws ArgumentException and leaves the entry
      // unchanged.
      if (!m_dataTypeConfig[dataType].Sample.IsCompatible(units)) {
        throw new ArgumentException("The units does not match with the datatype");
      }
      // The stored sample is m_converter.ToEquivalent(units) rather than units itself, so
      // FromDataType later builds quantities with the converter's counterpart of the requested
      // units.
      m_dataTypeConfig[dataType] = new DataTypeConfig(m_converter.ToEquivalent(units), decimalPlaces, auto);
    }

    /// <summary>
    /// Rebuilds every entry after a system change. The sample is converted through the current
    /// converter, while the decimal places and the auto flag carry over unchanged.
    /// </summary>
    private static void SyncDataTypes() {
      // Loops over the enum values rather than the dictionary, so assigning entries inside the
      // loop never modifies a collection that is being enumerated. The lookup on the next line
      // relies on the static constructor's count check to find an entry for each value.
      foreach (DataType value in Enum.GetValues(typeof(DataType))) {
        var prev = m_dataTypeConfig[value];
        // ConvertTo receives the converter's mapping from one UniversalUnit to another, so each
        // unit inside a compound sample is mapped on its own. For example, Moment's kilogram-force
        // and its centimetres are mapped separately.
        var cur = prev.Sample.ConvertTo(m_converter.ConvertTo);
        m_dataTypeConfig[value] = new DataTypeConfig(cur, prev.DecimalPlaces, prev.Auto);
      }
    }

    #region DataTypeConfig Class

    /// <summary>
    /// Immutable per-type settings, so any change builds a new instance. Sample holds the units
    /// FromDataType builds with. DecimalPlaces is 0 for Count, Integer and IntSep, 3 for
    /// NoUnits_3Digits and 4 for every other default. Auto is only stored and copied within this
    /// class.
    /// </summary>
    private struct DataTypeConfig {
      private readonly Quantity m_units;
      private readonly uint m_decimalPlaces;
      private readonly bool m_auto;
      
      public DataTypeConfig(Quantity units, uint decimalPlaces, bool auto) {
        m_units = units;
        m_decimalPlaces = decimalPlaces;
        m_auto = auto;
      }

      public Quantity Sample => m_units;

      public uint DecimalPlaces => m_decimalPlaces;

      public bool Auto => m_auto;
    }

    #endregion
    /// <summary>
    /// Pairs a raw number with the type's current sample through Quantity.FromSample. Set and
    /// SetDataType replace samples, so the same number can give a quantity in different units
    /// before and after a system change.
    /// </summary>
    internal static Quantity FromDataType(double value, DataType dataType) {
      return Quantity.FromSample(value, m_dataTypeConfig[dataType].Sample);
    }
    /// <summary>
    /// Reads m_converter on every call, so QuantityExtensions.ToUnitSystem follows later Set calls
    /// without holding its own reference.
    /// </summary>
    internal static UniversalUnit ConvertTo(UniversalUnit unit) {
      return m_converter.ConvertTo(unit);
    }
    /// <summary>
    /// Static field initializers run before this body, so m_dataTypeConfig is already filled when
    /// its count is checked here. m_converter has no initializer and gets its SI converter here.
    /// SyncDataTypes is not called, so the samples keep their declared units until the first Set.
    /// </summary>
    static BaseUnitSystem() {
      m_converter = new UnitSystemConverter(UnitSystems.SI);

      // If a DataType is added without a matching entry, the counts differ and this throws. The
      // runtime raises that as TypeInitializationException on the first use of the class, and
      // every later use in the AppDomain fails the same way.
      if (Enum.GetValues(typeof(DataType)).Length != m_dataTypeConfig.Count) {
        throw new InvalidOperationException("Some DataTypes has no configuration. Complete m_dataTypeConfig dictionary");
      }
    }

    /// <summary>
    /// Replaced rather than modified by each Set. SetDataType, SyncDataTypes, UnitSystem and
    /// ConvertTo all read whichever instance is current.
    /// </summary>
    private static UnitSystemConverter m_converter;

    /// <summary>
    /// Default settings, one entry per DataType. The collection initializer calls Add, so a
    /// repeated key throws during type initialization. The samples are zero quantities in mixed
    /// units: centimetres for Length but metres for Displacement, kilogram-force for Force, and
    /// newtons per square metre for Stress. Until Set runs, FromDataType uses these units as
    /// written. Frequency, MassPerArea, AngularAcceleration and AngularVelocity are built by
    /// dividing by one-unit quantities, which yields the compound unit without dividing by zero.
    /// Frequency's sample value is therefore 1 rather than 0.
    /// </summary>
    private static readonly Dictionary<DataType, DataTypeConfig> m_dataTypeConfig = new Dictionary<DataType, DataTypeConfig>
    {
      { DataType.Factor                                      , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.Length                                      , new DataTypeConfig(Quantity.FromL (0, LengthUnit.Centimeters)                                                                   , 4, true) },
      { DataType.Mass                                        , new DataTypeConfig(Quantity.FromM (0, MassUnit.Kilograms)                                                                       , 4, true) },
      { DataType.Force                                       , new DataTypeConfig(Quantity.FromF (0, ForceUnit.KilogramsForce)                                                                 , 4, true) },
      { DataType.Temperature                                 , new DataTypeConfig(Quantity.FromTemp(0, TemperatureAbsoluteUnit.Celsius)                                                        , 4, true) },
      { DataType.Rotation                                    , new DataTypeConfig(Quantity.FromA (0, AngleUnit.Radians)                                                                        , 4, true) },
      { DataType.Damping                                     , new DataTypeConfig(Quantity.FromF_T_PER_L (0, ForceUnit.Newtons, TimeUnit.Seconds, LengthUnit.Centimeters)                      , 4, true) },
      { DataType.Displacement                                , new DataTypeConfig(Quantity.FromL(0, LengthUnit.Meters)                                                                         , 4, true) },
      { DataType.SectionDimension                            , new DataTypeConfig(Quantity.FromL(0, LengthUnit.Meters)                                                                         , 4, true) },
      { DataType.SectionArea                                 , new DataTypeConfig(Quantity.FromL2(0, LengthUnit.Meters)                                                                        , 4, true) },
      { DataType.Moment                                      , new DataTypeConfig(Quantity.FromF_L(0, ForceUnit.KilogramsForce, LengthUnit.Centimeters)                                        , 4, true) },
      { DataType.DistributedForce                            , new DataTypeConfig(Quantity.FromF_PER_L (0, ForceUnit.KilogramsForce, LengthUnit.Centimeters)                                   , 4, true) },                        
      { DataType.SpringStiffness                             , new DataTypeConfig(Quantity.FromF_PER_L (0, ForceUnit.Newtons, LengthUnit.Centimeters)                                          , 4, true) },
      { DataType.RotationalSpringStiffness                   , new DataTypeConfig(Quantity.FromF_L_PER_A(0, ForceUnit.Newtons, LengthUnit.Centimeters, AngleUnit.Radians)                      , 4, true) },
      { DataType.Acceleration                                , new DataTypeConfig(Quantity.FromL_PER_T2(0, LengthUnit.Centimeters, TimeUnit.Seconds)                                           , 4, true) },
      { DataType.Alpha                                       , new DataTypeConfig(Quantity.FromONE_PER_Temp(0, TemperatureChangeUnit.Celsius)                                                  , 4, true) },
      { DataType.Area                                        , new DataTypeConfig(Quantity.FromL2(0, LengthUnit.Centimeters)                                                                   , 4, true) },
      { DataType.Density                                     , new DataTypeConfig(Quantity.FromF_PER_L3 (0, ForceUnit.Newtons, LengthUnit.Meters)                                              , 4, true) },
      { DataType.DistributedMass                             , new DataTypeConfig(Quantity.FromM_PER_L(0, MassUnit.Kilograms, LengthUnit.Centimeters)                                         , 4, true) },
      { DataType.DistributedMoment                           , new DataTypeConfig(Quantity.FromF_L_PER_L(0, ForceUnit.KilogramsForce, LengthUnit.Centimeters, LengthUnit.Centimeters)          , 4, true) },
      { DataType.Length6                                     , new DataTypeConfig(Quantity.FromL6 (0, LengthUnit.Meters)                                                                       , 4, true) },
      { DataType.MassDensity                                 , new DataTypeConfig(Quantity.FromM_PER_L3(0, MassUnit.Kilograms, LengthUnit.Centimeters)                                        , 4, true) },
      { DataType.Pressure                                    , new DataTypeConfig(Quantity.FromF_PER_L2(0, ForceUnit.KilogramsForce, LengthUnit.Centimeters)                                  , 4, true) },
      { DataType.Stress                                      , new DataTypeConfig(Quantity.FromF_PER_L2(0, ForceUnit.Newtons, LengthUnit.Meters)                                              , 4, true) },
      { DataType.RotationalMass                              , new DataTypeConfig(Quantity.FromM_L_L(0, MassUnit.Kilograms, LengthUnit.Centimeters, LengthUnit.Centimeters)                    , 4, true) },
      { DataType.RotationalSpringStiffnessForLinearSupport   , new DataTypeConfig(Quantity.FromF_L_PER_A_PER_L(0, ForceUnit.Newtons, LengthUnit.Centimeters, AngleUnit.Radians, LengthUnit.Centimeters), 4, true) },
      { DataType.RotationalSpringStiffnessForAreaSupport     , new DataTypeConfig(Quantity.FromF_L_PER_A_PER_L2(0, ForceUnit.Newtons, LengthUnit.Centimeters, AngleUnit.Radians, LengthUnit.Centimeters), 4, true) },
      { DataType.SecondMomentArea                            , new DataTypeConfig(Quantity.FromL4 (0, LengthUnit.Meters)                                                                       , 4, true) },
      { DataType.SectionModulus                              , new DataTypeConfig(Quantity.FromL3 (0, LengthUnit.Meters)                                                                       , 4, true) },
      { DataType.SpringStiffnessForLinearSupport             , new DataTypeConfig(Quantity.FromF_PER_L_PER_L(0, ForceUnit.KilogramsForce, LengthUnit.Centimeters, LengthUnit.Centimeters)      , 4, true) },
      { DataType.SpringStiffnessForAreaSupport               , new DataTypeConfig(Quantity.FromF_PER_L_PER_L2(0, ForceUnit.KilogramsForce, LengthUnit.Centimeters, LengthUnit.Centimeters)     , 4, true) },
      { DataType.SubgradeModulus                             , new DataTypeConfig(Quantity.FromF_PER_L2_PER_L(0, ForceUnit.KilogramsForce, LengthUnit.Centimeters, LengthUnit.Centimeters)     , 4, true) },
      { DataType.LengthTolerance                             , new DataTypeConfig(Quantity.FromL(0, LengthUnit.Meters)                                                                         , 4, true) },
      { DataType.Velocity                                    , new DataTypeConfig(Quantity.FromL_PER_T(0, LengthUnit.Centimeters, TimeUnit.Seconds)                                            , 4, true) },
      { DataType.Volume                                      , new DataTypeConfig(Quantity.FromL3(0, LengthUnit.Centimeters)                                                                   , 4, true) },
      { DataType.Angle                                       , new DataTypeConfig(Quantity.FromA(0, AngleUnit.Degrees)                                                                         , 4, true) },
      { DataType.Time                                        , new DataTypeConfig(Quantity.FromT(0, TimeUnit.Seconds)                                                                          , 4, true) },
      { DataType.Frequency                                   , new DataTypeConfig(1/Quantity.FromT(1, TimeUnit.Seconds)                                                                        , 4, true) },
      { DataType.MassPerArea                                 , new DataTypeConfig(Quantity.FromM(0, MassUnit.Kilograms)/Quantity.FromL2(1, LengthUnit.Centimeters), 4, true) },
      { DataType.AngularAcceleration                         , new DataTypeConfig(Quantity.FromA(0, AngleUnit.Radians) / Quantity.FromT(1, TimeUnit.Seconds) / Quantity.FromT(1, TimeUnit.Seconds), 4, true) },
      { DataType.AngularVelocity                             , new DataTypeConfig(Quantity.FromA(0, AngleUnit.Radians) / Quantity.FromT(1, TimeUnit.Seconds), 4, true) },
      { DataType.Energy                                      , new DataTypeConfig(Quantity.FromF_L(0, ForceUnit.KilogramsForce, LengthUnit.Centimeters)                                        , 4, true) },
      { DataType.None                                        , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.Any                                         , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.Default                                     , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.Double                                      , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.Normal1                                     , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.NoUnit                                      , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.Unitless                                    , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.NoUnits_3Digits                             , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 3, true) },
      { DataType.SignificantDigits                           , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.Ratio                                       , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.FactorOfSafety                              , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.Count                                       , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 0, true) },
      { DataType.Integer                                     , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 0, true) },
      { DataType.IntSep                                      , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 0, true) },
      { DataType.Check                                       , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.Result                                      , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.Sample                                      , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.Input                                       , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.PlainText                                   , new DataTypeConfig(Quantity.FromFactor(0)                                                                                       , 4, true) },
      { DataType.Dimension                                   , new DataTypeConfig(Quantity.FromL (0, LengthUnit.Centimeters)                                                                   , 4, true) },
      { DataType.Distance                                    , new DataTypeConfig(Quantity.FromL (0, LengthUnit.Centimeters)                                                                   , 4, true) },
      { DataType.DistanceBoltAuto                            , new DataTypeConfig(Quantity.FromL (0, LengthUnit.Centimeters)                                                                   , 4, true) },
      { DataType.Distance_Section                            , new DataTypeConfig(Quantity.FromL (0, LengthUnit.Centimeters)                                                                   , 4, true) },
      { DataType.LargeDimension                              , new DataTypeConfig(Quantity.FromL (0, LengthUnit.Centimeters)                                                                   , 4, true) },
      { DataType.Thickness                                   , new DataTypeConfig(Quantity.FromL (0, LengthUnit.Centimeters)                                                                   , 4, true) },
      { DataType.BOX_WIDTH                                   , new DataTypeConfig(Quantity.FromL (0, LengthUnit.Centimeters)                                                                   , 4, true) },
      { DataType.Force1                                      , new DataTypeConfig(Quantity.FromL (0, LengthUnit.Centimeters)                                                                   , 4, true) },
      { DataType.SectionProperty                             , new DataTypeConfig(Quantity.FromL (0, LengthUnit.Centimeters)                                                                   , 4, true) },
      { DataType.ForceAxial                                  , new DataTypeConfig(Quantity.FromF (0, ForceUnit.KilogramsForce)                                                                 , 4, true) },
      { DataType.Force_Normal                                , new DataTypeConfig(Quantity.FromF (0, ForceUnit.KilogramsForce)                                                                 , 4, true) },
      { DataType.Force3                                      , new DataTypeConfig(Quantity.FromF (0, ForceUnit.KilogramsForce)                                                                 , 4, true) },
      { DataType.ShearForce                                  , new DataTypeConfig(Quantity.FromF (0, ForceUnit.KilogramsForce)                                                                 , 4, true) },
      { DataType.CAPACITY                                    , new DataTypeConfig(Quantity.FromF (0, ForceUnit.KilogramsForce)                                                                 , 4, true) },
      { DataType.BOLT_CAPACITY                               , new DataTypeConfig(Quantity.FromF (0, ForceUnit.KilogramsForce)                                                                 , 4, true) },
      { DataType.BoltBearingAtBeam                           , new DataTypeConfig(Quantity.FromF (0, ForceUnit.KilogramsForce)                                                                 , 4, true) },
      { DataType.NshearBeamSide                              , new DataTypeConfig(Quantity.FromF (0, ForceUnit.KilogramsForce)                                                                 , 4, true) },
      { DataType.NshearSupportSide                           , new DataTypeConfig(Quantity.FromF (0, ForceUnit.KilogramsForce)                                                                 , 4, true) },
      { DataType.ForceMoment                                 , new DataTypeConfig(Quantity.FromF_L(0, ForceUnit.KilogramsForce, LengthUnit.Centimeters)                                        , 4, true) },
      { DataType.Torque                                      , new DataTypeConfig(Quantity.FromF_L(0, ForceUnit.KilogramsForce, LengthUnit.Centimeters)                                        , 4, true) },
      { DataType.SupportConnectionMomentHighInPlaneMoment    , new DataTypeConfig(Quantity.FromF_L(0, ForceUnit.KilogramsForce, LengthUnit.Centimeters)                                        , 4, true) },
      { DataType.ForcePerDistance                            , new DataTypeConfig(Quantity.FromF_PER_L (0, ForceUnit.KilogramsForce, LengthUnit.Centimeters)                                   , 4, true) },
      { DataType.YIELD_STRENGTH                              , new DataTypeConfig(Quantity.FromF_PER_L2(0, ForceUnit.Newtons, LengthUnit.Meters)                                               , 4, true) },
      { DataType.Sigmaf                                      , new DataTypeConfig(Quantity.FromF_PER_L2(0, ForceUnit.Newtons, LengthUnit.Meters)                                               , 4, true) },
      { DataType.WeldShearStrength                           , new DataTypeConfig(Quantity.FromF_PER_L2(0, ForceUnit.Newtons, LengthUnit.Meters)                                               , 4, true) },
      { DataType.WeldShearMomentStrength                     , new DataTypeConfig(Quantity.FromF_PER_L2(0, ForceUnit.Newtons, LengthUnit.Meters)                                               , 4, true) },
      { DataType.MomentOfInertia                             , new DataTypeConfig(Quantity.FromL4 (0, LengthUnit.Meters)                                                                       , 4, true) },
      { DataType.SecondMomentOfArea                          , new DataTypeConfig(Quantity.FromL4 (0, LengthUnit.Meters)                                                                       , 4, true) },
      { DataType.Section                                     , new DataTypeConfig(Quantity.FromL3 (0, LengthUnit.Meters)                                                                       , 4, true) },
      { DataType.Sectional                                   , new DataTypeConfig(Quantity.FromL3 (0, LengthUnit.Meters)                                                                       , 4, true) },
      { DataType.Modulus                                     , new DataTypeConfig(Quantity.FromL3 (0, LengthUnit.Meters)                                                                       , 4, true) },
      { DataType.SectionModulusElastic                       , new DataTypeConfig(Quantity.FromL3 (0, LengthUnit.Meters)                                                                       , 4, true) }
    };
  }
}
