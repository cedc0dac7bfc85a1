/*
 * Turns a response spectrum load definition, its load case and an option set into the parameter
 * dictionaries and spectral table that a response spectrum load is built from, and maps
 * combination methods to the library's RSACombinationType. GetParameters reads every option up
 * front and then switches on the definition's code. Each supported code fills param1 with
 * direction, damping, sign, scale and save entries. It returns either a flattened period/value
 * table from SpectralDataArray or a second dictionary of code-table entries in param2.
 * AddMissingMass is shared by those cases. The caller's startLoadCase counter is threaded through
 * by ref, so successive calls hand out consecutive case numbers when IMR results are generated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;


namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>
    /// Static and non-generic so that SpectralDataArray and ToSTAAD can be called as extension
    /// methods on their first parameter.
    /// </summary>
    static class ResponseSpectrumParams
    {
        /// <summary>
        /// Writes the MIS entry, and ZPA when a frequency is set, into param only when missingMass
        /// is true. MIS falls back to 0.0 when no spectral acceleration was chosen. It uses
        /// Dictionary.Add, which throws if the key already exists, so it may run only once per
        /// dictionary.
        /// </summary>
        private static void AddMissingMass(Dictionary<string, double> param, 
            bool missingMass, bool setSpectralAcc, Quantity spectralAcc, bool setZPAFreq, Quantity zpaFreq)
        {
            // When missingMass is false nothing is added, so neither MIS nor ZPA appears in the
            // dictionary.
            if (missingMass)
            {
                // Both flags are plain bools, so the non-short-circuit & gives the same result as
                // &&.
                if (setSpectralAcc & setZPAFreq)
                {
                    param.Add("MIS", spectralAcc.ToDouble());
                    param.Add("ZPA", zpaFreq.ToDouble());
                }
                else if (setSpectralAcc)
                {
                    param.Add("MIS", spectralAcc.ToDouble());
                }
                else if (setZPAFreq)
                {
                    // Example: setSpectralAcc false, setZPAFreq true, zpaFreq 33 gives MIS = 0.0
                    // and ZPA = 33.
                    param.Add("MIS", 0.0);
                    param.Add("ZPA", zpaFreq.ToDouble());
                }
                else
                {
                    param.Add("MIS", 0.0);
                }
            }
        }

        /// <summary>
        /// Fills param1 for every supported code. It sets param2 and spectralData to null or to
        /// data according to the code, and returns the combination method read from options.
        /// startLoadCase is both read and advanced, so callers must pass the same variable across
        /// definitions to keep IMR case numbers from overlapping.
        /// </summary>
        public static void GetParameters(ResponseSpectrumLoadDefinition definition, IResponseSpectrumLoadCase loadCase, IPropertySet options,
            ref int startLoadCase, out ResponseSpectrumCombinationMethod combMethod, out Dictionary<string, double> param1, out Dictionary<string, double> param2,
            out double[] spectralData)
        {
            // param1 is created before the switch because every case writes into the same
            // dictionary.
            param1 = new Dictionary<string, double>();
            combMethod = options.Get<ResponseSpectrumCombinationMethod>("CombinationMethod");
            ModalDamping dampOption = options.Get<ModalDamping>("ModalDamping");
            // The ASCE41 combination method forces missing-mass entries on, whatever
            // IncludeMissingMass says.
            var missingMass = combMethod == ResponseSpectrumCombinationMethod.ASCE41 || options.Get<bool>("IncludeMissingMass");
            bool setSpectralAcc = options.Get<bool>("SetSpectralAcceleration");
            Quantity spectralAcc = options.Get<Quantity>("SpectralAccelerationValue");
            bool setZPAFreq = options.Get<bool>("SetZPAFreq");
            Quantity zpaFreq = options.Get<Quantity>("ZPAFreqValue");
            SignOfResultType signOfResult = options.Get<SignOfResultType>("SignOfResults");
            Quantity f1 = options.Get<Quantity>("f1");
            Quantity f2 = options.Get<Quantity>("f2");
            // Only the AASHTO, CFE_ASCE_7_16, EN_1998_02Spectrum and IS_1893_02 cases read from
            // this set.
            IPropertySet SpectrumTableParam = definition.SpectrumTableParameters;

            // When IMR results start at a given case, the counter is raised to at least LoadCaseNo
            // and is never lowered. Example: startLoadCase 5 and LoadCaseNo 10 give 10, while
            // startLoadCase 12 stays 12.
            if (definition.GenerateIMRResults && definition.SetStartLoadCase)
            {
                startLoadCase = Math.Max(definition.LoadCaseNo, startLoadCase);
            }

            // The language requires every out parameter to be assigned before the method returns
            // normally, so each case that breaks sets param2 and spectralData explicitly.
            switch (definition.Code)
            {
                // This code is driven by the definition's own period/value table: it takes
                // SPEC_TYPE and INT_TYPE and returns spectralData with no param2.
                case ResponseSpectrumCode._13849_02:
                    SeismicDefinitionParams.AddParameter(param1, "X", loadCase.X);
                    SeismicDefinitionParams.AddParameter(param1, "Y", loadCase.Y);
                    SeismicDefinitionParams.AddParameter(param1, "Z", loadCase.Z);
                    SeismicDefinitionParams.AddParameter(param1, "SPEC_TYPE", definition.SpectrumType);
                    SeismicDefinitionParams.AddParameter(param1, "DAMP", dampOption, options);
                    SeismicDefinitionParams.AddParameter(param1, "INT_TYPE", definition.InterpolationType);
                    AddMissingMass(param1, missingMass, setSpectralAcc, spectralAcc, setZPAFreq, zpaFreq);
                    // FF1 and FF2 are written only under the ASCE41 combination method, the same
                    // method that forced missingMass on above.
                    if (combMethod == ResponseSpectrumCombinationMethod.ASCE41)
                    {
                        SeismicDefinitionParams.AddParameter(param1, "FF1", f1);
                        SeismicDefinitionParams.AddParameter(param1, "FF2", f2);
                    }
                    SeismicDefinitionParams.AddParameter(param1, "SIGN", signOfResult, options);
                    SeismicDefinitionParams.AddParameter(param1, "SCALE", definition.Scale);
                    SeismicDefinitionParams.AddParameter(param1, "SAVE", definition.Save);
                    // IMR and STARTCASE go in only when IMR results are generated. STARTCASE takes
                    // the counter as adjusted before the switch, not the value the caller passed
                    // in.
                    if (definition.GenerateIMRResults)
                    {
                        SeismicDefinitionParams.AddParameter(param1, "IMR", definition.ModeNo);
                        SeismicDefinitionParams.AddParameter(param1, "STARTCASE", startLoadCase);
                    }
                    param2 = null;
                    spectralData = SpectralDataArray(definition);
                    break;
                case ResponseSpectrumCode.ASCE_7_05:
                case ResponseSpectrumCode.ASCE7_10_SRSB:
                    throw new NotImplementedException(); 
                case ResponseSpectrumCode.AASHTO:
                    // TOR is always written. DEC and ECC follow only when torsion is on, so they
                    // are absent, not zero, otherwise.
                    SeismicDefinitionParams.AddParameter(param1, "TOR", definition.UseTorsion);
                    if (definition.UseTorsion) 
                    {
                        SeismicDefinitionParams.AddParameter(param1, "DEC", definition.DynamicEccentricity);
                        SeismicDefinitionParams.AddParameter(param1, "ECC", definition.AccidentalEccentricity); 
                    }
                    SeismicDefinitionParams.AddParameter(param1, "X", loadCase.X);
                    SeismicDefinitionParams.AddParameter(param1, "Y", loadCase.Y);
                    SeismicDefinitionParams.AddParameter(param1, "Z", loadCase.Z);
                    // ACC is written as a fixed 1.0 here rather than taken from the definition.
                    SeismicDefinitionParams.AddParameter(param1, "ACC", 1.0);
                    SeismicDefinitionParams.AddParameter(param1, "DAMP", dampOption, options);
                    SeismicDefinitionParams.AddParameter(param1, "INT_TYPE", definition.InterpolationType);
                    AddMissingMass(param1, missingMass, setSpectralAcc, spectralAcc, setZPAFreq, zpaFreq);
                    if (combMethod == ResponseSpectrumCombinationMethod.ASCE41)
                    {
                        SeismicDefinitionParams.AddParameter(param1, "FF1", f1);
                        SeismicDefinitionParams.AddParameter(param1, "FF2", f2);
                    }
                    SeismicDefinitionParams.AddParameter(param1, "SIGN", signOfResult, options);
                    SeismicDefinitionParams.AddParameter(param1, "SAVE", definition.Save);
                    if (definition.GenerateIMRResults)
                    {
                        SeismicDefinitionParams.AddParameter(param1, "IMR", definition.ModeNo);
                        SeismicDefinitionParams.AddParameter(param1, "STARTCASE", startLoadCase);
                    }
                    // The AASHTO spectrum comes from code-table entries in param2 instead of a
                    // period/value table, so spectralData is null.
                    param2 = new Dictionary<string, double>();
                    SeismicDefinitionParams.AddParameter(param2, "OPTIONS", SpectrumTableParam.Get("Options"), SpectrumTableParam);
                    SeismicDefinitionParams.AddParameter(param2, "SCL", SpectrumTableParam.Get("SiteClass"));
                    SeismicDefinitionParams.AddParameter(param2, "FA", SpectrumTableParam.Get("Fa"));
                    SeismicDefinitionParams.AddParameter(param2, "FV", SpectrumTableParam.Get("Fv"));
                    SeismicDefinitionParams.AddParameter(param2, "TL", SpectrumTableParam.Get("LongPeriod"));
                    spectralData = null;
                    break;

                case ResponseSpectrumCode.CFE_ASCE_7_10:
                    throw new NotImplementedException();
                case ResponseSpectrumCode.CFE_ASCE_7_16:
                    {
                        // The subsoil class decides the shape of the output. None_NormalSpectrum
                        // uses the definition's table, with SPEC_TYPE and INT_TYPE in param1. Any
                        // other class writes only SOI into param2 and returns no spectral data.
                        SubSoilClassCustom subsoilClass = SpectrumTableParam.Get<SubSoilClassCustom>("SubSoilClassCustom");
                        SeismicDefinitionParams.AddParameter(param1, "TOR", definition.UseTorsion);
                        if (definition.UseTorsion)
                        {
                            SeismicDefinitionParams.AddParameter(param1, "DEC", definition.DynamicEccentricity);
                            SeismicDefinitionParams.AddParameter(param1, "ECC", definition.AccidentalEccentricity);
                        }
                        SeismicDefinitionParams.AddParameter(param1, "X", loadCase.X);
                        SeismicDefinitionParams.AddParameter(param1, "Y", loadCase.Y);
                        SeismicDefinitionParams.AddParameter(param1, "Z", loadCase.Z);
                        if (subsoilClass == SubSoilClassCustom.None_NormalSpectrum)
                        {
                            SeismicDefinitionParams.AddParameter(param1, "SPEC_TYPE", definition.SpectrumType);
                            SeismicDefinitionParams.AddParameter(param1, "INT_TYPE", definition.InterpolationType);
                        }
                        SeismicDefinitionParams.AddParameter(param1, "DAMP", dampOption, options);
                        AddMissingMass(param1, missingMass, setSpectralAcc, spectralAcc, setZPAFreq, zpaFreq);
                        if (combMethod == ResponseSpectrumCombinationMethod.ASCE41)
                        {
                            SeismicDefinitionParams.AddParameter(param1, "FF1", f1);
                            SeismicDefinitionParams.AddParameter(param1, "FF2", f2);
                        }
                        SeismicDefinitionParams.AddParameter(param1, "SIGN", signOfResult, options);
                        SeismicDefinitionParams.AddParameter(param1, "SCALE", definition.Scale);
                        SeismicDefinitionParams.AddParameter(param1, "SAVE", definition.Save);
                        if (definition.GenerateIMRResults)
                        {
                            SeismicDefinitionParams.AddParameter(param1, "IMR", definition.ModeNo);
                            SeismicDefinitionParams.AddParameter(param1, "STARTCASE", startLoadCase);
                        }
                        // The same subsoil test as above chooses between the table path and the
                        // SOI dictionary, so the two checks must stay in step.
                        if (subsoilClass == SubSoilClassCustom.None_NormalSpectrum)
                        {
                            param2 = null;
                            spectralData = SpectralDataArray(definition);
                        }
                        else
                        {
                            param2 = new Dictionary<string, double>();
                            SeismicDefinitionParams.AddParameter(param2, "SOI", subsoilClass);
                            spectralData = null;
                        }
                    }
                    break;
                case ResponseSpectrumCode.EN_1993_2_2006Spectrum:
                    throw new NotImplementedException();
                case ResponseSpectrumCode.EN_1998_02Spectrum:
                    // LOAD TYPE and RS TYPE keys contain spaces and are copied as they stand from
                    // the table parameters.
                    SeismicDefinitionParams.AddParameter(param1, "LOAD TYPE", SpectrumTableParam.Get("LoadType"));
                    SeismicDefinitionParams.AddParameter(param1, "RS TYPE", SpectrumTableParam.Get("Type"));
                    SeismicDefinitionParams.AddParameter(param1, "X", loadCase.X);
                    SeismicDefinitionParams.AddParameter(param1, "Y", loadCase.Y);
                    SeismicDefinitionParams.AddParameter(param1, "Z", loadCase.Z);
                    SeismicDefinitionParams.AddParameter(param1, "ACC", 1.0);
                    SeismicDefinitionParams.AddParameter(param1, "DAMP", dampOption, options);
                    SeismicDefinitionParams.AddParameter(param1, "INT_TYPE", definition.InterpolationType);
                    AddMissingMass(param1, missingMass, setSpectralAcc, spectralAcc, setZPAFreq, zpaFreq);
                    if (combMethod == ResponseSpectrumCombinationMethod.ASCE41)
                    {
                        SeismicDefinitionParams.AddParameter(param1, "FF1", f1);
                        SeismicDefinitionParams.AddParameter(param1, "FF2", f2);
                    }
                    SeismicDefinitionParams.AddParameter(param1, "SIGN", signOfResult, options);
                    SeismicDefinitionParams.AddParameter(param1, "SAVE", definition.Save);
                    if (definition.GenerateIMRResults)
                    {
                        SeismicDefinitionParams.AddParameter(param1, "IMR", definition.ModeNo);
                        SeismicDefinitionParams.AddParameter(param1, "STARTCASE", startLoadCase);
                    }
                    // Soil class, design ground acceleration and behaviour factor go into param2
                    // as SOI, ALP and Q. spectralData stays null because the curve is described by
                    // these values.
                    param2 = new Dictionary<string, double>();
                    SeismicDefinitionParams.AddParameter(param2, "SOI", SpectrumTableParam.Get("SubSoilClassEURO"));
                    SeismicDefinitionParams.AddParameter(param2, "ALP", SpectrumTableParam.Get("DesignGroundAcc"));
                    SeismicDefinitionParams.AddParameter(param2, "Q", SpectrumTableParam.Get("BehaviourFactor"));
                    spectralData = null;
                    break;
                case ResponseSpectrumCode.IBC:
                    throw new NotImplementedException();
                case ResponseSpectrumCode.IS_1893_02:
                    // Unlike the other codes, this case stores the UseTorsion flag under ECC. It
                    // puts zoning factor A and subsoil class SOI in param1 and writes a fixed LOG
                    // of 1.0. It adds no FF1/FF2, IMR or STARTCASE entries, and returns neither
                    // param2 nor spectral data.
                    SeismicDefinitionParams.AddParameter(param1, "ECC", definition.UseTorsion);
                    SeismicDefinitionParams.AddParameter(param1, "A", SpectrumTableParam.Get("ZoningFactor"));
                    SeismicDefinitionParams.AddParameter(param1, "X", loadCase.X);
                    SeismicDefinitionParams.AddParameter(param1, "Y", loadCase.Y);
                    SeismicDefinitionParams.AddParameter(param1, "Z", loadCase.Z);
                    SeismicDefinitionParams.AddParameter(param1, "ACC", 1.0);
                    SeismicDefinitionParams.AddParameter(param1, "DAMP", dampOption, options);
                    SeismicDefinitionParams.AddParameter(param1, "LOG", 1.0);
                    AddMissingMass(param1, missingMass, setSpectralAcc, spectralAcc, setZPAFreq, zpaFreq);
                    SeismicDefinitionParams.AddParameter(param1, "SIGN", signOfResult, options);
                    SeismicDefinitionParams.AddParameter(param1, "SCALE", definition.Scale);
                    SeismicDefinitionParams.AddParameter(param1, "SAVE", definition.Save);
                    SeismicDefinitionParams.AddParameter(param1, "SOI", SpectrumTableParam.Get("SubsoilClass"));
                    param2 = null;
                    spectralData = null;
                    break;
                case ResponseSpectrumCode.NBCC_2005:
                    throw new NotImplementedException();
                case ResponseSpectrumCode.TimeHistory:
                    {
                        // Same entries as the 13849_02 case plus the torsion fields, but without
                        // FF1/FF2 even under ASCE41, and it returns the definition's table as
                        // spectralData.
                        SeismicDefinitionParams.AddParameter(param1, "TOR", definition.UseTorsion);
                        if (definition.UseTorsion)
                        {
                            SeismicDefinitionParams.AddParameter(param1, "DEC", definition.DynamicEccentricity);
                            SeismicDefinitionParams.AddParameter(param1, "ECC", definition.AccidentalEccentricity);
                        }
                        SeismicDefinitionParams.AddParameter(param1, "X", loadCase.X);
                        SeismicDefinitionParams.AddParameter(param1, "Y", loadCase.Y);
                        SeismicDefinitionParams.AddParameter(param1, "Z", loadCase.Z);
                        SeismicDefinitionParams.AddParameter(param1, "SPEC_TYPE", definition.SpectrumType);
                        SeismicDefinitionParams.AddParameter(param1, "DAMP", dampOption, options);
                        SeismicDefinitionParams.AddParameter(param1, "INT_TYPE", definition.InterpolationType);
                        AddMissingMass(param1, missingMass, setSpectralAcc, spectralAcc, setZPAFreq, zpaFreq);
                        SeismicDefinitionParams.AddParameter(param1, "SIGN", signOfResult, options);
                        SeismicDefinitionParams.AddParameter(param1, "SCALE", definition.Scale);
                        SeismicDefinitionParams.AddParameter(param1, "SAVE", definition.Save);
                        if (definition.GenerateIMRResults)
                        {
                            SeismicDefinitionParams.AddParameter(param1, "IMR", definition.ModeNo);
                            SeismicDefinitionParams.AddParameter(param1, "STARTCASE", startLoadCase);
                        }
                        param2 = null;
                        spectralData = SpectralDataArray(definition);
                    }
                    break;
                default:
                    // Any code not named in a case is rejected with ArgumentException.
                    throw new ArgumentException();
            }

            // Moves the counter to the last of the ModeNo case numbers starting at STARTCASE.
            // Example: STARTCASE 10 with ModeNo 4 uses 10 to 13, and startLoadCase ends at 13.
            if (definition.GenerateIMRResults)
            {
                startLoadCase += definition.ModeNo - 1;
            }
        }

        /// <summary>
        /// Interleaves periods and values into one flat array as period, value, period, value.
        /// Example: TimePeriod [0.1, 0.5] and DataValue [0.2, 0.4] give [0.1, 0.2, 0.5, 0.4]. An
        /// empty TimePeriod gives an empty array.
        /// </summary>
        public static double[] SpectralDataArray( this ResponseSpectrumLoadDefinition definition)
        {
            int count = definition.TimePeriod.Count;
            // Capacity is preset to two entries per period, so the list never grows while filling.
            var spectralData = new List<double>(2 * count);
            for (int i = 0; i < count; i++)
            {
                spectralData.Add(definition.TimePeriod[i].ToDouble());
                // DataValue is read at the same index as TimePeriod, so it needs at least as many
                // entries as TimePeriod has.
                spectralData.Add(definition.DataValue[i].ToDouble());
            }
            return spectralData.ToArray();
        }

        /// <summary>
        /// Maps each of the seven named combination methods one-to-one onto an RSACombinationType
        /// value, and throws ArgumentException for any other value.
        /// </summary>
        public static STAADLibBentley.RSACombinationType ToSTAAD(this ResponseSpectrumCombinationMethod combMethod)
        {
            switch (combMethod)
            {
                case ResponseSpectrumCombinationMethod.SRSS:
                    return STAADLibBentley.RSACombinationType.RSACombinationTypeSRSS;
                case ResponseSpectrumCombinationMethod.AbsoluteSum:
                    return STAADLibBentley.RSACombinationType.RSACombinationTypeAbs;
                case ResponseSpectrumCombinationMethod.CQC:
                    return STAADLibBentley.RSACombinationType.RSACombinationTypeCQC;
                case ResponseSpectrumCombinationMethod.ASCE41:
                    return STAADLibBentley.RSACombinationType.RSACombinationTypeASCE;
                case ResponseSpectrumCombinationMethod.TenPercentMethod:
                    return STAADLibBentley.RSACombinationType.RSACombinationTypeTen;
                case ResponseSpectrumCombinationMethod.CSM_AASHTO:
                    return STAADLibBentley.RSACombinationType.RSACombinationTypeCSM;
                case ResponseSpectrumCombinationMethod.GRP:
                    return STAADLibBentley.RSACombinationType.RSACombinationTypeGRP;
                default:
                    throw new ArgumentException();
            }
        }
    }
}
