/*
 * Routes reinforced-concrete beam and column design requests to engine objects that are chosen by
 * the active design code number in modGeneral.CodeID. The constructor creates the beam engine
 * zISBDE and the column engine zISColumnDE, and writes the unit conversion factors into a static
 * on scisde.ModGeneral, so every instance shares the factors from the last one built. Most members
 * pass straight through to zISBDE. Flexure, shear, crack-width and stress checks first branch on
 * the code family (Euro2004, ACI318_99, code 14 or code 15) and may call a family-specific class
 * instead. Column interaction results are read from oDesign3Dcurve, so they reflect whichever
 * design run last replaced that object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MiriTia.AS3600_2018;

namespace LanvoMex
{
	public partial class ScBeamDesManager
	{
		/// <summary>
		/// Copies each named entry of the VB Collection into a new column shear parameter object,
		/// then hands it to the column engine's ductility design. Every key read here must be
		/// present: a missing key makes the Collection indexer throw. An array or list entry of the
		/// wrong type throws an invalid cast exception.
		/// </summary>
		public double[] DesignForDuctilityColl(Collection iCsColumnData, bool rpt = false)
		{
			var ShearData = new scisde.clsShearDesignCollparm();
			ShearData.ColD = Conversions.ToDouble(iCsColumnData["ColD"]);
			ShearData.ColB = Conversions.ToDouble(iCsColumnData["ColB"]);
			ShearData.Shape = Conversions.ToString(iCsColumnData["Shape"]);
			ShearData.ColumnArea = Conversions.ToDouble(iCsColumnData["ColumnArea"]);
			// Direct casts rather than Conversions: the entry must already hold a PointF array (or
			// null), a double array, a List of double and an int array respectively.
			ShearData.BoundaryPt = (PointF[])iCsColumnData["BoundaryPt"];
			ShearData.CornerDia = Conversions.ToDouble(iCsColumnData["CornerDia"]);
			ShearData.SpcRndFac = Conversions.ToDouble(iCsColumnData["SpcRndFac"]);
			ShearData.MaxLnkSpc = Conversions.ToDouble(iCsColumnData["MaxLnkSpc"]);
			ShearData.MinLnkSpc = Conversions.ToDouble(iCsColumnData["MinLnkSpc"]);
			ShearData.TransSxnData = (double[])iCsColumnData["TransSxnData"];
			ShearData.HDuct = Conversions.ToDouble(iCsColumnData["HDuct"]);
			ShearData.BeRequiredFlag = Conversions.ToBoolean(iCsColumnData["BeRequiredFlag"]);
			ShearData.reAssignType = Conversions.ToInteger(iCsColumnData["reAssignType"]);
			ShearData.LnkSpc = Conversions.ToDouble(iCsColumnData["LnkSpc"]);
			ShearData.reLnkDia = Conversions.ToDouble(iCsColumnData["reLnkDia"]);
			ShearData.LinkNo = Conversions.ToInteger(iCsColumnData["LinkNo"]);
			ShearData.DesignAS = Conversions.ToString(iCsColumnData["DesignAS"]);
			ShearData.Zonal = Conversions.ToBoolean(iCsColumnData["Zonal"]);
			ShearData.BundleDuctileLinks = Conversions.ToBoolean(iCsColumnData["BundleDuctileLinks"]);
			ShearData.Dialist = (List<double>)iCsColumnData["Dialist"];
			ShearData.LnkDia = Conversions.ToInteger(iCsColumnData["LnkDia"]);
			ShearData.AxialForce = Conversions.ToDouble(iCsColumnData["AxialForce"]);
			ShearData.LnkLegs = Conversions.ToInteger(iCsColumnData["LnkLegs"]);
			ShearData.LoadTypeEq = Conversions.ToInteger(iCsColumnData["LoadTypeEq"]);
			ShearData.DCH = Conversions.ToInteger(iCsColumnData["DCH"]);
			ShearData.ShearFrame = Conversions.ToInteger(iCsColumnData["ShearFrame"]);
			ShearData.MinBarDia = Conversions.ToDouble(iCsColumnData["MinBarDia"]);
			ShearData.WCLoadComb = Conversions.ToDouble(iCsColumnData["WCLoadComb"]);
			ShearData.RAMMemberFlag = Conversions.ToInteger(iCsColumnData["RAMMemberFlag"]);
			ShearData.LegsACI = (int[])iCsColumnData["LegsACI"];

			// "Rebar" is read only when the Collection has no "SetRebar" key. When "SetRebar" is
			// present, Rebar keeps whatever value the newly built parameter object starts with,
			// and "Rebar" need not exist.
			if (!iCsColumnData.Contains("SetRebar"))
			{
				ShearData.Rebar = Conversions.ToInteger(iCsColumnData["Rebar"]);
			}



			// The result array comes from the engine picked for CodeID in the constructor, for
			// example the AS3600-2018 column engine for code 15.
			return zISColumnDE.DesignForDuctility(ShearData, rpt);

		}


		/// <summary>
		/// Pure pass-through to the column engine, so the diameter and spacing rules are those of
		/// the code chosen at construction.
		/// </summary>
		public scisde.clswShearDiaSpcCollparm GetShearDiaSpc(scisde.clsShearDesignCollparm ShearDesignColl)

		{

			return zISColumnDE.GetShearDiaSpc(ShearDesignColl);
		}

		/// <summary>
		/// Builds a fresh clsDsgManager on every call, replacing the one from the constructor, then
		/// runs the interaction design on it. MaxCapacityRatio, FinalMoments and MaxCriticalID read
		/// CriticalLCDesign from this object, so call them after this method to get the results of
		/// that run.
		/// </summary>
		public object PerFormDesign(double interactionR, int p_iShapeCode, PointF[] p_oShapePoints, PointF[] p_oBarPt, double[] p_dBarArea, double p_dConcGrade, double p_dSteelgrade, double p_dAngle, List<scisde.StructForceColumn> p_oLstforces, double p_ConcGammaFac1, double p_ConcGammaFac2, double p_SteelGammaFac1, double p_SteelGammaFac2, double p_ConcAlfaFac, string[] oPtsCurveInfo, List<PointF[]> p_LstInnerPoints = null)
		{
			// Uses the current CodeID and o_Methode, so a CodeID change after construction takes
			// effect here but not in zISBDE or zISColumnDE.
			oDesign3Dcurve = new scisde.clsDsgManager(LanvoMex.modGeneral.CodeID, o_Methode, 5);
			return oDesign3Dcurve.PerformDesign(interactionR, p_iShapeCode, p_oShapePoints, p_oBarPt, p_dBarArea, p_dConcGrade, p_dSteelgrade, p_dAngle, p_oLstforces, p_ConcGammaFac1, p_ConcGammaFac2, p_SteelGammaFac1, p_SteelGammaFac2, p_ConcAlfaFac, oPtsCurveInfo, 1, false, p_LstInnerPoints);
		}

		/// <summary>
		/// Reads the governing ratio from the last design manager's critical load case. Before any
		/// PerFormDesign call, it reads the manager created in the constructor.
		/// </summary>
		public double MaxCapacityRatio
		{
			get { return oDesign3Dcurve.CriticalLCDesign.MaxCapacityRatio; }
		}

		public double[] MAxFinalMoments
		{
			get
			{
				return FinalMoments();
			}
		}

		/// <summary>
		/// Packs the critical-case results into a new four-element array on each call: [0] critical
		/// degree, [1] actual moment, [2] final moment, [3] CAng. MAxFinalMoments returns the same
		/// layout.
		/// </summary>
		public double[] FinalMoments()
		{

			var Result = new double[4];

			Result[0] = oDesign3Dcurve.CriticalLCDesign.CriticalDegree;
			Result[1] = oDesign3Dcurve.CriticalLCDesign.CriticalMActual;
			Result[2] = oDesign3Dcurve.CriticalLCDesign.CriticalMFinal;
			Result[3] = oDesign3Dcurve.CriticalLCDesign.CriticalCAng;
			return Result;
		}

		/// <summary>
		/// Identifier of the load case that governed the last design run, taken from the same
		/// CriticalLCDesign as the ratio and moments.
		/// </summary>
		public int MaxCriticalID
		{
			get { return oDesign3Dcurve.CriticalLCDesign.CriticalLCID; }
		}

		/// <summary>
		/// All six factors default to 1. They are stored together in one StructUnitConversionFactor
		/// that becomes the shared static value, not per-instance state.
		/// </summary>
		public ScBeamDesManager(double MMFactor = 1, double KNMFactor = 1, double NSQMMFactor = 1, double KNFactor = 1, double SqmmpermFactor = 1, double FtmFactor = 1)
		{
			// o_Methode is set before the design manager is created, because that constructor
			// receives it.
			o_Methode = 1;
			oDesign3Dcurve = new scisde.clsDsgManager(modGeneral.CodeID, o_Methode, 5);
			zISBDE = new scisde.SCBeamDE();

			// Beam engine by code: 2 gives the BS engine, 9 gives IS16, and 15 gives AS3600-2018.
			// Every other code, including the ACI and Euro ones, gets the SCBeamDEIS engine, which
			// is why several methods below branch on the code again.
			switch (modGeneral.CodeID)
			{
				case 2:
					zISBDE = new scisde.SCBeamDEBS();
					break;
				case 9:
					zISBDE = new scisde.SCBeamDEIS16();
					break;
				case 15:
					zISBDE = new MiriTia.AS3600_2018.Beam.ScBeamDEAS3600_2018();
					break;
				default:
					zISBDE = new scisde.SCBeamDEIS();
					break;
			}

			var UnitFactors = new scisde.ModGeneral.StructUnitConversionFactor();
			UnitFactors.m_mmFactor = MMFactor;
			UnitFactors.m_KnFactor = KNFactor;
			UnitFactors.m_KnmFactor = KNMFactor;
			UnitFactors.m_NSqmmFactor = NSQMMFactor;
			UnitFactors.m_SqmmMFactor = SqmmpermFactor;
			UnitFactors.m_FtFactor = FtmFactor;
			// Static assignment: building a second manager overwrites the factors seen by every
			// existing one.
			scisde.ModGeneral.UnitConversionFactor = UnitFactors;

			// Sets the code flags on whichever beam engine the switch chose, so it must come after
			// the switch.
			zISBDE.SetCodeFlag(modGeneral.CodeID, modGeneral.CPFlag);

			// The column engine is chosen separately from the beam engine. For example, code 4
			// uses the ACI column engine, while its beam engine is the IS one.
			switch (modGeneral.CodeID)
			{
				case 2:
					zISColumnDE = new scisde.ScColDEBS();
					break;
				case 4:
				case 11:
					zISColumnDE = new scisde.ScColDEACI(modGeneral.CodeID);
					break;
				case 10:
				case 12:
					zISColumnDE = new scisde.ScColDEACI2014(modGeneral.CodeID);
					break;
				case 18:
				case 19:
					zISColumnDE = new scisde.ScColDEACI2019(modGeneral.CodeID);
					break;
				case 14:
					zISColumnDE = new scisde.ScColDENSCP2015(modGeneral.CodeID);
					break;
				case 15:
					zISColumnDE = new MiriTia.AS3600_2018.Column.ScColDEAS3600_2018(modGeneral.CodeID);
					break;
				case 9:
					zISColumnDE = new scisde.ScColDEIS16();
					break;
				default:
					// Only codes not listed above reach this test. Euro2004-type codes get the
					// Euro column engine and all the rest get the IS engine.
					if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004)
					{
						zISColumnDE = new scisde.ScColDEEuro(modGeneral.CodeID);
					}
					else
					{
						zISColumnDE = new scisde.ScColDEIS();
					}
					break;
			}

			// The column engine receives the same CodeID and CPFlag as the beam engine, plus a
			// third argument of 0.
			zISColumnDE.SetCodeFlag(modGeneral.CodeID, modGeneral.CPFlag, 0);
		}

		public double LengthTolerence()
		{
			return zISBDE.LengthTolerence;
		}

		/// <summary>
		/// Getter and setter both go to the current beam engine, so a table set here is lost when a
		/// new manager and engine are built.
		/// </summary>
		public Hashtable BarNoTable
		{
			get { return zISBDE.BarNoTable; }
			set { zISBDE.BarNoTable = value; }
		}


		//][ Public Method]

		//- get FlangedFlexureAst

		public scisde.clsFlangedFlexureResult GetFlangedFlexureAst(scisde.clsBeamDesignParameter wBeamColl, scisde.clsDesignForceParameter wDesignForcesColl)
		{
			return zISBDE.GetFlangedFlexureAst(wBeamColl, wDesignForcesColl);
		}
		/// <summary>
		/// For Euro2004, ACI318_99-type codes, code 14 and code 15, one design force is wrapped as
		/// a single-element array and run through GetFlexureAstALLLC. A single case and an all-case
		/// design therefore share one path. Other codes call the beam engine directly.
		/// </summary>
		public scisde.clsFlangedFlexureResult GetFlexureAst(scisde.clsBeamDesignParameter wBeamColl, scisde.clsDesignForceParameter wDesignForcesColl)
		{
			scisde.clsFlangedFlexureResult FlexureResult;
			// The non-short-circuit | evaluates all four conditions every time. Any one being true
			// selects the all-load-case path.
			if (LanvoMex.modGeneral.GetDesignCodeType() == LanvoMex.modGeneral.DesignCodeType.Euro2004 | TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.ACI318_99 | modGeneral.CodeID == 14 | modGeneral.CodeID == 15)
			{
				var tempFroce = new scisde.ModGeneral.StructForce();
				var tempAllForceColl = new List<scisde.ModGeneral.StructForce>();
				tempFroce.Mu = wDesignForcesColl.Moment;
				tempFroce.Tu = wDesignForcesColl.Torsion;
				// Axial force is copied only for ACI318_99, code 14 and code 15. On the Euro path,
				// AxFu keeps the default of a new StructForce.
				if (TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.ACI318_99 || modGeneral.CodeID == 14 || modGeneral.CodeID == 15)
				{
					tempFroce.AxFu = wDesignForcesColl.AxialForce;
				}
				tempFroce.BeamNo = wDesignForcesColl.BeamNo;
				tempFroce.iLCType = wDesignForcesColl.LCType;
				tempAllForceColl.Add(tempFroce);
				// The result for the one-element array is returned as the result for this force.
				FlexureResult = GetFlexureAstALLLC(wBeamColl, tempAllForceColl.ToArray());
			}
			else
			{
				FlexureResult = zISBDE.GetFlexureAst(wBeamColl, wDesignForcesColl);
			}

			return FlexureResult;

		}
		public double MomentIgnoreValue
		{
			get { return zISBDE.MomentIgnoreValue; }
		}
		//- get Cantilever Length For Capacity Design

		public double CantileverLength
		{
			get { return zISBDE.CantileverLength; }
		}


		/// <summary>
		/// The second argument to the engine is fixed at 2 for every caller.
		/// </summary>
		public double getMaxBarspacingForCrackControl(double wFy)
		{

			//'---Calculates the maximum spacing in which tension steel may be placed
			return zISBDE.getMaxBarspacingForCrackControl(wFy, 2);

		}

		public double[] getSkinReinforcement(double wFy, double wCover)
		{
			return zISBDE.getSkinReinforcement(wFy, wCover);

		}

		public double GetSFRActualSpacing(DataTable wReinfDt, int wBeamNo, double wM2, double wCover, double wDepth)
		{
			return zISBDE.GetSFRActualSpacing(wReinfDt, wBeamNo, wM2, wCover, wDepth);
		}

		public double getXmax(double wSteelGrade)
		{
			return zISBDE.getXmax(wSteelGrade);

		}


		//- Init one time

		public bool InitDesignEngine(double wMinPt, double wMaxPt, double wNominalPt, Collection pDesColl)
		{

			// Percentage limits are stored on the beam engine, and the four Euro seismic fields
			// are reset to defaults on each call. Any key missing from pDesColl therefore falls
			// back to 0.1, 0.1, 1 and 1, not to the previous call's values.
			zISBDE.MinPt = wMinPt;
			zISBDE.MaxPt = wMaxPt;
			zISBDE.NominalPt = wNominalPt;
			dTimePeriod1 = 0.1;
			dTimePeriod2 = 0.1;
			dAlphau = 1;
			iStructType = 1;

			bool InitDesignEngine = default;
			var EURODesignCoeffs = new scisde.ModGeneral.StructDesignCoeffs();
			// A new coefficients object is built on each call. Only the keys present in pDesColl
			// override its fields.
			EURODesignCoeffs.ElementID = 1; // '-- Force Element ID

			// With an empty pDesColl, nothing below runs and the shared
			// scisde.ModGeneral.EURODesignCoeffs keeps its earlier value. The four fields above
			// still take their defaults.
			if (pDesColl.Count > 0)
			{
				if (pDesColl.Contains("DuctileHighCode"))
				{
					zISBDE.zDuctileHighCode = Conversions.ToInteger(pDesColl["DuctileHighCode"]);
				}

				if (pDesColl.Contains("GamaConc"))
				{
					EURODesignCoeffs.GamaConc = Conversions.ToDouble(pDesColl["GamaConc"]);
				}

				if (pDesColl.Contains("GamaSteel"))
				{
					EURODesignCoeffs.GamaSteel = Conversions.ToDouble(pDesColl["GamaSteel"]);
				}

				if (pDesColl.Contains("GamaConcEq"))
				{
					EURODesignCoeffs.GamaConcEq = Conversions.ToDouble(pDesColl["GamaConcEq"]);
				}

				if (pDesColl.Contains("GamaSteelEq"))
				{
					EURODesignCoeffs.GamaSteelEq = Conversions.ToDouble(pDesColl["GamaSteelEq"]);
				}

				if (pDesColl.Contains("Alhpacc"))
				{
					EURODesignCoeffs.Alhpacc = Conversions.ToDouble(pDesColl["Alhpacc"]);
				}

				if (pDesColl.Contains("Alphacw"))
				{
					EURODesignCoeffs.Alphacw = Conversions.ToDouble(pDesColl["Alphacw"]);
				}

				if (pDesColl.Contains("Alphact"))
				{
					EURODesignCoeffs.Alphact = Conversions.ToDouble(pDesColl["Alphact"]);
				}

				if (pDesColl.Contains("CrackK3"))
				{
					EURODesignCoeffs.CrackK3 = Conversions.ToDouble(pDesColl["CrackK3"]);
				}

				if (pDesColl.Contains("CrackK4"))
				{
					EURODesignCoeffs.CrackK4 = Conversions.ToDouble(pDesColl["CrackK4"]);
				}

				if (pDesColl.Contains("EnTimePeriod1"))
				{
					dTimePeriod1 = Conversions.ToDouble(pDesColl["EnTimePeriod1"]);
				}

				if (pDesColl.Contains("EnTimePeriod2"))
				{
					dTimePeriod2 = Conversions.ToDouble(pDesColl["EnTimePeriod2"]);
				}

				if (pDesColl.Contains("EnAlpha"))
				{
					dAlphau = Conversions.ToDouble(pDesColl["EnAlpha"]);
				}

				// Read as a double and stored in iStructType.
				if (pDesColl.Contains("EnBuildingType"))
				{
					iStructType = Conversions.ToDouble(pDesColl["EnBuildingType"]);
				}

				if (pDesColl.Contains("EnZFact"))
				{
					EURODesignCoeffs.EnZFact = Conversions.ToDouble(pDesColl["EnZFact"]);
				}

				if (pDesColl.Contains("EnFywdFact"))
				{
					EURODesignCoeffs.EnFywdFact = Conversions.ToDouble(pDesColl["EnFywdFact"]);
				}

				// Code 17 always sets K1factor to this fixed value, whatever pDesColl holds.
				if (modGeneral.CodeID == 17)
				{
					EURODesignCoeffs.K1factor = 0.12;
				}

				// Publishes the coefficients to a static shared by all design classes, replacing
				// the whole object, not single fields.
				scisde.ModGeneral.EURODesignCoeffs = EURODesignCoeffs;
			}
			return InitDesignEngine;


		}

		public bool BarMinSpacingCriteria(int wDia, int wNoOfBars, double zBreadth, double wm2, double wcover)
		{
			return zISBDE.BarMinSpacingCriteria(wDia, wNoOfBars, zBreadth, wm2, wcover);
		}

		public bool BarMaxSpacingCriteria(int wDia, int wNoOfBars, double wBreadth, double wm2, double wcover, double wHSpc, bool bEditFlag = false)
		{
			return zISBDE.BarMaxSpacingCriteria(wDia, wNoOfBars, wBreadth, wm2, wcover, wHSpc, bEditFlag);
		}


		public double getMaxSpacing(double StlGrade, double wCover, double wDia)
		{

			return zISBDE.getMaxSpacing(StlGrade, wCover, wDia);
		}



		/// <summary>
		/// Picks the crack-width routine by code family. Euro2004 uses the Euro base class,
		/// ACI318_99 or code 14 uses the ACI base class, code 15 uses the AS3600-2018 class, and
		/// anything else uses the beam engine. TNoOfBarBot, TDiaOfBarBot, the concrete ages,
		/// environmentCondition and concretePropertiesAt28Days are passed only on the code 15 path.
		/// </summary>
		public scisde.clsOutputCrackWidth CrackWidthCalc(double Width, double Depth, double BMUnfactored, double Cover, double NoOfBarBot, double DiaOfBarBot, double AstCompression, double ConcreteGrade, double ReinfoGrade, double EffectiveDepth, double PermissibleCrack, double ConcreteGradeSigma, double AstRequired, double EDepthDash, double AstMaxPt, double TNoOfBarBot, double TDiaOfBarBot, double ConcreteAgeAtMoment, double concreteAgeAtLoading, int environmentCondition, DataTable concretePropertiesAt28Days, string[] wTempReinfArray = null)
		{
			scisde.clsOutputCrackWidth WorkingStressCheck;

			if (modGeneral.GetDesignCodeType() == modGeneral.DesignCodeType.Euro2004)
			{
				scisde.clsEuroBaseDSG eurobaseDsg = new scisde.clsEuroBaseDSG();
				// Code 17 is a Euro2004 code that swaps in the German DIN variant. It is held in
				// the base-class variable, so the same call goes to that object.
				if (modGeneral.CodeID == 17)
				{
					eurobaseDsg = new scisde.clsEuroGermanDIN();
				}
				WorkingStressCheck = eurobaseDsg.CrackWidthCalcEN(Width, Depth, BMUnfactored, Cover, NoOfBarBot, DiaOfBarBot, AstCompression, ConcreteGrade, ReinfoGrade, EffectiveDepth, PermissibleCrack, ConcreteGradeSigma, AstRequired, EDepthDash, AstMaxPt, wTempReinfArray, 0.0);
			}
			else if (TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.ACI318_99 | modGeneral.CodeID == 14)
			{
				WorkingStressCheck = new scisde.clsACIBaseDSG(LanvoMex.modGeneral.CodeID).CrackWidthCalc(Width, Depth, BMUnfactored, Cover, NoOfBarBot, DiaOfBarBot, AstCompression, ConcreteGrade, ReinfoGrade, EffectiveDepth, PermissibleCrack, ConcreteGradeSigma, AstRequired, EDepthDash, AstMaxPt, wTempReinfArray);
			}
			else if (modGeneral.CodeID == 15)
			{
				// The int is cast straight to the environment enum. C# permits this for any value,
				// so an out-of-range number reaches the calculation unchanged.
				WorkingStressCheck = new MiriTia.AS3600_2018.clsAS3600_2018BaseDSG().CrackWidthCalcAUS(Width, Depth, BMUnfactored, Cover, NoOfBarBot, DiaOfBarBot, AstCompression, ConcreteGrade, ReinfoGrade, EffectiveDepth, PermissibleCrack, ConcreteGradeSigma, AstRequired, EDepthDash, AstMaxPt, TNoOfBarBot, TDiaOfBarBot, ConcreteAgeAtMoment, concreteAgeAtLoading, (clsAS3600_2018BaseDSG.EnvirionmentCondition)environmentCondition, concretePropertiesAt28Days, wTempReinfArray, 0.0);
			}
			else
			{
				WorkingStressCheck = zISBDE.CrackWidthCalc(Width, Depth, BMUnfactored, Cover, NoOfBarBot, DiaOfBarBot, AstCompression, ConcreteGrade, ReinfoGrade, EffectiveDepth, PermissibleCrack, ConcreteGradeSigma, AstRequired, EDepthDash, AstMaxPt, wTempReinfArray);
			}
			return WorkingStressCheck;
		}


		/// <summary>
		/// Unlike the neighbouring checks, this one never branches on the code and always uses the
		/// beam engine chosen at construction.
		/// </summary>
		public scisde.clsOutputCrackWidth CWIRSCalc(double Width, double Depth, double BMUnfactored, double Cover, double NoOfBarBot, double DiaOfBarBot, double AstCompression, double ConcreteGrade, double ReinfoGrade, double EffectiveDepth, double PermissibleCrack, double ConcreteGradeSigma, double AstRequired, double EDepthDash, double AstMaxPt, double dMg, double dMq, double dCeff, string[] wTempReinfArray = null, double IRS_LoadCombId = 0)
		{

			return zISBDE.CWIRSCalc(Width, Depth, BMUnfactored, Cover, NoOfBarBot, DiaOfBarBot, AstCompression, ConcreteGrade, ReinfoGrade, EffectiveDepth, PermissibleCrack, ConcreteGradeSigma, AstRequired, EDepthDash, AstMaxPt, dMg, dMq, dCeff, wTempReinfArray, IRS_LoadCombId);
		}

		/// <summary>
		/// Same code-family routing as CrackWidthCalc, but the Euro and ACI/14 branches call stress
		/// methods on the beam engine. dCeff goes to every branch except code 15, and IRSFlag only
		/// to the final branch.
		/// </summary>
		public scisde.clsOutputCrackWidth StressIRSCalc(double Width, double Depth, double BMUnfactored, double Cover, double NoOfBarBot, double DiaOfBarBot, double AstCompression, double ConcreteGrade, double ReinfoGrade, double EffectiveDepth, double PermissibleCrack, double ConcreteGradeSigma, double AstRequired, double EDepthDash, double AstMaxPt, double dCeff, double TNoOfBarBot, double TDiaOfBarBot, double ConcreteAgeAtMoment, double concreteAgeAtLoading, int environmentCondition, DataTable concretePropertiesAt28Days, string[] wTempReinfArray = null, double Stress_LoadCombId = 0, bool IRSFlag = false)
		{
			scisde.clsOutputCrackWidth StressIRSCalc;
			if (LanvoMex.modGeneral.GetDesignCodeType() == LanvoMex.modGeneral.DesignCodeType.Euro2004)
			{
				StressIRSCalc = zISBDE.StressCrackWidthCalcEN(Width, Depth, BMUnfactored, Cover, NoOfBarBot, DiaOfBarBot, AstCompression, ConcreteGrade, ReinfoGrade, EffectiveDepth, PermissibleCrack, ConcreteGradeSigma, AstRequired, EDepthDash, AstMaxPt, dCeff, wTempReinfArray, Stress_LoadCombId);
			}
			else if (TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.ACI318_99 | modGeneral.CodeID == 14)
			{
				StressIRSCalc = zISBDE.StresslimitCalc(Width, Depth, BMUnfactored, Cover, NoOfBarBot, DiaOfBarBot, AstCompression, ConcreteGrade, ReinfoGrade, EffectiveDepth, PermissibleCrack, ConcreteGradeSigma, AstRequired, EDepthDash, AstMaxPt, dCeff, wTempReinfArray, Stress_LoadCombId);
			}
			else if (modGeneral.CodeID == 15)
			{
				// The code 15 path builds a new AS3600-2018 object, takes the extra bar, age and
				// environment inputs, and passes Stress_LoadCombId as the last argument.
				StressIRSCalc = new MiriTia.AS3600_2018.clsAS3600_2018BaseDSG().StressCrackWidthCalcAUS(Width, Depth, BMUnfactored, Cover, NoOfBarBot, DiaOfBarBot, AstCompression, ConcreteGrade, ReinfoGrade, EffectiveDepth, PermissibleCrack, ConcreteGradeSigma, AstRequired, EDepthDash, AstMaxPt, TNoOfBarBot, TDiaOfBarBot, ConcreteAgeAtMoment, concreteAgeAtLoading, (clsAS3600_2018BaseDSG.EnvirionmentCondition)environmentCondition, concretePropertiesAt28Days, wTempReinfArray, 0.0, Stress_LoadCombId);
			}
			else
			{
				StressIRSCalc = zISBDE.StressIRSCalc(Width, Depth, BMUnfactored, Cover, NoOfBarBot, DiaOfBarBot, AstCompression, ConcreteGrade, ReinfoGrade, EffectiveDepth, PermissibleCrack, ConcreteGradeSigma, AstRequired, EDepthDash, AstMaxPt, dCeff, wTempReinfArray, Stress_LoadCombId, IRSFlag);
			}
			return StressIRSCalc;
		}
		/// <summary>
		/// Mirrors GetFlexureAst for shear. For ACI318_99, Euro2004, code 14 and code 15, one force
		/// carrying torsion, shear, axial force and ShearMoment as Mu is wrapped in a one-element
		/// array for GetAsvAllLC. Other codes use the beam engine's GetAsv.
		/// </summary>
		public scisde.clsASVResult GetAsv(scisde.clsBeamDesignParameter wBeamColl, scisde.clsDesignForceParameter wDesignForcesColl)
		{
			scisde.clsASVResult ShearResult;
			if (TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.ACI318_99 | LanvoMex.modGeneral.GetDesignCodeType() == LanvoMex.modGeneral.DesignCodeType.Euro2004 | modGeneral.CodeID == 14 | modGeneral.CodeID == 15)
			{
				var tempFroce = new scisde.ModGeneral.StructForce();
				var tempAllForceColl = new List<scisde.ModGeneral.StructForce>();
				// Any exception while copying fields is swallowed, and the force is still added
				// with only the fields set before the failure.
				try
				{
					tempFroce.Tu = wDesignForcesColl.Torsion;
					tempFroce.Vu = wDesignForcesColl.Shear;
					tempFroce.AxFu = wDesignForcesColl.AxialForce;
					tempFroce.BeamNo = wDesignForcesColl.BeamNo;
					tempFroce.iLCType = wDesignForcesColl.LCType;
					tempFroce.Mu = wDesignForcesColl.ShearMoment;
				}
				catch (Exception ex)
				{
				}
				tempAllForceColl.Add(tempFroce);
				ShearResult = GetAsvAllLC(wBeamColl, tempAllForceColl.ToArray());
			}
			else
			{
				ShearResult = zISBDE.GetAsv(wBeamColl, wDesignForcesColl);
			}

			return ShearResult;

		}

		public bool IsShearDuctilitySpacingCriteriaIS13920(bool wEndZoneFlag, bool pDuctileFlag, double wSpacing, double wMinDia, double wEffectiveDepth, double pDepth, double pMaxSpacing, double pMinSpacing)
		{
			return zISBDE.IsShearDuctilitySpacingCriteriaIS13920(wEndZoneFlag, pDuctileFlag, wSpacing, wMinDia, wEffectiveDepth, pDepth, pMaxSpacing, pMinSpacing);
		}

		//- get Shear Force

		public double getVus(Collection wBeamColl, Collection wDesignParametersColl, Collection wDesignForcesColl)
		{
			return zISBDE.GetVus(wBeamColl, wDesignParametersColl, wDesignForcesColl);
		}

		public Collection CalculateShearSpacing(scisde.clsBeamDesignParameter wBeamColl)
		{
			return zISBDE.CalculateShearSpacing(wBeamColl);
		}

		//- get Min Pt

		public double getMinPt(double wGradeOfSteel)
		{
			double getMinPt;

			try
			{
				getMinPt = zISBDE.getMinPt(wGradeOfSteel);
			}
			catch (Exception ex)
			{
				getMinPt = 0;
			}

			return getMinPt;
		}

		//- get Max Pt

		public double getMaxPt()
		{
			double getMaxPt;

			// Same pattern as getMinPt: an engine exception is turned into a returned 0.
			try
			{
				getMaxPt = zISBDE.getMaxPt();

			}
			catch (Exception ex)
			{
				getMaxPt = 0;
			}
			return getMaxPt;
		}

		public scisde.clsCouplerBeamDiagonalResult GetCouplerBeamDiagonalBarsDesign(scisde.clsBeamDesignParameter wBeamColl, scisde.clsDesignForceParameter wDesignForcesColl)
		{
			// Starts from a new empty result, which is returned unchanged for code 15 or when the
			// design call throws, because the catch discards the exception.
			var DiagonalBarResult = new scisde.clsCouplerBeamDiagonalResult();
			try
			{
				// ACI318_99, Euro2004 and code 14 call CouplerBeamDiagonalBarsDesign. All other
				// codes except 15 call the differently named GetCouplerBeamDiagonalBarsDesign on
				// the same engine.
				if (TorviRel.modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == TorviRel.modDesignCodeType.DesignCodeType.ACI318_99 | LanvoMex.modGeneral.GetDesignCodeType() == LanvoMex.modGeneral.DesignCodeType.Euro2004 | modGeneral.CodeID == 14)
				{
					DiagonalBarResult = zISBDE.CouplerBeamDiagonalBarsDesign(wBeamColl, wDesignForcesColl);
				}
				else if (modGeneral.CodeID == 15)
				{
					// not required as of now
				}
				else
				{
					DiagonalBarResult = zISBDE.GetCouplerBeamDiagonalBarsDesign(wBeamColl, wDesignForcesColl);
				}
			}
			catch (Exception ex)
			{
			}
			return DiagonalBarResult;

		}



		public scisde.clsCouplerBeamDiagonalLinkDesignResult GetCouplerBeamDiagonalLinksDesign(scisde.clsBeamDesignParameter wCoupReinColl)
		{
			// Each ACI edition and NSCP 2015 builds its own base design class for this call. Code
			// 15 leaves the result at its default value, and every other code asks the beam
			// engine.
			scisde.clsCouplerBeamDiagonalLinkDesignResult ISCouplerBeamDiagonalLinkDesignResult = default;
			switch (modGeneral.CodeID)
			{
				case 4:
				case 11:
					ISCouplerBeamDiagonalLinkDesignResult = new scisde.clsACIBaseDSG(modGeneral.CodeID).GetCouplerBeamDiagonalLinksDesign(wCoupReinColl);
					break;
				case 10:
				case 12:
					ISCouplerBeamDiagonalLinkDesignResult = new scisde.clsACI2014BaseDSG(modGeneral.CodeID).GetCouplerBeamDiagonalLinksDesign(wCoupReinColl);
					break;
				case 18:
				case 19:
					ISCouplerBeamDiagonalLinkDesignResult = new scisde.clsACI2019BaseDSG(modGeneral.CodeID).GetCouplerBeamDiagonalLinksDesign(wCoupReinColl);
					break;
				case 14:
					ISCouplerBeamDiagonalLinkDesignResult = new scisde.clsNSCP2015BaseDSG(modGeneral.CodeID).GetCouplerBeamDiagonalLinksDesign(wCoupReinColl);
					break;
				case 15:
					// Not required as of now
					break;
				default:
					ISCouplerBeamDiagonalLinkDesignResult = zISBDE.GetCouplerBeamDiagonalLinksDesign(wCoupReinColl);
					break;
			}
			return ISCouplerBeamDiagonalLinkDesignResult;
		}


		//- ----------Design----- Cantilever Model

		public Collection DesignCantileverBeam(Collection wBeamColl, Collection wDesignParametersColl, Collection wDesignForcesColl)
		{
			// Returns a new, empty Collection. None of the three arguments is read.
			Collection DesignCantileverBeam = new Collection();
			return DesignCantileverBeam;
		}

		//- ----------Design----- Corbel Model

		public Collection DesignCorbelBeam(Collection wBeamColl, Collection wDesignParametersColl, Collection wDesignForcesColl)
		{
			// Same behaviour as DesignCantileverBeam: a new, empty Collection whatever the inputs.
			Collection DesignCorbelBeam = new Collection();
			return DesignCorbelBeam;
		}
	}
}
