/*
 * Redesigns beams that failed in flexure, and finds the governing shear and torsion stirrup design
 * across load combinations. DesignFlexureFailedBeam reads section and material settings from the
 * collections and DataSet tables, fills two reusable parameter objects, and steps each beam
 * through its layer range. For each layer it computes the required Ast through
 * zISBDE.GetFlexureAst or GetFlexureAstALLLC, depending on the code, and checks it against
 * getFlexureReinforcement, writing the outcome back into pBeam. GetAsvAllLC converts the section
 * to scaled units and picks a shear design class by CodeID. It runs that class over every load
 * combination, keeps the governing one and copies its report values into a clsASVResult. The
 * DuctileHighCodeACI member is set at the start of GetAsvAllLC and set back to 0 just before it
 * returns.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MiriTia.AS3600_2018;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using scisde;
using TorviRel;
using static scisde.ModGeneral;

namespace LanvoMex
{
	public partial class ScBeamDesManager
	{
		/// <summary>
		/// For each beam, tries layer counts from MinLayer up to MaxLayer and stops at the first
		/// layer whose bar arrangement exceeds the required Ast, setting FinalLayer and DesignFlag
		/// to true. If no layer succeeds, DesignFlag ends false and FinalLayer keeps its earlier
		/// value. The pBeam elements are changed in place, and the same array is returned.
		/// </summary>
		public Beam[] DesignFlexureFailedBeam(Collection wBeamDimColl, Collection wDesignColl, DataSet dsBeam, ref Beam[] pBeam, double wTempDia)
		{
			Conversions.ToBoolean(wBeamDimColl["DeepBeamDesignFlag"]);
			// Torsion is dropped only when TorsionFlag is true and the beam's absolute torsion is
			// below IgnorableTorsion; see the checks inside the layer loop.
			bool torsionFlag = Conversions.ToBoolean(wBeamDimColl["TorsionFlag"]);
			double ignorableTorsion = Conversions.ToDouble(wBeamDimColl["IgnorableTorsion"]);
			// DataSet.Tables returns null for a missing name, so a missing table surfaces later as
			// an exception at its first Select, Compute or Rows access.
			DataTable autoDesignTable = dsBeam.Tables["AutoDesign"];
			DataTable designMasterTable = dsBeam.Tables["Design_Master"];
			DataTable groupedBeamTable = dsBeam.Tables["GroupedBeam_Master"];
			DataTable beamDesignTable = dsBeam.Tables["Beam_Design_Master"];
			double m2 = Conversions.ToDouble(wBeamDimColl["M2"]);
			double designDia = Conversions.ToDouble(wBeamDimColl["MaxDia"]);
			double cover = Conversions.ToDouble(wBeamDimColl["Cover"]);
			double xMax = Conversions.ToDouble(wBeamDimColl["XMax"]);
			double tcMax = Conversions.ToDouble(wBeamDimColl["TcMax"]);
			double concreteGrade = Conversions.ToDouble(wBeamDimColl["ConcreteGrade"]);
			double steelGrade = Conversions.ToDouble(wBeamDimColl["SteelGrade"]);
			double stirrupDia = Conversions.ToDouble(wBeamDimColl["StirrupDia"]);
			// Bar diameter table handed to getFlexureReinforcement for every beam and layer.
			DataTable source = dsBeam.Tables["Flexure_BarDia"];
			double steelStrength = Conversions.ToDouble(wDesignColl["SStrength"]);
			// Computed once with a fixed last argument of 16.0, so every beam and layer is checked
			// against the same maximum spacing.
			double maxSpacing = getMaxSpacing(steelStrength, cover, 16.0);
			// MinPt and MaxPt are read once from zISBDE and shared by all beams.
			double maxPt = zISBDE.MaxPt;
			double minPt = zISBDE.MinPt;
			double stabilityFactor = Conversions.ToDouble(wBeamDimColl["StabilityFactor"]);
			// These objects are created once and reused for every beam and layer. A value set for
			// one beam stays on the object until a later beam overwrites it. For example,
			// ClearSpan on designParameter is set only in the flanged branch.
			clsDesignForceParameter forceParameter = new clsDesignForceParameter();
			new Collection();
			clsBeamDesignParameter beamParameter = new clsBeamDesignParameter();
			clsBeamDesignParameter designParameter = new clsBeamDesignParameter();
			clsFlangedFlexureResult flexureResult = default(clsFlangedFlexureResult);
			int flangeBeamType = 1;
			int supportType = 1;
			// Counts distinct GR_BeamNo values in AutoDesign. No rows gives 0, one distinct beam
			// gives 1, and two or more give 2. For example, rows for beams 5, 5 and 7 give two
			// distinct values and supportType 2. The initial values above are always overwritten.
			DataTable beamNoTable = autoDesignTable.DefaultView.ToTable(true, "GR_BeamNo");
			supportType = 0;
			if (beamNoTable.Rows.Count == 1)
			{
				supportType = 1;
			}
			else if (beamNoTable.Rows.Count >= 2)
			{
				supportType = 2;
			}
			// Integer overflow in this block throws OverflowException instead of wrapping.
			checked
			{
				// With an empty pBeam, lastBeam is -1, the loop does not run and the array comes
				// back unchanged.
				int lastBeam = pBeam.GetLength(0) - 1;
				for (int i = 0; i <= lastBeam; i++)
				{
					// Both lookups assume at least one matching row; indexing [0] on an empty
					// result throws.
					DataRow[] designRows = designMasterTable.Select("GR_BeamNo = " + Conversions.ToString(pBeam[i].BeamID));
					DataRow[] groupedRows = groupedBeamTable.Select("GroupedBeamID = " + Conversions.ToString(pBeam[i].BeamID));
					double depth = Conversions.ToDouble(designRows[0]["Depth"]);
					double breadth = Conversions.ToDouble(designRows[0]["Breadth"]);
					double df = Conversions.ToDouble(designRows[0]["DF"]);
					double beamLength = Conversions.ToDouble(autoDesignTable.Compute("Max(Location)", "GR_BeamNo = " + Conversions.ToString(pBeam[i].BeamID)));
					double clearSpan = Conversions.ToDouble(designRows[0]["ClearSpan"]);
					double startSupportDim = Conversions.ToDouble(groupedRows[0]["StSuppDim1"]);
					double endSupportDim = Conversions.ToDouble(groupedRows[0]["EndSuppDim2"]);
					flangeBeamType = Conversions.ToInteger(designRows[0]["FlangeBeamType"]);
					// NominalSteel and the mid-span divisor always come from the first
					// Beam_Design_Master row, so every beam uses the same values.
					double nominalSteel = Conversions.ToDouble(beamDesignTable.Rows[0]["NominalSteel"]);
					double midSpanLength = Conversions.ToDouble(Operators.DivideObject(beamLength, beamDesignTable.Rows[0]["BSCL_MidSpan"]));
					double[] spanParts = new double[2] { midSpanLength, beamLength - midSpanLength };
					spanParts[0] = Math.Round(spanParts[0], 5);
					spanParts[1] = Math.Round(spanParts[1], 5);
					// The design length is the clear span plus half of each support width. For
					// example, a clear span of 5.0 with supports of 0.3 and 0.4 gives 5.0 + 0.15 +
					// 0.2 = 5.35.
					beamLength = clearSpan + startSupportDim / 2.0 + endSupportDim / 2.0;
					beamParameter.Breadth = breadth;
					beamParameter.Depth = depth;
					beamParameter.Cover = cover;
					beamParameter.M2 = m2;
					beamParameter.MaxDia = designDia;
					beamParameter.DF = df;
					beamParameter.StirrupDia = stirrupDia;
					beamParameter.XMax = xMax;
					beamParameter.TcMax = tcMax;
					beamParameter.BeamLength = beamLength;
					// Flange types 1 and 2 fill designParameter with lengths and support widths
					// multiplied by 1000 (5.35 becomes 5350). Other types get the unscaled length.
					// Only the else branch sets MinPt and MaxPt on beamParameter.
					if (flangeBeamType == 1 || flangeBeamType == 2)
					{
						designParameter.DF = df;
						designParameter.Depth = depth;
						designParameter.Breadth = breadth;
						designParameter.ClearSpan = clearSpan * 1000.0;
						designParameter.BeamLength = beamLength * 1000.0;
						designParameter.Cover = cover;
						designParameter.RightSupportDim = endSupportDim * 1000.0;
						designParameter.LeftSupportDim = startSupportDim * 1000.0;
						// Both 1 and 2 map to true; only an empty AutoDesign table gives false.
						designParameter.SupportType = supportType != 0;
						designParameter.BeamType = flangeBeamType;
						designParameter.M2 = m2;
						designParameter.MaxDia = designDia;
						designParameter.StirrupDia = stirrupDia;
						designParameter.XMax = xMax;
						designParameter.TcMax = tcMax;
						designParameter.MinPt = minPt;
						designParameter.MaxPt = maxPt;
					}
					else
					{
						designParameter.Breadth = breadth;
						designParameter.Depth = depth;
						designParameter.Cover = cover;
						designParameter.M2 = m2;
						designParameter.MaxDia = designDia;
						designParameter.DF = df;
						designParameter.StirrupDia = stirrupDia;
						designParameter.XMax = xMax;
						designParameter.TcMax = tcMax;
						designParameter.BeamLength = beamLength;
						designParameter.MinPt = minPt;
						designParameter.MaxPt = maxPt;
						beamParameter.MinPt = minPt;
						beamParameter.MaxPt = maxPt;
					}
					// NominalPt is set on both objects whichever branch ran, because either may be
					// passed to the flexure routine.
					designParameter.NominalPt = nominalSteel;
					beamParameter.NominalPt = nominalSteel;
					int minLayer = pBeam[i].MinLayer;
					int maxLayer = pBeam[i].MaxLayer;
					// If MinLayer is greater than MaxLayer the loop never runs, and DesignFlag
					// keeps whatever value it had before this call.
					for (int j = minLayer; j <= maxLayer; j++)
					{
						// Effective depths are recomputed for each layer count j. The dash value
						// depends only on m2, j and cover, not on the section depth.
						double effectiveDepth = zISBDE.GetEffectiveDepth(m2, j, cover, depth);
						double effectiveDepthDash = zISBDE.GetEffectiveDepthDash(m2, j, cover);
						// The same layer, grades and depths go onto both objects because the
						// choice between them is made below, from flange type and design code.
						designParameter.Layer = j;
						beamParameter.Layer = j;
						beamParameter.SteelGrade = steelGrade;
						beamParameter.ConcreteGrade = concreteGrade;
						beamParameter.EDepth = effectiveDepth;
						beamParameter.EDDash = effectiveDepthDash;
						beamParameter.StabilityFactor = stabilityFactor;
						designParameter.SteelGrade = steelGrade;
						designParameter.ConcreteGrade = concreteGrade;
						designParameter.EDepth = effectiveDepth;
						designParameter.EDDash = effectiveDepthDash;
						designParameter.StabilityFactor = stabilityFactor;
						// Example: with IgnorableTorsion 5 and Torsion -3, the torsion becomes 0
						// when TorsionFlag is true and 3 when it is false.
						if (Math.Abs(pBeam[i].Torsion) < ignorableTorsion && torsionFlag)
						{
							forceParameter.Torsion = 0.0;
						}
						else
						{
							forceParameter.Torsion = Math.Abs(pBeam[i].Torsion);
						}
						// This path gets the absolute moment, while the StructForce path below
						// passes the signed moment.
						forceParameter.Moment = Math.Abs(pBeam[i].Moment);
						// This condition and the next are exact complements, so exactly one
						// flexure routine runs for each layer.
						if (modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) != modDesignCodeType.DesignCodeType.BNCP && modGeneral.CodeID != 14 && modGeneral.CodeID != 15)
						{
							if (flangeBeamType == 1 || flangeBeamType == 2)
							{
								// Flanged beams use designParameter, with its lengths scaled by
								// 1000.
								flexureResult = zISBDE.GetFlexureAst(designParameter, forceParameter);
							}
							else
							{
								flexureResult = zISBDE.GetFlexureAst(beamParameter, forceParameter);
							}
						}
						// For BNCP and codes 14 and 15, a single StructForce with zero shear and
						// ID 0 is built and sent to GetFlexureAstALLLC. That routine always takes
						// designParameter, whatever the flange type.
						if (modDesignCodeType.GetDesignCodeType(modGeneral.CodeID) == modDesignCodeType.DesignCodeType.BNCP || modGeneral.CodeID == 14 || modGeneral.CodeID == 15)
						{
							StructForce force = default(StructForce);
							List<StructForce> forces = new List<StructForce>();
							if (Math.Abs(pBeam[i].Torsion) < ignorableTorsion && torsionFlag)
							{
								force.Tu = 0.0;
							}
							else
							{
								// Applying Math.Abs twice gives the same value as applying it
								// once.
								force.Tu = Math.Abs(Math.Abs(pBeam[i].Torsion));
							}
							force.Vu = 0.0;
							force.ID = 0;
							force.Mu = pBeam[i].Moment;
							forces.Add(force);
							flexureResult = GetFlexureAstALLLC(designParameter, forces.ToArray());
						}
						double ast = flexureResult.Ast;
						// The string "0" and the beam's own BeamDia are passed along with the
						// section data. The first element of the returned array is read as a
						// number and compared with Ast.
						string[] reinforcement = getFlexureReinforcement(ast, j, breadth, source, Conversions.ToString(0), 0, m2, cover, maxSpacing, steelStrength, pBeam[i].BeamDia, false);
						// DesignFlag is reset before each layer's check, so it ends true only for
						// the layer that breaks the loop.
						pBeam[i].DesignFlag = false;
						// The comparison is strict: a result of "1206" against an Ast of 1200
						// passes, while an equal value does not. A null result moves on to the
						// next layer.
						if (reinforcement != null && Conversions.ToDouble(reinforcement[0]) > ast)
						{
							pBeam[i].FinalLayer = j;
							pBeam[i].DesignFlag = true;
							break;
						}
					}
				}
				Collection resultColl = new Collection();
				resultColl.Clear();
				resultColl.Add(autoDesignTable, "AutoDesignDt");
				return pBeam;
			}
		}

		/// <summary>
		/// Chooses a shear design class by CodeID: 4/11 ACI, 10/12 ACI 2014, 18/19 ACI 2019, 14
		/// NSCP 2015, 15 AS3600-2018, and otherwise Euro if the code type is Euro2004. For any
		/// other code no loop runs, so the result holds default values with DesignFlag false. In
		/// each loop, a passing combination whose CriticalAsvShear is at least the running maximum
		/// becomes governing, with later ties winning. The first failing combination becomes
		/// governing and ends the loop.
		/// </summary>
		public clsASVResult GetAsvAllLC(clsBeamDesignParameter wBeamColl, StructForce[] wDesignForces)
		{
			StructSxnProperties sxnProperties = default(StructSxnProperties);
			// The section dimensions below are doubles divided by this factor, so a depth of 600
			// becomes 0.6.
			int unitFactor = 1000;
			int codeID = modGeneral.CodeID;
			double steelGradeLimit = 420.0;
			// Reset here and again before returning. It is read only in the 18/19 branch. If an
			// exception escapes this method, the reset before return does not happen.
			DuctileHighCodeACI = 0;
			if (wBeamColl.DuctilityFlag)
			{
				DuctileHighCodeACI = zISBDE.zDuctileHighCode;
			}
			Hashtable biaxialBeamTypes = new Hashtable();
			biaxialBeamTypes = wBeamColl.BiaxialBeamTypeBiaxial;
			bool biaxialFlag = false;
			biaxialFlag = wBeamColl.BeamBiaxialFlag;
			sxnProperties.Depth = wBeamColl.Depth / unitFactor;
			sxnProperties.Width = wBeamColl.Breadth / unitFactor;
			sxnProperties.EffDepth = wBeamColl.EDepth / unitFactor;
			// All four cover values come from the same Cover value divided by 1000.
			sxnProperties.EffCompressionCover = wBeamColl.Cover / unitFactor;
			sxnProperties.EffTensionCover = wBeamColl.Cover / unitFactor;
			sxnProperties.ClearCover = wBeamColl.Cover / unitFactor;
			sxnProperties.SideCover = wBeamColl.Cover / unitFactor;
			sxnProperties.SteelGrade = wBeamColl.SteelGrade;
			sxnProperties.ConcreteGrade = wBeamColl.ConcreteGrade;
			sxnProperties.StabilityFactor = wBeamColl.StabilityFactor;
			double pt = wBeamColl.PT;
			string location = Conversions.ToString(wBeamColl.Location);
			string beamNo = Conversions.ToString(wBeamColl.BeamNo);
			bool computeTorsionASV = wBeamColl.ComputeTorsionASV != 0.0;
			sxnProperties.SwayShearFlag = false;
			// The flag is copied into the section and then cleared on the caller's object, so a
			// later call with the same object sees false unless the caller sets it again.
			sxnProperties.SwayShearFlag = wBeamColl.SwayShearFlag;
			wBeamColl.SwayShearFlag = false;
			double shear = 0.0;
			double torsion = 0.0;
			double moment = 0.0;
			double axialForce = 0.0;
			int criticalLC = 0;
			// Starts as a single zero. A value found in ohtAsv replaces it and stays in use for
			// later combinations whose key is missing.
			double[] astValues = new double[1];
			StructReportValues reportParam = default(StructReportValues);
			Hashtable ohtAsv = zISBDE.ohtAsv;
			// An empty force array is replaced by one default StructForce (ID 0, zero forces), so
			// each loop runs once.
			if (wDesignForces.Length == 0)
			{
				wDesignForces = new StructForce[1];
			}
			structShearResults critShear = default(structShearResults);
			switch (codeID)
			{
				case 4:
				case 11:
				{
					clsACIBaseDSG aciDesign = new clsACIBaseDSG(codeID);
					aciDesign.NominalPt = zISBDE.NominalPt;
					double maxCriticalShear = 0.0;
					checked
					{
						int lastForce = wDesignForces.Length - 1;
						for (int i = 0; i <= lastForce; i++)
						{
							try
							{
								string key = beamNo + "@" + location + "@" + Conversions.ToString(wDesignForces[i].ID);
								if (!Information.IsNothing(ohtAsv) && ohtAsv.ContainsKey(key))
								{
									astValues = (double[])ohtAsv[key];
								}
							}
							catch (Exception ex)
							{
								// Lookup errors, such as a failed cast to double[], are recorded
								// and cleared at once, and the previous astValues is kept.
								ProjectData.SetProjectError(ex);
								ProjectData.ClearProjectError();
							}
							// An LCPt above zero replaces pt for this combination and for every
							// later one, because pt is not reset inside the loop.
							if (wDesignForces[i].LCPt > 0.0)
							{
								pt = wDesignForces[i].LCPt;
							}
							structShearResults shearResult = aciDesign.ShearDesign(0, wDesignForces[i], sxnProperties, true, pt, astValues[0], computeTorsionASV, biaxialFlag, biaxialBeamTypes);
							if (maxCriticalShear <= aciDesign.ReportParam.CriticalAsvShear && shearResult.ShearDesginStatus)
							{
								maxCriticalShear = aciDesign.ReportParam.CriticalAsvShear;
								criticalLC = wDesignForces[i].ID;
								critShear = shearResult;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								reportParam = aciDesign.ReportParam;
								continue;
							}
							if (!shearResult.ShearDesginStatus)
							{
								maxCriticalShear = aciDesign.ReportParam.CriticalAsvShear;
								criticalLC = wDesignForces[i].ID;
								critShear = shearResult;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								reportParam = aciDesign.ReportParam;
								break;
							}
							// Reached only when the single combination passed with a negative
							// CriticalAsvShear. Its values are recorded anyway so the result is
							// not left empty.
							if (wDesignForces.Length == 1)
							{
								criticalLC = wDesignForces[i].ID;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								critShear = shearResult;
								reportParam = aciDesign.ReportParam;
							}
						}
					}
					break;
				}
				case 10:
				case 12:
				{
					clsACI2014BaseDSG aci2014Design = new clsACI2014BaseDSG(codeID);
					aci2014Design.NominalPt = zISBDE.NominalPt;
					double maxCriticalShear = 0.0;
					checked
					{
						int lastForce = wDesignForces.Length - 1;
						for (int i = 0; i <= lastForce; i++)
						{
							try
							{
								string key = beamNo + "@" + location + "@" + Conversions.ToString(wDesignForces[i].ID);
								// Unlike the 4/11 branch there is no null check here. A null
								// ohtAsv throws inside the try and is swallowed like any other
								// lookup error.
								if (ohtAsv.ContainsKey(key))
								{
									astValues = (double[])ohtAsv[key];
								}
							}
							catch (Exception ex)
							{
								ProjectData.SetProjectError(ex);
								ProjectData.ClearProjectError();
							}
							if (wDesignForces[i].LCPt > 0.0)
							{
								pt = wDesignForces[i].LCPt;
							}
							structShearResults shearResult = aci2014Design.ShearDesign(0, wDesignForces[i], sxnProperties, true, pt, astValues[0], computeTorsionASV, biaxialFlag, biaxialBeamTypes);
							if (maxCriticalShear <= aci2014Design.ReportParam.CriticalAsvShear && shearResult.ShearDesginStatus)
							{
								maxCriticalShear = aci2014Design.ReportParam.CriticalAsvShear;
								criticalLC = wDesignForces[i].ID;
								critShear = shearResult;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								reportParam = aci2014Design.ReportParam;
								continue;
							}
							if (!shearResult.ShearDesginStatus)
							{
								maxCriticalShear = aci2014Design.ReportParam.CriticalAsvShear;
								criticalLC = wDesignForces[i].ID;
								critShear = shearResult;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								reportParam = aci2014Design.ReportParam;
								break;
							}
							if (wDesignForces.Length == 1)
							{
								criticalLC = wDesignForces[i].ID;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								critShear = shearResult;
								reportParam = aci2014Design.ReportParam;
							}
						}
					}
					break;
				}
				case 18:
				case 19:
				{
					clsACI2019BaseDSG aci2019Design = new clsACI2019BaseDSG(codeID);
					aci2019Design.NominalPt = zISBDE.NominalPt;
					double maxCriticalShear = 0.0;
					checked
					{
						int lastForce = wDesignForces.Length - 1;
						for (int i = 0; i <= lastForce; i++)
						{
							try
							{
								string key = beamNo + "@" + location + "@" + Conversions.ToString(wDesignForces[i].ID);
								if (ohtAsv.ContainsKey(key))
								{
									astValues = (double[])ohtAsv[key];
								}
							}
							catch (Exception ex)
							{
								ProjectData.SetProjectError(ex);
								ProjectData.ClearProjectError();
							}
							if (wDesignForces[i].LCPt > 0.0)
							{
								pt = wDesignForces[i].LCPt;
							}
							// The cap is 420 unless the sub-code is NorteTroAcademic, which lowers
							// it to 413.69.
							if (modDesignCodeType.GetSubDesignCodeID() == modDesignCodeType.DesignSubCodeType.NorteTroAcademic)
							{
								steelGradeLimit = 413.69;
							}
							// For high ductility the shear steel grade is capped at the limit; a
							// SteelGrade of 500 becomes 420.
							if (DuctileHighCodeACI == 1)
							{
								sxnProperties.SteelGrade = Math.Min(steelGradeLimit, wBeamColl.SteelGrade);
							}
							structShearResults shearResult = aci2019Design.ShearDesign(0, wDesignForces[i], sxnProperties, true, pt, astValues[0], computeTorsionASV, biaxialFlag, biaxialBeamTypes);
							if (maxCriticalShear <= aci2019Design.ReportParam.CriticalAsvShear && shearResult.ShearDesginStatus)
							{
								maxCriticalShear = aci2019Design.ReportParam.CriticalAsvShear;
								criticalLC = wDesignForces[i].ID;
								critShear = shearResult;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								reportParam = aci2019Design.ReportParam;
								continue;
							}
							if (!shearResult.ShearDesginStatus)
							{
								maxCriticalShear = aci2019Design.ReportParam.CriticalAsvShear;
								criticalLC = wDesignForces[i].ID;
								critShear = shearResult;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								reportParam = aci2019Design.ReportParam;
								break;
							}
							if (wDesignForces.Length == 1)
							{
								criticalLC = wDesignForces[i].ID;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								critShear = shearResult;
								reportParam = aci2019Design.ReportParam;
							}
						}
					}
					break;
				}
				case 14:
				{
					clsNSCP2015BaseDSG nscpDesign = new clsNSCP2015BaseDSG(codeID);
					nscpDesign.NominalPt = zISBDE.NominalPt;
					double maxCriticalShear = 0.0;
					checked
					{
						int lastForce = wDesignForces.Length - 1;
						for (int i = 0; i <= lastForce; i++)
						{
							try
							{
								string key = beamNo + "@" + location + "@" + Conversions.ToString(wDesignForces[i].ID);
								if (ohtAsv.ContainsKey(key))
								{
									astValues = (double[])ohtAsv[key];
								}
							}
							catch (Exception ex)
							{
								ProjectData.SetProjectError(ex);
								ProjectData.ClearProjectError();
							}
							if (wDesignForces[i].LCPt > 0.0)
							{
								pt = wDesignForces[i].LCPt;
							}
							structShearResults shearResult = nscpDesign.ShearDesign(0, wDesignForces[i], sxnProperties, true, pt, astValues[0], computeTorsionASV, biaxialFlag, biaxialBeamTypes);
							if (maxCriticalShear <= nscpDesign.ReportParam.CriticalAsvShear && shearResult.ShearDesginStatus)
							{
								maxCriticalShear = nscpDesign.ReportParam.CriticalAsvShear;
								criticalLC = wDesignForces[i].ID;
								critShear = shearResult;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								reportParam = nscpDesign.ReportParam;
								continue;
							}
							if (!shearResult.ShearDesginStatus)
							{
								maxCriticalShear = nscpDesign.ReportParam.CriticalAsvShear;
								criticalLC = wDesignForces[i].ID;
								critShear = shearResult;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								reportParam = nscpDesign.ReportParam;
								break;
							}
							if (wDesignForces.Length == 1)
							{
								criticalLC = wDesignForces[i].ID;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								critShear = shearResult;
								reportParam = nscpDesign.ReportParam;
							}
						}
					}
					break;
				}
				case 15:
				{
					clsAS3600_2018BaseDSG as3600Design = new clsAS3600_2018BaseDSG();
					as3600Design.NominalPt = zISBDE.NominalPt;
					double maxCriticalShear = 0.0;
					checked
					{
						int lastForce = wDesignForces.Length - 1;
						for (int i = 0; i <= lastForce; i++)
						{
							try
							{
								string key = beamNo + "@" + location + "@" + Conversions.ToString(wDesignForces[i].ID);
								if (ohtAsv.ContainsKey(key))
								{
									astValues = (double[])ohtAsv[key];
								}
							}
							catch (Exception ex)
							{
								ProjectData.SetProjectError(ex);
								ProjectData.ClearProjectError();
							}
							// AS3600 ignores any value looked up above. With an LCPt above zero it
							// takes the combination's ASTForShear. Otherwise it uses pt·b·d/100
							// with the unscaled breadth and effective depth: pt 1.0, b 300 and d
							// 550 give 1650.
							if (wDesignForces[i].LCPt > 0.0)
							{
								pt = wDesignForces[i].LCPt;
								// If astValues was taken from ohtAsv, writing to it changes the
								// array stored in that table, since the cast does not copy it.
								astValues[0] = wDesignForces[i].ASTForShear;
							}
							else
							{
								astValues[0] = pt * wBeamColl.Breadth * wBeamColl.EDepth / 100.0;
							}
							structShearResults shearResult = as3600Design.ShearDesign(0, wDesignForces[i], sxnProperties, true, pt, astValues[0], computeTorsionASV, biaxialFlag, biaxialBeamTypes, 1);
							if (maxCriticalShear <= as3600Design.ReportParam.CriticalAsvShear && shearResult.ShearDesginStatus)
							{
								maxCriticalShear = as3600Design.ReportParam.CriticalAsvShear;
								criticalLC = wDesignForces[i].ID;
								critShear = shearResult;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								reportParam = as3600Design.ReportParam;
								continue;
							}
							if (!shearResult.ShearDesginStatus)
							{
								maxCriticalShear = as3600Design.ReportParam.CriticalAsvShear;
								criticalLC = wDesignForces[i].ID;
								critShear = shearResult;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								reportParam = as3600Design.ReportParam;
								break;
							}
							if (wDesignForces.Length == 1)
							{
								criticalLC = wDesignForces[i].ID;
								shear = wDesignForces[i].Vu;
								torsion = wDesignForces[i].Tu;
								moment = wDesignForces[i].Mu;
								critShear = shearResult;
								reportParam = as3600Design.ReportParam;
							}
						}
					}
					break;
				}
				// The Euro branch does no ohtAsv lookup and calls the four-argument ShearDesign.
				// Codes 16 and 17 use their national subclasses, and every other Euro code uses
				// the base class.
				default:
					if (modDesignCodeType.GetDesignCodeType(codeID) == modDesignCodeType.DesignCodeType.Euro2004)
					{
						clsEuroBaseDSG euroDesign;
						switch (modGeneral.CodeID)
						{
						case 16:
							euroDesign = new clsEuroBelgiumNBN();
							break;
						case 17:
							euroDesign = new clsEuroGermanDIN();
							break;
						default:
							euroDesign = new clsEuroBaseDSG();
							break;
						}
						double maxCriticalShear = 0.0;
						checked
						{
							int lastForce = wDesignForces.Length - 1;
							for (int i = 0; i <= lastForce; i++)
							{
								if (wDesignForces[i].LCPt > 0.0)
								{
									pt = wDesignForces[i].LCPt;
								}
								structShearResults shearResult = euroDesign.ShearDesign(wDesignForces[i], sxnProperties, true, pt);
								if (maxCriticalShear <= euroDesign.FlexureReportParam.CriticalAsvShear && shearResult.ShearDesginStatus)
								{
									maxCriticalShear = euroDesign.FlexureReportParam.CriticalAsvShear;
									criticalLC = wDesignForces[i].ID;
									critShear = shearResult;
									shear = wDesignForces[i].Vu;
									torsion = wDesignForces[i].Tu;
									// The Euro branch records axial force instead of moment, so
									// moment stays 0 unless the single-combination branch sets it.
									axialForce = wDesignForces[i].AxFu;
									reportParam = euroDesign.FlexureReportParam;
									continue;
								}
								if (!shearResult.ShearDesginStatus)
								{
									maxCriticalShear = euroDesign.FlexureReportParam.CriticalAsvShear;
									criticalLC = wDesignForces[i].ID;
									critShear = shearResult;
									shear = wDesignForces[i].Vu;
									torsion = wDesignForces[i].Tu;
									axialForce = wDesignForces[i].AxFu;
									reportParam = euroDesign.FlexureReportParam;
									break;
								}
								if (wDesignForces.Length == 1)
								{
									criticalLC = wDesignForces[i].ID;
									shear = wDesignForces[i].Vu;
									torsion = wDesignForces[i].Tu;
									moment = wDesignForces[i].Mu;
									critShear = shearResult;
									reportParam = euroDesign.FlexureReportParam;
								}
							}
						}
					}
					break;
			}
			clsASVResult result = new clsASVResult();
			// Asv takes the torsion-inclusive area and Asv2 the plain shear area, each rounded to
			// three decimals (0.12345 becomes 0.123).
			result.Asv = Math.Round(critShear.AsvTorsion, 3);
			result.Asv2 = Math.Round(critShear.Asv, 3);
			// IIf returns the boxed status, so DesignFlag equals ShearDesginStatus; it is false
			// when no design class ran.
			result.DesignFlag = Conversions.ToBoolean(Interaction.IIf(critShear.ShearDesginStatus, true, false));
			result.TorsionDesignFlag = false;
			result.Shear = shear;
			result.Torsion = torsion;
			result.ShearMoment = moment;
			result.AxialForce = axialForce;
			result.CriticalLC = criticalLC;
			// These shear and torsion fields are always returned as zero by this method.
			result.VTu = 0.0;
			result.VuT = 0.0;
			result.Tv = 0.0;
			result.Tc = 0.0;
			result.Vus = 0.0;
			result.VedVt = reportParam.Ved_Vt;
			result.sved = reportParam.sved;
			result.svRdc = reportParam.svRdc;
			result.VrdC = reportParam.VrdC;
			result.Vrdmax = reportParam.Vrdmax;
			result.svRDmax = reportParam.svRDmax;
			result.ShearTRdc = reportParam.ShearTRdc;
			result.ShearTEdTRd_VEdVRd = reportParam.ShearTEdTRd_VEdVRd;
			result.SheartEd = reportParam.SheartEd;
			result.SheartRdmax = reportParam.SheartRdmax;
			result.SheassTRdmax = reportParam.SheassTRdmax;
			result.ShearTEdTRdVEd_VRd = reportParam.ShearTEdTRdVEd_VRd;
			// Vt is the only report value divided by 1000; the others are copied as they are.
			result.Vt = reportParam.Vt / 1000.0;
			result.Mu_Section = moment;
			result.Vc = reportParam.Vc;
			result.Vs = reportParam.Vs;
			result.Vn = reportParam.Vn;
			result.PhiVn = reportParam.PhiVn;
			result.AvMin = reportParam.AvMin;
			result.Av = reportParam.Av;
			result.Ao = reportParam.Ao;
			result.At = reportParam.At;
			result.AvOrg = reportParam.AvOrg;
			// Theta is filled from the report's Ted value.
			result.Theta = reportParam.Ted;
			// Set back to 0 so that a later call without DuctilityFlag does not inherit the capped
			// steel grade.
			DuctileHighCodeACI = 0;
			result.xTA9 = reportParam.xTA9;
			result.Veq = reportParam.Veq;
			result.ex = reportParam.ex;
			result.ShearKv = reportParam.ShearKv;
			result.CotAv = reportParam.cotAv;
			result.stressduetoV = reportParam.stressduetoV;
			result.VumaxBybv = reportParam.VumaxBybv;
			result.Aoh = reportParam.Aoh;
			result.uc = reportParam.uc;
			result.uh = reportParam.uh;
			result.AsvMinShear = reportParam.AsvMinShear;
			result.Tcr = reportParam.Tcr;
			result.Tcr25 = reportParam.Tcr25;
			result.AsvMinTorsion = reportParam.AsvMinTorsion;
			result.AsvTcrTorsion = reportParam.AsvTcrTorsion;
			result.AsvTuTorsion = reportParam.AsvTuTorsion;
			return result;
		}
	}
}
