/*
 * Writes wind, dynamic wind and snow loads, material properties, control parameters, analysis
 * commands and direct-analysis member parameters into the STAAD model through m_openStaadHandler.
 * Static wind loads go through SetWindLoad, which picks the range or member-list path; each path
 * picks a direction-and-factor helper by design code and then calls the matching handler method.
 * GetWindRange and GetMemberList return zero bounds or an empty array for whichever path is not in
 * use. Control parameters and analysis commands are read from m_modelGeneralData and
 * m_stdpModel.AnalysisOptions, and existing definitions are reset or deleted before new ones are
 * written. Direct-analysis parameters are grouped by value, so each distinct yield strength or
 * tau-b value is sent in one call.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.AnalysisCommands;
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using STAADLibBentley;
using ForceUnit = Bentley.Structural.UnitsApi1.ForceUnit;
using LengthUnit = Bentley.Structural.UnitsApi1.LengthUnit;
using System.Windows.Forms;
using Bentley.LorneRia.Services.Meshing;

namespace Bentley.LorneRia.StaadImportExport
{
    internal partial class StaadWriter
    {
        /// <summary>
        /// None is handled like ByRange, so a load with no assignment method still takes the range
        /// path, and GetWindRange gives it all-zero bounds. Any other method value throws an
        /// ArgumentException with no message.
        /// </summary>
        private void SetWindLoad(IWindLoadDefinition loadCase)
        {
            switch (loadCase.Method)
            {
                case AssignmentMethod.None:
                case AssignmentMethod.ByRange:
                    SetWindLoadByRange(loadCase);
                    break;
                case AssignmentMethod.ByMemberList:
                    SetWindLoadByMemberList(loadCase);
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Used for the General, AISC and AS_NZS_1170 codes. The surface and the Internal flag
        /// choose direction code 1 or 4 for X and 3 or 6 for Z, with 1 and 3 for external and 4 and
        /// 6 for internal. The factor's sign flips between positive and negative surfaces, and
        /// again between internal and external. Example: Factor 0.8 on Negative_X external gives
        /// direction 1 and factor -0.8, and on Negative_X internal gives direction 4 and factor
        /// 0.8.
        /// </summary>
        private void GetWindDirectionAndFactorForCustom(IWindLoadDefinition loadCase, out int windDirection, out double factor)
        {
            switch (loadCase.ExposedSurfaceDirection)
            {
                case WindLoadExposedSurfaceDirection.Positive_X:
                    if (loadCase.Internal)
                    {
                        windDirection = 4;
                        factor = -loadCase.Factor;
                    }
                    else
                    {
                        windDirection = 1;
                        factor = loadCase.Factor;
                    }
                    break;
                case WindLoadExposedSurfaceDirection.Positive_Z:
                    if (loadCase.Internal)
                    {
                        windDirection = 6;
                        factor = -loadCase.Factor;
                    }
                    else
                    {
                        windDirection = 3;
                        factor = loadCase.Factor;
                    }
                    break;
                case WindLoadExposedSurfaceDirection.Negative_X:
                    if (loadCase.Internal)
                    {
                        windDirection = 4;
                        factor = loadCase.Factor;
                    }
                    else
                    {
                        windDirection = 1;
                        factor = -loadCase.Factor;
                    }
                    break;
                case WindLoadExposedSurfaceDirection.Negative_Z:
                    if (loadCase.Internal)
                    {
                        windDirection = 6;
                        factor = loadCase.Factor;
                    }
                    else
                    {
                        windDirection = 3;
                        factor = -loadCase.Factor;
                    }
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Used for the CH_18 and SP_261 codes. Internal is ignored here. The side is carried by
        /// the direction code alone: positive surfaces give 1 or 3 with the factor unchanged, and
        /// negative surfaces give 4 or 6 with the factor negated. Example: Factor 0.8 on Negative_Z
        /// gives direction 6 and factor -0.8.
        /// </summary>
        private void GetWindDirectionAndFactorForRussian(IWindLoadDefinition loadCase, out int windDirection, out double factor)
        {
            switch (loadCase.ExposedSurfaceDirection)
            {
                case WindLoadExposedSurfaceDirection.Positive_X:
                    windDirection = 1;
                    factor = loadCase.Factor;
                    break;
                case WindLoadExposedSurfaceDirection.Positive_Z:
                    windDirection = 3;
                    factor = loadCase.Factor;
                    break;
                case WindLoadExposedSurfaceDirection.Negative_X:
                    windDirection = 4;
                    factor = -loadCase.Factor;
                    break;
                case WindLoadExposedSurfaceDirection.Negative_Z:
                    windDirection = 6;
                    factor = -loadCase.Factor;
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        private void SetWindLoadByRange(IWindLoadDefinition loadCase)
        {
            double dYmin, dYmax, dXmin, dXmax, dZmin, dZmax;
            // Real bounds come back only for ByRange. For None every bound is 0, which is what
            // reaches the handler when SetWindLoad routes None here.
            GetWindRange(loadCase, out dYmin, out dYmax, out dXmin, out dXmax, out dZmin, out dZmax);

            switch (loadCase.WindLoadDefinition.Code)
            {
                case WindLoadCodeType.General:
                case WindLoadCodeType.AISC:
                case WindLoadCodeType.AS_NZS_1170:
                    {
                        int windDirection;
                        double factor;
                        GetWindDirectionAndFactorForCustom(loadCase, out windDirection, out factor);
                        // The handler takes the bounds in Y, Z, X order, unlike the Y, X, Z order
                        // of GetWindRange's out parameters. Keep each pair in its own position
                        // when editing either call.
                        m_openStaadHandler.AddWindLoad(loadCase.WindLoadDefinition.ID, windDirection,
                            factor, Convert.ToInt16(loadCase.OpenStructure),
                            dYmin, dYmax, dZmin, dZmax, dXmin, dXmax);
                        break;
                    }
                case WindLoadCodeType.CH_18:
                case WindLoadCodeType.SP_261:
                    {
                        int windDirection;
                        double factor;
                        GetWindDirectionAndFactorForRussian(loadCase, out windDirection, out factor);
                        // Oblique is sent as 1 or 0. SelectConfiguration is read from the wind
                        // definition's property set, not from the load case, and Nu is passed
                        // unchanged.
                        m_openStaadHandler.AddWindLoadSNiPByRange(loadCase.WindLoadDefinition.ID, windDirection,
                            factor, Convert.ToInt16(loadCase.OpenStructure),
                      dYmin, dYmax, dZmin, dZmax, dXmin, dXmax,
                                    (loadCase.Oblique ? 1 : 0),
                                    loadCase.WindLoadDefinition.Properties.Get<int>("SelectConfiguration"),
                                    loadCase.Nu);
                        break;
                    }
                // Only the five listed codes are written. Any other code throws here, after the
                // range has already been read.
                default:
                    throw new ArgumentException();
            }
        }

        private void SetWindLoadByMemberList(IWindLoadDefinition loadCase)
        {
            // Only ByMemberList returns beam IDs. That is the only method SetWindLoad sends to
            // this path, so the empty-array branch of GetMemberList is not used from here.
            var beamList = GetMemberList(loadCase);

            switch (loadCase.WindLoadDefinition.Code)
            {
                case WindLoadCodeType.General:
                case WindLoadCodeType.AISC:
                case WindLoadCodeType.AS_NZS_1170:
                    {
                        int windDirection;
                        double factor;
                        GetWindDirectionAndFactorForCustom(loadCase, out windDirection, out factor);
                        // Same direction and factor rules as the range path, but the bounds are
                        // replaced by the beam ID array resolved from the load's group.
                        m_openStaadHandler.AddWindLoadByMemberListAssigned(loadCase.WindLoadDefinition.ID, windDirection,
                            factor, Convert.ToInt16(loadCase.OpenStructure), beamList);
                        break;
                    }
                case WindLoadCodeType.CH_18:
                case WindLoadCodeType.SP_261:
                    {
                        int windDirection;
                        double factor;
                        GetWindDirectionAndFactorForRussian(loadCase, out windDirection, out factor);
                        // Mirrors the range call for CH_18 and SP_261: the oblique flag as 1 or 0,
                        // the definition's SelectConfiguration and Nu, with the beam list last.
                        m_openStaadHandler.AddWindLoadSNiPByMemberListAssigned(loadCase.WindLoadDefinition.ID, windDirection,
                            factor, Convert.ToInt16(loadCase.OpenStructure),
                            (loadCase.Oblique ? 1 : 0),
                            loadCase.WindLoadDefinition.Properties.Get<int>("SelectConfiguration"),
                            loadCase.Nu, beamList);
                        break;
                    }
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns an empty array rather than null for None and ByRange, so callers can pass the
        /// result without a null check. ByMemberList resolves the load's Group through
        /// GetBeamsFromGroup.
        /// </summary>
        private int[] GetMemberList(IWindLoadDefinition loadCase)
        {
            switch (loadCase.Method)
            {
                case AssignmentMethod.None:
                case AssignmentMethod.ByRange:
                    return new int[0];
                case AssignmentMethod.ByMemberList:
                    return GetBeamsFromGroup(loadCase.Group);
                default:
                    throw new ArgumentException();
            }
        }
        private void GetWindRange(IWindLoadDefinition loadCase, out double dYmin, out double dYmax, out double dXmin, out double dXmax, out double dZmin, out double dZmax)
        {
            switch (loadCase.Method)
            {
                case AssignmentMethod.ByRange:
                    dYmin = loadCase.VerticalFaceMinimum.ToDouble();
                    dYmax = loadCase.VerticalFaceMaximum.ToDouble();

                    dZmin = loadCase.HorizontalFaceZMinimum.ToDouble();
                    dZmax = loadCase.HorizontalFaceZMaximum.ToDouble();

                    dXmin = loadCase.HorizontalFaceXMinimum.ToDouble();
                    dXmax = loadCase.HorizontalFaceXMaximum.ToDouble();
                    break;
                case AssignmentMethod.None:
                case AssignmentMethod.ByMemberList:
                    dYmin = 0;
                    dYmax = 0;
                    dXmin = 0;
                    dXmax = 0;
                    dZmin = 0;
                    dZmax = 0;
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        private void SetWindLoadDynamic(IWindLoadDynamic loadCase)
        {
            var lcase = m_stdpModel.LoadCases[loadCase.StaticWindCase];
            m_openStaadHandler.AddWindLoadDynamic((short)loadCase.WindLoadDefinition.ID,
                loadCase.ToWindDirection(),
                loadCase.Factor,
                loadCase.ParallelLength.ToDouble(),
                loadCase.PerpendicularLength.ToDouble(),
                Convert.ToInt16(loadCase.AllowAllModeShapes), lcase.STAAD_Id,
                Convert.ToInt16(loadCase.OrthogonalLoading),
                loadCase.GroundLevel.ToDouble());
        }

        private void SetSnowLoad(ISnowLoadDefinition loadCase)
        {
            // The load's group is translated through m_floorGroupsMap into the identifier the
            // handler expects. Condition, roof type and obstruction are converted with ToSTAAD.
            // The roof slope value is sent only when RoofSlopFactor is set; otherwise 0 is passed.
            m_openStaadHandler.AddSnowLoad(loadCase.SnowLoadDefinition.ID,
                m_floorGroupsMap[loadCase.Group], loadCase.Condition.ToSTAAD(),
                loadCase.RoofType.ToSTAAD(), loadCase.RoofObstruction.ToSTAAD(),
                loadCase.RoofSlopFactor ? loadCase.RoofSlopFactorValue : 0);
        }

        private void CreateMaterialProperties(IPropertySet props, string materialName, string materialType, bool isPhysical)
        {
            if (props != null)
            {
                Quantity quantity = props.Get<Quantity>("E");
                double modE = quantity.ToDouble();

                quantity = props.Get<Quantity>("G");
                double modG = quantity.ToDouble();

                var mu = props.Get<double>("Mu");

                quantity = props.Get<Quantity>("Gamma");
                var unitWeight = quantity.ToDouble();

                quantity = props.Get<Quantity>("Alpha");
                double thermalCoeff = quantity.ToDouble();

                object tmp;
                // CDAMP is optional and defaults to 0. tmp is reused below for the optional Fck
                // value.
                double dampRatio = props.TryGet<double>("CDAMP", out tmp) ? (double)tmp : 0;

                int error = 0;
                switch (materialType.ToUpperInvariant())
                {
                    case "STEEL":
                        // Steel takes the smallest of any stored Fu and Fy values through
                        // GetMinValue. The two arguments after Fy are sent as 0 here, while the
                        // SPro path fills them with Rt and Ry.
                        var steelFu = props.GetMinValue("Fu");
                        var steelFy = props.GetMinValue("Fy");
                        error = m_openStaadHandler.CreateIsotropicMaterialSteel(
                            materialName, modE, mu, modG, unitWeight,
                            thermalCoeff, dampRatio, steelFu, steelFy, 0, 0, Convert.ToInt32(isPhysical));
                        break;
                    case "CONCRETE":
                        // A missing Fck sends 0 as the concrete strength instead of failing.
                        var concreteFc = props.TryGet<Quantity>("Fck", out tmp) ? ((Quantity)tmp).ToDouble() : 0;
                        error = m_openStaadHandler.CreateIsotropicMaterialConcrete(
                            materialName, modE, mu, modG, unitWeight,
                            thermalCoeff, dampRatio, concreteFc, Convert.ToInt32(isPhysical));
                        break;
                    default:
                        // Any type other than steel or concrete, compared without regard to case,
                        // is created as a generic isotropic material without strength values or
                        // the isPhysical flag.
                        error = m_openStaadHandler.CreateIsotropicMaterialProperties(materialName, modE, mu, modG,
                            unitWeight, thermalCoeff, dampRatio);
                        break;
                }
                if (error < 0)
                {
                    throw new OpenStaadException(error, materialName);
                }
            }
        }

        /// <summary>
        /// Reads plain doubles under different keys than CreateMaterialProperties: Poisson,
        /// Density, Damp and Fcu in place of Mu, Gamma, CDAMP and Fck. It also handles aluminum and
        /// timber. Null props does nothing, and a negative handler return throws
        /// OpenStaadException.
        /// </summary>
        private void CreateMaterialProperties_SPro(IPropertySet props, string materialName, string materialType, bool isPhysical)
        {
            if (props != null)
            {
                double modE = props.GetValue("E");
                double mu = props.GetValue("Poisson");
                double unitWeight = props.GetValue("Density");
                double thermalCoeff = props.GetValue("Alpha");
                double dampRatio = props.GetValue("Damp");
                double modG = props.GetValue("G");
                double steelFu = props.GetValue("Fu");
                double steelFy = props.GetValue("Fy");
                double steelYieldRatio = props.GetValue("Ry");
                double steelTensileRatio = props.GetValue("Rt");
                double concreteFc = props.GetValue("Fcu");

                // A zero shear modulus is derived from E and Poisson's ratio as E / (2(1 + mu)).
                // Example: E = 200000 and mu = 0.3 give 200000 / 2.6 ≈ 76923.1.
                if (modG == 0)
                {
                    modG = modE / (2 * (1 + mu));
                }

                int error = 0;
                switch (materialType.ToUpperInvariant())
                {
                    case "STEEL":
                        // The steel call takes Fu, Fy, then the tensile ratio Rt, then the yield
                        // ratio Ry.
                        error = m_openStaadHandler.CreateIsotropicMaterialSteel(
                            materialName, modE, mu, modG, unitWeight,
                            thermalCoeff, dampRatio, steelFu, steelFy, steelTensileRatio, steelYieldRatio, Convert.ToInt32(isPhysical));
                        break;
                    case "CONCRETE":
                        error = m_openStaadHandler.CreateIsotropicMaterialConcrete(
                            materialName, modE, mu, modG, unitWeight,
                            thermalCoeff, dampRatio, concreteFc, Convert.ToInt32(isPhysical));
                        break;
                    case "ALUMINUM":
                        error = m_openStaadHandler.CreateIsotropicMaterialAluminum(
                            materialName, modE, mu, modG, unitWeight,
                            thermalCoeff, dampRatio, Convert.ToInt32(isPhysical));
                        break;
                    case "TIMBER":
                        error = m_openStaadHandler.CreateIsotropicMaterialTimber(
                            materialName, modE, mu, modG, unitWeight,
                            thermalCoeff, dampRatio, Convert.ToInt32(isPhysical));
                        break;
                    default:
                        // Unlisted types go to an Ex call chosen by isPhysical, with every
                        // strength and ratio. Note its order is Fy, Fu, Ry, Rt, not the steel
                        // call's Fu, Fy, Rt, Ry.
                        if (isPhysical)
                        {
                            error = m_openStaadHandler.CreateIsotropicPhysicalMaterialPropertiesEx(materialName, modE, mu, modG, unitWeight,
                           thermalCoeff, dampRatio, steelFy, steelFu, steelYieldRatio, steelTensileRatio, concreteFc);
                        }
                        else
                        {
                            error = m_openStaadHandler.CreateIsotropicMaterialPropertiesEx(materialName, modE, mu, modG, unitWeight,
                            thermalCoeff, dampRatio, steelFy, steelFu, steelYieldRatio, steelTensileRatio, concreteFc);
                        }
                        break;
                }
                if (error < 0)
                {
                    throw new OpenStaadException(error, materialName);
                }
            }
        }

        /// <summary>
        /// Time-history or response-spectrum load cases always enable modal parameters. Otherwise
        /// they are enabled only when DynamicLimitsOptions has entries and its
        /// CalculateEigenSolution flag is true.
        /// </summary>
        private bool IncludeModalParams()
        {
            if (IncludeTimeHistoryParams() || IncludeResponseSpectrum())
            {
                return true;
            }

            var dynamicLimitsOptions = m_modelGeneralData["DynamicLimitsOptions"];
            if (dynamicLimitsOptions.Count == 0)
            {
                return false;
            }

            return dynamicLimitsOptions.Get<bool>("CalculateEigenSolution");
        }

        private bool IncludeTimeHistoryParams()
        {
            return m_stdpModel.LoadCases.TimeHistoryLoadCases.Any();
        }

        private bool IncludeResponseSpectrum()
        {
            return m_stdpModel.LoadCases.ResponseSpectrumLoadCases.Any();
        }

        private void SetControlParameters()
        {
            // Default parameters are sent first. If DynamicLimitsOptions is empty, the method
            // returns after this call and the model keeps those defaults.
            var controlParameters = new ControlParameters();
            m_openStaadHandler.SetControlParameters(controlParameters);

            var dynamicLimitsOptions = m_modelGeneralData["DynamicLimitsOptions"];
            if (dynamicLimitsOptions.Count == 0)
            {
                return;
            }

            // Every option is read up front whether or not its Has flag is set. The flags then
            // decide which values reach staadControlParams.
            var eigenMethodType = dynamicLimitsOptions.Get<EigenMethodType>("EigenMethod");
            var hasNumberOfModes = dynamicLimitsOptions.Get<bool>("HasNumberOfModes");
            var hasShiftModes = dynamicLimitsOptions.Get<bool>("HasShiftModes");
            var hasShiftFrequency = dynamicLimitsOptions.Get<bool>("HasShiftFrequency");

            var hasMaxFrequency = dynamicLimitsOptions.Get<bool>("HasMaxFrequency");
            var hasMaxTimeHistory = dynamicLimitsOptions.Get<bool>("HasMaxTimeHistory");
            var numberOfModes = dynamicLimitsOptions.Get<int>("NumberOfModes");
            var shiftModes = dynamicLimitsOptions.Get<int>("ShiftModes");
            var shiftFrequency = dynamicLimitsOptions.Get<Quantity>("ShiftFrequency");
            var maxFrequency = dynamicLimitsOptions.Get<Quantity>("MaxFrequency");
            var maxTimeHistory = dynamicLimitsOptions.Get<Quantity>("MaxTimeHistory");


            // A fresh ControlParameters is built, so any field not set below keeps its default
            // value in the second call.
            var staadControlParams = new ControlParameters();
            if (IncludeModalParams())
            {
                staadControlParams.EigenMethod = eigenMethodType.ToSTAAD();
                // Shift modes are applied only when the number of modes is also enabled. Example:
                // HasNumberOfModes false and HasShiftModes true set neither value.
                if (hasNumberOfModes)
                {
                    staadControlParams.CutOffMode = numberOfModes;
                    if (hasShiftModes)
                    {
                        staadControlParams.CutOffShiftMode = shiftModes;
                    }
                }
                // The shift frequency is applied only for the Lanczos eigen method. For any other
                // method it is ignored even when HasShiftFrequency is set.
                if (eigenMethodType == EigenMethodType.Lanczos && hasShiftFrequency)
                {
                    staadControlParams.CutOffShiftFrequency = shiftFrequency.ToDouble();
                }
                if (hasMaxFrequency)
                {
                    staadControlParams.CutOffFrequency = maxFrequency.ToDouble();
                }
            }

            // The time cut-off does not depend on IncludeModalParams. It is set whenever
            // time-history cases exist and HasMaxTimeHistory is true.
            if (IncludeTimeHistoryParams())
            {
                if (hasMaxTimeHistory)
                {
                    staadControlParams.CutOffTime = maxTimeHistory.ToDouble();
                }
            }

            // This second call replaces the defaults sent at the start with the values collected
            // above.
            m_openStaadHandler.SetControlParameters(staadControlParams);
        }

        private void SetAnalysisCommands()
        {
            // The three deletions run before AnalysisOptions is checked. With null options, the
            // model is left with no analysis commands, no change commands and no steady-state
            // definition.
            m_openStaadHandler.DeleteAllAnalysisCommands();
            m_openStaadHandler.DeleteAllChangeCommands();
            m_openStaadHandler.DeleteSteadyStateLoadingDefinition();
            if (m_stdpModel.AnalysisOptions == null)
            {
                return;
            }

            // Quantities in the analysis options are converted to m, s and kN for SI and Metric,
            // or to ft, s and kip for US and Imperial. Any other unit system throws.
            UnitSystemSpec rUnits;
            switch (BaseUnitSystem.UnitSystem)
            {
                case UnitSystems.SI:
                case UnitSystems.Metric:
                    rUnits = new UnitSystemSpec
                    {
                        Length = LengthUnit.Meters,
                        Time = TimeUnit.Seconds,
                        Force = ForceUnit.KILONEWTONS
                    };
                    break;
                case UnitSystems.English:
                    rUnits = new UnitSystemSpec
                    {
                        Length = LengthUnit.Feet,
                        Time = TimeUnit.Seconds,
                        Force = ForceUnit.KPF
                    };
                    break;
                default:
                    throw new ArgumentException();
            }

            // Both values come from the AnalysisOptions property set. An analysis type not handled
            // in the switch below writes no analysis command.
            var analysisType = m_stdpModel.AnalysisOptions.Get<AnalysisType>("AnalysisType");
            var printOption = m_stdpModel.AnalysisOptions.Get<PrintOption>("PrintOption");

            // Unlisted print options keep NoPrint. The names do not line up one to one: PrintAll
            // maps to PrintBoth, and PrintEverything maps to the STAAD PrintAll.
            var staadPrintOption = AnalysisPrintOption.NoPrint;
            switch (printOption)
            {
                case PrintOption.PrintLoadData:
                    staadPrintOption = AnalysisPrintOption.PrintLoadData;
                    break;

                case PrintOption.PrintModeShapes:
                    staadPrintOption = AnalysisPrintOption.PrintModeShapes;
                    break;

                case PrintOption.PrintStaticCheck:
                    staadPrintOption = AnalysisPrintOption.PrintStaticCheck;
                    break;

                case PrintOption.PrintAll:
                    staadPrintOption = AnalysisPrintOption.PrintBoth;
                    break;

                case PrintOption.PrintStaticLoad:
                    staadPrintOption = AnalysisPrintOption.PrintStaticLoad;
                    break;

                case PrintOption.PrintEverything:
                    staadPrintOption = AnalysisPrintOption.PrintAll;
                    break;
            }

            switch (analysisType)
            {
                case AnalysisType.Static:
                    m_openStaadHandler.PerformAnalysis(staadPrintOption);
                    break;

                case AnalysisType.PDelta:
                    {
                        int iterations = m_stdpModel.AnalysisOptions.Get<int>("PDeltaIterationCount");
                        var hasSmallDeltaAssumption = m_stdpModel.AnalysisOptions.Get<bool>("SmallDelta");
                        var incMatStaracc = m_stdpModel.AnalysisOptions.Get<bool>("GeometricStiffness");

                        // The two arguments after the print option are fixed at 0. The small-delta
                        // and geometric-stiffness flags are sent as 0 or 1 shorts.
                        m_openStaadHandler.PerformPDeltaAnalysis(iterations, staadPrintOption,
                                          0, 0, Convert.ToInt16(hasSmallDeltaAssumption), Convert.ToInt16(incMatStaracc));
                        break;
                    }

                case AnalysisType.DirectAnalysis:
                    {
                        // NoDesign selects the LRFD option, and any other design option selects
                        // ASD.
                        var staadDirectAnalysisOption = m_stdpModel.AnalysisOptions.Get<DesignOption>("DesignOptions") == DesignOption.NoDesign ? DirectAnalysisOption.LRFD : DirectAnalysisOption.ASD;
                        var iterations = m_stdpModel.AnalysisOptions.Get<int>("DirectAnalysisIterationCount");
                        var additionalPDeltaIterations = m_stdpModel.AnalysisOptions.Get<int>("DirectAnalysisPDeltaIterationCount");
                        var applyReducedEstiffnesses = m_stdpModel.AnalysisOptions.Get<bool>("DirectAnalysisReducedEI");
                        var calculateTauBRatios = m_stdpModel.AnalysisOptions.Get<bool>("DirectAnalysisTauBIterations");
                        var tauTol = m_stdpModel.AnalysisOptions.Get<double>("DirectAnalysisTauTolerance");
                        // The displacement tolerance is converted into rUnits before being sent.
                        // The tau tolerance is a plain double and is passed as read.
                        var dispTol = m_stdpModel.AnalysisOptions.Get<Quantity>("DirectAnalysisDisplacementTolerance").ConvertTo(rUnits).Value;
                        // The handler reads both arrays by position: tau tolerance, displacement
                        // tolerance, iterations, then P-delta iterations, followed by reduced EI
                        // and tau-b flags. The integer counts are widened to double.
                        double[] arSOptions = { tauTol, dispTol, iterations, additionalPDeltaIterations };
                        bool[] arBOptions = { applyReducedEstiffnesses, calculateTauBRatios };

                        m_openStaadHandler.PerformDirectAnalysis(staadDirectAnalysisOption, arSOptions, arBOptions, staadPrintOption);
                        break;
                    }

                case AnalysisType.Buckling:
                    // Matrix maps to the iterative buckling method, and every other setting maps
                    // to Eigen.
                    var method = m_stdpModel.AnalysisOptions.Get<AnalysisMethod>("BucklingAnalysisMethod") == AnalysisMethod.Matrix ? BucklingAnalysisMethod.Iterative : BucklingAnalysisMethod.Eigen;
                    var iters = m_stdpModel.AnalysisOptions.Get<int>("BucklingAnalysisIterationCount");

                    m_openStaadHandler.PerformBucklingAnalysisEx(method, iters, staadPrintOption);
                    break;

                case AnalysisType.Cable:
                    {
                        var cableAnalysisMethod = m_stdpModel.AnalysisOptions.Get<CableAnalysisMethod>("CableAnalysisMethod");
                        var hasAdvancedOption = cableAnalysisMethod == CableAnalysisMethod.Advanced;
                        // Only Basic reads the Basic keys; any other method reads the Advanced
                        // keys. The advanced flag sent to the handler is set only when the method
                        // is Advanced.
                        var steps = m_stdpModel.AnalysisOptions.Get<int>(cableAnalysisMethod == CableAnalysisMethod.Basic ? "CableAnalysisBasicSteps" : "CableAnalysisAdvancedSteps");
                        var iterations = m_stdpModel.AnalysisOptions.Get<int>(cableAnalysisMethod == CableAnalysisMethod.Basic ? "CableAnalysisBasicIterations" : "CableAnalysisAdvancedIterations");
                        var tolerance = m_stdpModel.AnalysisOptions.Get<double>(cableAnalysisMethod == CableAnalysisMethod.Basic ? "CableAnalysisBasicTolerance" : "CableAnalysisAdvancedTolerance");
                        var sagFactor = m_stdpModel.AnalysisOptions.Get<double>("CableAnalysisSagFactor");
                        var stabilityMatrix = m_stdpModel.AnalysisOptions.Get<double>("CableAnalysisStabilityMatrix");
                        var stabilitySteps = m_stdpModel.AnalysisOptions.Get<int>("CableAnalysisStabilitySteps");
                        var jointModificationFactor = m_stdpModel.AnalysisOptions.Get<double>("CableAnalysisJointModificationFactor");
                        // The arc-distance setting of the Newton-Raphson method becomes true, and
                        // every other setting becomes false.
                        var useTrueArcDistance = m_stdpModel.AnalysisOptions.Get<NewtonRaphsonMethod>("CableAnalysisNewtonRaphsonMethod") == NewtonRaphsonMethod.ArcDistance ? true : false;
                        var includeGeometricStiffness = m_stdpModel.AnalysisOptions.Get<bool>("CableAnalysisGeometricStiffness");
                        bool[] arAdvancedOptions = { useTrueArcDistance, includeGeometricStiffness };
                        // Positional parameter array with integer steps and counts widened to
                        // double. The order matters to the handler: steps, iterations, tolerance,
                        // sag factor, stability matrix, stability steps, joint modification
                        // factor.
                        double[] arParameters = { steps, iterations, tolerance, sagFactor, stabilityMatrix, stabilitySteps, jointModificationFactor };
                        m_openStaadHandler.PerformCableAnalysisEx(Convert.ToInt32(hasAdvancedOption), arAdvancedOptions, arParameters, staadPrintOption);
                        break;
                    }

                case AnalysisType.NonLinear:
                    var ltsteps = m_stdpModel.AnalysisOptions.Get<int>("NonLinearLoadSteps");
                    var iteration = m_stdpModel.AnalysisOptions.Get<int>("NonLinearIterationCount");
                    // Displacement control, tolerance and, below, the target value are each
                    // converted into rUnits before use.
                    var displacement = m_stdpModel.AnalysisOptions.Get<Quantity>("NonLinearDisplacementControl").ConvertTo(rUnits).Value;
                    var ftolerance = m_stdpModel.AnalysisOptions.Get<Quantity>("NonLinearTolerance").ConvertTo(rUnits).Value;
                    var rebuildMatrix = m_stdpModel.AnalysisOptions.Get<RebuildSteps>("NonLinearRebuildSteps") == RebuildSteps.RebuildMatrix;
                    var includeKgMatrix = m_stdpModel.AnalysisOptions.Get<bool>("NonLinearIncludeKgMatrix");

                    bool HasTarget = m_stdpModel.AnalysisOptions.Get<bool>("NonLinearTarget");
                    var tNode = m_stdpModel.AnalysisOptions.Get<int>("NonLinearTargetNode");

                    // A target direction not listed below leaves dofConstraint at 0.
                    int dofConstraint = 0;

                    switch (m_stdpModel.AnalysisOptions.Get<TargetNodeDirection>("NonLinearTargetDirection"))
                    {
                        case TargetNodeDirection.X:
                            dofConstraint = (int)NonlinearAnalysisLoadDirection.KLX_UGX;
                            break;
                        case TargetNodeDirection.Y:
                            dofConstraint = (int)NonlinearAnalysisLoadDirection.KLY_UGY;
                            break;
                        case TargetNodeDirection.Z:
                            dofConstraint = (int)NonlinearAnalysisLoadDirection.KLZ_UGZ;
                            break;
                        case TargetNodeDirection.Mx:
                            dofConstraint = (int)NonlinearAnalysisLoadDirection.RLX_RGX;
                            break;
                        case TargetNodeDirection.My:
                            dofConstraint = (int)NonlinearAnalysisLoadDirection.RLY_RGY;
                            break;
                        case TargetNodeDirection.Mz:
                            dofConstraint = (int)NonlinearAnalysisLoadDirection.RLZ_RGZ;
                            break;
                    }
                    var tValue = m_stdpModel.AnalysisOptions.Get<Quantity>("NonLinearTargetValue").ConvertTo(rUnits).Value;
                    // The target node, direction and value are always read, but they are sent only
                    // when NonLinearTarget is set. Otherwise arOptions stays null. With a target,
                    // the array is node, direction constant and converted value, in that order.
                    object arOptions = null;

                    if (HasTarget)
                    {
                        arOptions = new double[] { tNode, dofConstraint, tValue };
                    }

                    m_openStaadHandler.PerformNonlinearAnalysisEx(staadPrintOption, displacement, iteration, ftolerance,
                                                ltsteps, Convert.ToInt16(rebuildMatrix), Convert.ToInt16(includeKgMatrix), arOptions);

                    break;
            }
        }


        /// <summary>
        /// Sets the direct analysis parameters of the members inside the STAAD model.
        /// </summary>
        private void SetDirectAnalysisParameters()
        {
            // The existing definition is deleted before the analysis type is checked. For any
            // other analysis type, or none, the model therefore ends with no direct analysis definition.
            m_openStaadHandler.DeleteDirectAnalysisDefinition();
            // Maps each yield strength to the beam IDs that share it exactly, so one handler call
            // covers every member with that value.
            var fydMembers = new Dictionary<double, List<int>>();
            var fxMembers = new List<int>();
            if (m_stdpModel.AnalysisOptions == null || !m_stdpModel.AnalysisOptions.Get<AnalysisType>("AnalysisType")
                                .Equals(AnalysisType.DirectAnalysis))
                return;
            foreach (var item in m_modelData.Model.Members)
            {
                // Called once per member during the loop.
                m_runner.Ping();
                var beamData = m_reader.GetBeamInfo(item);
                var beamId = beamData.ID;
                // The axial flag is collected for every member, regardless of its material.
                if (item.DirectAnalysisAttrsAxial)
                {
                    fxMembers.Add(beamId);
                }
                var profileType = item.Material;
                // Members without a material or material profile still contribute to the axial
                // list but never to the yield strength groups.
                if (profileType?.MaterialProfile != null)
                {
                    var propertiesSet = profileType.MaterialProfile.Properties;
                    // If MaterialType is absent, mt stays empty and the lookups below run with an
                    // empty key.
                    var materialName = string.Empty;
                    var mt = string.Empty;
                    if (profileType.Properties.Contains<string>("MaterialType"))
                    {
                        mt = profileType.Properties.Get<string>("MaterialType");
                    }


                    // With the SPro database, the MaterialType string itself serves as the
                    // material name. Otherwise the standard or custom material details give the
                    // name, and any other material type leaves it empty, which never matches
                    // STEEL.
                    if (m_useSProDatabase)
                    {
                        materialName = mt;
                    }
                    else
                    {
                        switch (profileType.Type)
                        {
                            case MaterialType.Standard:
                                var stdMaterialData = m_spcService.StandardMaterials.Details(mt);
                                materialName = stdMaterialData.Material;
                                break;

                            case MaterialType.Custom:
                                var materialData = m_spcService.CustomMaterials.Details(mt);
                                materialName = materialData.Material;
                                break;
                        }
                    }

                    if (materialName.ToUpperInvariant() == "STEEL")
                    {
                        // Fy is read from the material profile's property set. The raw double is
                        // used as the grouping key, so values that differ by rounding form
                        // separate groups.
                        var setValue = propertiesSet.GetValue("Fy");
                        if (setValue > 0.001) // value not just 0.000
                        {
                            if (!fydMembers.ContainsKey(setValue))
                            {
                                fydMembers.Add(setValue, new List<int>());
                            }
                            fydMembers[setValue].Add(beamId);
                        }
                    }
                }
            }
            // One handler call is made for each distinct yield strength, carrying all member IDs
            // collected for it.
            foreach (var item in fydMembers)
            {
                m_openStaadHandler.AddDirectAnalysisDefinitionParameterFyld(item.Value.ToArray(), item.Key);
            }

            // Tau-b follows the same pattern. Values below 0.0001 are skipped, and members sharing
            // an exact value go out in one call, identified by the ID from GetBeamInfo as above.
            var grouping = m_modelData.Model.Members.Where(x => x.DirectAnalysisAttrsTauB >= 0.0001)
                .GroupBy(member => member.DirectAnalysisAttrsTauB);
            foreach (var item in grouping)
            {
                m_openStaadHandler.AddDirectAnalysisDefinitionParameterTauB(item.Select(x => m_reader.GetBeamInfo(x).ID).ToArray(),
                    item.Key);
            }
            // The axial parameter is sent only when at least one member has the axial flag; an
            // empty list sends nothing.
            if (fxMembers.Count > 0)
            {
                m_openStaadHandler.AddDirectAnalysisDefinitionParameterAxial(fxMembers.ToArray());
            }
        }
    }
}
