using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// Holds no fields, so its methods can be called in any order; the only shared state is the
    /// caller's dictionary, into which some branches of AddParameter insert fixed keys with
    /// Dictionary.Add, which throws ArgumentException if that key is already present.
    /// </summary>
    internal static class SeismicDefinitionParams

    {
        /// <summary>
        /// Maps S1 through S5 to 1 through 5, for example S3 gives 3; any other value, such as an
        /// integer cast to the enum that names no member, reaches the default and throws.
        /// </summary>
        private static double ToDouble(this SeismicSoilProfileType value)
        {
            switch (value)
            {
                case SeismicSoilProfileType.S1:
                    return 1;
                case SeismicSoilProfileType.S2:
                    return 2;
                case SeismicSoilProfileType.S3:
                    return 3;
                case SeismicSoilProfileType.S4:
                    return 4;
                case SeismicSoilProfileType.S5:
                    return 5;
                default:
                    // Throwing here passes an out-of-range value up through AddParameter to its
                    // caller instead of storing an invented code.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Site classes A through F become 1 through 6, so SiteClassD gives 4; any other value
        /// throws ArgumentException.
        /// </summary>
        private static double ToDouble(this SeismicSiteClassCanadian value)
        {
            switch (value)
            {
                case SeismicSiteClassCanadian.SiteClassA:
                    return 1;
                case SeismicSiteClassCanadian.SiteClassB:
                    return 2;
                case SeismicSiteClassCanadian.SiteClassC:
                    return 3;
                case SeismicSiteClassCanadian.SiteClassD:
                    return 4;
                case SeismicSiteClassCanadian.SiteClassE:
                    return 5;
                case SeismicSiteClassCanadian.SiteClassF:
                    return 6;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Uses the same A to F, 1 to 6 numbering as the Canadian overload but for a separate enum
        /// type; AddParameter picks the overload by the exact runtime type of the value it
        /// receives.
        /// </summary>
        private static double ToDouble(this ResponseSpectrumSiteClass value)
        {
            switch (value)
            {
                case ResponseSpectrumSiteClass.SiteClassA:
                    return 1;
                case ResponseSpectrumSiteClass.SiteClassB:
                    return 2;
                case ResponseSpectrumSiteClass.SiteClassC:
                    return 3;
                case ResponseSpectrumSiteClass.SiteClassD:
                    return 4;
                case ResponseSpectrumSiteClass.SiteClassE:
                    return 5;
                case ResponseSpectrumSiteClass.SiteClassF:
                    return 6;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Nbc gives 1 and Ibc gives 2; in the CanadianSBC map the MD key reads the ProvisionsFor
        /// property, so a value of this enum there ends up as MD = 1 or MD = 2.
        /// </summary>
        private static double ToDouble(this ProvisionsFor value)
        {
            switch (value)
            {
                case ProvisionsFor.Nbc:
                    return 1;
                case ProvisionsFor.Ibc:
                    return 2;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Zone1 through Zone6 become 1 through 6; because no member maps to 0, every valid zone
        /// survives AddParameter's zero check.
        /// </summary>
        private static double ToDouble(this FortificationIntensityZone value)
        {
            switch (value)
            {
                case FortificationIntensityZone.Zone1:
                    return 1;
                case FortificationIntensityZone.Zone2:
                    return 2;
                case FortificationIntensityZone.Zone3:
                    return 3;
                case FortificationIntensityZone.Zone4:
                    return 4;
                case FortificationIntensityZone.Zone5:
                    return 5;
                case FortificationIntensityZone.Zone6:
                    return 6;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Group1 through Group3 become 1 through 3; other values throw.
        /// </summary>
        private static double ToDouble(this SeismicDesignGroup value)
        {
            switch (value)
            {
                case SeismicDesignGroup.Group1:
                    return 1;
                case SeismicDesignGroup.Group2:
                    return 2;
                case SeismicDesignGroup.Group3:
                    return 3;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// A through D become 1 through 4; any member past D falls to the default and throws
        /// instead of receiving a number.
        /// </summary>
        private static double ToDouble(this SeismicSiteClass value)
        {
            switch (value)
            {
                case SeismicSiteClass.A:
                    return 1;
                case SeismicSiteClass.B:
                    return 2;
                case SeismicSiteClass.C:
                    return 3;
                case SeismicSiteClass.D:
                    return 4;
                default:
                    throw new ArgumentException();
            }
        }

        private static double ToDouble(this SeismicGroupOfStructure value)
        {
            switch (value)
            {
                case SeismicGroupOfStructure.I:
                    return 1;
                case SeismicGroupOfStructure.II:
                    return 2;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// True gives 1 and False gives 0; since AddParameter drops zero values, a False flag
        /// leaves its key out of the table entirely rather than storing 0.
        /// </summary>
        private static double ToDouble(this BooleanStructure value)
        {
            switch (value)
            {
                case BooleanStructure.True:
                    return 1;
                case BooleanStructure.False:
                    return 0;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// A through E become 1 through 5, for example C gives 3.
        /// </summary>
        private static double ToDouble(this SubSoilClassEURO value)
        {
            switch (value)
            {
                case SubSoilClassEURO.A:
                    return 1;
                case SubSoilClassEURO.B:
                    return 2;
                case SubSoilClassEURO.C:
                    return 3;
                case SubSoilClassEURO.D:
                    return 4;
                case SubSoilClassEURO.E:
                    return 5;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Zero-based unlike the other overloads: S0 gives 0, which AddParameter then drops, so S0
        /// leaves no entry while S1 to S3 store 1 to 3.
        /// </summary>
        private static double ToDouble(this SubSoilClassCustom value)
        {
            switch (value)
            {
                case SubSoilClassCustom.S0:
                    return 0;
                case SubSoilClassCustom.S1:
                    return 1;
                case SubSoilClassCustom.S2:
                    return 2;
                case SubSoilClassCustom.S3:
                    return 3;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns a fresh map from short output keys to the property names that AddParameters
        /// reads, so callers may change the result without affecting later calls. Keys are compared
        /// case-sensitively by the default comparer, so "Options" stays distinct from an upper-case
        /// spelling.
        /// </summary>
        public static Dictionary<string, string> GetParameters(SeismicCodeType codeType)
        {
            // Each case adds distinct keys with Dictionary.Add, which would throw on a repeated
            // key within one case.
            var paramResults = new Dictionary<string, string>();

            switch (codeType)
            {
                // Aashto00 reads its CT key from CTValueWithoutStar rather than the CTValue
                // property used by most other code types.
                case SeismicCodeType.Aashto00:
                    {
                        paramResults.Add("A", "ZoneCoefficient");
                        paramResults.Add("Q", "StructuralQualityFactor");
                        paramResults.Add("RX", "ResponseModificationFactorX");
                        paramResults.Add("RZ", "ResponseModificationFactorZ");
                        paramResults.Add("STYP", "SoilProfileType");
                        paramResults.Add("CT", "CTValueWithoutStar");
                        paramResults.Add("CRD", "CriticalDampingFactor");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                    }
                    break;

                // Aashto94 is the only set that reads velocity-related zone and ratio properties
                // (V, ZA, ZV) together with a FoundationFactor under F.
                case SeismicCodeType.Aashto94:
                    {
                        paramResults.Add("V", "ZonalVelocityRatio");
                        paramResults.Add("ZA", "AccRelSeismicZone");
                        paramResults.Add("ZV", "VelRelSeismicZone");
                        paramResults.Add("RX", "ResponseModificationFactorX");
                        paramResults.Add("RZ", "ResponseModificationFactorZ");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("F", "FoundationFactor");
                        paramResults.Add("CT", "CTValue");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                    }
                    break;

                case SeismicCodeType.CanadianNbc:
                    {
                        paramResults.Add("SA1", "SA1");
                        paramResults.Add("SA2", "SA2");
                        paramResults.Add("SA3", "SA3");
                        paramResults.Add("SA4", "SA4");
                        paramResults.Add("I", "ImpFactorIE");
                        paramResults.Add("SCL", "SeismicSiteClassCanadian");
                        paramResults.Add("MVX", "Mvx");
                        paramResults.Add("MVZ", "Mvz");
                        paramResults.Add("JX", "JX");
                        paramResults.Add("JZ", "JZ");
                        paramResults.Add("RDX", "Rdx");
                        paramResults.Add("RDZ", "Rdz");
                        paramResults.Add("ROX", "Rox");
                        paramResults.Add("ROZ", "Roz");
                        paramResults.Add("CT", "CTValue");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                        paramResults.Add("FA", "Fa");
                        paramResults.Add("FV", "Fv");
                    }
                    break;

                case SeismicCodeType.CanadianSBC:
                    {
                        paramResults.Add("SA1", "SA1");
                        paramResults.Add("SA2", "SA2");
                        paramResults.Add("SA3", "SA3");
                        paramResults.Add("SA4", "SA4");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("SCL", "SeismicSiteClassCanadian");
                        paramResults.Add("MVX", "Mvx");
                        paramResults.Add("MVZ", "Mvz");
                        paramResults.Add("RDX", "Rdx");
                        paramResults.Add("RDZ", "Rdz");
                        paramResults.Add("ROX", "Rox");
                        paramResults.Add("ROZ", "Roz");
                        paramResults.Add("CTX", "CTXValue");
                        paramResults.Add("CTZ", "CTZValue");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                        paramResults.Add("FA", "Fa");
                        paramResults.Add("FV", "Fv");
                        paramResults.Add("STX", "STX");
                        paramResults.Add("STZ", "STZ");
                        paramResults.Add("MD", "ProvisionsFor");
                    }
                    break;

                // If the property read for FRE holds a SeismicEventFrequency, AddParameter writes
                // RAR or FRE itself and stores no converted value under FRE.
                case SeismicCodeType.Euro:
                    {
                        paramResults.Add("INT", "FortificationIntensityZone");
                        paramResults.Add("FRE", "SeismicEventFrequency");
                        paramResults.Add("GRO", "SeismicDesignGroup");
                        paramResults.Add("SCL", "SeismicSiteClass");
                        paramResults.Add("DAM", "DampingRatio");
                        paramResults.Add("DEL", "SeismicActionFactor");
                        paramResults.Add("SF", "ShearFactor");
                        paramResults.Add("AV", "Coefficientfactor");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                    }
                    break;

                case SeismicCodeType.GermanDin:
                    {
                        paramResults.Add("ZONE", "Zone");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("S", "SiteCoefficient");
                    }
                    break;

                // AV here reads DesignVelocityCoefficient while the Euro map reads
                // Coefficientfactor for the same key; keys are only unique within one code type.
                case SeismicCodeType.Ibc:
                    {
                        paramResults.Add("AA", "DesignAccelerationCoefficient");
                        paramResults.Add("AV", "DesignVelocityCoefficient");
                        paramResults.Add("FA", "ShortAccelerationFactor");
                        paramResults.Add("FV", "InterAccelerationFactor");
                        paramResults.Add("IE", "ImportanceFactor");
                        paramResults.Add("CT", "PeriodCoefficient");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                        paramResults.Add("ALPHA", "Exponent");
                    }
                    break;

                // Ip110a07 and Ibc09 return identical key sets, kept as two separate cases.
                case SeismicCodeType.Ip110a07:
                    {
                        paramResults.Add("SDS", "SDS");
                        paramResults.Add("SD1", "SD1");
                        paramResults.Add("S1", "S1");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("RX", "ResponseModificationFactorX");
                        paramResults.Add("RZ", "ResponseModificationFactorZ");
                        paramResults.Add("SCL", "SiteClass");
                        paramResults.Add("CT", "CTValue");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                    }
                    break;

                case SeismicCodeType.Ibc09:
                    {
                        paramResults.Add("SDS", "SDS");
                        paramResults.Add("SD1", "SD1");
                        paramResults.Add("S1", "S1");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("RX", "ResponseModificationFactorX");
                        paramResults.Add("RZ", "ResponseModificationFactorZ");
                        paramResults.Add("SCL", "SiteClass");
                        paramResults.Add("CT", "CTValue");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                    }
                    break;

                // The Chinese maps share the same thirteen keys; Chinese2001 alone adds LON for
                // the Longitude property.
                case SeismicCodeType.Chinese1990:
                    {
                        paramResults.Add("Options", "Options");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("RX", "ResponseModificationFactorX");
                        paramResults.Add("RZ", "ResponseModificationFactorZ");
                        paramResults.Add("SCL", "SiteClass");
                        paramResults.Add("CTX", "CTXValue");
                        paramResults.Add("CTZ", "CTZValue");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                        paramResults.Add("TL", "TL");
                        paramResults.Add("FA", "Fa");
                        paramResults.Add("FV", "Fv");
                        paramResults.Add("XX", "xIndexXDir");
                        paramResults.Add("XZ", "xIndexZDir");
                    }
                    break;

                case SeismicCodeType.Chinese2001:
                    {
                        paramResults.Add("Options", "Options");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("RX", "ResponseModificationFactorX");
                        paramResults.Add("RZ", "ResponseModificationFactorZ");
                        paramResults.Add("SCL", "SiteClass");
                        paramResults.Add("CTX", "CTXValue");
                        paramResults.Add("CTZ", "CTZValue");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                        paramResults.Add("LON", "Longitude");
                        paramResults.Add("TL", "TL");
                        paramResults.Add("FA", "Fa");
                        paramResults.Add("FV", "Fv");
                        paramResults.Add("XX", "xIndexXDir");
                        paramResults.Add("XZ", "xIndexZDir");
                    }
                    break;

                // Chinese2010 and Chinese2016 fall through to one shared block, so both always
                // produce the same map.
                case SeismicCodeType.Chinese2010:
                case SeismicCodeType.Chinese2016:
                    {
                        paramResults.Add("Options", "Options");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("RX", "ResponseModificationFactorX");
                        paramResults.Add("RZ", "ResponseModificationFactorZ");
                        paramResults.Add("SCL", "SiteClass");
                        paramResults.Add("CTX", "CTXValue");
                        paramResults.Add("CTZ", "CTZValue");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                        paramResults.Add("TL", "TL");
                        paramResults.Add("FA", "Fa");
                        paramResults.Add("FV", "Fv");
                        paramResults.Add("XX", "xIndexXDir");
                        paramResults.Add("XZ", "xIndexZDir");
                    }
                    break;

                // Dubai reads its zone from the Zone property under ZON, as Egypt, India and
                // Kazakhstan do, while GermanDin uses the key ZONE.
                case SeismicCodeType.Dubai:
                    {
                        paramResults.Add("ZON", "Zone");
                        paramResults.Add("K", "PerformanceFactor");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("B", "SoilInteractionFactor");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                    }
                    break;

                // Egypt and Egypt2014 share their first twelve keys; Egypt then adds CS, AX, ES,
                // CV and DV, while Egypt2014 adds HT, DX and DZ instead.
                case SeismicCodeType.Egypt:
                    {
                        paramResults.Add("ZON", "Zone");
                        paramResults.Add("RF", "ResponseReductorFactor");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("SS", "RockAndSoilSiteFactor");
                        paramResults.Add("ST", "TypeOfStructure");
                        paramResults.Add("DM", "DampingRatioDM");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                        paramResults.Add("DT", "DepthOfFoundation");
                        paramResults.Add("GL", "GroundLevel");
                        paramResults.Add("SA", "SpectralAcceleration");
                        paramResults.Add("DF", "MutiplyingFactorforSA");
                        paramResults.Add("CS", "Coefficient");
                        paramResults.Add("AX", "AreaofCrossSection");
                        paramResults.Add("ES", "ModulusOfElasticity");
                        paramResults.Add("CV", "CoefficientofShearForce");
                        paramResults.Add("DV", "DistributionFactor");
                    }
                    break;

                case SeismicCodeType.Egypt2014:
                    {
                        paramResults.Add("ZON", "Zone");
                        paramResults.Add("RF", "ResponseReductorFactor");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("SS", "RockAndSoilSiteFactor");
                        paramResults.Add("ST", "TypeOfStructure");
                        paramResults.Add("DM", "DampingRatioDM");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                        paramResults.Add("DT", "DepthOfFoundation");
                        paramResults.Add("GL", "GroundLevel");
                        paramResults.Add("SA", "SpectralAcceleration");
                        paramResults.Add("DF", "MutiplyingFactorforSA");
                        paramResults.Add("HT", "HeightOfBuilding");
                        paramResults.Add("DX", "BaseDimensionX");
                        paramResults.Add("DZ", "BaseDimensionZ");
                    }
                    break;

                // India reads only four properties; its ALPHA key reads Alpha, whereas Ibc maps
                // ALPHA to Exponent.
                case SeismicCodeType.India:
                    {
                        paramResults.Add("ZON", "Zone");
                        paramResults.Add("CO", "ShearCoefficient");
                        paramResults.Add("TC", "TCValue");
                        paramResults.Add("ALPHA", "Alpha");
                    }
                    break;

                // EuroEN2004 and EuroEN2004NA give the same keys; if RegularStructure holds a
                // BooleanStructure, REG becomes 1 for True and is omitted for False.
                case SeismicCodeType.EuroEN2004:
                    {
                        paramResults.Add("ZON", "Zone");
                        paramResults.Add("QX", "BehaviourFactorX");
                        paramResults.Add("QZ", "BehaviourFactorZ");
                        paramResults.Add("GRO", "GroupOfStructure");
                        paramResults.Add("STYP", "SoilProfileType");
                        paramResults.Add("REG", "RegularStructure");
                        paramResults.Add("TS", "SiteCharacteristicPeriod");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                    }
                    break;

                case SeismicCodeType.EuroEN2004NA:
                    {
                        paramResults.Add("ZON", "Zone");
                        paramResults.Add("QX", "BehaviourFactorX");
                        paramResults.Add("QZ", "BehaviourFactorZ");
                        paramResults.Add("GRO", "GroupOfStructure");
                        paramResults.Add("STYP", "SoilProfileType");
                        paramResults.Add("REG", "RegularStructure");
                        paramResults.Add("TS", "SiteCharacteristicPeriod");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                    }
                    break;

                // Istanbul maps RX and RZ to the properties Rx and Rz rather than the
                // ResponseModificationFactor names used elsewhere.
                case SeismicCodeType.Istanbul:
                    {
                        paramResults.Add("A", "Ao");
                        paramResults.Add("TA", "Ta");
                        paramResults.Add("TB", "Tb");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("RX", "Rx");
                        paramResults.Add("RZ", "Rz");
                        paramResults.Add("CT", "CTValue");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                    }
                    break;

                case SeismicCodeType.Kazakhstan:
                    {
                        paramResults.Add("ZON", "Zone");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("K", "HorizontalForceFactor");
                        paramResults.Add("TS", "SiteCharacteristicPeriod");
                    }
                    break;

                // The two Nbcc11 variants share ZON, I, RWX, RWZ, CT, PX and PZ; WithPeriod adds
                // S, while WithModalAnalysis adds STYP, NA and NV.
                case SeismicCodeType.Nbcc11WithPeriod:
                    {
                        paramResults.Add("ZON", "Zone");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("RWX", "RWX");
                        paramResults.Add("RWZ", "RWZ");
                        paramResults.Add("S", "SiteCoefficient");
                        paramResults.Add("CT", "CTValue");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                    }
                    break;

                case SeismicCodeType.Nbcc11WithModalAnalysis:
                    {
                        paramResults.Add("ZON", "Zone");
                        paramResults.Add("I", "ImportanceFactor");
                        paramResults.Add("RWX", "RWX");
                        paramResults.Add("RWZ", "RWZ");
                        paramResults.Add("STYP", "SoilProfileType");
                        paramResults.Add("NA", "NA");
                        paramResults.Add("NV", "NV");
                        paramResults.Add("CT", "CTValue");
                        paramResults.Add("PX", "PeriodX");
                        paramResults.Add("PZ", "PeriodZ");
                    }
                    break;

                // Any code type without a case throws ArgumentException instead of returning an
                // empty map.
                default:
                    throw new ArgumentException(string.Format("Unknown Seismic Code", codeType));
            }
            // Returned in full only after one case has filled it, since every other path throws.
            return paramResults;
        }

        /// <summary>
        /// Converts one property value to a double and stores it under paramName, or for some enum
        /// types writes fixed flag keys instead. Dispatch compares the exact runtime type, so a
        /// float, long or decimal falls to the final else and throws ArgumentException. otherValues
        /// is read only by the IBCFactorSource, ModalDamping and SignOfResultType branches to fetch
        /// companion properties. Example: paramName "PX" with a boxed 1.25 stores PX = 1.25; with
        /// 0.0 nothing is stored.
        /// </summary>
        public static void AddParameter(this Dictionary<string, double> paramResults, string paramName, object paramValue, IPropertySet otherValues = null)
        {
            // Stays 0 in every branch that writes its own keys, which keeps the final store from
            // also adding an entry under paramName.
            double value = 0;
            // GetType needs an object, so a null paramValue throws NullReferenceException here
            // before any branch is tried.
            var type = paramValue.GetType();
            if (type == typeof(double))
            {
                value = (double)paramValue;
            }
            else if (type == typeof(Structural.Units.Quantity))
            {
                value = ((Structural.Units.Quantity)paramValue).ToDouble();
            }
            else if (type == typeof(bool))
            {
                // true stores 1; false gives 0 and is therefore dropped by the final check.
                value = ((bool)paramValue == true) ? 1d : 0d;
            }
            else if (type == typeof(int))
            {
                // The int widens to double exactly, so a value of 3 stores 3.0.
                value = ((int)paramValue);
            }
            else if (type == typeof(string))
            {
                // The invariant culture makes '.' the decimal separator on any machine, so "0.35"
                // gives 0.35; text that cannot be parsed throws FormatException.
                value = double.Parse((string)paramValue, CultureInfo.InvariantCulture);
            }
            else if (type == typeof(SeismicSoilProfileType))
            {
                value = ((SeismicSoilProfileType)paramValue).ToDouble();
            }
            else if (type == typeof(SeismicSiteClassCanadian))
            {
                value = ((SeismicSiteClassCanadian)paramValue).ToDouble();
            }
            else if (type == typeof(ResponseSpectrumSiteClass))
            {
                value = ((ResponseSpectrumSiteClass)paramValue).ToDouble();
            }
            else if (type == typeof(ProvisionsFor))
            {
                value = ((ProvisionsFor)paramValue).ToDouble();
            }
            else if (type == typeof(FortificationIntensityZone))
            {
                value = ((FortificationIntensityZone)paramValue).ToDouble();
            }
            else if (type == typeof(SeismicEventFrequency))
            {
                // Neither case sets value: Return475Year adds RAR = 1 and Return2475Year adds FRE
                // = 1 with Dictionary.Add, which throws ArgumentException if that key already
                // exists.
                switch ((SeismicEventFrequency)paramValue)
                {
                    case SeismicEventFrequency.Return475Year:
                        paramResults.Add("RAR", 1d);
                        break;

                    case SeismicEventFrequency.Return2475Year:
                        paramResults.Add("FRE", 1d);
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            else if (type == typeof(SeismicDesignGroup))
            {
                value = ((SeismicDesignGroup)paramValue).ToDouble();
            }
            else if (type == typeof(SeismicSiteClass))
            {
                value = ((SeismicSiteClass)paramValue).ToDouble();
            }
            else if (type == typeof(SeismicGroupOfStructure))
            {
                value = ((SeismicGroupOfStructure)paramValue).ToDouble();
            }
            else if (type == typeof(BooleanStructure))
            {
                value = ((BooleanStructure)paramValue).ToDouble();
            }
            else if (type == typeof(IBCFactorSource))
            {
                // Chooses which companion properties describe the site: a zip code, a latitude and
                // longitude pair, or explicit SS and S1 values, each read from otherValues, so
                // callers must supply it for this type.
                switch ((IBCFactorSource)paramValue)
                {
                    case IBCFactorSource.ZipCode:
                        // Recurses so the zip code goes through the same type conversion, for
                        // example a string "12345" is parsed and stored as ZIP = 12345, while a
                        // result of zero is skipped.
                        AddParameter(paramResults, "ZIP", otherValues.Get("ZipCode"));
                        break;

                    case IBCFactorSource.LatitudeLongitude:
                        // These Get<double> results are added directly, so a latitude or longitude
                        // of 0 is stored here, unlike values that pass through the final zero
                        // check.
                        paramResults.Add("LAT", otherValues.Get<double>("Latitude"));
                        paramResults.Add("LON", otherValues.Get<double>("Longitude"));
                        break;

                    case IBCFactorSource.SSSOneValues:
                        // SS and S1 are added with Dictionary.Add, so an S1 entry already in the
                        // table, such as one written for an S1 key of the Ibc09 map, makes this
                        // call throw.
                        paramResults.Add("SS", otherValues.Get<double>("SS"));
                        paramResults.Add("S1", otherValues.Get<double>("S1"));
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            else if (type == typeof(InterpolationType))
            {
                // Returns straight after adding LIN or LOG; skipping the final store changes
                // nothing, because value is still 0 there.
                switch ((InterpolationType)paramValue)
                {
                    case InterpolationType.Lin:
                        {
                            paramResults.Add("LIN", 1d);
                            return;
                        }
                    case InterpolationType.Log:
                        {
                            paramResults.Add("LOG", 1d);
                            return;
                        }
                    default:
                        {
                            throw new ArgumentException();
                        }
                }
            }
            else if (type == typeof(ModalDamping))
            {
                switch ((ModalDamping)paramValue)
                {
                    case ModalDamping.Rayleigh:
                        // Rayleigh stores the damping coefficient itself under DAMP, including a
                        // coefficient of 0, since Add bypasses the zero check.
                        paramResults.Add("DAMP", otherValues.Get<double>("DampingCoeficient"));
                        break;

                    case ModalDamping.Constant:
                        // Constant and the two uniform variants store only a flag of 1 under CDAMP
                        // or MDAMP; Uniform and UniformWithSignChange produce the same entry.
                        paramResults.Add("CDAMP", 1d);
                        break;

                    case ModalDamping.Uniform:
                    case ModalDamping.UniformWithSignChange:
                        paramResults.Add("MDAMP", 1d);
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            else if (type == typeof(SpectrumType))
            {
                switch ((SpectrumType)paramValue)
                {
                    // Acceleration and Displacement each set one flag key, ACC or DIS, to 1.
                    case SpectrumType.Acceleration:
                        {
                            paramResults.Add("ACC", 1d);
                            break;
                        }
                    case SpectrumType.Displacement:
                        {
                            paramResults.Add("DIS", 1d);
                            break;
                        }
                    default: throw new ArgumentException();
                }
            }
            else if (type == typeof(SignOfResultType))
            {
                switch ((SignOfResultType)paramValue)
                {
                    // Absolute adds no key at all, so the table then holds neither SIGN nor
                    // DOMINANT.
                    case SignOfResultType.Absolute:
                        break;

                    case SignOfResultType.SignedAbsoluteMax:
                        paramResults.Add("SIGN", 1d);
                        break;

                    case SignOfResultType.DominantSignOfFirstMode:
                        // DominantSignOfFirstMode stores DOMINANT = 0 explicitly, which the zero
                        // check would otherwise have dropped.
                        paramResults.Add("DOMINANT", 0d);
                        break;

                    case SignOfResultType.DominantSign:
                        // The int from Get<int> widens implicitly to double for the dictionary, so
                        // a Dominant of 2 stores DOMINANT = 2.0.
                        paramResults.Add("DOMINANT", otherValues.Get<int>("Dominant"));
                        break;
                    default: throw new ArgumentException();
                }
            }
            else if (type == typeof(SubSoilClassEURO))
            {
                // The Euro subsoil class is stored as its code 1 to 5.
                value = ((SubSoilClassEURO)paramValue).ToDouble();
            }
            else if (type == typeof(ResponseSpectrumEURO2004LoadType))
            {
                switch ((ResponseSpectrumEURO2004LoadType)paramValue)
                {
                    // Elastic and Design each set one flag key to 1.
                    case ResponseSpectrumEURO2004LoadType.Elastic:
                        paramResults.Add("ELASTIC", 1d);
                        break;

                    case ResponseSpectrumEURO2004LoadType.Design:
                        paramResults.Add("DESIGN", 1d);
                        break;
                    default: throw new ArgumentException();
                }
            }
            else if (type == typeof(ResponseSpectrumEURO2004Type))
            {
                // Unlike the other enum branches, an unmatched value here adds nothing and does
                // not throw.
                switch ((ResponseSpectrumEURO2004Type)paramValue)
                {
                    case ResponseSpectrumEURO2004Type.Type1:
                        paramResults.Add("RS1", 1d);
                        break;
                    case ResponseSpectrumEURO2004Type.Type2:
                        paramResults.Add("RS2", 1d);
                        break;
                    default:    // No Result
                        break;
                }
            }
            else if (type == typeof(SubSoilClassCustom))
            {
                // SubSoilClassCustom.S0 converts to 0 and so produces no entry under paramName.
                value = ((SubSoilClassCustom)paramValue).ToDouble();
            }
            else
            {
                // Any type not listed above, including enums without a branch, ends here; the
                // message names the short key, not the offending type.
                throw new ArgumentException(string.Format("Parameter '{0}' has an invalid type", paramName));
            }
            // Only non-zero results reach the table, and the indexer overwrites instead of
            // throwing, so a second call with the same paramName replaces the earlier value.
            // Example: a SeismicSiteClassCanadian.SiteClassC value for key SCL gives 3 and stores
            // SCL = 3.
            if (value != 0)
                paramResults[paramName] = value;
        }

        public static void AddParameters(this Dictionary<string, double> paramResults, Dictionary<string, string> paramName, IPropertySet props)
        {
            foreach (var item in paramName)
            {
                // item.Key is the short output key and item.Value the property name to read;
                // swapping them would look up short keys as property names.
                paramResults.AddParameter(item.Key, props.Get(item.Value), props);
            }
        }
    }
}
