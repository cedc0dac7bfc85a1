using Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09;
using static Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09.CSAS1609LocalDesignResults;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using Bentley.Structural.CSASteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_14;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Results;
using Bentley.Structural.SteelDesign;
using System;
using System.Runtime.InteropServices;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_14
{
    /// <summary>
    /// Holds the governing result of each 2014 code check for one member and copies it into
    /// fixed-layout blocks that the host engine reads through unmanaged pointers. For each check
    /// only the entry at its CriticalForce index is kept, and that index is turned into a load case
    /// and section number.
    /// </summary>
    public class CSAS1614MemberDesignResultInfo : MemberDesignResultInfoBase
    {
		/// <summary>
		/// These six structs are marshaled as they stand by the Get...Results methods, so their
		/// field order and types are the layout the receiving block must match. They come from the
		/// CSA_S16_09 namespace and are filled here for the 2014 checks, so both codes share one
		/// block format.
		/// </summary>
		public CSAS1609_CriticalResultSTRUCT _criticalResults;

		public CSAS1609_CompressionResultsSTRUCT _criticalCompressionResults;

		public CSAS1609_TensionResultSTRUCT _criticalTensionResults;

		public CSAS1609_ShearResultSTRUCT _criticalShearResults;

		public CSAS1609_FlexureResultSTRUCT _criticalFlexureResults;

		public CSAS1609_InteractionResultSTRUCT _criticalInteractionResults;

		public CSAS1614MemberDesignResultInfo(MemberDesignInfoBase memberInfo, CSAS1614MemberDesignDriver designDriver) : base(memberInfo, (MemberDesignDriverBase)designDriver)
		{
			// default() zeroes every number and leaves every string null. Load cases therefore
			// read 0, not -1, until ExtractResults sets the markers through InitializeValues.
			_criticalResults = default(CSAS1609_CriticalResultSTRUCT);
			_criticalCompressionResults = default(CSAS1609_CompressionResultsSTRUCT);
			_criticalTensionResults = default(CSAS1609_TensionResultSTRUCT);
			_criticalShearResults = default(CSAS1609_ShearResultSTRUCT);
			_criticalFlexureResults = default(CSAS1609_FlexureResultSTRUCT);
			_criticalInteractionResults = default(CSAS1609_InteractionResultSTRUCT);
		}

		/// <summary>
		/// Byte count of one CSAS1614LocalDesignResults as laid out for unmanaged code, not its
		/// managed size. Adding, removing or resizing a field in that struct changes this number.
		/// </summary>
		public override int GetPermanentBytesPerMemberResult()
		{
			return Marshal.SizeOf(typeof(CSAS1614LocalDesignResults));
		}

		/// <summary>
		/// Resets load cases and section classes to -1, so a check that finds nothing keeps the "no
		/// result" marker. Ratios, forces, capacities and clause strings are not reset here and
		/// keep whatever an earlier extraction on this object wrote.
		/// </summary>
		public void InitializeValues()
		{
			InitializeDefaultLoadCaseValues();
			InitializeDefaultSectionClassValues();
		}

		/// <summary>
		/// Fills all six structs from one design run. Each extractor returns early and leaves its
		/// markers when its capacity list is null, its CriticalForce is -1 or below, or the
		/// governing ratio is NaN.
		/// </summary>
		public override void ExtractResults(object resultDataObj, object criteriaObject)
		{
			try
			{
				// These are as-casts, so an object of another type gives null. The first extractor
				// then throws, the catch below logs it, and nothing after that step is filled.
				IMemberDesignResults14 results = resultDataObj as IMemberDesignResults14;
				IMemberDesignCriteria14 criteria = criteriaObject as IMemberDesignCriteria14;
				// Must run before the extractors. They overwrite the -1 markers only when they
				// find a result, so running this afterwards would wipe real load cases.
				InitializeValues();
				_ExtractCriticalResultDataStruct(results);
				_ExtractTensionResults(results);
				// Major then minor order matters: both write iCompSectionClass, so the minor-axis
				// classification is kept when both checks produced a result.
				_ExtractMajorCompressionResults(results);
				_ExtractMinorCompressionResults(results);
				_ExtractFlexuralTorsionalBucklingResults(results);
				_ExtractMajorShearResults(results);
				_ExtractMinorShearResults(results);
				// The three bending extractors each call GetFlexureClass, and every assignment
				// there overwrites the previous one. The class fields therefore come from the last
				// of the three that reached that call with a non-null classification.
				_ExtractBendingMajorAxisLaterallySupportedCheckResults(criteria, results);
				_ExtractBendingMajorAxisLaterallyUnsupportedCheckResults(criteria, results);
				_ExtractBendingMinorAxisLaterallySupportedCheckResults(criteria, results);
				_ExtractFlexureCompressionCrossSectionalInteractionCheckResults(results);
				_ExtractFlexureCompressionMemberInteractionCheckResults(results);
				_ExtractFlexureCompressionLTBInteractionCheckResults(results);
				_ExtractFlexureTensionMajorCrossSectionalInteractionCheckResults(results);
				_ExtractFlexureTensionMemberInteractionCheckResults(results);
				_ExtractFlexureShearInteractionCheckResults(results);
				_ExtractBiaxialFlexureInteractionCheckResults(results);
				_ExtractFlexureTorsionInteractionCheckResults(results);
			}
			catch (Exception ex)
			{
				// An exception stops the remaining extractors. Fields they own keep their markers
				// or older values, and the error is only logged, never passed to the caller.
				base.DesignDriver.LogExceptionMessage($"extracting results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "ExtractResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 80);
			}
		}

		/// <summary>
		/// Turns the web, major flange, minor flange, major section and minor section
		/// classifications into 1 to 4: Class1 gives 1, Class2 gives 2, Class3 gives 3, anything
		/// else gives 4. Each array is indexed by LoadID exactly as passed. A null array or a null
		/// entry leaves that field at its previous value, -1 after InitializeValues. LoadID must
		/// lie inside each non-null array, or the IndexOutOfRangeException reaches the catch in
		/// ExtractResults.
		/// </summary>
		private void GetFlexureClass(IBendingIntermediateResults14 FlexureIntermediate, int LoadID)
		{
			Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass[] webClassification = FlexureIntermediate.WebClassification;
			if (webClassification != null)
			{
				Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass iFlexuralCompressionClass = webClassification[LoadID];
				if (iFlexuralCompressionClass != null)
				{
					if (iFlexuralCompressionClass.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class1)
					{
						_criticalFlexureResults.iBendWebClass = 1;
					}
					else if (iFlexuralCompressionClass.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class2)
					{
						_criticalFlexureResults.iBendWebClass = 2;
					}
					else if (iFlexuralCompressionClass.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class3)
					{
						_criticalFlexureResults.iBendWebClass = 3;
					}
					else
					{
						// Every class not matched above, Class4 included, is stored as 4.
						_criticalFlexureResults.iBendWebClass = 4;
					}
				}
			}
			// The variable named webClassification is reused for each later array; only the target
			// field changes from block to block.
			webClassification = FlexureIntermediate.FlangeClassificationrr;
			if (webClassification != null)
			{
				Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass iFlexuralCompressionClass = webClassification[LoadID];
				if (iFlexuralCompressionClass != null)
				{
					if (iFlexuralCompressionClass.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class1)
					{
						_criticalFlexureResults.iMajorBendFlangeClass = 1;
					}
					else if (iFlexuralCompressionClass.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class2)
					{
						_criticalFlexureResults.iMajorBendFlangeClass = 2;
					}
					else if (iFlexuralCompressionClass.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class3)
					{
						_criticalFlexureResults.iMajorBendFlangeClass = 3;
					}
					else
					{
						_criticalFlexureResults.iMajorBendFlangeClass = 4;
					}
				}
			}
			webClassification = FlexureIntermediate.FlangeClassificationtt;
			if (webClassification != null)
			{
				Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass iFlexuralCompressionClass = webClassification[LoadID];
				if (iFlexuralCompressionClass != null)
				{
					if (iFlexuralCompressionClass.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class1)
					{
						_criticalFlexureResults.iMinorBendFlangeClass = 1;
					}
					else if (iFlexuralCompressionClass.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class2)
					{
						_criticalFlexureResults.iMinorBendFlangeClass = 2;
					}
					else if (iFlexuralCompressionClass.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class3)
					{
						_criticalFlexureResults.iMinorBendFlangeClass = 3;
					}
					else
					{
						_criticalFlexureResults.iMinorBendFlangeClass = 4;
					}
				}
			}
			webClassification = FlexureIntermediate.SectionClassificationrr;
			if (webClassification != null)
			{
				Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass iFlexuralCompressionClass = webClassification[LoadID];
				if (iFlexuralCompressionClass != null)
				{
					if (iFlexuralCompressionClass.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class1)
					{
						_criticalFlexureResults.iMajorBendSectionClass = 1;
					}
					else if (iFlexuralCompressionClass.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class2)
					{
						_criticalFlexureResults.iMajorBendSectionClass = 2;
					}
					else if (iFlexuralCompressionClass.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class3)
					{
						_criticalFlexureResults.iMajorBendSectionClass = 3;
					}
					else
					{
						_criticalFlexureResults.iMajorBendSectionClass = 4;
					}
				}
			}
			webClassification = FlexureIntermediate.SectionClassificationtt;
			// The last array ends the method when it is null instead of skipping a block; the
			// outcome is the same as for the other arrays.
			if (webClassification == null)
			{
				return;
			}
			Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass iFlexuralCompressionClass2 = webClassification[LoadID];
			if (iFlexuralCompressionClass2 != null)
			{
				if (iFlexuralCompressionClass2.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class1)
				{
					_criticalFlexureResults.iMinorBendSectionClass = 1;
				}
				else if (iFlexuralCompressionClass2.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class2)
				{
					_criticalFlexureResults.iMinorBendSectionClass = 2;
				}
				else if (iFlexuralCompressionClass2.SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class3)
				{
					_criticalFlexureResults.iMinorBendSectionClass = 3;
				}
				else
				{
					_criticalFlexureResults.iMinorBendSectionClass = 4;
				}
			}
		}

		/// <summary>
		/// -1 marks "no governing load case" for every check, so output code can tell a missing
		/// check from load case 0.
		/// </summary>
		private void InitializeDefaultLoadCaseValues()
		{
			_criticalResults.CriticalLoadCase = -1;
			_criticalTensionResults.TensileYldCriticalLoadCase = -1;
			_criticalTensionResults.TensileRuptCritLoadCase = -1;
			_criticalCompressionResults.MajorCompressionLoadCase = -1;
			_criticalCompressionResults.MinorCompressionLoadCase = -1;
			_criticalCompressionResults.FTBCompCriticalLoadCase = -1;
			_criticalShearResults.ShearMajorCriticalLoadCase = -1;
			_criticalShearResults.ShearMinorCriticalLoadCase = -1;
			_criticalInteractionResults.FlexCompCrosSecInterCriticalLoadCase = -1;
			_criticalInteractionResults.FlexCompMembInterCriticalLoadCase = -1;
			_criticalInteractionResults.FlexCompLTBInterCriticalLoadCase = -1;
			_criticalInteractionResults.FlexTenRCrosSecInterCriticalLoadCase = -1;
			_criticalInteractionResults.FlexTenTCrosSecInterCriticalLoadCase = -1;
			_criticalInteractionResults.FlexTenMembInterCriticalLoadCase = -1;
			_criticalInteractionResults.FlexShearInterCriticalLoadCase = -1;
			_criticalInteractionResults.BiaxialFlexInterCriticalLoadCase = -1;
			_criticalInteractionResults.FlexTorCriticalLoadCase = -1;
			_criticalFlexureResults.BendMajorLatSuppCriticalLoadCase = -1;
			_criticalFlexureResults.BendMinorLatSuppCriticalLoadCase = -1;
			_criticalFlexureResults.BendMajorLatUnsuppCriticalLoadCase = -1;
		}

		/// <summary>
		/// -1 means unclassified. GetFlexureClass writes 1 to 4 and the compression extractors
		/// write 1 or 2.
		/// </summary>
		private void InitializeDefaultSectionClassValues()
		{
			_criticalCompressionResults.iCompSectionClass = -1;
			_criticalFlexureResults.iBendFlangeClass = -1;
			_criticalFlexureResults.iBendWebClass = -1;
			_criticalFlexureResults.iBendSectionClass = -1;
			_criticalFlexureResults.iMajorBendFlangeClass = -1;
			_criticalFlexureResults.iMinorBendFlangeClass = -1;
			_criticalFlexureResults.iMajorBendSectionClass = -1;
			_criticalFlexureResults.iMinorBendSectionClass = -1;
		}

		/// <summary>
		/// Copies the overall governing check for the member: its ratio, demand, capacity, the six
		/// forces of that entry and its clause text.
		/// </summary>
		private void _ExtractCriticalResultDataStruct(IMemberDesignResults14 results)
		{
			CCapacityList critical = results.Critical;
			if (critical == null)
			{
				return;
			}
			int index = critical.CriticalForce;
			_criticalResults.Capacity = critical[index].Capacity;
			_criticalResults.Ratio = critical[index].Ratio;
			_criticalResults.Force = critical[index].Demand;
			int num2 = -1;
			int num3 = -1;
			// Splits the flat force index into the load case and section it belongs to. Both stay
			// -1 if the call leaves them unchanged.
			base.OwnerMember.GetSectionForceInfoFromIndex(index, ref num2, ref num3);
			_criticalResults.CriticalLoadCase = num2;
			_criticalResults.CriticalSection = num3;
			// The local s, t, r axes map to the host's x, y, z. For example, Vt goes to Fy and Mr
			// goes to Mz.
			_criticalResults.Fx = results.Forces[index].Ps;
			_criticalResults.Fy = results.Forces[index].Vt;
			_criticalResults.Fz = results.Forces[index].Vr;
			_criticalResults.Mx = results.Forces[index].Ms;
			_criticalResults.My = results.Forces[index].Mt;
			_criticalResults.Mz = results.Forces[index].Mr;
			IReferenceConverter converter = new CReferencesCSA_S16_14();
			string empty;
			// A missing reference list gives an empty clause instead of calling
			// HigherReferenceToText on null.
			if (results.Critical[index].References != null)
			{
				empty = results.Critical[index].References.HigherReferenceToText(converter);
			}
			else
			{
				empty = string.Empty;
			}
			_criticalResults.strCriticalClause = empty;
		}

		/// <summary>
		/// Yielding and rupture are read independently. A null or unset yielding list does not stop
		/// the rupture result from being read.
		/// </summary>
		private void _ExtractTensionResults(IMemberDesignResults14 results)
		{
			IAxialTensionCapacities14 axialTensionCapacities = results.AxialTensionCapacities;
			IAxialTensionIntermediateResults14 axialTensionIntermediateResults = results.AxialTensionIntermediateResults;
			if (axialTensionCapacities == null)
			{
				return;
			}
			if (axialTensionCapacities.TrYielding != null)
			{
				int criticalForce = axialTensionCapacities.TrYielding.CriticalForce;
				// A CriticalForce of -1 or below means the list holds no governing entry.
				if (criticalForce > -1)
				{
					int criticalLoadCase = -1;
					int criticalSection = -1;
					// A NaN ratio is treated as no result. Nothing for this check is written, and
					// its load case stays -1.
					if (!double.IsNaN(axialTensionCapacities.TrYielding[criticalForce].Ratio))
					{
						base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
						_criticalTensionResults.TensileYldCriticalLoadCase = criticalLoadCase;
						_criticalTensionResults.TensileYldCriticalSect = criticalSection;
						_criticalTensionResults.TensileYldCriticalRatio = axialTensionCapacities.TrYielding[criticalForce].Ratio;
						_criticalTensionResults.TensileYldForce = axialTensionCapacities.TrYielding[criticalForce].Demand;
						// Yielding capacity is read from Value, while rupture capacity below is
						// read from Capacity.
						_criticalTensionResults.TensileYldCapacity = axialTensionCapacities.TrYielding[criticalForce].Value;
						IReferenceConverter converter = new CReferencesCSA_S16_14();
						string empty;
						if (axialTensionCapacities.TrYielding[criticalForce].References != null)
						{
							empty = axialTensionCapacities.TrYielding[criticalForce].References.HigherReferenceToText(converter);
						}
						else
						{
							empty = string.Empty;
						}
						_criticalTensionResults.strTensileYieldingCriteria = empty;
					}
				}
			}
			if (axialTensionCapacities.TrRupture == null)
			{
				return;
			}
			int criticalForce2 = axialTensionCapacities.TrRupture.CriticalForce;
			if (criticalForce2 <= -1)
			{
				return;
			}
			int criticalLoadCase2 = -1;
			int criticalSection2 = -1;
			if (!double.IsNaN(axialTensionCapacities.TrRupture[criticalForce2].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce2, ref criticalLoadCase2, ref criticalSection2);
				_criticalTensionResults.TensileRuptCritLoadCase = criticalLoadCase2;
				_criticalTensionResults.TensileRuptCritSect = criticalSection2;
				_criticalTensionResults.TensileRuptCritRatio = axialTensionCapacities.TrRupture[criticalForce2].Ratio;
				_criticalTensionResults.TensileRuptForce = axialTensionCapacities.TrRupture[criticalForce2].Demand;
				_criticalTensionResults.TensileRuptCap = axialTensionCapacities.TrRupture[criticalForce2].Capacity;
				// Net effective area is optional. A null entry leaves the previous Ane in place.
				if (axialTensionIntermediateResults.Ane[criticalForce2] != null)
				{
					_criticalTensionResults.Ane = axialTensionIntermediateResults.Ane[criticalForce2].Value;
				}
				_criticalTensionResults.SlendernessRatio = axialTensionIntermediateResults.SlendernessRatio[criticalForce2].Value;
				IReferenceConverter converter2 = new CReferencesCSA_S16_14();
				string empty2;
				if (axialTensionCapacities.TrRupture[criticalForce2].References != null)
				{
					empty2 = axialTensionCapacities.TrRupture[criticalForce2].References.HigherReferenceToText(converter2);
				}
				else
				{
					empty2 = string.Empty;
				}
				_criticalTensionResults.strTensileRuptCriteria = empty2;
			}
		}

		/// <summary>
		/// Major-axis (r) flexural buckling under compression. Optional intermediates are copied
		/// only when their entry is non-null, so a missing one keeps its earlier value (0 on a
		/// fresh object).
		/// </summary>
		private void _ExtractMajorCompressionResults(IMemberDesignResults14 results)
		{
			IAxialCompressionCapacities14 axialCompressionCapacities = results.AxialCompressionCapacities;
			IAxialCompressionIntermediateResults14 axialCompressionIntermediateResults = results.AxialCompressionIntermediateResults;
			if (axialCompressionCapacities == null)
			{
				return;
			}
			int num = -1;
			if (axialCompressionCapacities.CrFlexuralBucklingr == null)
			{
				return;
			}
			num = axialCompressionCapacities.CrFlexuralBucklingr.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(axialCompressionCapacities.CrFlexuralBucklingr[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalCompressionResults.MajorCompressionLoadCase = criticalLoadCase;
				_criticalCompressionResults.MajorCompressionSection = criticalSection;
				_criticalCompressionResults.MajorCompressionRatio = axialCompressionCapacities.CrFlexuralBucklingr[num].Ratio;
				_criticalCompressionResults.MajorCompressionForce = axialCompressionCapacities.CrFlexuralBucklingr[num].Demand;
				_criticalCompressionResults.MajorCompressionCapacity = axialCompressionCapacities.CrFlexuralBucklingr[num].Capacity;
				if (axialCompressionIntermediateResults.Ae[num] != null)
				{
					_criticalCompressionResults.MajorCompArea = axialCompressionIntermediateResults.Ae[num].Value;
				}
				if (axialCompressionIntermediateResults.Fer[num] != null)
				{
					_criticalCompressionResults.MajorElasticBuckStress = axialCompressionIntermediateResults.Fer[num].Value;
				}
				if (axialCompressionIntermediateResults.Kr[num] != null)
				{
					_criticalCompressionResults.MajorEffectiveLenFact = axialCompressionIntermediateResults.Kr[num].Value;
				}
				if (axialCompressionIntermediateResults.lambdaFlexuralBucklingr[num] != null)
				{
					_criticalCompressionResults.MajorLambdaFlexBuckling = axialCompressionIntermediateResults.lambdaFlexuralBucklingr[num].Value;
				}
				if (axialCompressionIntermediateResults.Lr[num] != null)
				{
					_criticalCompressionResults.MajorUnbracedLen = axialCompressionIntermediateResults.Lr[num].Value;
				}
				if (axialCompressionIntermediateResults.SlendernessRatior[num] != null)
				{
					_criticalCompressionResults.MajorCompSlendernessRatio = axialCompressionIntermediateResults.SlendernessRatior[num].Value;
				}
				if (axialCompressionIntermediateResults.nFlexuralBuckling[num] != null)
				{
					_criticalCompressionResults.MajorFactFlex = axialCompressionIntermediateResults.nFlexuralBuckling[num].Value;
				}
				// The stored compression class is 2 for a Class 4 section and 1 for every other
				// class; for example, Class 3 is stored as 1.
				Bentley.Structural.CSASteelDesign.SectionClassifier.IAxialCompressionClass[] sectionClassification = axialCompressionIntermediateResults.SectionClassification;
				if (sectionClassification != null)
				{
					if (sectionClassification[num].SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class4)
					{
						_criticalCompressionResults.iCompSectionClass = 2;
					}
					else
					{
						_criticalCompressionResults.iCompSectionClass = 1;
					}
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (axialCompressionCapacities.CrFlexuralBucklingr[num].References != null)
				{
					empty = axialCompressionCapacities.CrFlexuralBucklingr[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalCompressionResults.strMajorCompressionCriticalReference = empty;
			}
		}

		/// <summary>
		/// Mirrors the major-axis method with t-axis values. Ae and nFlexuralBuckling are shared
		/// arrays, so both axes store the same numbers for area and the n factor.
		/// </summary>
		private void _ExtractMinorCompressionResults(IMemberDesignResults14 results)
		{
			IAxialCompressionCapacities14 axialCompressionCapacities = results.AxialCompressionCapacities;
			IAxialCompressionIntermediateResults14 axialCompressionIntermediateResults = results.AxialCompressionIntermediateResults;
			if (axialCompressionCapacities == null)
			{
				return;
			}
			int num = -1;
			if (axialCompressionCapacities.CrFlexuralBucklingt == null)
			{
				return;
			}
			num = axialCompressionCapacities.CrFlexuralBucklingt.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(axialCompressionCapacities.CrFlexuralBucklingt[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalCompressionResults.MinorCompressionLoadCase = criticalLoadCase;
				_criticalCompressionResults.MinorCompressionSection = criticalSection;
				_criticalCompressionResults.MinorCompressionRatio = axialCompressionCapacities.CrFlexuralBucklingt[num].Ratio;
				_criticalCompressionResults.MinorCompressionForce = axialCompressionCapacities.CrFlexuralBucklingt[num].Demand;
				_criticalCompressionResults.MinorCompressionCapacity = axialCompressionCapacities.CrFlexuralBucklingt[num].Capacity;
				if (axialCompressionIntermediateResults.Ae[num] != null)
				{
					_criticalCompressionResults.MinorCompArea = axialCompressionIntermediateResults.Ae[num].Value;
				}
				if (axialCompressionIntermediateResults.Fet[num] != null)
				{
					_criticalCompressionResults.MinorElasticBuckStress = axialCompressionIntermediateResults.Fet[num].Value;
				}
				if (axialCompressionIntermediateResults.Kt[num] != null)
				{
					_criticalCompressionResults.MinorEffectiveLenFact = axialCompressionIntermediateResults.Kt[num].Value;
				}
				if (axialCompressionIntermediateResults.lambdaFlexuralBucklingt[num] != null)
				{
					_criticalCompressionResults.MinorLambdaFlexBuckling = axialCompressionIntermediateResults.lambdaFlexuralBucklingt[num].Value;
				}
				if (axialCompressionIntermediateResults.Lt[num] != null)
				{
					_criticalCompressionResults.MinorUnbracedLen = axialCompressionIntermediateResults.Lt[num].Value;
				}
				if (axialCompressionIntermediateResults.SlendernessRatiot[num] != null)
				{
					_criticalCompressionResults.MinorCompSlendernessRatio = axialCompressionIntermediateResults.SlendernessRatiot[num].Value;
				}
				if (axialCompressionIntermediateResults.nFlexuralBuckling[num] != null)
				{
					_criticalCompressionResults.MinorFactFlex = axialCompressionIntermediateResults.nFlexuralBuckling[num].Value;
				}
				Bentley.Structural.CSASteelDesign.SectionClassifier.IAxialCompressionClass[] sectionClassification = axialCompressionIntermediateResults.SectionClassification;
				if (sectionClassification != null)
				{
					if (sectionClassification[num].SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class4)
					{
						_criticalCompressionResults.iCompSectionClass = 2;
					}
					else
					{
						_criticalCompressionResults.iCompSectionClass = 1;
					}
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (axialCompressionCapacities.CrFlexuralBucklingt[num].References != null)
				{
					empty = axialCompressionCapacities.CrFlexuralBucklingt[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalCompressionResults.strMinorCompressionCriticalReference = empty;
			}
		}

		/// <summary>
		/// Flexural-torsional buckling writes only its own FTB fields and leaves iCompSectionClass
		/// alone.
		/// </summary>
		private void _ExtractFlexuralTorsionalBucklingResults(IMemberDesignResults14 results)
		{
			IAxialCompressionCapacities14 axialCompressionCapacities = results.AxialCompressionCapacities;
			IAxialCompressionIntermediateResults14 axialCompressionIntermediateResults = results.AxialCompressionIntermediateResults;
			if (axialCompressionCapacities == null)
			{
				return;
			}
			int num = -1;
			if (axialCompressionCapacities.CrFlexuralTorsionalBuckling == null)
			{
				return;
			}
			num = axialCompressionCapacities.CrFlexuralTorsionalBuckling.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(axialCompressionCapacities.CrFlexuralTorsionalBuckling[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalCompressionResults.FTBCompCriticalLoadCase = criticalLoadCase;
				_criticalCompressionResults.FTBCompCriticalSect = criticalSection;
				_criticalCompressionResults.FTBCompCriticalRatio = axialCompressionCapacities.CrFlexuralTorsionalBuckling[num].Ratio;
				_criticalCompressionResults.FTBCompForce = axialCompressionCapacities.CrFlexuralTorsionalBuckling[num].Demand;
				_criticalCompressionResults.FTBCompCapacity = axialCompressionCapacities.CrFlexuralTorsionalBuckling[num].Capacity;
				if (axialCompressionIntermediateResults.FeFlexuralTorsionalBuckling[num] != null)
				{
					_criticalCompressionResults.dElasticBuckStressS = axialCompressionIntermediateResults.FeFlexuralTorsionalBuckling[num].Value;
				}
				if (axialCompressionIntermediateResults.Ls[num] != null)
				{
					_criticalCompressionResults.dUnbracedLenS = axialCompressionIntermediateResults.Ls[num].Value;
				}
				if (axialCompressionIntermediateResults.Ks[num] != null)
				{
					_criticalCompressionResults.dEffectiveLenFactS = axialCompressionIntermediateResults.Ks[num].Value;
				}
				if (axialCompressionIntermediateResults.lambdaFlexuralTorsionalBuckling[num] != null)
				{
					_criticalCompressionResults.dLambdaFlexTorBuckling = axialCompressionIntermediateResults.lambdaFlexuralTorsionalBuckling[num].Value;
				}
				if (axialCompressionIntermediateResults.nFlexuralTorsionalBuckling[num] != null)
				{
					_criticalCompressionResults.dnFactFlexTorBuckling = axialCompressionIntermediateResults.nFlexuralTorsionalBuckling[num].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (axialCompressionCapacities.CrFlexuralTorsionalBuckling[num].References != null)
				{
					empty = axialCompressionCapacities.CrFlexuralTorsionalBuckling[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalCompressionResults.strFlexTorBuckCriticalReference = empty;
			}
		}

		/// <summary>
		/// Shear along t (host Fy) is stored as the major-axis shear, together with its stress and
		/// buckling-coefficient intermediates.
		/// </summary>
		private void _ExtractMajorShearResults(IMemberDesignResults14 results)
		{
			IShearCapacities14 shearCapacities = results.ShearCapacities;
			IShearIntermediateResults14 shearIntermediateResults = results.ShearIntermediateResults;
			if (shearCapacities == null)
			{
				return;
			}
			int num = -1;
			if (shearCapacities.Vrt == null)
			{
				return;
			}
			num = shearCapacities.Vrt.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(shearCapacities.Vrt[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalShearResults.ShearMajorCriticalLoadCase = criticalLoadCase;
				_criticalShearResults.ShearMajorCriticalSect = criticalSection;
				_criticalShearResults.ShearMajorCriticalRatio = shearCapacities.Vrt[num].Ratio;
				_criticalShearResults.ShearMajorForce = shearCapacities.Vrt[num].Demand;
				_criticalShearResults.ShearMajorCapacity = shearCapacities.Vrt[num].Capacity;
				if (shearIntermediateResults.Fcret[num] != null)
				{
					_criticalShearResults.FcreT = shearIntermediateResults.Fcret[num].Value;
				}
				if (shearIntermediateResults.Fcrit[num] != null)
				{
					_criticalShearResults.FcriT = shearIntermediateResults.Fcrit[num].Value;
				}
				if (shearIntermediateResults.Fst[num] != null)
				{
					_criticalShearResults.FsT = shearIntermediateResults.Fst[num].Value;
				}
				if (shearIntermediateResults.kat[num] != null)
				{
					_criticalShearResults.KaT = shearIntermediateResults.kat[num].Value;
				}
				if (shearIntermediateResults.kvt[num] != null)
				{
					_criticalShearResults.KvT = shearIntermediateResults.kvt[num].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (shearCapacities.Vrt[num].References != null)
				{
					empty = shearCapacities.Vrt[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalShearResults.strShearMajorCriteria = empty;
			}
		}

		/// <summary>
		/// Shear along r (host Fz) is stored as the minor-axis shear. No intermediates are copied
		/// for it.
		/// </summary>
		private void _ExtractMinorShearResults(IMemberDesignResults14 results)
		{
			IShearCapacities14 shearCapacities = results.ShearCapacities;
			_ = results.ShearIntermediateResults;
			if (shearCapacities == null)
			{
				return;
			}
			int num = -1;
			if (shearCapacities.Vrr == null)
			{
				return;
			}
			num = shearCapacities.Vrr.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(shearCapacities.Vrr[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalShearResults.ShearMinorCriticalLoadCase = criticalLoadCase;
				_criticalShearResults.ShearMinorCriticalSect = criticalSection;
				_criticalShearResults.ShearMinorCriticalRatio = shearCapacities.Vrr[num].Ratio;
				_criticalShearResults.ShearMinorForce = shearCapacities.Vrr[num].Demand;
				_criticalShearResults.ShearMinorCapacity = shearCapacities.Vrr[num].Capacity;
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (shearCapacities.Vrr[num].References != null)
				{
					empty = shearCapacities.Vrr[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalShearResults.strShearMinorCriteria = empty;
			}
		}

		/// <summary>
		/// Major-axis (r) laterally supported moment check, with plastic and yield moments and the
		/// effective section modulus.
		/// </summary>
		private void _ExtractBendingMajorAxisLaterallySupportedCheckResults(IMemberDesignCriteria14 criteria, IMemberDesignResults14 results)
		{
			IBendingCapacities14 bendingCapacities = results.BendingCapacities;
			IBendingIntermediateResults14 bendingIntermediateResults = results.BendingIntermediateResults;
			if (bendingCapacities == null)
			{
				return;
			}
			int num = -1;
			if (bendingCapacities.MrLaterallySupportedr == null)
			{
				return;
			}
			num = bendingCapacities.MrLaterallySupportedr.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(bendingCapacities.MrLaterallySupportedr[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalFlexureResults.BendMajorLatSuppCriticalLoadCase = criticalLoadCase;
				_criticalFlexureResults.BendMajorLatSuppCriticalSect = criticalSection;
				_criticalFlexureResults.BendMajorLatSuppCapacity = bendingCapacities.MrLaterallySupportedr[num].Capacity;
				_criticalFlexureResults.BendMajorLatSuppForce = bendingCapacities.MrLaterallySupportedr[num].Demand;
				_criticalFlexureResults.BendMajorLatSuppCriticalRatio = bendingCapacities.MrLaterallySupportedr[num].Ratio;
				if (bendingIntermediateResults.Mpr[num] != null)
				{
					_criticalFlexureResults.PlasticMomentResistanceR = bendingIntermediateResults.Mpr[num].Value;
				}
				if (bendingIntermediateResults.Myer[num] != null)
				{
					_criticalFlexureResults.YieldMomentResistanceR = bendingIntermediateResults.Myer[num].Value;
				}
				if (bendingIntermediateResults.Ser[num] != null)
				{
					_criticalFlexureResults.EffectiveSectionModR = bendingIntermediateResults.Ser[num].Value;
				}
				GetFlexureClass(bendingIntermediateResults, num);
			}
			// In the bending checks the clause text is stored even when the ratio is NaN. Only a
			// null list or a CriticalForce of -1 or below skips it.
			IReferenceConverter converter = new CReferencesCSA_S16_14();
			string empty;
			if (bendingCapacities.MrLaterallySupportedr[num].References != null)
			{
				empty = bendingCapacities.MrLaterallySupportedr[num].References.HigherReferenceToText(converter);
			}
			else
			{
				empty = string.Empty;
			}
			_criticalFlexureResults.strBendMajorLatSuppCriteria = empty;
		}

		/// <summary>
		/// Major-axis laterally unsupported check. It stores omega2, omega3, Mu, rt, Lu, Lyr, Myr,
		/// Itc and betax for the governing entry.
		/// </summary>
		private void _ExtractBendingMajorAxisLaterallyUnsupportedCheckResults(IMemberDesignCriteria14 criteria, IMemberDesignResults14 results)
		{
			IBendingCapacities14 bendingCapacities = results.BendingCapacities;
			IBendingIntermediateResults14 bendingIntermediateResults = results.BendingIntermediateResults;
			if (bendingCapacities == null)
			{
				return;
			}
			int num = -1;
			if (bendingCapacities.MrLaterallyUnsupported == null)
			{
				return;
			}
			num = bendingCapacities.MrLaterallyUnsupported.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(bendingCapacities.MrLaterallyUnsupported[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalFlexureResults.BendMajorLatUnsuppCriticalLoadCase = criticalLoadCase;
				_criticalFlexureResults.BendMajorLatUnsuppCriticalSect = criticalSection;
				_criticalFlexureResults.BendMajorLatUnsuppCapacity = bendingCapacities.MrLaterallyUnsupported[num].Capacity;
				_criticalFlexureResults.BendMajorLatUnsuppForce = bendingCapacities.MrLaterallyUnsupported[num].Demand;
				_criticalFlexureResults.BendMajorLatUnsuppCriticalRatio = bendingCapacities.MrLaterallyUnsupported[num].Ratio;
				if (bendingIntermediateResults.omega2[num] != null)
				{
					_criticalFlexureResults.Omega2 = bendingIntermediateResults.omega2[num].Value;
				}
				if (bendingIntermediateResults.omega3[num] != null)
				{
					_criticalFlexureResults.Omega3 = bendingIntermediateResults.omega3[num].Value;
				}
				if (bendingIntermediateResults.Mu[num] != null)
				{
					_criticalFlexureResults.Mu = bendingIntermediateResults.Mu[num].Value;
				}
				if (bendingIntermediateResults.rt[num] != null)
				{
					_criticalFlexureResults.rt = bendingIntermediateResults.rt[num].Value;
				}
				if (bendingIntermediateResults.Lu[num] != null)
				{
					_criticalFlexureResults.Lu = bendingIntermediateResults.Lu[num].Value;
				}
				if (bendingIntermediateResults.Lyr[num] != null)
				{
					_criticalFlexureResults.Lyr = bendingIntermediateResults.Lyr[num].Value;
				}
				if (bendingIntermediateResults.Myr[num] != null)
				{
					_criticalFlexureResults.Myr = bendingIntermediateResults.Myr[num].Value;
				}
				if (bendingIntermediateResults.Itc[num] != null)
				{
					_criticalFlexureResults.ICompFlange = bendingIntermediateResults.Itc[num].Value;
				}
				if (bendingIntermediateResults.betax[num] != null)
				{
					_criticalFlexureResults.Betax = bendingIntermediateResults.betax[num].Value;
				}
				GetFlexureClass(bendingIntermediateResults, num);
			}
			IReferenceConverter converter = new CReferencesCSA_S16_14();
			string empty;
			if (bendingCapacities.MrLaterallyUnsupported[num].References != null)
			{
				empty = bendingCapacities.MrLaterallyUnsupported[num].References.HigherReferenceToText(converter);
			}
			else
			{
				empty = string.Empty;
			}
			_criticalFlexureResults.strBendMajorLatUnsuppCriteria = empty;
		}

		/// <summary>
		/// Minor-axis (t) laterally supported moment check. It runs last of the three bending
		/// checks, so its GetFlexureClass call decides the class fields whenever it gets there.
		/// </summary>
		private void _ExtractBendingMinorAxisLaterallySupportedCheckResults(IMemberDesignCriteria14 criteria, IMemberDesignResults14 results)
		{
			IBendingCapacities14 bendingCapacities = results.BendingCapacities;
			IBendingIntermediateResults14 bendingIntermediateResults = results.BendingIntermediateResults;
			if (bendingCapacities == null)
			{
				return;
			}
			int num = -1;
			if (bendingCapacities.MrLaterallySupportedt == null)
			{
				return;
			}
			num = bendingCapacities.MrLaterallySupportedt.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(bendingCapacities.MrLaterallySupportedt[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalFlexureResults.BendMinorLatSuppCriticalLoadCase = criticalLoadCase;
				_criticalFlexureResults.BendMinorLatSuppCriticalSect = criticalSection;
				_criticalFlexureResults.BendMinorLatSuppCapacity = bendingCapacities.MrLaterallySupportedt[num].Capacity;
				_criticalFlexureResults.BendMinorLatSuppForce = bendingCapacities.MrLaterallySupportedt[num].Demand;
				_criticalFlexureResults.BendMinorLatSuppCriticalRatio = bendingCapacities.MrLaterallySupportedt[num].Ratio;
				if (bendingIntermediateResults.Mpt[num] != null)
				{
					_criticalFlexureResults.PlasticMomentResistanceT = bendingIntermediateResults.Mpt[num].Value;
				}
				if (bendingIntermediateResults.Myet[num] != null)
				{
					_criticalFlexureResults.YieldMomentResistanceT = bendingIntermediateResults.Myet[num].Value;
				}
				if (bendingIntermediateResults.Set[num] != null)
				{
					_criticalFlexureResults.EffectiveSectionModT = bendingIntermediateResults.Set[num].Value;
				}
				GetFlexureClass(bendingIntermediateResults, num);
			}
			IReferenceConverter converter = new CReferencesCSA_S16_14();
			string empty;
			if (bendingCapacities.MrLaterallySupportedt[num].References != null)
			{
				empty = bendingCapacities.MrLaterallySupportedt[num].References.HigherReferenceToText(converter);
			}
			else
			{
				empty = string.Empty;
			}
			_criticalFlexureResults.strBendMinorLatSuppCriteria = empty;
		}

		/// <summary>
		/// Cross-sectional check for axial compression combined with bending about both axes.
		/// </summary>
		private void _ExtractFlexureCompressionCrossSectionalInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			ICombinedForcesIntermediateResults14 combinedForcesIntermediateResults = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int num = -1;
			if (combinedForcesCapacities.AxialCompressionAndBendingCrossSectional == null)
			{
				return;
			}
			num = combinedForcesCapacities.AxialCompressionAndBendingCrossSectional.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.AxialCompressionAndBendingCrossSectional[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexCompCrosSecInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexCompCrosSecInterCriticalSect = criticalSection;
				_criticalInteractionResults.FlexCompCrosSecInterCriticalRatio = combinedForcesCapacities.AxialCompressionAndBendingCrossSectional[num].Ratio;
				// -1 marks beta as unavailable when BetaCrossSection has no entry. The other
				// intermediates are not reset and keep older values instead.
				_criticalInteractionResults.BetaCS = -1.0;
				if (combinedForcesIntermediateResults.BetaCrossSection[num] != null)
				{
					_criticalInteractionResults.BetaCS = combinedForcesIntermediateResults.BetaCrossSection[num].Value;
				}
				if (combinedForcesIntermediateResults.Cf[num] != null)
				{
					_criticalInteractionResults.CfCS = combinedForcesIntermediateResults.Cf[num].Value;
				}
				if (combinedForcesIntermediateResults.Mfr[num] != null)
				{
					_criticalInteractionResults.MfRCS = combinedForcesIntermediateResults.Mfr[num].Value;
				}
				if (combinedForcesIntermediateResults.Mft[num] != null)
				{
					_criticalInteractionResults.MfTCS = combinedForcesIntermediateResults.Mft[num].Value;
				}
				if (combinedForcesIntermediateResults.CrCrossSection[num] != null)
				{
					_criticalInteractionResults.CrCS = combinedForcesIntermediateResults.CrCrossSection[num].Value;
				}
				if (combinedForcesIntermediateResults.MrrCrossSection[num] != null)
				{
					_criticalInteractionResults.MrRCS = combinedForcesIntermediateResults.MrrCrossSection[num].Value;
				}
				if (combinedForcesIntermediateResults.MrtCrossSection[num] != null)
				{
					_criticalInteractionResults.MrTCS = combinedForcesIntermediateResults.MrtCrossSection[num].Value;
				}
				if (combinedForcesIntermediateResults.U1rCrossSection[num] != null)
				{
					_criticalInteractionResults.U1RCS = combinedForcesIntermediateResults.U1rCrossSection[num].Value;
				}
				if (combinedForcesIntermediateResults.U1tCrossSection[num] != null)
				{
					_criticalInteractionResults.U1TCS = combinedForcesIntermediateResults.U1tCrossSection[num].Value;
				}
				if (combinedForcesIntermediateResults.Omega1r[num] != null)
				{
					_criticalInteractionResults.Omega1RCS = combinedForcesIntermediateResults.Omega1r[num].Value;
				}
				if (combinedForcesIntermediateResults.Omega1t[num] != null)
				{
					_criticalInteractionResults.Omega1TCS = combinedForcesIntermediateResults.Omega1t[num].Value;
				}
				if (combinedForcesIntermediateResults.Cer[num] != null)
				{
					_criticalInteractionResults.CeRCS = combinedForcesIntermediateResults.Cer[num].Value;
				}
				if (combinedForcesIntermediateResults.Cet[num] != null)
				{
					_criticalInteractionResults.CeTCS = combinedForcesIntermediateResults.Cet[num].Value;
				}
				if (combinedForcesIntermediateResults.kr[num] != null)
				{
					_criticalInteractionResults.KRCS = combinedForcesIntermediateResults.kr[num].Value;
				}
				if (combinedForcesIntermediateResults.kt[num] != null)
				{
					_criticalInteractionResults.KTCS = combinedForcesIntermediateResults.kt[num].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (combinedForcesCapacities.AxialCompressionAndBendingCrossSectional[num].References != null)
				{
					empty = combinedForcesCapacities.AxialCompressionAndBendingCrossSectional[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalInteractionResults.strFlexCompCrosSecInterCriteria = empty;
			}
		}

		private void _ExtractFlexureCompressionMemberInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			ICombinedForcesIntermediateResults14 combinedForcesIntermediateResults = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int num = -1;
			if (combinedForcesCapacities.AxialCompressionAndBendingMember == null)
			{
				return;
			}
			num = combinedForcesCapacities.AxialCompressionAndBendingMember.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.AxialCompressionAndBendingMember[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexCompMembInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexCompMembInterCriticalSect = criticalSection;
				_criticalInteractionResults.FlexCompMembInterCriticalRatio = combinedForcesCapacities.AxialCompressionAndBendingMember[num].Ratio;
				// Same -1 marker for the member check's beta when Beta has no entry.
				_criticalInteractionResults.BetaMemb = -1.0;
				if (combinedForcesIntermediateResults.Beta[num] != null)
				{
					_criticalInteractionResults.BetaMemb = combinedForcesIntermediateResults.Beta[num].Value;
				}
				if (combinedForcesIntermediateResults.U1rMember[num] != null)
				{
					_criticalInteractionResults.U1RMemb = combinedForcesIntermediateResults.U1rMember[num].Value;
				}
				if (combinedForcesIntermediateResults.U1tMember[num] != null)
				{
					_criticalInteractionResults.U1TMemb = combinedForcesIntermediateResults.U1tMember[num].Value;
				}
				if (combinedForcesIntermediateResults.CrMember[num] != null)
				{
					_criticalInteractionResults.CrMemb = combinedForcesIntermediateResults.CrMember[num].Value;
				}
				if (combinedForcesIntermediateResults.Omega1r[num] != null)
				{
					_criticalInteractionResults.Omega1RMemb = combinedForcesIntermediateResults.Omega1r[num].Value;
				}
				if (combinedForcesIntermediateResults.Omega1t[num] != null)
				{
					_criticalInteractionResults.Omega1TMemb = combinedForcesIntermediateResults.Omega1t[num].Value;
				}
				if (combinedForcesIntermediateResults.Cer[num] != null)
				{
					_criticalInteractionResults.CeRMemb = combinedForcesIntermediateResults.Cer[num].Value;
				}
				if (combinedForcesIntermediateResults.Cet[num] != null)
				{
					_criticalInteractionResults.CeTMemb = combinedForcesIntermediateResults.Cet[num].Value;
				}
				if (combinedForcesIntermediateResults.kr[num] != null)
				{
					_criticalInteractionResults.KRMemb = combinedForcesIntermediateResults.kr[num].Value;
				}
				if (combinedForcesIntermediateResults.kt[num] != null)
				{
					_criticalInteractionResults.KTMemb = combinedForcesIntermediateResults.kt[num].Value;
				}
				if (combinedForcesIntermediateResults.MrrCrossSection[num] != null)
				{
					_criticalInteractionResults.MrRMemb = combinedForcesIntermediateResults.MrrCrossSection[num].Value;
				}
				if (combinedForcesIntermediateResults.MrtCrossSection[num] != null)
				{
					_criticalInteractionResults.MrTMemb = combinedForcesIntermediateResults.MrtCrossSection[num].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (combinedForcesCapacities.AxialCompressionAndBendingMember[num].References != null)
				{
					empty = combinedForcesCapacities.AxialCompressionAndBendingMember[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalInteractionResults.strFlexCompMembInterCriteria = empty;
			}
		}

		/// <summary>
		/// Compression with bending checked for lateral-torsional buckling. Beta is read from the
		/// same array as the member check.
		/// </summary>
		private void _ExtractFlexureCompressionLTBInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			ICombinedForcesIntermediateResults14 combinedForcesIntermediateResults = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int num = -1;
			if (combinedForcesCapacities.AxialCompressionAndBendingLTB == null)
			{
				return;
			}
			num = combinedForcesCapacities.AxialCompressionAndBendingLTB.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.AxialCompressionAndBendingLTB[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexCompLTBInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexCompLTBInterCriticalSect = criticalSection;
				_criticalInteractionResults.FlexCompLTBInterCriticalRatio = combinedForcesCapacities.AxialCompressionAndBendingLTB[num].Ratio;
				// Same -1 marker for the LTB check's beta.
				_criticalInteractionResults.BetaLTB = -1.0;
				if (combinedForcesIntermediateResults.Beta[num] != null)
				{
					_criticalInteractionResults.BetaLTB = combinedForcesIntermediateResults.Beta[num].Value;
				}
				if (combinedForcesIntermediateResults.U1rLTB[num] != null)
				{
					_criticalInteractionResults.U1RLTB = combinedForcesIntermediateResults.U1rLTB[num].Value;
				}
				if (combinedForcesIntermediateResults.U1tLTB[num] != null)
				{
					_criticalInteractionResults.U1TLTB = combinedForcesIntermediateResults.U1tLTB[num].Value;
				}
				if (combinedForcesIntermediateResults.CrLTB[num] != null)
				{
					_criticalInteractionResults.CrLTB = combinedForcesIntermediateResults.CrLTB[num].Value;
				}
				if (combinedForcesIntermediateResults.MrrLTB[num] != null)
				{
					_criticalInteractionResults.MrRLTB = combinedForcesIntermediateResults.MrrLTB[num].Value;
				}
				if (combinedForcesIntermediateResults.MrtCrossSection[num] != null)
				{
					_criticalInteractionResults.MrTLTB = combinedForcesIntermediateResults.MrtCrossSection[num].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (combinedForcesCapacities.AxialCompressionAndBendingLTB[num].References != null)
				{
					empty = combinedForcesCapacities.AxialCompressionAndBendingLTB[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalInteractionResults.strFlexCompLTBInterCriteria = empty;
			}
		}

		/// <summary>
		/// The r and t moments are stored under z and y names, following the same s to x, t to y, r
		/// to z mapping as the critical forces: Mfr goes to Mfz and Mft goes to Mfy.
		/// </summary>
		private void _ExtractFlexureTensionMajorCrossSectionalInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			ICombinedForcesIntermediateResults14 combinedForcesIntermediateResults = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int num = -1;
			if (combinedForcesCapacities.AxialTensionAndBendingCrossSection == null)
			{
				return;
			}
			num = combinedForcesCapacities.AxialTensionAndBendingCrossSection.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.AxialTensionAndBendingCrossSection[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexTenRCrosSecInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexTenRCrosSecInterCriticalSect = criticalSection;
				_criticalInteractionResults.FlexTenRCrosSecInterCriticalRatio = combinedForcesCapacities.AxialTensionAndBendingCrossSection[num].Ratio;
				if (combinedForcesIntermediateResults.Tf[num] != null)
				{
					_criticalInteractionResults.Tf = combinedForcesIntermediateResults.Tf[num].Value;
				}
				if (combinedForcesIntermediateResults.Tr[num] != null)
				{
					_criticalInteractionResults.Tr = combinedForcesIntermediateResults.Tr[num].Value;
				}
				if (combinedForcesIntermediateResults.Mfr[num] != null)
				{
					_criticalInteractionResults.Mfz = combinedForcesIntermediateResults.Mfr[num].Value;
				}
				if (combinedForcesIntermediateResults.MrrCrossSection[num] != null)
				{
					_criticalInteractionResults.Mrz = combinedForcesIntermediateResults.MrrCrossSection[num].Value;
				}
				if (combinedForcesIntermediateResults.Mft[num] != null)
				{
					_criticalInteractionResults.Mfy = combinedForcesIntermediateResults.Mft[num].Value;
				}
				if (combinedForcesIntermediateResults.MrtCrossSection[num] != null)
				{
					_criticalInteractionResults.Mry = combinedForcesIntermediateResults.MrtCrossSection[num].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (combinedForcesCapacities.AxialTensionAndBendingCrossSection[num].References != null)
				{
					empty = combinedForcesCapacities.AxialTensionAndBendingCrossSection[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalInteractionResults.strFlexTenRCrosSecInterCriteria = empty;
			}
		}

		/// <summary>
		/// Tension with bending at member level. Only the ratio, location and clause are stored; no
		/// intermediates are read.
		/// </summary>
		private void _ExtractFlexureTensionMemberInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			_ = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int num = -1;
			if (combinedForcesCapacities.AxialTensionAndBendingMember == null)
			{
				return;
			}
			num = combinedForcesCapacities.AxialTensionAndBendingMember.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.AxialTensionAndBendingMember[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexTenMembInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexTenMembInterCriticalSect = criticalSection;
				_criticalInteractionResults.FlexTenMembInterCriticalRatio = combinedForcesCapacities.AxialTensionAndBendingMember[num].Ratio;
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (combinedForcesCapacities.AxialTensionAndBendingMember[num].References != null)
				{
					empty = combinedForcesCapacities.AxialTensionAndBendingMember[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalInteractionResults.strFlexTenMembInterCriteria = empty;
			}
		}

		/// <summary>
		/// Shear combined with bending. The values land in fields with the FlexTen suffix, but they
		/// hold this check's moments and shears.
		/// </summary>
		private void _ExtractFlexureShearInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			ICombinedForcesIntermediateResults14 combinedForcesIntermediateResults = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int num = -1;
			if (combinedForcesCapacities.ShearAndBending == null)
			{
				return;
			}
			num = combinedForcesCapacities.ShearAndBending.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.ShearAndBending[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexShearInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexShearInterCriticalSect = criticalSection;
				_criticalInteractionResults.FlexShearInterCriticalRatio = combinedForcesCapacities.ShearAndBending[num].Ratio;
				if (combinedForcesIntermediateResults.Mfr[num] != null)
				{
					_criticalInteractionResults.MfRFlexTen = combinedForcesIntermediateResults.Mfr[num].Value;
				}
				if (combinedForcesIntermediateResults.MrrBiaxial[num] != null)
				{
					_criticalInteractionResults.MrRFlexTen = combinedForcesIntermediateResults.MrrBiaxial[num].Value;
				}
				if (combinedForcesIntermediateResults.Vft[num] != null)
				{
					_criticalInteractionResults.VfTFlexTen = combinedForcesIntermediateResults.Vft[num].Value;
				}
				if (combinedForcesIntermediateResults.Vrt[num] != null)
				{
					_criticalInteractionResults.VrTFlexTen = combinedForcesIntermediateResults.Vrt[num].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (combinedForcesCapacities.ShearAndBending[num].References != null)
				{
					empty = combinedForcesCapacities.ShearAndBending[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalInteractionResults.strFlexShearInterCriteria = empty;
			}
		}

		/// <summary>
		/// Biaxial bending interaction. It stores the factored and resisting moments about both
		/// axes.
		/// </summary>
		private void _ExtractBiaxialFlexureInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			ICombinedForcesIntermediateResults14 combinedForcesIntermediateResults = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int num = -1;
			if (combinedForcesCapacities.BiaxialBending == null)
			{
				return;
			}
			num = combinedForcesCapacities.BiaxialBending.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.BiaxialBending[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.BiaxialFlexInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.BiaxialFlexInterCriticalSect = criticalSection;
				_criticalInteractionResults.BiaxialFlexInterCriticalRatio = combinedForcesCapacities.BiaxialBending[num].Ratio;
				if (combinedForcesIntermediateResults.Mfr[num] != null)
				{
					_criticalInteractionResults.MfRBiaxial = combinedForcesIntermediateResults.Mfr[num].Value;
				}
				if (combinedForcesIntermediateResults.MrrBiaxial[num] != null)
				{
					_criticalInteractionResults.MrRBiaxial = combinedForcesIntermediateResults.MrrBiaxial[num].Value;
				}
				if (combinedForcesIntermediateResults.Mft[num] != null)
				{
					_criticalInteractionResults.MfTBiaxial = combinedForcesIntermediateResults.Mft[num].Value;
				}
				if (combinedForcesIntermediateResults.MrtCrossSection[num] != null)
				{
					_criticalInteractionResults.MrTBiaxial = combinedForcesIntermediateResults.MrtCrossSection[num].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (combinedForcesCapacities.BiaxialBending[num].References != null)
				{
					empty = combinedForcesCapacities.BiaxialBending[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalInteractionResults.strBiaxialFlexInterCriteria = empty;
			}
		}

		/// <summary>
		/// Bending with torsion, checked as normal stress. Demand and capacity are stored alongside
		/// the ratio; no intermediates are read.
		/// </summary>
		private void _ExtractFlexureTorsionInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			_ = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int num = -1;
			if (combinedForcesCapacities.BendingAndTorsionNormalStressStrength == null)
			{
				return;
			}
			num = combinedForcesCapacities.BendingAndTorsionNormalStressStrength.CriticalForce;
			if (num <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.BendingAndTorsionNormalStressStrength[num].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(num, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexTorCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexTorCriticalSect = criticalSection;
				_criticalInteractionResults.FlexTorCriticalRatio = combinedForcesCapacities.BendingAndTorsionNormalStressStrength[num].Ratio;
				_criticalInteractionResults.FlexTorForce = combinedForcesCapacities.BendingAndTorsionNormalStressStrength[num].Demand;
				_criticalInteractionResults.FlexTorCapacity = combinedForcesCapacities.BendingAndTorsionNormalStressStrength[num].Capacity;
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string empty;
				if (combinedForcesCapacities.BendingAndTorsionNormalStressStrength[num].References != null)
				{
					empty = combinedForcesCapacities.BendingAndTorsionNormalStressStrength[num].References.HigherReferenceToText(converter);
				}
				else
				{
					empty = string.Empty;
				}
				_criticalInteractionResults.strFlexTorInterCriteria = empty;
			}
		}

		/// <summary>
		/// Writes the struct into the host's block. With fDeleteOld true, the marshaler first frees
		/// what it allocated for the block's previous contents, such as strings. resultData must
		/// therefore point to memory already holding this layout or holding no live pointers. A
		/// failure is logged, not rethrown, so the caller is not told.
		/// </summary>
		public override void GetCriticalResults(nint resultData)
		{
			try
			{
				Marshal.StructureToPtr(_criticalResults, resultData, fDeleteOld: true);
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting critical results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetCriticalResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1245);
			}
		}

		public override void GetCompressionResults(nint resultData)
		{
			try
			{
				// Same pointer rules as GetCriticalResults, applied to the compression block.
				Marshal.StructureToPtr(_criticalCompressionResults, resultData, fDeleteOld: true);
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting compression results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetCompressionResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1258);
			}
		}

		public override void GetTensionResults(nint resultData)
		{
			try
			{
				// Same pointer rules as GetCriticalResults, applied to the tension block.
				Marshal.StructureToPtr(_criticalTensionResults, resultData, fDeleteOld: true);
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting tension results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetTensionResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1271);
			}
		}

		public override void GetShearResults(nint resultData)
		{
			try
			{
				// Same pointer rules as GetCriticalResults, applied to the shear block.
				Marshal.StructureToPtr(_criticalShearResults, resultData, fDeleteOld: true);
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting shear results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetShearResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1284);
			}
		}

		public override void GetFlexureResults(nint resultData)
		{
			try
			{
				// Same pointer rules as GetCriticalResults, applied to the flexure block,
				// including the section class fields.
				Marshal.StructureToPtr(_criticalFlexureResults, resultData, fDeleteOld: true);
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting flexure results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetFlexureResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1297);
			}
		}

		public override void GetTorsionResults(nint resultData)
		{
		}

		public override void GetInteractionResults(nint resultData)
		{
			try
			{
				// Same pointer rules as GetCriticalResults, applied to the interaction block.
				Marshal.StructureToPtr(_criticalInteractionResults, resultData, fDeleteOld: true);
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting interaction results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetInteractionResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1321);
			}
		}

		public override void GetSpecialResults(string resultName, nint resultData)
		{
			try
			{
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting special results '{resultName}' for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetSpecialResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1341);
			}
		}

		public override string GetDesignSectionName()
		{
			return base.DesignSectionName;
		}

		/// <summary>
		/// Round-trips the host's section block. iSectionType and iDesignCode are read from what
		/// the host wrote, then the name and properties are filled and the whole struct is written
		/// back. With no selected section, the block is left exactly as the host wrote it.
		/// </summary>
		public override void GetSelectedSectionProperty(nint sectionData)
		{
			try
			{
				MemberDesignInputStructs.SectionDataSTRUCT sectionDataSTRUCT = (MemberDesignInputStructs.SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(MemberDesignInputStructs.SectionDataSTRUCT));
				if (base.SelectedSection != null)
				{
					// Converts the host's integer section type into the enum the section helper
					// takes.
					MemberDesignEnums.SectionTypes sectionTypes = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(sectionDataSTRUCT.iSectionType);
					sectionDataSTRUCT.strSectionName = base.DesignSectionName;
					SteelSectionHelper.GetSectionDataFromISection(base.SelectedSection, sectionTypes, sectionDataSTRUCT.iDesignCode, sectionDataSTRUCT.daSectionProps);
					// sectionDataSTRUCT is a managed copy, so the name and whatever the helper
					// stored into daSectionProps reach the host only through this write-back.
					// fDeleteOld frees the strings of the previous contents first.
					Marshal.StructureToPtr(sectionDataSTRUCT, sectionData, fDeleteOld: true);
				}
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting selected section property for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetSelectedSectionProperty", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1369);
			}
		}
	}
}
