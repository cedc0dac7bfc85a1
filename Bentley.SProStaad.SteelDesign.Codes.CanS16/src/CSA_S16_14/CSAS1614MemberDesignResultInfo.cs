/*
 * Turns the CSA S16-14 member design results into six flat result structs that are later copied
 * into unmanaged memory. ExtractResults first resets the load-case and section-class fields to -1,
 * then runs one extractor per check in a fixed order. Each extractor takes the governing entry of
 * one capacity list and maps its force index to a load case and section through the owner member.
 * It then copies the ratio, demand, capacity, intermediate values and clause reference text into
 * one struct. The Get*Results methods marshal the matching struct into a pointer supplied by the
 * caller. Several extractors write the same fields, so the call order decides which value is kept.
 */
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
    /// Holds the governing results of one member as marshalable structs that share their layouts
    /// with the S16-09 code, and overrides the base class hooks that size, fill and export those
    /// results.
    /// </summary>
    public class CSAS1614MemberDesignResultInfo : MemberDesignResultInfoBase
    {
		/// <summary>
		/// Overall governing check of the member, with the critical index's force components and
		/// clause text. It is filled by _ExtractCriticalResultDataStruct and exported by
		/// GetCriticalResults.
		/// </summary>
		public CSAS1609_CriticalResultSTRUCT _criticalResults;

		/// <summary>
		/// Major-axis, minor-axis and flexural-torsional buckling compression results. Three
		/// extractors write into this one struct, and the minor-axis pass can overwrite the section
		/// class that the major-axis pass set.
		/// </summary>
		public CSAS1609_CompressionResultsSTRUCT _criticalCompressionResults;

		/// <summary>
		/// Tension yielding and tension rupture results. Each half is filled only when its own
		/// capacity list has a usable critical entry.
		/// </summary>
		public CSAS1609_TensionResultSTRUCT _criticalTensionResults;

		/// <summary>
		/// Major-axis shear results (from Vrt) and minor-axis shear results (from Vrr), together
		/// with the major-axis shear intermediates.
		/// </summary>
		public CSAS1609_ShearResultSTRUCT _criticalShearResults;

		/// <summary>
		/// Lateral-support bending results and the web, flange and section classes that
		/// GetFlexureClass copies from the bending intermediates.
		/// </summary>
		public CSAS1609_FlexureResultSTRUCT _criticalFlexureResults;

		/// <summary>
		/// Results of all the combined-force checks (compression, tension, shear and torsion
		/// combined with bending, and biaxial bending), each with its own load case, section, ratio
		/// and clause text.
		/// </summary>
		public CSAS1609_InteractionResultSTRUCT _criticalInteractionResults;

		/// <summary>
		/// Starts every struct at its default, so all numbers are zero and all strings are null.
		/// Any getter called before ExtractResults exports these zeroed structs and not the -1
		/// sentinels.
		/// </summary>
		public CSAS1614MemberDesignResultInfo(MemberDesignInfoBase memberInfo, CSAS1614MemberDesignDriver designDriver) : base(memberInfo, (MemberDesignDriverBase)designDriver)
		{
			_criticalResults = default(CSAS1609_CriticalResultSTRUCT);
			_criticalCompressionResults = default(CSAS1609_CompressionResultsSTRUCT);
			_criticalTensionResults = default(CSAS1609_TensionResultSTRUCT);
			_criticalShearResults = default(CSAS1609_ShearResultSTRUCT);
			_criticalFlexureResults = default(CSAS1609_FlexureResultSTRUCT);
			_criticalInteractionResults = default(CSAS1609_InteractionResultSTRUCT);
		}

		/// <summary>
		/// Reports the marshalled size of CSAS1614LocalDesignResults, computed from that type's
		/// interop layout and not from the six fields above. The caller can use it to reserve
		/// storage for each member.
		/// </summary>
		public override int GetPermanentBytesPerMemberResult()
		{
			return Marshal.SizeOf(typeof(CSAS1614LocalDesignResults));
		}

		/// <summary>
		/// Puts the -1 "not found" markers back before every extraction. Values from an earlier
		/// member or run are then never mistaken for results of the current run.
		/// </summary>
		public void InitializeValues()
		{
			InitializeDefaultLoadCaseValues();
			InitializeDefaultSectionClassValues();
		}

		/// <summary>
		/// Both arguments are cast with 'as', so an object of the wrong type turns into null rather
		/// than throwing at the cast. The first extractor then fails on its first property access,
		/// and the catch block below logs that failure.
		/// </summary>
		public override void ExtractResults(object resultDataObj, object criteriaObject)
		{
			try
			{
				IMemberDesignResults14 results = resultDataObj as IMemberDesignResults14;
				IMemberDesignCriteria14 criteria = criteriaObject as IMemberDesignCriteria14;
				// Must come first. The extractors only write fields when they find a usable
				// critical entry, so any check they skip keeps the -1 set here.
				InitializeValues();
				// The extractors run in a fixed order, and the order matters. The
				// minor-compression pass overwrites iCompSectionClass from the major pass, and
				// each bending pass calls GetFlexureClass, which overwrites the classes again.
				_ExtractCriticalResultDataStruct(results);
				_ExtractTensionResults(results);
				_ExtractMajorCompressionResults(results);
				_ExtractMinorCompressionResults(results);
				_ExtractFlexuralTorsionalBucklingResults(results);
				_ExtractMajorShearResults(results);
				_ExtractMinorShearResults(results);
				// The three bending extractors take the criteria object as well as the results.
				// The interaction extractors from here on read only the results.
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
				// An exception in any extractor stops all the extractors after it. Fields already
				// written stay in the structs, and the rest keep their -1 or zero values. The
				// failure is only logged and never rethrown, so the caller gets no sign of it
				// beyond the log.
				base.DesignDriver.LogExceptionMessage($"extracting results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "ExtractResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 80);
			}
		}

		/// <summary>
		/// Copies the web, major and minor flange, and major and minor section classes stored at
		/// index LoadID into _criticalFlexureResults as 1, 2, 3 or 4. Any class other than Class1
		/// to Class3 becomes 4. A null array or a null entry leaves the field as it is, which is -1
		/// after reset or whatever an earlier bending pass wrote.
		/// </summary>
		private void GetFlexureClass(IBendingIntermediateResults14 FlexureIntermediate, int LoadID)
		{
			// LoadID is the critical force index of the calling check, so the classification
			// arrays must be indexed the same way as the capacity lists. An index outside an array
			// throws, and ExtractResults catches it.
			Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass[] classifications = FlexureIntermediate.WebClassification;
			if (classifications != null)
			{
				Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass iFlexuralCompressionClass = classifications[LoadID];
				if (iFlexuralCompressionClass != null)
				{
					// Example: Class2 becomes 2. Any enum value not tested here, Class4 included,
					// falls through to the final else and becomes 4.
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
						_criticalFlexureResults.iBendWebClass = 4;
					}
				}
			}
			// The classifications variable is reused for each later array; only the target
			// field changes from block to block.
			classifications = FlexureIntermediate.FlangeClassificationrr;
			// Each of these blocks is independent, so a null flange array does not stop the
			// section-class arrays from being read.
			if (classifications != null)
			{
				Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass iFlexuralCompressionClass = classifications[LoadID];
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
			classifications = FlexureIntermediate.FlangeClassificationtt;
			if (classifications != null)
			{
				Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass iFlexuralCompressionClass = classifications[LoadID];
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
			classifications = FlexureIntermediate.SectionClassificationrr;
			if (classifications != null)
			{
				Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass iFlexuralCompressionClass = classifications[LoadID];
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
			classifications = FlexureIntermediate.SectionClassificationtt;
			// This early return is the last block of the method, so it skips only the minor
			// section class and nothing that follows.
			if (classifications == null)
			{
				return;
			}
			Bentley.Structural.CSASteelDesign.SectionClassifier.IFlexuralCompressionClass iFlexuralCompressionClass2 = classifications[LoadID];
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
		/// Uses -1 as the marker for "no governing load case found" on every check. Consumers can
		/// tell a skipped check from load case 0 because valid cases come back from
		/// GetSectionForceInfoFromIndex.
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
		/// Resets the class fields to -1. Compression and the flexure classes then read -1 when no
		/// classification was available, and 1 to 4 otherwise.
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
		/// Fills the overall governing result from results.Critical. Its CriticalForce index
		/// selects the entry and also indexes results.Forces. A null Critical list leaves only the
		/// -1 load case from reset.
		/// </summary>
		private void _ExtractCriticalResultDataStruct(IMemberDesignResults14 results)
		{
			CCapacityList critical = results.Critical;
			if (critical == null)
			{
				return;
			}
			// Unlike the other extractors, this one does not check the index against -1 or the
			// ratio for NaN before it reads the entry.
			int index = critical.CriticalForce;
			_criticalResults.Capacity = critical[index].Capacity;
			_criticalResults.Ratio = critical[index].Ratio;
			_criticalResults.Force = critical[index].Demand;
			int criticalLoadCase = -1;
			int criticalSection = -1;
			// Fills the two ref locals from the flat force index through the owner member. Every
			// extractor uses this call, so all result arrays must share the same force indexing.
			base.OwnerMember.GetSectionForceInfoFromIndex(index, ref criticalLoadCase, ref criticalSection);
			_criticalResults.CriticalLoadCase = criticalLoadCase;
			_criticalResults.CriticalSection = criticalSection;
			// Maps the s/t/r axes of the design results onto the x/y/z fields: Ps becomes Fx, Vt
			// becomes Fy and Vr becomes Fz.
			_criticalResults.Fx = results.Forces[index].Ps;
			_criticalResults.Fy = results.Forces[index].Vt;
			_criticalResults.Fz = results.Forces[index].Vr;
			// The moments follow the same mapping: Ms becomes Mx, Mt becomes My and Mr becomes Mz.
			_criticalResults.Mx = results.Forces[index].Ms;
			_criticalResults.My = results.Forces[index].Mt;
			_criticalResults.Mz = results.Forces[index].Mr;
			// A fresh converter turns the governing clause reference into text in the S16-14
			// numbering. Every extractor repeats this pattern.
			IReferenceConverter converter = new CReferencesCSA_S16_14();
			string referenceText;
			// An entry with no references stores an empty string. The exported field then always
			// holds a string and never null.
			if (results.Critical[index].References != null)
			{
				referenceText = results.Critical[index].References.HigherReferenceToText(converter);
			}
			else
			{
				referenceText = string.Empty;
			}
			_criticalResults.strCriticalClause = referenceText;
		}

		/// <summary>
		/// Extracts tension yielding first, then tension rupture. The two halves are guarded
		/// separately, so a missing yielding list does not block the rupture result. A null
		/// capacities object skips both.
		/// </summary>
		private void _ExtractTensionResults(IMemberDesignResults14 results)
		{
			IAxialTensionCapacities14 axialTensionCapacities = results.AxialTensionCapacities;
			IAxialTensionIntermediateResults14 axialTensionIntermediateResults = results.AxialTensionIntermediateResults;
			if (axialTensionCapacities == null)
			{
				return;
			}
			// Pattern shared by every extractor: a null list, a CriticalForce of -1 or less, or a
			// NaN ratio at that index each leave the target fields at their reset values.
			if (axialTensionCapacities.TrYielding != null)
			{
				int criticalForce = axialTensionCapacities.TrYielding.CriticalForce;
				if (criticalForce > -1)
				{
					int criticalLoadCase = -1;
					int criticalSection = -1;
					// A NaN ratio means the check gave no number for that force index. The whole
					// block is then skipped, so the load case stays -1 and not a partly filled
					// record.
					if (!double.IsNaN(axialTensionCapacities.TrYielding[criticalForce].Ratio))
					{
						base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
						_criticalTensionResults.TensileYldCriticalLoadCase = criticalLoadCase;
						_criticalTensionResults.TensileYldCriticalSect = criticalSection;
						_criticalTensionResults.TensileYldCriticalRatio = axialTensionCapacities.TrYielding[criticalForce].Ratio;
						_criticalTensionResults.TensileYldForce = axialTensionCapacities.TrYielding[criticalForce].Demand;
						// Yielding takes the capacity from the entry's Value property, while the
						// rupture branch below uses Capacity.
						_criticalTensionResults.TensileYldCapacity = axialTensionCapacities.TrYielding[criticalForce].Value;
						IReferenceConverter converter = new CReferencesCSA_S16_14();
						string referenceText;
						if (axialTensionCapacities.TrYielding[criticalForce].References != null)
						{
							referenceText = axialTensionCapacities.TrYielding[criticalForce].References.HigherReferenceToText(converter);
						}
						else
						{
							referenceText = string.Empty;
						}
						_criticalTensionResults.strTensileYieldingCriteria = referenceText;
					}
				}
			}
			// The rupture half returns early, not nested, so nothing may be added after it that
			// must always run.
			if (axialTensionCapacities.TrRupture == null)
			{
				return;
			}
			// Rupture has its own critical index, which can point to a different force index, load
			// case and section than yielding.
			int ruptureCriticalForce = axialTensionCapacities.TrRupture.CriticalForce;
			if (ruptureCriticalForce <= -1)
			{
				return;
			}
			int ruptureCriticalLoadCase = -1;
			int ruptureCriticalSection = -1;
			if (!double.IsNaN(axialTensionCapacities.TrRupture[ruptureCriticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(ruptureCriticalForce, ref ruptureCriticalLoadCase, ref ruptureCriticalSection);
				_criticalTensionResults.TensileRuptCritLoadCase = ruptureCriticalLoadCase;
				_criticalTensionResults.TensileRuptCritSect = ruptureCriticalSection;
				_criticalTensionResults.TensileRuptCritRatio = axialTensionCapacities.TrRupture[ruptureCriticalForce].Ratio;
				_criticalTensionResults.TensileRuptForce = axialTensionCapacities.TrRupture[ruptureCriticalForce].Demand;
				_criticalTensionResults.TensileRuptCap = axialTensionCapacities.TrRupture[ruptureCriticalForce].Capacity;
				// The intermediate results are indexed by the same rupture critical index as the
				// capacity list. A null Ane entry leaves the previous Ane value in place.
				if (axialTensionIntermediateResults.Ane[ruptureCriticalForce] != null)
				{
					_criticalTensionResults.Ane = axialTensionIntermediateResults.Ane[ruptureCriticalForce].Value;
				}
				// SlendernessRatio has no null check here, unlike Ane. A null entry would throw,
				// and ExtractResults would catch it.
				_criticalTensionResults.SlendernessRatio = axialTensionIntermediateResults.SlendernessRatio[ruptureCriticalForce].Value;
				IReferenceConverter ruptureConverter = new CReferencesCSA_S16_14();
				string ruptureReferenceText;
				if (axialTensionCapacities.TrRupture[ruptureCriticalForce].References != null)
				{
					ruptureReferenceText = axialTensionCapacities.TrRupture[ruptureCriticalForce].References.HigherReferenceToText(ruptureConverter);
				}
				else
				{
					ruptureReferenceText = string.Empty;
				}
				_criticalTensionResults.strTensileRuptCriteria = ruptureReferenceText;
			}
		}

		/// <summary>
		/// Extracts major-axis flexural buckling from CrFlexuralBucklingr with its r-suffixed
		/// intermediates. It follows the guard pattern used for tension.
		/// </summary>
		private void _ExtractMajorCompressionResults(IMemberDesignResults14 results)
		{
			IAxialCompressionCapacities14 axialCompressionCapacities = results.AxialCompressionCapacities;
			IAxialCompressionIntermediateResults14 axialCompressionIntermediateResults = results.AxialCompressionIntermediateResults;
			if (axialCompressionCapacities == null)
			{
				return;
			}
			// criticalForce is read from the list before use, so this -1 is only an initial value.
			int criticalForce = -1;
			if (axialCompressionCapacities.CrFlexuralBucklingr == null)
			{
				return;
			}
			criticalForce = axialCompressionCapacities.CrFlexuralBucklingr.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(axialCompressionCapacities.CrFlexuralBucklingr[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalCompressionResults.MajorCompressionLoadCase = criticalLoadCase;
				_criticalCompressionResults.MajorCompressionSection = criticalSection;
				_criticalCompressionResults.MajorCompressionRatio = axialCompressionCapacities.CrFlexuralBucklingr[criticalForce].Ratio;
				_criticalCompressionResults.MajorCompressionForce = axialCompressionCapacities.CrFlexuralBucklingr[criticalForce].Demand;
				_criticalCompressionResults.MajorCompressionCapacity = axialCompressionCapacities.CrFlexuralBucklingr[criticalForce].Capacity;
				// Each intermediate value is copied only when its entry at the critical index
				// exists. A missing entry keeps the struct's earlier value, which is zero after
				// construction.
				if (axialCompressionIntermediateResults.Ae[criticalForce] != null)
				{
					_criticalCompressionResults.MajorCompArea = axialCompressionIntermediateResults.Ae[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.Fer[criticalForce] != null)
				{
					_criticalCompressionResults.MajorElasticBuckStress = axialCompressionIntermediateResults.Fer[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.Kr[criticalForce] != null)
				{
					_criticalCompressionResults.MajorEffectiveLenFact = axialCompressionIntermediateResults.Kr[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.lambdaFlexuralBucklingr[criticalForce] != null)
				{
					_criticalCompressionResults.MajorLambdaFlexBuckling = axialCompressionIntermediateResults.lambdaFlexuralBucklingr[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.Lr[criticalForce] != null)
				{
					_criticalCompressionResults.MajorUnbracedLen = axialCompressionIntermediateResults.Lr[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.SlendernessRatior[criticalForce] != null)
				{
					_criticalCompressionResults.MajorCompSlendernessRatio = axialCompressionIntermediateResults.SlendernessRatior[criticalForce].Value;
				}
				// nFlexuralBuckling has no axis suffix, so the major and minor passes read the
				// same array, each at its own critical index.
				if (axialCompressionIntermediateResults.nFlexuralBuckling[criticalForce] != null)
				{
					_criticalCompressionResults.MajorFactFlex = axialCompressionIntermediateResults.nFlexuralBuckling[criticalForce].Value;
				}
				// The compression section class uses only two codes: Class4 gives 2 and any other
				// class gives 1. A null array leaves the -1 from reset.
				Bentley.Structural.CSASteelDesign.SectionClassifier.IAxialCompressionClass[] sectionClassification = axialCompressionIntermediateResults.SectionClassification;
				if (sectionClassification != null)
				{
					// The entry at the critical index is not null-checked before SectionClass is
					// read.
					if (sectionClassification[criticalForce].SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class4)
					{
						_criticalCompressionResults.iCompSectionClass = 2;
					}
					else
					{
						_criticalCompressionResults.iCompSectionClass = 1;
					}
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (axialCompressionCapacities.CrFlexuralBucklingr[criticalForce].References != null)
				{
					referenceText = axialCompressionCapacities.CrFlexuralBucklingr[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalCompressionResults.strMajorCompressionCriticalReference = referenceText;
			}
		}

		/// <summary>
		/// Mirrors the major-axis extractor with the t-suffixed list and intermediates (Fet, Kt,
		/// Lt, SlendernessRatiot). The area Ae and the factor nFlexuralBuckling are shared with the
		/// major-axis pass.
		/// </summary>
		private void _ExtractMinorCompressionResults(IMemberDesignResults14 results)
		{
			IAxialCompressionCapacities14 axialCompressionCapacities = results.AxialCompressionCapacities;
			IAxialCompressionIntermediateResults14 axialCompressionIntermediateResults = results.AxialCompressionIntermediateResults;
			if (axialCompressionCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (axialCompressionCapacities.CrFlexuralBucklingt == null)
			{
				return;
			}
			criticalForce = axialCompressionCapacities.CrFlexuralBucklingt.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(axialCompressionCapacities.CrFlexuralBucklingt[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalCompressionResults.MinorCompressionLoadCase = criticalLoadCase;
				_criticalCompressionResults.MinorCompressionSection = criticalSection;
				_criticalCompressionResults.MinorCompressionRatio = axialCompressionCapacities.CrFlexuralBucklingt[criticalForce].Ratio;
				_criticalCompressionResults.MinorCompressionForce = axialCompressionCapacities.CrFlexuralBucklingt[criticalForce].Demand;
				_criticalCompressionResults.MinorCompressionCapacity = axialCompressionCapacities.CrFlexuralBucklingt[criticalForce].Capacity;
				if (axialCompressionIntermediateResults.Ae[criticalForce] != null)
				{
					_criticalCompressionResults.MinorCompArea = axialCompressionIntermediateResults.Ae[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.Fet[criticalForce] != null)
				{
					_criticalCompressionResults.MinorElasticBuckStress = axialCompressionIntermediateResults.Fet[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.Kt[criticalForce] != null)
				{
					_criticalCompressionResults.MinorEffectiveLenFact = axialCompressionIntermediateResults.Kt[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.lambdaFlexuralBucklingt[criticalForce] != null)
				{
					_criticalCompressionResults.MinorLambdaFlexBuckling = axialCompressionIntermediateResults.lambdaFlexuralBucklingt[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.Lt[criticalForce] != null)
				{
					_criticalCompressionResults.MinorUnbracedLen = axialCompressionIntermediateResults.Lt[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.SlendernessRatiot[criticalForce] != null)
				{
					_criticalCompressionResults.MinorCompSlendernessRatio = axialCompressionIntermediateResults.SlendernessRatiot[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.nFlexuralBuckling[criticalForce] != null)
				{
					_criticalCompressionResults.MinorFactFlex = axialCompressionIntermediateResults.nFlexuralBuckling[criticalForce].Value;
				}
				// Writes the same iCompSectionClass field as the major-axis pass. This pass runs
				// second, so when both find a usable entry, the minor-axis critical index decides
				// the exported class.
				Bentley.Structural.CSASteelDesign.SectionClassifier.IAxialCompressionClass[] sectionClassification = axialCompressionIntermediateResults.SectionClassification;
				if (sectionClassification != null)
				{
					if (sectionClassification[criticalForce].SectionClass == Bentley.Structural.CSASteelDesign.SectionClassifier.ESectionClass.Class4)
					{
						_criticalCompressionResults.iCompSectionClass = 2;
					}
					else
					{
						_criticalCompressionResults.iCompSectionClass = 1;
					}
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (axialCompressionCapacities.CrFlexuralBucklingt[criticalForce].References != null)
				{
					referenceText = axialCompressionCapacities.CrFlexuralBucklingt[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalCompressionResults.strMinorCompressionCriticalReference = referenceText;
			}
		}

		/// <summary>
		/// Extracts flexural-torsional buckling compression from CrFlexuralTorsionalBuckling into
		/// the FTB and 's'-suffixed fields. It does not touch iCompSectionClass.
		/// </summary>
		private void _ExtractFlexuralTorsionalBucklingResults(IMemberDesignResults14 results)
		{
			IAxialCompressionCapacities14 axialCompressionCapacities = results.AxialCompressionCapacities;
			IAxialCompressionIntermediateResults14 axialCompressionIntermediateResults = results.AxialCompressionIntermediateResults;
			if (axialCompressionCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (axialCompressionCapacities.CrFlexuralTorsionalBuckling == null)
			{
				return;
			}
			criticalForce = axialCompressionCapacities.CrFlexuralTorsionalBuckling.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(axialCompressionCapacities.CrFlexuralTorsionalBuckling[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalCompressionResults.FTBCompCriticalLoadCase = criticalLoadCase;
				_criticalCompressionResults.FTBCompCriticalSect = criticalSection;
				_criticalCompressionResults.FTBCompCriticalRatio = axialCompressionCapacities.CrFlexuralTorsionalBuckling[criticalForce].Ratio;
				_criticalCompressionResults.FTBCompForce = axialCompressionCapacities.CrFlexuralTorsionalBuckling[criticalForce].Demand;
				_criticalCompressionResults.FTBCompCapacity = axialCompressionCapacities.CrFlexuralTorsionalBuckling[criticalForce].Capacity;
				// These intermediates use the s-axis arrays (Ls, Ks) together with the buckling
				// stress, lambda and n values for the flexural-torsional case.
				if (axialCompressionIntermediateResults.FeFlexuralTorsionalBuckling[criticalForce] != null)
				{
					_criticalCompressionResults.dElasticBuckStressS = axialCompressionIntermediateResults.FeFlexuralTorsionalBuckling[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.Ls[criticalForce] != null)
				{
					_criticalCompressionResults.dUnbracedLenS = axialCompressionIntermediateResults.Ls[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.Ks[criticalForce] != null)
				{
					_criticalCompressionResults.dEffectiveLenFactS = axialCompressionIntermediateResults.Ks[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.lambdaFlexuralTorsionalBuckling[criticalForce] != null)
				{
					_criticalCompressionResults.dLambdaFlexTorBuckling = axialCompressionIntermediateResults.lambdaFlexuralTorsionalBuckling[criticalForce].Value;
				}
				if (axialCompressionIntermediateResults.nFlexuralTorsionalBuckling[criticalForce] != null)
				{
					_criticalCompressionResults.dnFactFlexTorBuckling = axialCompressionIntermediateResults.nFlexuralTorsionalBuckling[criticalForce].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (axialCompressionCapacities.CrFlexuralTorsionalBuckling[criticalForce].References != null)
				{
					referenceText = axialCompressionCapacities.CrFlexuralTorsionalBuckling[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalCompressionResults.strFlexTorBuckCriticalReference = referenceText;
			}
		}

		/// <summary>
		/// Extracts major-axis shear from the Vrt list with its t-suffixed intermediates (Fcret,
		/// Fcrit, Fst, kat, kvt). Only this shear pass fills intermediate values.
		/// </summary>
		private void _ExtractMajorShearResults(IMemberDesignResults14 results)
		{
			IShearCapacities14 shearCapacities = results.ShearCapacities;
			IShearIntermediateResults14 shearIntermediateResults = results.ShearIntermediateResults;
			if (shearCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (shearCapacities.Vrt == null)
			{
				return;
			}
			criticalForce = shearCapacities.Vrt.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(shearCapacities.Vrt[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalShearResults.ShearMajorCriticalLoadCase = criticalLoadCase;
				_criticalShearResults.ShearMajorCriticalSect = criticalSection;
				_criticalShearResults.ShearMajorCriticalRatio = shearCapacities.Vrt[criticalForce].Ratio;
				_criticalShearResults.ShearMajorForce = shearCapacities.Vrt[criticalForce].Demand;
				_criticalShearResults.ShearMajorCapacity = shearCapacities.Vrt[criticalForce].Capacity;
				// Each intermediate is guarded on its own, so one missing critical or elastic
				// buckling stress does not stop the others from being copied.
				if (shearIntermediateResults.Fcret[criticalForce] != null)
				{
					_criticalShearResults.FcreT = shearIntermediateResults.Fcret[criticalForce].Value;
				}
				if (shearIntermediateResults.Fcrit[criticalForce] != null)
				{
					_criticalShearResults.FcriT = shearIntermediateResults.Fcrit[criticalForce].Value;
				}
				if (shearIntermediateResults.Fst[criticalForce] != null)
				{
					_criticalShearResults.FsT = shearIntermediateResults.Fst[criticalForce].Value;
				}
				if (shearIntermediateResults.kat[criticalForce] != null)
				{
					_criticalShearResults.KaT = shearIntermediateResults.kat[criticalForce].Value;
				}
				if (shearIntermediateResults.kvt[criticalForce] != null)
				{
					_criticalShearResults.KvT = shearIntermediateResults.kvt[criticalForce].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (shearCapacities.Vrt[criticalForce].References != null)
				{
					referenceText = shearCapacities.Vrt[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalShearResults.strShearMajorCriteria = referenceText;
			}
		}

		/// <summary>
		/// Extracts minor-axis shear from the Vrr list: load case, section, ratio, demand, capacity
		/// and clause only, with no intermediate values.
		/// </summary>
		private void _ExtractMinorShearResults(IMemberDesignResults14 results)
		{
			IShearCapacities14 shearCapacities = results.ShearCapacities;
			_ = results.ShearIntermediateResults;
			if (shearCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (shearCapacities.Vrr == null)
			{
				return;
			}
			criticalForce = shearCapacities.Vrr.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(shearCapacities.Vrr[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalShearResults.ShearMinorCriticalLoadCase = criticalLoadCase;
				_criticalShearResults.ShearMinorCriticalSect = criticalSection;
				_criticalShearResults.ShearMinorCriticalRatio = shearCapacities.Vrr[criticalForce].Ratio;
				_criticalShearResults.ShearMinorForce = shearCapacities.Vrr[criticalForce].Demand;
				_criticalShearResults.ShearMinorCapacity = shearCapacities.Vrr[criticalForce].Capacity;
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (shearCapacities.Vrr[criticalForce].References != null)
				{
					referenceText = shearCapacities.Vrr[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalShearResults.strShearMinorCriteria = referenceText;
			}
		}

		/// <summary>
		/// Extracts laterally supported major-axis bending from MrLaterallySupportedr, with the
		/// plastic moment, yield moment and effective section modulus at the critical index, and
		/// then the section classes.
		/// </summary>
		private void _ExtractBendingMajorAxisLaterallySupportedCheckResults(IMemberDesignCriteria14 criteria, IMemberDesignResults14 results)
		{
			IBendingCapacities14 bendingCapacities = results.BendingCapacities;
			IBendingIntermediateResults14 bendingIntermediateResults = results.BendingIntermediateResults;
			if (bendingCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (bendingCapacities.MrLaterallySupportedr == null)
			{
				return;
			}
			criticalForce = bendingCapacities.MrLaterallySupportedr.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(bendingCapacities.MrLaterallySupportedr[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalFlexureResults.BendMajorLatSuppCriticalLoadCase = criticalLoadCase;
				_criticalFlexureResults.BendMajorLatSuppCriticalSect = criticalSection;
				_criticalFlexureResults.BendMajorLatSuppCapacity = bendingCapacities.MrLaterallySupportedr[criticalForce].Capacity;
				_criticalFlexureResults.BendMajorLatSuppForce = bendingCapacities.MrLaterallySupportedr[criticalForce].Demand;
				_criticalFlexureResults.BendMajorLatSuppCriticalRatio = bendingCapacities.MrLaterallySupportedr[criticalForce].Ratio;
				// The r-suffixed intermediates match the major axis. The minor-axis pass reads the
				// t-suffixed Mpt, Myet and Set.
				if (bendingIntermediateResults.Mpr[criticalForce] != null)
				{
					_criticalFlexureResults.PlasticMomentResistanceR = bendingIntermediateResults.Mpr[criticalForce].Value;
				}
				if (bendingIntermediateResults.Myer[criticalForce] != null)
				{
					_criticalFlexureResults.YieldMomentResistanceR = bendingIntermediateResults.Myer[criticalForce].Value;
				}
				if (bendingIntermediateResults.Ser[criticalForce] != null)
				{
					_criticalFlexureResults.EffectiveSectionModR = bendingIntermediateResults.Ser[criticalForce].Value;
				}
				// Overwrites the shared class fields in _criticalFlexureResults. The later bending
				// passes can replace them again with values at their own critical indices.
				GetFlexureClass(bendingIntermediateResults, criticalForce);
			}
			// The clause text is read after the NaN block, so it is stored whenever the critical
			// index is above -1, even when the ratio was NaN and the load case stayed -1.
			IReferenceConverter converter = new CReferencesCSA_S16_14();
			string referenceText;
			if (bendingCapacities.MrLaterallySupportedr[criticalForce].References != null)
			{
				referenceText = bendingCapacities.MrLaterallySupportedr[criticalForce].References.HigherReferenceToText(converter);
			}
			else
			{
				referenceText = string.Empty;
			}
			_criticalFlexureResults.strBendMajorLatSuppCriteria = referenceText;
		}

		/// <summary>
		/// Extracts laterally unsupported major-axis bending from MrLaterallyUnsupported. It copies
		/// the moment factors, the unsupported length values, the compression flange inertia and
		/// betax, then the section classes.
		/// </summary>
		private void _ExtractBendingMajorAxisLaterallyUnsupportedCheckResults(IMemberDesignCriteria14 criteria, IMemberDesignResults14 results)
		{
			IBendingCapacities14 bendingCapacities = results.BendingCapacities;
			IBendingIntermediateResults14 bendingIntermediateResults = results.BendingIntermediateResults;
			if (bendingCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (bendingCapacities.MrLaterallyUnsupported == null)
			{
				return;
			}
			criticalForce = bendingCapacities.MrLaterallyUnsupported.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(bendingCapacities.MrLaterallyUnsupported[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalFlexureResults.BendMajorLatUnsuppCriticalLoadCase = criticalLoadCase;
				_criticalFlexureResults.BendMajorLatUnsuppCriticalSect = criticalSection;
				_criticalFlexureResults.BendMajorLatUnsuppCapacity = bendingCapacities.MrLaterallyUnsupported[criticalForce].Capacity;
				_criticalFlexureResults.BendMajorLatUnsuppForce = bendingCapacities.MrLaterallyUnsupported[criticalForce].Demand;
				_criticalFlexureResults.BendMajorLatUnsuppCriticalRatio = bendingCapacities.MrLaterallyUnsupported[criticalForce].Ratio;
				// Each of these copies is guarded on its own. The struct can therefore mix values
				// from this run with zeros wherever an array entry was null.
				if (bendingIntermediateResults.omega2[criticalForce] != null)
				{
					_criticalFlexureResults.Omega2 = bendingIntermediateResults.omega2[criticalForce].Value;
				}
				if (bendingIntermediateResults.omega3[criticalForce] != null)
				{
					_criticalFlexureResults.Omega3 = bendingIntermediateResults.omega3[criticalForce].Value;
				}
				if (bendingIntermediateResults.Mu[criticalForce] != null)
				{
					_criticalFlexureResults.Mu = bendingIntermediateResults.Mu[criticalForce].Value;
				}
				if (bendingIntermediateResults.rt[criticalForce] != null)
				{
					_criticalFlexureResults.rt = bendingIntermediateResults.rt[criticalForce].Value;
				}
				if (bendingIntermediateResults.Lu[criticalForce] != null)
				{
					_criticalFlexureResults.Lu = bendingIntermediateResults.Lu[criticalForce].Value;
				}
				if (bendingIntermediateResults.Lyr[criticalForce] != null)
				{
					_criticalFlexureResults.Lyr = bendingIntermediateResults.Lyr[criticalForce].Value;
				}
				if (bendingIntermediateResults.Myr[criticalForce] != null)
				{
					_criticalFlexureResults.Myr = bendingIntermediateResults.Myr[criticalForce].Value;
				}
				if (bendingIntermediateResults.Itc[criticalForce] != null)
				{
					_criticalFlexureResults.ICompFlange = bendingIntermediateResults.Itc[criticalForce].Value;
				}
				if (bendingIntermediateResults.betax[criticalForce] != null)
				{
					_criticalFlexureResults.Betax = bendingIntermediateResults.betax[criticalForce].Value;
				}
				// This second GetFlexureClass call uses the unsupported check's critical index,
				// which can differ from the supported check's index.
				GetFlexureClass(bendingIntermediateResults, criticalForce);
			}
			IReferenceConverter converter = new CReferencesCSA_S16_14();
			string referenceText;
			if (bendingCapacities.MrLaterallyUnsupported[criticalForce].References != null)
			{
				referenceText = bendingCapacities.MrLaterallyUnsupported[criticalForce].References.HigherReferenceToText(converter);
			}
			else
			{
				referenceText = string.Empty;
			}
			_criticalFlexureResults.strBendMajorLatUnsuppCriteria = referenceText;
		}

		/// <summary>
		/// Extracts laterally supported minor-axis bending from MrLaterallySupportedt with the
		/// t-suffixed intermediates. It is the last bending pass, so its GetFlexureClass call
		/// decides the exported classes whenever its entries are present.
		/// </summary>
		private void _ExtractBendingMinorAxisLaterallySupportedCheckResults(IMemberDesignCriteria14 criteria, IMemberDesignResults14 results)
		{
			IBendingCapacities14 bendingCapacities = results.BendingCapacities;
			IBendingIntermediateResults14 bendingIntermediateResults = results.BendingIntermediateResults;
			if (bendingCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (bendingCapacities.MrLaterallySupportedt == null)
			{
				return;
			}
			criticalForce = bendingCapacities.MrLaterallySupportedt.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(bendingCapacities.MrLaterallySupportedt[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalFlexureResults.BendMinorLatSuppCriticalLoadCase = criticalLoadCase;
				_criticalFlexureResults.BendMinorLatSuppCriticalSect = criticalSection;
				_criticalFlexureResults.BendMinorLatSuppCapacity = bendingCapacities.MrLaterallySupportedt[criticalForce].Capacity;
				_criticalFlexureResults.BendMinorLatSuppForce = bendingCapacities.MrLaterallySupportedt[criticalForce].Demand;
				_criticalFlexureResults.BendMinorLatSuppCriticalRatio = bendingCapacities.MrLaterallySupportedt[criticalForce].Ratio;
				if (bendingIntermediateResults.Mpt[criticalForce] != null)
				{
					_criticalFlexureResults.PlasticMomentResistanceT = bendingIntermediateResults.Mpt[criticalForce].Value;
				}
				if (bendingIntermediateResults.Myet[criticalForce] != null)
				{
					_criticalFlexureResults.YieldMomentResistanceT = bendingIntermediateResults.Myet[criticalForce].Value;
				}
				if (bendingIntermediateResults.Set[criticalForce] != null)
				{
					_criticalFlexureResults.EffectiveSectionModT = bendingIntermediateResults.Set[criticalForce].Value;
				}
				// The same major and minor flange and section class arrays are read here, only at
				// this check's critical index.
				GetFlexureClass(bendingIntermediateResults, criticalForce);
			}
			IReferenceConverter converter = new CReferencesCSA_S16_14();
			string referenceText;
			if (bendingCapacities.MrLaterallySupportedt[criticalForce].References != null)
			{
				referenceText = bendingCapacities.MrLaterallySupportedt[criticalForce].References.HigherReferenceToText(converter);
			}
			else
			{
				referenceText = string.Empty;
			}
			_criticalFlexureResults.strBendMinorLatSuppCriteria = referenceText;
		}

		/// <summary>
		/// Extracts the cross-sectional check for axial compression with bending. Fields end in CS,
		/// and values for both bending axes (r and t) are copied from the combined-force
		/// intermediates.
		/// </summary>
		private void _ExtractFlexureCompressionCrossSectionalInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			ICombinedForcesIntermediateResults14 combinedForcesIntermediateResults = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (combinedForcesCapacities.AxialCompressionAndBendingCrossSectional == null)
			{
				return;
			}
			criticalForce = combinedForcesCapacities.AxialCompressionAndBendingCrossSectional.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.AxialCompressionAndBendingCrossSectional[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexCompCrosSecInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexCompCrosSecInterCriticalSect = criticalSection;
				_criticalInteractionResults.FlexCompCrosSecInterCriticalRatio = combinedForcesCapacities.AxialCompressionAndBendingCrossSectional[criticalForce].Ratio;
				// Beta is preset to -1.0. If no BetaCrossSection entry exists at the critical
				// index, the exported value shows that it is absent and does not keep an earlier
				// member's value.
				_criticalInteractionResults.BetaCS = -1.0;
				if (combinedForcesIntermediateResults.BetaCrossSection[criticalForce] != null)
				{
					_criticalInteractionResults.BetaCS = combinedForcesIntermediateResults.BetaCrossSection[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Cf[criticalForce] != null)
				{
					_criticalInteractionResults.CfCS = combinedForcesIntermediateResults.Cf[criticalForce].Value;
				}
				// The factored moments Mfr and Mft are shared arrays, also read by the tension,
				// shear and biaxial extractors at their own critical indices.
				if (combinedForcesIntermediateResults.Mfr[criticalForce] != null)
				{
					_criticalInteractionResults.MfRCS = combinedForcesIntermediateResults.Mfr[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Mft[criticalForce] != null)
				{
					_criticalInteractionResults.MfTCS = combinedForcesIntermediateResults.Mft[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.CrCrossSection[criticalForce] != null)
				{
					_criticalInteractionResults.CrCS = combinedForcesIntermediateResults.CrCrossSection[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.MrrCrossSection[criticalForce] != null)
				{
					_criticalInteractionResults.MrRCS = combinedForcesIntermediateResults.MrrCrossSection[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.MrtCrossSection[criticalForce] != null)
				{
					_criticalInteractionResults.MrTCS = combinedForcesIntermediateResults.MrtCrossSection[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.U1rCrossSection[criticalForce] != null)
				{
					_criticalInteractionResults.U1RCS = combinedForcesIntermediateResults.U1rCrossSection[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.U1tCrossSection[criticalForce] != null)
				{
					_criticalInteractionResults.U1TCS = combinedForcesIntermediateResults.U1tCrossSection[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Omega1r[criticalForce] != null)
				{
					_criticalInteractionResults.Omega1RCS = combinedForcesIntermediateResults.Omega1r[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Omega1t[criticalForce] != null)
				{
					_criticalInteractionResults.Omega1TCS = combinedForcesIntermediateResults.Omega1t[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Cer[criticalForce] != null)
				{
					_criticalInteractionResults.CeRCS = combinedForcesIntermediateResults.Cer[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Cet[criticalForce] != null)
				{
					_criticalInteractionResults.CeTCS = combinedForcesIntermediateResults.Cet[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.kr[criticalForce] != null)
				{
					_criticalInteractionResults.KRCS = combinedForcesIntermediateResults.kr[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.kt[criticalForce] != null)
				{
					_criticalInteractionResults.KTCS = combinedForcesIntermediateResults.kt[criticalForce].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (combinedForcesCapacities.AxialCompressionAndBendingCrossSectional[criticalForce].References != null)
				{
					referenceText = combinedForcesCapacities.AxialCompressionAndBendingCrossSectional[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalInteractionResults.strFlexCompCrosSecInterCriteria = referenceText;
			}
		}

		/// <summary>
		/// Extracts the member check for axial compression with bending. Beta comes from the plain
		/// Beta array, and the resistances come from the cross-section arrays.
		/// </summary>
		private void _ExtractFlexureCompressionMemberInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			ICombinedForcesIntermediateResults14 combinedForcesIntermediateResults = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (combinedForcesCapacities.AxialCompressionAndBendingMember == null)
			{
				return;
			}
			criticalForce = combinedForcesCapacities.AxialCompressionAndBendingMember.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.AxialCompressionAndBendingMember[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexCompMembInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexCompMembInterCriticalSect = criticalSection;
				_criticalInteractionResults.FlexCompMembInterCriticalRatio = combinedForcesCapacities.AxialCompressionAndBendingMember[criticalForce].Ratio;
				// Same -1.0 preset as BetaCS. A missing Beta entry at this critical index is
				// exported as -1.0.
				_criticalInteractionResults.BetaMemb = -1.0;
				if (combinedForcesIntermediateResults.Beta[criticalForce] != null)
				{
					_criticalInteractionResults.BetaMemb = combinedForcesIntermediateResults.Beta[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.U1rMember[criticalForce] != null)
				{
					_criticalInteractionResults.U1RMemb = combinedForcesIntermediateResults.U1rMember[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.U1tMember[criticalForce] != null)
				{
					_criticalInteractionResults.U1TMemb = combinedForcesIntermediateResults.U1tMember[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.CrMember[criticalForce] != null)
				{
					_criticalInteractionResults.CrMemb = combinedForcesIntermediateResults.CrMember[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Omega1r[criticalForce] != null)
				{
					_criticalInteractionResults.Omega1RMemb = combinedForcesIntermediateResults.Omega1r[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Omega1t[criticalForce] != null)
				{
					_criticalInteractionResults.Omega1TMemb = combinedForcesIntermediateResults.Omega1t[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Cer[criticalForce] != null)
				{
					_criticalInteractionResults.CeRMemb = combinedForcesIntermediateResults.Cer[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Cet[criticalForce] != null)
				{
					_criticalInteractionResults.CeTMemb = combinedForcesIntermediateResults.Cet[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.kr[criticalForce] != null)
				{
					_criticalInteractionResults.KRMemb = combinedForcesIntermediateResults.kr[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.kt[criticalForce] != null)
				{
					_criticalInteractionResults.KTMemb = combinedForcesIntermediateResults.kt[criticalForce].Value;
				}
				// The member resistances MrRMemb and MrTMemb are taken from MrrCrossSection and
				// MrtCrossSection. There are no member-specific resistance arrays.
				if (combinedForcesIntermediateResults.MrrCrossSection[criticalForce] != null)
				{
					_criticalInteractionResults.MrRMemb = combinedForcesIntermediateResults.MrrCrossSection[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.MrtCrossSection[criticalForce] != null)
				{
					_criticalInteractionResults.MrTMemb = combinedForcesIntermediateResults.MrtCrossSection[criticalForce].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (combinedForcesCapacities.AxialCompressionAndBendingMember[criticalForce].References != null)
				{
					referenceText = combinedForcesCapacities.AxialCompressionAndBendingMember[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalInteractionResults.strFlexCompMembInterCriteria = referenceText;
			}
		}

		/// <summary>
		/// Extracts the lateral-torsional buckling check for axial compression with bending, with
		/// its own U1, Cr and major-axis Mr arrays and Beta preset to -1.0.
		/// </summary>
		private void _ExtractFlexureCompressionLTBInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			ICombinedForcesIntermediateResults14 combinedForcesIntermediateResults = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (combinedForcesCapacities.AxialCompressionAndBendingLTB == null)
			{
				return;
			}
			criticalForce = combinedForcesCapacities.AxialCompressionAndBendingLTB.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.AxialCompressionAndBendingLTB[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexCompLTBInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexCompLTBInterCriticalSect = criticalSection;
				_criticalInteractionResults.FlexCompLTBInterCriticalRatio = combinedForcesCapacities.AxialCompressionAndBendingLTB[criticalForce].Ratio;
				_criticalInteractionResults.BetaLTB = -1.0;
				if (combinedForcesIntermediateResults.Beta[criticalForce] != null)
				{
					_criticalInteractionResults.BetaLTB = combinedForcesIntermediateResults.Beta[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.U1rLTB[criticalForce] != null)
				{
					_criticalInteractionResults.U1RLTB = combinedForcesIntermediateResults.U1rLTB[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.U1tLTB[criticalForce] != null)
				{
					_criticalInteractionResults.U1TLTB = combinedForcesIntermediateResults.U1tLTB[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.CrLTB[criticalForce] != null)
				{
					_criticalInteractionResults.CrLTB = combinedForcesIntermediateResults.CrLTB[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.MrrLTB[criticalForce] != null)
				{
					_criticalInteractionResults.MrRLTB = combinedForcesIntermediateResults.MrrLTB[criticalForce].Value;
				}
				// The minor-axis resistance for this check comes from MrtCrossSection, while the
				// major axis uses MrrLTB.
				if (combinedForcesIntermediateResults.MrtCrossSection[criticalForce] != null)
				{
					_criticalInteractionResults.MrTLTB = combinedForcesIntermediateResults.MrtCrossSection[criticalForce].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (combinedForcesCapacities.AxialCompressionAndBendingLTB[criticalForce].References != null)
				{
					referenceText = combinedForcesCapacities.AxialCompressionAndBendingLTB[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalInteractionResults.strFlexCompLTBInterCriteria = referenceText;
			}
		}

		/// <summary>
		/// Extracts the cross-sectional check for axial tension with bending. The r and t axes are
		/// renamed to z and y here, the same mapping as the Fz/Mz and Fy/My fields of the critical
		/// result.
		/// </summary>
		private void _ExtractFlexureTensionMajorCrossSectionalInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			ICombinedForcesIntermediateResults14 combinedForcesIntermediateResults = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (combinedForcesCapacities.AxialTensionAndBendingCrossSection == null)
			{
				return;
			}
			criticalForce = combinedForcesCapacities.AxialTensionAndBendingCrossSection.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.AxialTensionAndBendingCrossSection[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexTenRCrosSecInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexTenRCrosSecInterCriticalSect = criticalSection;
				_criticalInteractionResults.FlexTenRCrosSecInterCriticalRatio = combinedForcesCapacities.AxialTensionAndBendingCrossSection[criticalForce].Ratio;
				if (combinedForcesIntermediateResults.Tf[criticalForce] != null)
				{
					_criticalInteractionResults.Tf = combinedForcesIntermediateResults.Tf[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Tr[criticalForce] != null)
				{
					_criticalInteractionResults.Tr = combinedForcesIntermediateResults.Tr[criticalForce].Value;
				}
				// Example of that mapping: Mfr, the r-axis factored moment, is stored in Mfz, and
				// MrrCrossSection goes into Mrz.
				if (combinedForcesIntermediateResults.Mfr[criticalForce] != null)
				{
					_criticalInteractionResults.Mfz = combinedForcesIntermediateResults.Mfr[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.MrrCrossSection[criticalForce] != null)
				{
					_criticalInteractionResults.Mrz = combinedForcesIntermediateResults.MrrCrossSection[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Mft[criticalForce] != null)
				{
					_criticalInteractionResults.Mfy = combinedForcesIntermediateResults.Mft[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.MrtCrossSection[criticalForce] != null)
				{
					_criticalInteractionResults.Mry = combinedForcesIntermediateResults.MrtCrossSection[criticalForce].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (combinedForcesCapacities.AxialTensionAndBendingCrossSection[criticalForce].References != null)
				{
					referenceText = combinedForcesCapacities.AxialTensionAndBendingCrossSection[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalInteractionResults.strFlexTenRCrosSecInterCriteria = referenceText;
			}
		}

		/// <summary>
		/// Extracts the member check for axial tension with bending, limited to load case, section,
		/// ratio and clause text.
		/// </summary>
		private void _ExtractFlexureTensionMemberInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			_ = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (combinedForcesCapacities.AxialTensionAndBendingMember == null)
			{
				return;
			}
			criticalForce = combinedForcesCapacities.AxialTensionAndBendingMember.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.AxialTensionAndBendingMember[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexTenMembInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexTenMembInterCriticalSect = criticalSection;
				_criticalInteractionResults.FlexTenMembInterCriticalRatio = combinedForcesCapacities.AxialTensionAndBendingMember[criticalForce].Ratio;
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (combinedForcesCapacities.AxialTensionAndBendingMember[criticalForce].References != null)
				{
					referenceText = combinedForcesCapacities.AxialTensionAndBendingMember[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalInteractionResults.strFlexTenMembInterCriteria = referenceText;
			}
		}

		/// <summary>
		/// Extracts the shear-with-bending check from the ShearAndBending list. It copies the
		/// major-axis moment pair and the t-axis shear pair into the fields named FlexTen.
		/// </summary>
		private void _ExtractFlexureShearInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			ICombinedForcesIntermediateResults14 combinedForcesIntermediateResults = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (combinedForcesCapacities.ShearAndBending == null)
			{
				return;
			}
			criticalForce = combinedForcesCapacities.ShearAndBending.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.ShearAndBending[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexShearInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexShearInterCriticalSect = criticalSection;
				_criticalInteractionResults.FlexShearInterCriticalRatio = combinedForcesCapacities.ShearAndBending[criticalForce].Ratio;
				// MrRFlexTen is taken from MrrBiaxial, and the shear values from the Vft and Vrt
				// intermediate arrays.
				if (combinedForcesIntermediateResults.Mfr[criticalForce] != null)
				{
					_criticalInteractionResults.MfRFlexTen = combinedForcesIntermediateResults.Mfr[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.MrrBiaxial[criticalForce] != null)
				{
					_criticalInteractionResults.MrRFlexTen = combinedForcesIntermediateResults.MrrBiaxial[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Vft[criticalForce] != null)
				{
					_criticalInteractionResults.VfTFlexTen = combinedForcesIntermediateResults.Vft[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Vrt[criticalForce] != null)
				{
					_criticalInteractionResults.VrTFlexTen = combinedForcesIntermediateResults.Vrt[criticalForce].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (combinedForcesCapacities.ShearAndBending[criticalForce].References != null)
				{
					referenceText = combinedForcesCapacities.ShearAndBending[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalInteractionResults.strFlexShearInterCriteria = referenceText;
			}
		}

		/// <summary>
		/// Extracts the biaxial bending check. It uses MrrBiaxial for the r axis and
		/// MrtCrossSection for the t axis.
		/// </summary>
		private void _ExtractBiaxialFlexureInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			ICombinedForcesIntermediateResults14 combinedForcesIntermediateResults = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (combinedForcesCapacities.BiaxialBending == null)
			{
				return;
			}
			criticalForce = combinedForcesCapacities.BiaxialBending.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.BiaxialBending[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.BiaxialFlexInterCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.BiaxialFlexInterCriticalSect = criticalSection;
				_criticalInteractionResults.BiaxialFlexInterCriticalRatio = combinedForcesCapacities.BiaxialBending[criticalForce].Ratio;
				if (combinedForcesIntermediateResults.Mfr[criticalForce] != null)
				{
					_criticalInteractionResults.MfRBiaxial = combinedForcesIntermediateResults.Mfr[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.MrrBiaxial[criticalForce] != null)
				{
					_criticalInteractionResults.MrRBiaxial = combinedForcesIntermediateResults.MrrBiaxial[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.Mft[criticalForce] != null)
				{
					_criticalInteractionResults.MfTBiaxial = combinedForcesIntermediateResults.Mft[criticalForce].Value;
				}
				if (combinedForcesIntermediateResults.MrtCrossSection[criticalForce] != null)
				{
					_criticalInteractionResults.MrTBiaxial = combinedForcesIntermediateResults.MrtCrossSection[criticalForce].Value;
				}
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (combinedForcesCapacities.BiaxialBending[criticalForce].References != null)
				{
					referenceText = combinedForcesCapacities.BiaxialBending[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalInteractionResults.strBiaxialFlexInterCriteria = referenceText;
			}
		}

		/// <summary>
		/// Extracts the combined bending and torsion normal-stress check. Unlike the other
		/// interaction checks, it also copies demand and capacity and no intermediates.
		/// </summary>
		private void _ExtractFlexureTorsionInteractionCheckResults(IMemberDesignResults14 results)
		{
			ICombinedForcesCapacities14 combinedForcesCapacities = results.CombinedForcesCapacities;
			_ = results.CombinedForcesIntermediateResults;
			if (combinedForcesCapacities == null)
			{
				return;
			}
			int criticalForce = -1;
			if (combinedForcesCapacities.BendingAndTorsionNormalStressStrength == null)
			{
				return;
			}
			criticalForce = combinedForcesCapacities.BendingAndTorsionNormalStressStrength.CriticalForce;
			if (criticalForce <= -1)
			{
				return;
			}
			int criticalLoadCase = -1;
			int criticalSection = -1;
			if (!double.IsNaN(combinedForcesCapacities.BendingAndTorsionNormalStressStrength[criticalForce].Ratio))
			{
				base.OwnerMember.GetSectionForceInfoFromIndex(criticalForce, ref criticalLoadCase, ref criticalSection);
				_criticalInteractionResults.FlexTorCriticalLoadCase = criticalLoadCase;
				_criticalInteractionResults.FlexTorCriticalSect = criticalSection;
				_criticalInteractionResults.FlexTorCriticalRatio = combinedForcesCapacities.BendingAndTorsionNormalStressStrength[criticalForce].Ratio;
				_criticalInteractionResults.FlexTorForce = combinedForcesCapacities.BendingAndTorsionNormalStressStrength[criticalForce].Demand;
				_criticalInteractionResults.FlexTorCapacity = combinedForcesCapacities.BendingAndTorsionNormalStressStrength[criticalForce].Capacity;
				IReferenceConverter converter = new CReferencesCSA_S16_14();
				string referenceText;
				if (combinedForcesCapacities.BendingAndTorsionNormalStressStrength[criticalForce].References != null)
				{
					referenceText = combinedForcesCapacities.BendingAndTorsionNormalStressStrength[criticalForce].References.HigherReferenceToText(converter);
				}
				else
				{
					referenceText = string.Empty;
				}
				_criticalInteractionResults.strFlexTorInterCriteria = referenceText;
			}
		}

		/// <summary>
		/// Copies _criticalResults into the unmanaged buffer at resultData. Call it after
		/// ExtractResults, or it exports the values from the constructor or from an earlier
		/// extraction.
		/// </summary>
		public override void GetCriticalResults(nint resultData)
		{
			try
			{
				// With fDeleteOld true, the marshaller first frees what the destination already
				// points to, such as strings. The buffer must therefore already hold a valid
				// marshalled instance of this struct, or be zeroed.
				Marshal.StructureToPtr(_criticalResults, resultData, fDeleteOld: true);
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting critical results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetCriticalResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1245);
			}
		}

		/// <summary>
		/// Exports the compression struct, which holds major, minor and flexural-torsional buckling
		/// together in one block.
		/// </summary>
		public override void GetCompressionResults(nint resultData)
		{
			try
			{
				Marshal.StructureToPtr(_criticalCompressionResults, resultData, fDeleteOld: true);
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting compression results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetCompressionResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1258);
			}
		}

		/// <summary>
		/// Exports both the tension yielding and the rupture halves. A half that was skipped during
		/// extraction keeps its -1 load case.
		/// </summary>
		public override void GetTensionResults(nint resultData)
		{
			try
			{
				Marshal.StructureToPtr(_criticalTensionResults, resultData, fDeleteOld: true);
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting tension results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetTensionResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1271);
			}
		}

		/// <summary>
		/// Exports major and minor shear as one struct. Minor shear carries no intermediate values,
		/// so its fields beyond the core result stay at their defaults.
		/// </summary>
		public override void GetShearResults(nint resultData)
		{
			try
			{
				Marshal.StructureToPtr(_criticalShearResults, resultData, fDeleteOld: true);
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting shear results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetShearResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1284);
			}
		}

		/// <summary>
		/// Exports the bending results, including the section classes from the last GetFlexureClass
		/// call that found entries.
		/// </summary>
		public override void GetFlexureResults(nint resultData)
		{
			try
			{
				Marshal.StructureToPtr(_criticalFlexureResults, resultData, fDeleteOld: true);
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting flexure results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetFlexureResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1297);
			}
		}

		/// <summary>
		/// Writes nothing, so the caller's buffer stays exactly as passed in.
		/// </summary>
		public override void GetTorsionResults(nint resultData)
		{
		}

		/// <summary>
		/// Exports every combined-force check in one struct. Each sub-check keeps -1 as its load
		/// case when its list was missing, had no critical index, or had a NaN ratio.
		/// </summary>
		public override void GetInteractionResults(nint resultData)
		{
			try
			{
				Marshal.StructureToPtr(_criticalInteractionResults, resultData, fDeleteOld: true);
			}
			catch (Exception ex)
			{
				base.DesignDriver.LogExceptionMessage($"getting interaction results for member at {base.OwnerMember.MemberNo} : {ex.Message}", "GetInteractionResults", "F:\\agent\\_work\\1\\bbsrc\\StaadPro\\StaadProEngine\\SProStaadSteelDesign\\Bentley.SProStaad.SteelDesign.Codes.CanS16\\CanS16_14\\CanS16_14MemberDesignResultInfo.cs", 1321);
			}
		}

		/// <summary>
		/// The try block is empty, so no name in resultName causes anything to be written to
		/// resultData.
		/// </summary>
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

		/// <summary>
		/// Returns the section name kept by the base class, the same one GetSelectedSectionProperty
		/// writes into the struct.
		/// </summary>
		public override string GetDesignSectionName()
		{
			return base.DesignSectionName;
		}

		/// <summary>
		/// Reads a section struct from sectionData, fills it from the selected section, and writes
		/// it back. The caller must supply a buffer that already holds this struct with
		/// iSectionType and iDesignCode set.
		/// </summary>
		public override void GetSelectedSectionProperty(nint sectionData)
		{
			try
			{
				// The struct is read first because the section type and design code it carries
				// decide how the section data is produced.
				MemberDesignInputStructs.SectionDataSTRUCT sectionDataSTRUCT = (MemberDesignInputStructs.SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(MemberDesignInputStructs.SectionDataSTRUCT));
				// With no selected section, the buffer is left as the caller wrote it.
				if (base.SelectedSection != null)
				{
					// Converts the integer section type from the struct into the enum the helper
					// expects. An unmapped value would fail here and be logged by the catch block.
					MemberDesignEnums.SectionTypes sectionTypes = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(sectionDataSTRUCT.iSectionType);
					sectionDataSTRUCT.strSectionName = base.DesignSectionName;
					SteelSectionHelper.GetSectionDataFromISection(base.SelectedSection, sectionTypes, sectionDataSTRUCT.iDesignCode, sectionDataSTRUCT.daSectionProps);
					// Writes the struct back over the same buffer. fDeleteOld frees the old
					// marshalled contents, including the previous section name string, before the
					// new copy goes in.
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
