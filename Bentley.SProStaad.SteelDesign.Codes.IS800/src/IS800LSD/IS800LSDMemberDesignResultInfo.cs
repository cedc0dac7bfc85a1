/*
 * Turns the per-member output of the IS 800 limit state design library into fixed-layout result
 * records that are later copied into unmanaged buffers. ExtractResults resets the load-case
 * markers and then runs one extractor per family of checks. Each extractor takes the check's
 * governing force entry, resolves it to a load case and section through the owning member, and
 * copies the ratio, demand, capacity, intermediate values and clause text into one record. A final
 * pass compares the stored ratios to find the single governing check and its force index, which
 * the section classification step then reuses, so the extractor order matters. The Get...
 * overrides copy the filled records into caller-owned memory with Marshal, and they log failures
 * instead of throwing them.
 */
using System;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.SteelDesign;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using System.Runtime.InteropServices;
using IS_800_07LSD = Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD;

namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800LSD
{
	/// <summary>
	/// Holds the governing results of one member for the IS 800 limit state checks. It is filled
	/// once per ExtractResults call and read back through the marshalling overrides the base class
	/// declares.
	/// </summary>
	public class IS800LSDMemberDesignResultInfo : MemberDesignResultInfoBase
	{
		/// <summary>
		/// Each record holds the governing values for one family of checks. The matching Get...
		/// method copies it unchanged into a caller buffer, so that buffer must have the same
		/// marshalled layout as the record.
		/// </summary>
		public IS800LSDLocalDesignResults.IS800LSD_CriticalResultLocalSTRUCT _criticalResults;
		/// <summary>
		/// Unlike the other records, this one is not assigned in the constructor and is not touched
		/// by InitializeDefaultLoadCaseValues. Only _ExtractSectionClassificationResults writes it,
		/// and GetSpecialResults hands it out under the name SectionClassification.
		/// </summary>
		public IS800LSDLocalDesignResults.IS800LSD_SlendernessResultLocalStruct _criticalSlendernessResults;
		public IS800LSDLocalDesignResults.IS800LSD_CompressionResultsLocalSTRUCT _criticalCompressionResults;
		public IS800LSDLocalDesignResults.IS800LSD_TensionResultLocalSTRUCT _criticalTensionResults;
		public IS800LSDLocalDesignResults.IS800LSD_ShearResultLocalSTRUCT _criticalShearResults;
		public IS800LSDLocalDesignResults.IS800LSD_FlexureResultLocalSTRUCT _criticalFlexureResults;
		public IS800LSDLocalDesignResults.IS800LSD_InteractionResultLocalSTRUCT _criticalInteractionResults;
		/// <summary>
		/// Each seismic sub-entry carries LoadCaseId, CriticalSectionId, UtilizationRatio, Actual
		/// and Allowable, and a separate string field per entry holds its clause text.
		/// GetSpecialResults returns the whole record under the name SeismicDesign.
		/// </summary>
		public IS800LSDLocalDesignResults.IS800LSD_SeismicResultLocalSTRUCT _criticalSeismicDesignResults;
		/// <summary>
		/// Index of the force entry that governs the whole member, or -1 while none is known.
		/// _ExtractCriticalResultDataStruct sets it from whichever check wins the ratio comparison.
		/// _ExtractSectionClassificationResults reads it afterwards and does nothing while it is
		/// still -1.
		/// </summary>
		private int _criticalForce = -1;

		#region Constructors
		/// <summary>
		/// Creates fresh records for every check family except slenderness, so the Get... methods
		/// have something to marshal even before any extraction. The member and driver passed to
		/// the base are what later code reaches through OwnerMember and DesignDriver, for section
		/// lookups and for error logging.
		/// </summary>
		public IS800LSDMemberDesignResultInfo(MemberDesignInfoBase memberInfo, IS800LSDMemberDesignDriver designDriver)
			: base(memberInfo, designDriver)
		{
			_criticalResults = new IS800LSDLocalDesignResults.IS800LSD_CriticalResultLocalSTRUCT();
			_criticalCompressionResults = new IS800LSDLocalDesignResults.IS800LSD_CompressionResultsLocalSTRUCT();
			_criticalTensionResults = new IS800LSDLocalDesignResults.IS800LSD_TensionResultLocalSTRUCT();
			_criticalShearResults = new IS800LSDLocalDesignResults.IS800LSD_ShearResultLocalSTRUCT();
			_criticalFlexureResults = new IS800LSDLocalDesignResults.IS800LSD_FlexureResultLocalSTRUCT();
			_criticalInteractionResults = new IS800LSDLocalDesignResults.IS800LSD_InteractionResultLocalSTRUCT();
			_criticalSeismicDesignResults = new IS800LSDLocalDesignResults.IS800LSD_SeismicResultLocalSTRUCT();
		}
		#endregion

		/// <summary>
		/// Gives the number of unmanaged bytes per member result as Marshal.SizeOf of
		/// IS800LSDLocalDesignResults. Adding, removing or resizing fields in that type therefore
		/// changes the storage the caller reserves for each member.
		/// </summary>
		public override int GetPermanentBytesPerMemberResult()
		{
			return Marshal.SizeOf(typeof(IS800LSDLocalDesignResults));
		}

		/// <summary>
		/// Fills every record from one design run. The order of the calls below is significant: the
		/// governing-check pass reads what the earlier extractors stored, and section
		/// classification reads the index that pass chose. Any exception stops the sequence at that
		/// point and is logged. Records keep whatever the steps before the failure wrote.
		/// </summary>
		public override void ExtractResults(object resultDataObj, object criteriaObject)
		{
			try
			{
				// Both casts use "as", so an object of another type becomes null. The first
				// property access on a null result then throws inside _ExtractTensionResults. That
				// exception is caught below, and none of the later extractors run.
				var results2007LSD = resultDataObj as IS_800_07LSD.IMemberDesignResults07LSD;
				var criteria2007 = criteriaObject as IMemberDesignCriteria07LSD;
				// Load-case markers go back to -1 before extraction, so a check that yields no
				// usable entry reports -1 rather than a load case left from an earlier call.
				InitializeDefaultLoadCaseValues();
				// Every per-check extractor must run before _ExtractCriticalResultDataStruct,
				// because that pass only compares the ratios these calls store and never looks at
				// the library results for ratios itself.
				_ExtractTensionResults(results2007LSD);
				// Major compression runs before minor compression on purpose. Its effective-area
				// step writes both the major and the minor area, and the minor extractor then
				// overwrites the minor area with its own entry.
				_ExtractMajorCompressionResults(results2007LSD);
				_ExtractMinorCompressionResults(results2007LSD);
				_ExtractCompFTBResults(results2007LSD);
				_ExtractMajorShearResults(results2007LSD);
				_ExtractMinorShearResults(results2007LSD);
				// The bending extractors need the criteria object to read the lateral restraint
				// setting. Both write the shared flags IsLaterallySupported, IsHighMajorShearRatio
				// and IsHighMinorShearRatio. Because minor runs second, the flags left at the end
				// describe the minor-axis critical entry whenever that extractor found one.
				_ExtractMajorBending(criteria2007, results2007LSD);
				_ExtractMinorBending(criteria2007, results2007LSD);
				// The five combined-force extractors write several shared fields, such as
				// MajorBendingForce and MinorBendingStrength. Whichever of them runs last and
				// finds a non-null value decides what those fields finally hold.
				_ExtractSectionStrengthResults(results2007LSD);
				_ExtractTensionBendingMajorResults(results2007LSD);
				_ExtractTensionBendingMinorResults(results2007LSD);
				_ExtractCompressionBendingEq1Results(results2007LSD);
				_ExtractCompressionBendingEq2Results(results2007LSD);
				_ExtractSeismicDesignResults(results2007LSD);
				// The governing-check pass has to follow all the extractors above, since it only
				// compares their stored ratios. It also sets _criticalForce.
				_ExtractCriticalResultDataStruct(results2007LSD);
				// Section classification must come last, because it indexes its arrays with the
				// _criticalForce chosen by the previous call.
				_ExtractSectionClassificationResults(results2007LSD);
			}
			catch (Exception ex)
			{
				// The exception is logged with the member number and then swallowed, so the caller
				// never sees it. Records stay partly filled up to the failing step.
				this.DesignDriver.LogExceptionMessage(string.Format("extracting results for member at {0} : {1}",
					this.OwnerMember.MemberNo, ex.Message), "ExtractResults");
			}
		}

		/// <summary>
		/// Turns a reference collection into comma-separated clause text with a References07LSD
		/// converter, or returns an empty string when the collection is null. Each extractor below
		/// repeats this same pattern inline rather than calling this helper.
		/// </summary>
		private string GetMiscellaneousReferences(CReferences Reference)
		{
			References07LSD referenceConverter = new References07LSD();
			string miscellaneousReferences = (Reference != null) ? Reference.ToTextSeparatedByComma(referenceConverter) : string.Empty;
			return miscellaneousReferences;
		}

		/// <summary>
		/// Only the load-case identifiers and _criticalForce are reset here, each to -1, meaning
		/// "no governing load case". Ratios, forces, capacities and clause strings keep their
		/// earlier values until an extractor overwrites them. Callers that need fully fresh records
		/// must rely on the constructor.
		/// </summary>
		public void InitializeDefaultLoadCaseValues()
		{
			this._criticalForce = -1;
			this._criticalResults.CriticalLoadCase = -1;
			this._criticalTensionResults.iTensileSlendernessCriticalLoadCase = -1;
			this._criticalTensionResults.TensileCriticalLoadCase = -1;
			this._criticalTensionResults.TensileRuptCriticalLoadCase = -1;
			this._criticalTensionResults.TensileBlckShrCriticalLoadCase = -1;
			this._criticalCompressionResults.iCompressionSlendernessRCriticalLoadCase = -1;
			this._criticalCompressionResults.iCompressionSlendernessTCriticalLoadCase = -1;
			this._criticalCompressionResults.dMajorCompressionCriticalLoadCase = -1;
			this._criticalCompressionResults.dMinorCompressionCriticalLoadCase = -1;
			this._criticalCompressionResults.dCompFTBCriticalLoadCase = -1;
			this._criticalShearResults.ShearMajorCriticalLoadCase = -1;
			this._criticalShearResults.ShearMinorCriticalLoadCase = -1;
			this._criticalInteractionResults.SectionStrengthInteractionCriticalLoadCase = -1;
			this._criticalInteractionResults.TenBendMemStrengthMajorInteractionCriticalLoadCase = -1;
			this._criticalInteractionResults.TenBendMemStrengthMinorInteractionCriticalLoadCase = -1;
			this._criticalInteractionResults.CompBendMemStrengthInteraction_1_CriticalLoadCase = -1;
			this._criticalInteractionResults.CompBendMemStrengthInteraction_2_CriticalLoadCase = -1;
			this._criticalFlexureResults.BendingMajorCriticalLoadCase = -1;
			this._criticalFlexureResults.BendingMinorCriticalLoadCase = -1;
			// Seismic entries are reset by their LoadCaseId member, because the seismic record
			// nests one small structure per check instead of using flat fields.
			this._criticalSeismicDesignResults.CompressionSeismicCapacityR.LoadCaseId = -1;
			this._criticalSeismicDesignResults.CompressionSeismicCapacityT.LoadCaseId = -1;
			this._criticalSeismicDesignResults.TensionSeismicCapacityR.LoadCaseId = -1;
			this._criticalSeismicDesignResults.TensionSeismicCapacityT.LoadCaseId = -1;
			this._criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity.LoadCaseId = -1;
			this._criticalSeismicDesignResults.CompressionSlendernessR.LoadCaseId = -1;
			this._criticalSeismicDesignResults.CompressionSlendernessT.LoadCaseId = -1;
			this._criticalSeismicDesignResults.TensionSlendernessR.LoadCaseId = -1;
			this._criticalSeismicDesignResults.TensionSlendernessT.LoadCaseId = -1;
			this._criticalSeismicDesignResults.SeismicMaterialCriteriaFyR.LoadCaseId = -1;
			this._criticalSeismicDesignResults.SeismicMaterialCriteriaFyT.LoadCaseId = -1;
			this._criticalSeismicDesignResults.SeismicMaterialCriteriaFuR.LoadCaseId = -1;
			this._criticalSeismicDesignResults.SeismicMaterialCriteriaFuT.LoadCaseId = -1;
			this._criticalSeismicDesignResults.SeismicZoneCriteriaR.LoadCaseId = -1;
			this._criticalSeismicDesignResults.SeismicZoneCriteriaT.LoadCaseId = -1;
			this._criticalSeismicDesignResults.SeismicImportanceCriteriaR.LoadCaseId = -1;
			this._criticalSeismicDesignResults.SeismicImportanceCriteriaT.LoadCaseId = -1;
			this._criticalSeismicDesignResults.SeismicSectionClassCriteriaR.LoadCaseId = -1;
			this._criticalSeismicDesignResults.SeismicSectionClassCriteriaT.LoadCaseId = -1;
		}

		/// <summary>
		/// Works in two stages. First it copies the six force components of one force entry into
		/// the critical record. Then it runs a running-maximum search over the stored ratios of
		/// every check, which picks the governing ratio, load case, section, clause text and force
		/// index.
		/// </summary>
		private void _ExtractCriticalResultDataStruct(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			// When the library reports no Critical object, entry 0 of Forces is used. Components
			// are mapped as Ps to Fx, Vt to Fy, Vr to Fz, Ms to Mx, Mt to My and Mr to Mz. This
			// entry is chosen independently of the ratio search below.
			int indexCritical = results2007LSD.Critical != null ? results2007LSD.Critical.CriticalForce : 0;
			this._criticalResults.Fx = results2007LSD.Forces[indexCritical].Ps;
			this._criticalResults.Fy = results2007LSD.Forces[indexCritical].Vt;
			this._criticalResults.Fz = results2007LSD.Forces[indexCritical].Vr;
			this._criticalResults.Mx = results2007LSD.Forces[indexCritical].Ms;
			this._criticalResults.My = results2007LSD.Forces[indexCritical].Mt;
			this._criticalResults.Mz = results2007LSD.Forces[indexCritical].Mr;

			#region extract respective critical values
			// The search is seeded with the tension-yielding values. Every later check replaces
			// all four candidates only when its ratio is strictly greater, so a tie keeps the
			// earlier check. For example, with yielding at 0.45, major shear at 0.80 and major
			// bending also at 0.80, major shear stays governing.
			var criticalLoadCase = _criticalTensionResults.TensileCriticalLoadCase;
			var criticalSection = _criticalTensionResults.dTensileCriticalSection;
			var criticalRatio = _criticalTensionResults.dTensileCriticalRatio;
			var criticalClause = _criticalTensionResults.strTensileYieldingCriteria;
			// When Tdg is null, _criticalForce keeps its -1 default until a later check takes the
			// slot.
			if (results2007LSD.AxialTensionCapacities.Tdg != null)
				this._criticalForce = results2007LSD.AxialTensionCapacities.Tdg.CriticalForce;

			// Each winning branch also copies that check's CriticalForce from the library result,
			// so _criticalForce always follows the current winner. A NaN stored ratio can never
			// win, because any comparison with NaN is false.
			if (_criticalTensionResults.dTensileSlendernessCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalTensionResults.dTensileSlendernessCriticalRatio;
				criticalLoadCase = _criticalTensionResults.iTensileSlendernessCriticalLoadCase;
				criticalSection = _criticalTensionResults.dTensileSlendernessCriticalSection;
				criticalClause = _criticalTensionResults.strTensileSlendernessCriteria;

				this._criticalForce =
					results2007LSD.AxialTensionCapacities.tensionSlenderness.CriticalForce;
			}
			if (_criticalTensionResults.dTensileRuptCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalTensionResults.dTensileRuptCriticalRatio;
				criticalLoadCase = _criticalTensionResults.TensileRuptCriticalLoadCase;
				criticalSection = _criticalTensionResults.dTensileRuptCriticalSect;
				criticalClause = _criticalTensionResults.strTensileRuptCriteria;
				this._criticalForce = results2007LSD.AxialTensionCapacities.Tdn.CriticalForce;
			}
			if (_criticalTensionResults.dTensileBlckShrCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalTensionResults.dTensileBlckShrCriticalRatio;
				criticalLoadCase = _criticalTensionResults.TensileBlckShrCriticalLoadCase;
				criticalSection = _criticalTensionResults.dTensileBlckShrCriticalSect;
				criticalClause = _criticalTensionResults.strTensileBlckShrCriteria;
				this._criticalForce = results2007LSD.AxialTensionCapacities.Tdb.CriticalForce;
			}
			// The compression checks are compared in this order: R slenderness, Pdr, T
			// slenderness, Pdr's counterpart Pdt, and then PdFTB. The comparison order only
			// matters on ties, where the earlier check wins.
			if (_criticalCompressionResults.dCompressionSlendernessRCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalCompressionResults.dCompressionSlendernessRCriticalRatio;
				criticalLoadCase = _criticalCompressionResults.iCompressionSlendernessRCriticalLoadCase;
				criticalSection = _criticalCompressionResults.dCompressionSlendernessRCriticalSection;
				criticalClause = _criticalCompressionResults.strCompressionSlendernessRCriteria;
				this._criticalForce =
					results2007LSD.AxialCompressionCapacities.compressionSlendernessR.CriticalForce;
			}
			if (_criticalCompressionResults.dMajorCompressionCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalCompressionResults.dMajorCompressionCriticalRatio;
				criticalLoadCase = _criticalCompressionResults.dMajorCompressionCriticalLoadCase;
				criticalSection = _criticalCompressionResults.dMajorCompressionCriticalSect;
				criticalClause = _criticalCompressionResults.strMajorCompressionCriticalReference;
				this._criticalForce =
					results2007LSD.AxialCompressionCapacities.Pdr.CriticalForce;
			}
			if (_criticalCompressionResults.dCompressionSlendernessTCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalCompressionResults.dCompressionSlendernessTCriticalRatio;
				criticalLoadCase = _criticalCompressionResults.iCompressionSlendernessTCriticalLoadCase;
				criticalSection = _criticalCompressionResults.dCompressionSlendernessTCriticalSection;
				criticalClause = _criticalCompressionResults.strCompressionSlendernessTCriteria;
				this._criticalForce =
					results2007LSD.AxialCompressionCapacities.compressionSlendernessT.CriticalForce;
			}
			if (_criticalCompressionResults.dMinorCompressionCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalCompressionResults.dMinorCompressionCriticalRatio;
				criticalLoadCase = _criticalCompressionResults.dMinorCompressionCriticalLoadCase;
				criticalSection = _criticalCompressionResults.dMinorCompressionCriticalSect;
				criticalClause = _criticalCompressionResults.strMinorCompressionCriticalReference;
				this._criticalForce =
					results2007LSD.AxialCompressionCapacities.Pdt.CriticalForce;
			}
			if (_criticalCompressionResults.dCompFTBCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalCompressionResults.dCompFTBCriticalRatio;
				criticalLoadCase = _criticalCompressionResults.dCompFTBCriticalLoadCase;
				criticalSection = _criticalCompressionResults.dCompFTBCriticalSect;
				criticalClause = _criticalCompressionResults.strdCompFTBCriticalReference;
				this._criticalForce =
					results2007LSD.AxialCompressionCapacities.PdFTB.CriticalForce;
			}
			// Shear follows compression, with the major-axis check compared before the minor-axis
			// one.
			if (_criticalShearResults.ShearMajorCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalShearResults.ShearMajorCriticalRatio;
				criticalLoadCase = _criticalShearResults.ShearMajorCriticalLoadCase;
				criticalSection = _criticalShearResults.ShearMajorCriticalSect;
				criticalClause = _criticalShearResults.strShearMajorCriteria;
				this._criticalForce =
					results2007LSD.ShearCapacities.Vdr.CriticalForce;
			}
			if (_criticalShearResults.ShearMinorCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalShearResults.ShearMinorCriticalRatio;
				criticalLoadCase = _criticalShearResults.ShearMinorCriticalLoadCase;
				criticalSection = _criticalShearResults.ShearMinorCriticalSect;
				criticalClause = _criticalShearResults.strShearMinorCriteria;
				this._criticalForce =
					results2007LSD.ShearCapacities.Vdt.CriticalForce;
			}
			// The interaction ratios compared here are the Capacity values that the combined-force
			// extractors stored as ratios, not a separate Ratio property.
			if (_criticalInteractionResults.SectionStrengthInteractionCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalInteractionResults.SectionStrengthInteractionCriticalRatio;
				criticalLoadCase = _criticalInteractionResults.SectionStrengthInteractionCriticalLoadCase;
				criticalSection = _criticalInteractionResults.SectionStrengthInteractionCriticalSect;
				criticalClause = _criticalInteractionResults.strCombSecStrengthCriteria;
				this._criticalForce =
					results2007LSD.CombinedForcesCapacities.AxialAndBendingSectionStrengthInteraction.CriticalForce;
			}
			if (_criticalInteractionResults.TenBendMemStrengthMajorInteractionCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalInteractionResults.TenBendMemStrengthMajorInteractionCriticalRatio;
				criticalLoadCase = _criticalInteractionResults.TenBendMemStrengthMajorInteractionCriticalLoadCase;
				criticalSection = _criticalInteractionResults.TenBendMemStrengthMajorInteractionCriticalSect;
				criticalClause = _criticalInteractionResults.strCombTenBendMajorCriteria;
				this._criticalForce =
					results2007LSD.CombinedForcesCapacities.AxialTensionAndBendingZOverallMemberStrengthInteraction.CriticalForce;
			}
			if (_criticalInteractionResults.TenBendMemStrengthMinorInteractionCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalInteractionResults.TenBendMemStrengthMinorInteractionCriticalRatio;
				criticalLoadCase = _criticalInteractionResults.TenBendMemStrengthMinorInteractionCriticalLoadCase;
				criticalSection = _criticalInteractionResults.TenBendMemStrengthMinorInteractionCriticalSect;
				criticalClause = _criticalInteractionResults.strCombTenBendMinorCriteria;
				this._criticalForce =
					results2007LSD.CombinedForcesCapacities.AxialTensionAndBendingYOverallMemberStrengthInteraction.CriticalForce;
			}
			if (_criticalInteractionResults.CompBendMemStrengthInteraction_1_CriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalInteractionResults.CompBendMemStrengthInteraction_1_CriticalRatio;
				criticalLoadCase = _criticalInteractionResults.CompBendMemStrengthInteraction_1_CriticalLoadCase;
				criticalSection = _criticalInteractionResults.CompBendMemStrengthInteraction_1_CriticalSect;
				criticalClause = _criticalInteractionResults.strCombCompBendCriteria1;
				this._criticalForce =
					results2007LSD.CombinedForcesCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction1.CriticalForce;
			}
			if (_criticalInteractionResults.CompBendMemStrengthInteraction_2_CriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalInteractionResults.CompBendMemStrengthInteraction_2_CriticalRatio;
				criticalLoadCase = _criticalInteractionResults.CompBendMemStrengthInteraction_2_CriticalLoadCase;
				criticalSection = _criticalInteractionResults.CompBendMemStrengthInteraction_2_CriticalSect;
				criticalClause = _criticalInteractionResults.strCombCompBendCriteria2;
				this._criticalForce =
					results2007LSD.CombinedForcesCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction2.CriticalForce;
			}
			// Flexure is compared after the interaction checks. So when a bending ratio merely
			// equals an interaction ratio, the interaction check remains governing.
			if (_criticalFlexureResults.BendingMajorCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalFlexureResults.BendingMajorCriticalRatio;
				criticalLoadCase = _criticalFlexureResults.BendingMajorCriticalLoadCase;
				criticalSection = _criticalFlexureResults.BendingMajorCriticalSect;
				criticalClause = _criticalFlexureResults.strBendingMajorCriteria;
				this._criticalForce =
					results2007LSD.BendingCapacities.Mdr.CriticalForce;
			}
			if (_criticalFlexureResults.BendingMinorCriticalRatio > criticalRatio)
			{
				criticalRatio = _criticalFlexureResults.BendingMinorCriticalRatio;
				criticalLoadCase = _criticalFlexureResults.BendingMinorCriticalLoadCase;
				criticalSection = _criticalFlexureResults.BendingMinorCriticalSect;
				criticalClause = _criticalFlexureResults.strBendingMinorCriteria;
				this._criticalForce =
					results2007LSD.BendingCapacities.Mdt.CriticalForce;
			}
			// Only nine seismic entries take part in the search: the compression and tension
			// capacities, tension rupture-yielding, and the compression and tension slenderness
			// entries. The material, zone, importance and section-class entries are extracted but
			// never compared here, so they cannot become the governing check.
			if (_criticalSeismicDesignResults.CompressionSeismicCapacityR.UtilizationRatio > criticalRatio)
			{
				criticalRatio = _criticalSeismicDesignResults.CompressionSeismicCapacityR.UtilizationRatio;
				criticalLoadCase = _criticalSeismicDesignResults.CompressionSeismicCapacityR.LoadCaseId;
				criticalSection = _criticalSeismicDesignResults.CompressionSeismicCapacityR.CriticalSectionId;
				criticalClause = _criticalSeismicDesignResults.strCompressionSeismicCapacityRCriteria;
				this._criticalForce =
					results2007LSD.SeismicCapacities.CompressionSeismicCapacityR.CriticalForce;
			}
			if (_criticalSeismicDesignResults.CompressionSeismicCapacityT.UtilizationRatio > criticalRatio)
			{
				criticalRatio = _criticalSeismicDesignResults.CompressionSeismicCapacityT.UtilizationRatio;
				criticalLoadCase = _criticalSeismicDesignResults.CompressionSeismicCapacityT.LoadCaseId;
				criticalSection = _criticalSeismicDesignResults.CompressionSeismicCapacityT.CriticalSectionId;
				criticalClause = _criticalSeismicDesignResults.strCompressionSeismicCapacityTCriteria;
				this._criticalForce =
					results2007LSD.SeismicCapacities.CompressionSeismicCapacityT.CriticalForce;
			}
			if (_criticalSeismicDesignResults.TensionSeismicCapacityR.UtilizationRatio > criticalRatio)
			{
				criticalRatio = _criticalSeismicDesignResults.TensionSeismicCapacityR.UtilizationRatio;
				criticalLoadCase = _criticalSeismicDesignResults.TensionSeismicCapacityR.LoadCaseId;
				criticalSection = _criticalSeismicDesignResults.TensionSeismicCapacityR.CriticalSectionId;
				criticalClause = _criticalSeismicDesignResults.strTensionSeismicCapacityRCriteria;
				this._criticalForce =
					results2007LSD.SeismicCapacities.TensionSeismicCapacityR.CriticalForce;
			}
			if (_criticalSeismicDesignResults.TensionSeismicCapacityT.UtilizationRatio > criticalRatio)
			{
				criticalRatio = _criticalSeismicDesignResults.TensionSeismicCapacityT.UtilizationRatio;
				criticalLoadCase = _criticalSeismicDesignResults.TensionSeismicCapacityT.LoadCaseId;
				criticalSection = _criticalSeismicDesignResults.TensionSeismicCapacityT.CriticalSectionId;
				criticalClause = _criticalSeismicDesignResults.strTensionSeismicCapacityTCriteria;
				this._criticalForce =
					results2007LSD.SeismicCapacities.TensionSeismicCapacityT.CriticalForce;
			}
			if (_criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity.UtilizationRatio > criticalRatio)
			{
				criticalRatio = _criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity.UtilizationRatio;
				criticalLoadCase = _criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity.LoadCaseId;
				criticalSection = _criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity.CriticalSectionId;
				criticalClause = _criticalSeismicDesignResults.strSeismicTensionRuptureYieldingSeismicCriteria;
				this._criticalForce =
					results2007LSD.SeismicCapacities.TensionRuptureYieldingSeismicCapacity.CriticalForce;
			}
			if (_criticalSeismicDesignResults.CompressionSlendernessR.UtilizationRatio > criticalRatio)
			{
				criticalRatio = _criticalSeismicDesignResults.CompressionSlendernessR.UtilizationRatio;
				criticalLoadCase = _criticalSeismicDesignResults.CompressionSlendernessR.LoadCaseId;
				criticalSection = _criticalSeismicDesignResults.CompressionSlendernessR.CriticalSectionId;
				criticalClause = _criticalSeismicDesignResults.strCompressionSeismicSlendernessRCriteria;
				this._criticalForce =
					results2007LSD.SeismicCapacities.CompressionSlendernessR.CriticalForce;
			}
			if (_criticalSeismicDesignResults.CompressionSlendernessT.UtilizationRatio > criticalRatio)
			{
				criticalRatio = _criticalSeismicDesignResults.CompressionSlendernessT.UtilizationRatio;
				criticalLoadCase = _criticalSeismicDesignResults.CompressionSlendernessT.LoadCaseId;
				criticalSection = _criticalSeismicDesignResults.CompressionSlendernessT.CriticalSectionId;
				criticalClause = _criticalSeismicDesignResults.strCompressionSeismicSlendernessTCriteria;
				this._criticalForce =
					results2007LSD.SeismicCapacities.CompressionSlendernessT.CriticalForce;
			}
			if (_criticalSeismicDesignResults.TensionSlendernessR.UtilizationRatio > criticalRatio)
			{
				criticalRatio = _criticalSeismicDesignResults.TensionSlendernessR.UtilizationRatio;
				criticalLoadCase = _criticalSeismicDesignResults.TensionSlendernessR.LoadCaseId;
				criticalSection = _criticalSeismicDesignResults.TensionSlendernessR.CriticalSectionId;
				criticalClause = _criticalSeismicDesignResults.strTensionSeismicSlendernessRCriteria;
				this._criticalForce =
					results2007LSD.SeismicCapacities.TensionSlendernessR.CriticalForce;
			}
			if (_criticalSeismicDesignResults.TensionSlendernessT.UtilizationRatio > criticalRatio)
			{
				criticalRatio = _criticalSeismicDesignResults.TensionSlendernessT.UtilizationRatio;
				criticalLoadCase = _criticalSeismicDesignResults.TensionSlendernessT.LoadCaseId;
				criticalSection = _criticalSeismicDesignResults.TensionSlendernessT.CriticalSectionId;
				criticalClause = _criticalSeismicDesignResults.strTensionSeismicSlendernessTCriteria;
				this._criticalForce =
					results2007LSD.SeismicCapacities.TensionSlendernessT.CriticalForce;
			}
			#endregion
			//critical values
			this._criticalResults.Ratio = criticalRatio;
			// If no check beats the seed, the record carries the tension-yielding values. That
			// includes load case -1 when Tdg produced no usable entry during this call.
			this._criticalResults.CriticalLoadCase = criticalLoadCase;
			this._criticalResults.CriticalSection = criticalSection;
			this._criticalResults.CriticalClause = criticalClause;
		}

		/// <summary>
		/// Reports flange and web classification at the member's governing force entry. It uses
		/// _criticalForce rather than FlangeSlenderLimit's own CriticalForce, so the values shown
		/// belong to whichever check governed overall. Nothing is written when the capacities or
		/// FlangeSlenderLimit are null, when _criticalForce is -1, or when the flange ratio at that
		/// index is NaN.
		/// </summary>
		private void _ExtractSectionClassificationResults(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var secClass = results2007LSD.SectionClassificationCapacities;
			var SectionClassificationIntermediateResults = results2007LSD.SectionClassificatioIntermediateResults;

			if (secClass != null)
			{
				if (secClass.FlangeSlenderLimit != null)
				{
					// For example, if the search chose a shear entry at index 7,
					// FlangeSlenderLimit[7] and the intermediate arrays at position 7 are read
					// here.
					int index = _criticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(secClass.FlangeSlenderLimit[index].Ratio))
						{
							// The flat force index is turned into a load case and a section
							// position by the owning member. Any value the call leaves unwritten
							// stays -1.
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);
							_criticalSlendernessResults.SecClassCriticalLoadCase = loadIndex;
							_criticalSlendernessResults.SecClassMajorCriticalSect = sectionIndex;
							_criticalSlendernessResults.SecClassCriticalRatio = secClass.FlangeSlenderLimit[index].Ratio;
							// Each intermediate value is copied only when its entry exists. A null
							// entry leaves the field with whatever an earlier call stored there.
							if (SectionClassificationIntermediateResults.WebElementLambda[index] != null)
							{
								this._criticalSlendernessResults.WebElementLambda = SectionClassificationIntermediateResults.WebElementLambda[index].Value;
							}
							if (SectionClassificationIntermediateResults.WebElementPlasticLimit[index] != null)
							{
								this._criticalSlendernessResults.WebElementPlasticLimit = SectionClassificationIntermediateResults.WebElementPlasticLimit[index].Value;
							}
							if (SectionClassificationIntermediateResults.WebElementCompactLimit[index] != null)
							{
								this._criticalSlendernessResults.WebElementCompactLimit = SectionClassificationIntermediateResults.WebElementCompactLimit[index].Value;
							}
							if (SectionClassificationIntermediateResults.WebElementSemicompactLimit[index] != null)
							{
								this._criticalSlendernessResults.WebElementSemicompactLimit = SectionClassificationIntermediateResults.WebElementSemicompactLimit[index].Value;
							}
							if (SectionClassificationIntermediateResults.FlangeElementLambda[index] != null)
							{
								this._criticalSlendernessResults.FlangeElementLambda = SectionClassificationIntermediateResults.FlangeElementLambda[index].Value;
							}
							if (SectionClassificationIntermediateResults.FlangeElementPlasticLimit[index] != null)
							{
								this._criticalSlendernessResults.FlangeElementPlasticLimit = SectionClassificationIntermediateResults.FlangeElementPlasticLimit[index].Value;
							}
							if (SectionClassificationIntermediateResults.FlangeElementCompactLimit[index] != null)
							{
								this._criticalSlendernessResults.FlangeElementCompactLimit = SectionClassificationIntermediateResults.FlangeElementCompactLimit[index].Value;
							}
							if (SectionClassificationIntermediateResults.FlangeElementSemicompactLimit[index] != null)
							{
								this._criticalSlendernessResults.FlangeElementSemicompactLimit = SectionClassificationIntermediateResults.FlangeElementSemicompactLimit[index].Value;
							}
							// The classification enum is mapped to the numbers 1 to 4: plastic to
							// 1, compact to 2, semi-compact to 3 and slender to 4. Any other enum
							// value matches no case and leaves WebSectionClass unchanged.
							var webClassification = SectionClassificationIntermediateResults.WebElementClassification;
							if (webClassification != null)
							{
								switch (webClassification[index])
								{
									case ESlendernessClassification.ClassPlastic:
										{
											this._criticalSlendernessResults.WebSectionClass = 1;
											break;
										}
									case ESlendernessClassification.ClassCompact:
										{
											this._criticalSlendernessResults.WebSectionClass = 2;
											break;
										}
									case ESlendernessClassification.ClassSemiCompact:
										{
											this._criticalSlendernessResults.WebSectionClass = 3;
											break;
										}
									case ESlendernessClassification.ClassSlender:
										{
											this._criticalSlendernessResults.WebSectionClass = 4;
											break;
										}
								}
							}
							// The flange class uses the same 1-to-4 mapping as the web, and it is
							// just as unchanged for unmatched values.
							var flangeClassification = SectionClassificationIntermediateResults.FlangeElementClassification;
							if (flangeClassification != null)
							{
								switch (flangeClassification[index])
								{
									case ESlendernessClassification.ClassPlastic:
										{
											this._criticalSlendernessResults.FlangeSectionClass = 1;
											break;
										}
									case ESlendernessClassification.ClassCompact:
										{
											this._criticalSlendernessResults.FlangeSectionClass = 2;
											break;
										}
									case ESlendernessClassification.ClassSemiCompact:
										{
											this._criticalSlendernessResults.FlangeSectionClass = 3;
											break;
										}
									case ESlendernessClassification.ClassSlender:
										{
											this._criticalSlendernessResults.FlangeSectionClass = 4;
											break;
										}
								}
							}
							// The clause text comes from the flange slenderness entry alone, and
							// it is empty when that entry has no references.
							var is800Converter = new References07LSD();
							var references =
								(secClass.FlangeSlenderLimit[index].References != null)
								? secClass.FlangeSlenderLimit[index].References
									.ToTextSeparatedByComma(is800Converter)
								: string.Empty;
							this._criticalSlendernessResults.strSectionClassificatinCriteria = references;
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles four tension checks in turn: tension slenderness, Tdg yielding, Tdn rupture and
		/// Tdb block shear. Each check is skipped when its result object is null, when its
		/// CriticalForce is -1 (no governing entry), or when the ratio at that index is NaN.
		/// Skipped checks keep their earlier stored values, apart from the reset load case.
		/// </summary>
		private void _ExtractTensionResults(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var tension = results2007LSD.AxialTensionCapacities;
			var IntermediateResults = results2007LSD.AxialTensionIntermediateResults;

			if (tension != null)
			{
				if (tension.tensionSlenderness != null)
				{
					// CriticalForce is the position of the governing entry in the check's flat
					// per-force list. The same position also indexes the intermediate-result
					// arrays.
					int index = tension.tensionSlenderness.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;

						if (!double.IsNaN(tension.tensionSlenderness[index].Ratio))
						{
							// The owning member maps the flat index back to a load case and a
							// section along the member. Both are stored with the ratio so reports
							// can locate the governing point.
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalTensionResults.iTensileSlendernessCriticalLoadCase = loadIndex;
							this._criticalTensionResults.dTensileSlendernessCriticalSection = sectionIndex;
							this._criticalTensionResults.dTensileSlendernessCriticalRatio = tension.tensionSlenderness[index].Ratio;

							// For slenderness, the actual value comes from Demand and the
							// allowable limit from Value.
							this._criticalTensionResults.dActualTensileSlenderness = tension.tensionSlenderness[index].Demand;
							this._criticalTensionResults.dAllowableTensileSlenderness = tension.tensionSlenderness[index].Value;

							var converter = new References07LSD();
							var referenceStr = tension.tensionSlenderness[index].References != null ? tension.tensionSlenderness[index].References.ToTextSeparatedByComma(converter) : string.Empty;

							this._criticalTensionResults.strTensileSlendernessCriteria = referenceStr;
						}
					}
				}

				if (tension.Tdg != null)
				{
					int index = tension.Tdg.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(tension.Tdg[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalTensionResults.TensileCriticalLoadCase = loadIndex;
							this._criticalTensionResults.dTensileCriticalSection = sectionIndex;
							this._criticalTensionResults.dTensileCriticalRatio = tension.Tdg[index].Ratio;

							// Yielding takes its capacity from Value. The rupture and block-shear
							// branches below read Capacity instead.
							this._criticalTensionResults.dTensileForce = tension.Tdg[index].Demand;
							this._criticalTensionResults.dTensileCapacity = tension.Tdg[index].Value;

							var converter = new References07LSD();
							var referenceStr = (tension.Tdg[index].References != null) ? tension.Tdg[index].References.ToTextSeparatedByComma(converter) : string.Empty;

							this._criticalTensionResults.strTensileYieldingCriteria = referenceStr;
						}
					}
				}

				if (tension.Tdn != null)
				{
					int index = tension.Tdn.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(tension.Tdn[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalTensionResults.TensileRuptCriticalLoadCase = loadIndex;
							this._criticalTensionResults.dTensileRuptCriticalSect = sectionIndex;
							this._criticalTensionResults.dTensileRuptCriticalRatio = tension.Tdn[index].Ratio;

							this._criticalTensionResults.dTensileRuptureForce = tension.Tdn[index].Demand;
							this._criticalTensionResults.dTensileRuptureCapacity = tension.Tdn[index].Capacity;

							// The net area is copied only when its intermediate entry exists.
							// Otherwise dAn keeps its previous value.
							if (IntermediateResults.An[index] != null)
							{
								this._criticalTensionResults.dAn = IntermediateResults.An[index].Value;
							}

							var converter = new References07LSD();
							var referenceStr = (tension.Tdn[index].References != null) ? tension.Tdn[index]
								.References.ToTextSeparatedByComma(converter) : string.Empty;

							this._criticalTensionResults.strTensileRuptCriteria = referenceStr;
						}
					}
				}

				// Block shear follows the same steps as rupture. It copies no intermediate values,
				// only demand, capacity, ratio, location and clause text.
				if (tension.Tdb != null)
				{
					int index = tension.Tdb.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(tension.Tdb[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalTensionResults.TensileBlckShrCriticalLoadCase = loadIndex;
							this._criticalTensionResults.dTensileBlckShrCriticalSect = sectionIndex;
							this._criticalTensionResults.dTensileBlckShrCriticalRatio = tension.Tdb[index].Ratio;

							this._criticalTensionResults.dTensileBlckShrForce = tension.Tdb[index].Demand;
							this._criticalTensionResults.dTensileBlckShrCapacity = tension.Tdb[index].Capacity;

							var converter = new References07LSD();
							var referenceStr = (tension.Tdb[index].References != null) ? tension.Tdb[index]
								.References.ToTextSeparatedByComma(converter) : string.Empty;

							this._criticalTensionResults.strTensileBlckShrCriteria = referenceStr;
						}
					}
				}
			}
		}

		/// <summary>
		/// Extracts the R-suffixed compression slenderness check and the Pdr buckling check. The
		/// Pdr branch also copies effective area, effective slenderness, buckling class,
		/// non-dimensional slenderness and design compressive stress at the same index, each
		/// guarded against a null entry.
		/// </summary>
		private void _ExtractMajorCompressionResults(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var compression = results2007LSD.AxialCompressionCapacities;
			var IntermediateResults = results2007LSD.AxialCompressionIntermediateResults;
			if (compression != null)
			{
				if (compression.compressionSlendernessR != null)
				{
					int index = compression.compressionSlendernessR.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(compression.compressionSlendernessR[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalCompressionResults.iCompressionSlendernessRCriticalLoadCase = loadIndex;
							this._criticalCompressionResults.dCompressionSlendernessRCriticalSection = sectionIndex;
							this._criticalCompressionResults.dCompressionSlendernessRCriticalRatio = compression.compressionSlendernessR[index].Ratio;
							this._criticalCompressionResults.dActualCompressionSlendernessR = compression.compressionSlendernessR[index].Demand;
							// Here the allowable slenderness is taken from Capacity, whereas
							// tension slenderness above reads Value.
							this._criticalCompressionResults.dAllowableCompressionSlendernessR = compression.compressionSlendernessR[index].Capacity;

							var converter = new References07LSD();
							var referenceStr = (compression.compressionSlendernessR[index].References != null) ?
								compression.compressionSlendernessR[index].References.ToTextSeparatedByComma(converter) : string.Empty;

							this._criticalCompressionResults.strCompressionSlendernessRCriteria = referenceStr;
						}
					}
				}

				if (compression.Pdr != null)
				{
					int index = compression.Pdr.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(compression.Pdr[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalCompressionResults.dMajorCompressionCriticalLoadCase = loadIndex;
							this._criticalCompressionResults.dMajorCompressionCriticalSect = sectionIndex;
							this._criticalCompressionResults.dMajorCompressionCriticalRatio = compression.Pdr[index].Ratio;

							this._criticalCompressionResults.dMajorCompressionForce = compression.Pdr[index].Demand;
							this._criticalCompressionResults.dMajorCompressionCapacity = compression.Pdr[index].Capacity;

							if (IntermediateResults.Ae[index] != null)
							{
								// The chained assignment puts the same effective area into both
								// the major and the minor fields. If Pdt yields no entry, the
								// minor area therefore still shows Pdr's value.
								this._criticalCompressionResults.dMajorCompressionArea =
									this._criticalCompressionResults.dMinorCompressionArea =
									IntermediateResults.Ae[index].Value;
							}
							if (IntermediateResults.EffectiveSlendernessr[index] != null)
							{
								this._criticalCompressionResults.dMajorEffectiveSlender =
									IntermediateResults.EffectiveSlendernessr[index].Value;
							}
							// The buckling class is an enum read directly at the index and stored
							// as its integer value, with no null check, unlike the nullable
							// intermediate values around it.
							this._criticalCompressionResults.dMajorBucklingClass =
								(int)(IntermediateResults.BucklingClassZ[index]);
							if (IntermediateResults.LambdaNonDimensionalEffectiveSlendernessRatior[index] != null)
							{
								this._criticalCompressionResults.dMajorLambdaNonDimSlenRato =
									IntermediateResults.LambdaNonDimensionalEffectiveSlendernessRatior[index].Value;
							}
							if (IntermediateResults.FcdDesignCompressiveStressr[index] != null)
							{
								this._criticalCompressionResults.dMajorFcd =
									IntermediateResults.FcdDesignCompressiveStressr[index].Value;
							}
							// The clause text of Pdr's governing entry is stored for the report,
							// and it is empty when the entry has no references.
							var is800Converter = new References07LSD();

							var referencesr = compression.Pdr[index].References != null ?
								compression.Pdr[index].References.ToTextSeparatedByComma(is800Converter) : string.Empty;

							this._criticalCompressionResults.strMajorCompressionCriticalReference = referencesr;
						}
					}
				}
			}
		}

		/// <summary>
		/// Mirrors the major extractor for the T-suffixed slenderness check and Pdt. It reads the
		/// t-suffixed intermediate arrays and BucklingClassY.
		/// </summary>
		private void _ExtractMinorCompressionResults(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var compression = results2007LSD.AxialCompressionCapacities;
			var IntermediateResults = results2007LSD.AxialCompressionIntermediateResults;

			if (compression != null)
			{
				if (compression.compressionSlendernessT != null)
				{
					int index = compression.compressionSlendernessT.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(compression.compressionSlendernessT[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalCompressionResults.iCompressionSlendernessTCriticalLoadCase = loadIndex;
							this._criticalCompressionResults.dCompressionSlendernessTCriticalSection = sectionIndex;
							this._criticalCompressionResults.dCompressionSlendernessTCriticalRatio = compression.compressionSlendernessT[index].Ratio;
							this._criticalCompressionResults.dActualCompressionSlendernessT = compression.compressionSlendernessT[index].Demand;
							this._criticalCompressionResults.dAllowableCompressionSlendernessT = compression.compressionSlendernessT[index].Capacity;

							var converter = new References07LSD();
							var referenceStr = (compression.compressionSlendernessT[index].References != null) ?
								compression.compressionSlendernessT[index].References.ToTextSeparatedByComma(converter) : string.Empty;

							this._criticalCompressionResults.strCompressionSlendernessTCriteria = referenceStr;
						}
					}
				}

				if (compression.Pdt != null)
				{
					int index = compression.Pdt.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(compression.Pdt[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalCompressionResults.dMinorCompressionCriticalLoadCase = loadIndex;
							this._criticalCompressionResults.dMinorCompressionCriticalSect = sectionIndex;
							this._criticalCompressionResults.dMinorCompressionCriticalRatio = compression.Pdt[index].Ratio;

							this._criticalCompressionResults.dMinorCompressionForce = compression.Pdt[index].Demand;
							this._criticalCompressionResults.dMinorCompressionCapacity = compression.Pdt[index].Capacity;

							// This overwrites the minor area set during major extraction, now
							// using Ae at Pdt's own governing index. For example, if Pdr governs
							// at index 3 and Pdt at index 5, the minor area ends up as Ae[5].
							if (IntermediateResults.Ae[index] != null)
							{
								this._criticalCompressionResults.dMinorCompressionArea =
									IntermediateResults.Ae[index].Value;
							}
							if (IntermediateResults.EffectiveSlendernesst[index] != null)
							{
								this._criticalCompressionResults.dMinorEffectiveSlender =
									IntermediateResults.EffectiveSlendernesst[index].Value;
							}
							this._criticalCompressionResults.dMinorBucklingClass =
								(int)(IntermediateResults.BucklingClassY[index]);
							if (IntermediateResults.LambdaNonDimensionalEffectiveSlendernessRatiot[index] != null)
							{
								this._criticalCompressionResults.dMinorLambdaNonDimSlenRato =
									IntermediateResults.LambdaNonDimensionalEffectiveSlendernessRatiot[index].Value;
							}
							if (IntermediateResults.FcdDesignCompressiveStresst[index] != null)
							{
								this._criticalCompressionResults.dMinorFcd =
									IntermediateResults.FcdDesignCompressiveStresst[index].Value;
							}
							var converter = new References07LSD();
							var referencest = compression.Pdt[index].References != null ? compression.Pdt[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalCompressionResults.strMinorCompressionCriticalReference = referencest;
						}
					}
				}
			}
		}

		/// <summary>
		/// Extracts the PdFTB compression check. Besides demand, capacity and ratio, it copies the
		/// FTB buckling class, Lambda_e and the FTB design compressive stress. No effective area is
		/// copied for this check.
		/// </summary>
		private void _ExtractCompFTBResults(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var compression = results2007LSD.AxialCompressionCapacities;
			var IntermediateResults = results2007LSD.AxialCompressionIntermediateResults;
			if (compression != null)
			{
				if (compression.PdFTB != null)
				{
					int index1 = compression.PdFTB.CriticalForce;
					if (index1 > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(compression.PdFTB[index1].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index1, ref loadIndex, ref sectionIndex);
							this._criticalCompressionResults.dCompFTBCriticalLoadCase = loadIndex;
							this._criticalCompressionResults.dCompFTBCriticalSect = sectionIndex;
							this._criticalCompressionResults.dCompFTBCriticalRatio = compression.PdFTB[index1].Ratio;
							this._criticalCompressionResults.dCompFTBForce = compression.PdFTB[index1].Demand;
							this._criticalCompressionResults.dCompFTBCapacity = compression.PdFTB[index1].Capacity;

							this._criticalCompressionResults.dCompBucklingClassFTB =
								(int)(IntermediateResults.BucklingClassFTB[index1]);
							if (IntermediateResults.Lambda_e[index1] != null)
							{
								this._criticalCompressionResults.dCompLambdaNonDimSlenRatoFTB =
									IntermediateResults.Lambda_e[index1].Value;
							}
							if (IntermediateResults.FcdDesignCompressiveStressFTB[index1] != null)
							{
								this._criticalCompressionResults.dCompFcdFTB =
									IntermediateResults.FcdDesignCompressiveStressFTB[index1].Value;
							}
							var is800Converter = new References07LSD();
							var referenceNames = compression.PdFTB[index1].References != null ?
								compression.PdFTB[index1].References.ToTextSeparatedByComma(is800Converter) : string.Empty;
							this._criticalCompressionResults.strdCompFTBCriticalReference = referenceNames;
						}
					}
				}
			}
		}

		/// <summary>
		/// Extracts the Vdr shear check and up to eight r-suffixed intermediate values at its
		/// governing index. Each of those values is skipped when its entry is null.
		/// </summary>
		private void _ExtractMajorShearResults(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var shearCapacites = results2007LSD.ShearCapacities;
			var IntermediateResults = results2007LSD.ShearIntermediateResults;
			if (shearCapacites != null)
			{
				if (shearCapacites.Vdr != null)
				{
					int index = shearCapacites.Vdr.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(shearCapacites.Vdr[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalShearResults.ShearMajorCriticalLoadCase = loadIndex;
							this._criticalShearResults.ShearMajorCriticalSect = sectionIndex;
							this._criticalShearResults.ShearMajorCriticalRatio = shearCapacites.Vdr[index].Ratio;

							this._criticalShearResults.ShearMajorForce = shearCapacites.Vdr[index].Demand;
							this._criticalShearResults.ShearMajorCapacity = shearCapacites.Vdr[index].Capacity;

							if (IntermediateResults.Avr[index] != null)
							{
								this._criticalShearResults.MajorShearArea = IntermediateResults.Avr[index].Value;
							}
							if (IntermediateResults.Vpr[index] != null)
							{
								this._criticalShearResults.MajorVp = IntermediateResults.Vpr[index].Value;
							}
							if (IntermediateResults.Kvr[index] != null)
							{
								this._criticalShearResults.MajorKv = IntermediateResults.Kvr[index].Value;
							}
							if (IntermediateResults.TauCREr[index] != null)
							{
								this._criticalShearResults.MajorTauCRE = IntermediateResults.TauCREr[index].Value;
							}
							if (IntermediateResults.LambdaWr[index] != null)
							{
								this._criticalShearResults.MajorLambdaW = IntermediateResults.LambdaWr[index].Value;
							}
							if (IntermediateResults.Taubr[index] != null)
							{
								this._criticalShearResults.MajorTaub = IntermediateResults.Taubr[index].Value;
							}
							if (IntermediateResults.Vcrr[index] != null)
							{
								this._criticalShearResults.MajorVcr = IntermediateResults.Vcrr[index].Value;
							}
							if (IntermediateResults.Vnr[index] != null)
							{
								this._criticalShearResults.MajorVn = IntermediateResults.Vnr[index].Value;
							}
							var is800Converter = new References07LSD();
							var referenceStr = (shearCapacites.Vdr[index].References != null) ?
								shearCapacites.Vdr[index].References.ToTextSeparatedByComma(is800Converter) : string.Empty;
							this._criticalShearResults.strShearMajorCriteria = referenceStr;
						}
					}
				}
			}
		}

		/// <summary>
		/// Mirrors the major shear extractor for Vdt, using the t-suffixed intermediate arrays and
		/// the Minor fields.
		/// </summary>
		private void _ExtractMinorShearResults(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var shearCapacites = results2007LSD.ShearCapacities;
			var IntermediateResults = results2007LSD.ShearIntermediateResults;
			if (shearCapacites != null)
			{
				if (shearCapacites.Vdt != null)
				{
					int index1 = shearCapacites.Vdt.CriticalForce;
					if (index1 > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;

						if (!double.IsNaN(shearCapacites.Vdt[index1].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index1, ref loadIndex, ref sectionIndex);

							this._criticalShearResults.ShearMinorCriticalLoadCase = loadIndex;
							this._criticalShearResults.ShearMinorCriticalSect = sectionIndex;
							this._criticalShearResults.ShearMinorCriticalRatio = shearCapacites.Vdt[index1].Ratio;

							this._criticalShearResults.ShearMinorForce = shearCapacites.Vdt[index1].Demand;
							this._criticalShearResults.ShearMinorCapacity = shearCapacites.Vdt[index1].Capacity;

							if (IntermediateResults.Avt[index1] != null)
							{
								this._criticalShearResults.MinorShearArea = IntermediateResults.Avt[index1].Value;
							}
							if (IntermediateResults.Vpt[index1] != null)
							{
								this._criticalShearResults.MinorVp = IntermediateResults.Vpt[index1].Value;
							}
							if (IntermediateResults.Kvt[index1] != null)
							{
								this._criticalShearResults.MinorKv = IntermediateResults.Kvt[index1].Value;
							}
							if (IntermediateResults.TauCREt[index1] != null)
							{
								this._criticalShearResults.MinorTauCRE = IntermediateResults.TauCREt[index1].Value;
							}
							if (IntermediateResults.LambdaWt[index1] != null)
							{
								this._criticalShearResults.MinorLambdaW = IntermediateResults.LambdaWt[index1].Value;
							}
							if (IntermediateResults.Taubt[index1] != null)
							{
								this._criticalShearResults.MinorTaub = IntermediateResults.Taubt[index1].Value;
							}
							if (IntermediateResults.Vcrt[index1] != null)
							{
								this._criticalShearResults.MinorVcr = IntermediateResults.Vcrt[index1].Value;
							}
							if (IntermediateResults.Vnt[index1] != null)
							{
								this._criticalShearResults.MinorVn = IntermediateResults.Vnt[index1].Value;
							}
							var is800Converter = new References07LSD();
							var referenceStr = (shearCapacites.Vdt[index1].References != null) ?
								shearCapacites.Vdt[index1].References.ToTextSeparatedByComma(is800Converter) : string.Empty;
							this._criticalShearResults.strShearMinorCriteria = referenceStr;
						}
					}
				}
			}
		}

		/// <summary>
		/// Extracts the Mdr bending check. Depending on lateral restraint and shear level, it fills
		/// exactly one of three intermediate-result groups: supported with low shear, supported
		/// with high shear, or laterally unsupported.
		/// </summary>
		private void _ExtractMajorBending(IMemberDesignCriteria07LSD criteria2007, IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var bendingCapacities = results2007LSD.BendingCapacities;
			var IntermediateResults = results2007LSD.BendingIntermediateResults;
			if (bendingCapacities != null)
			{
				if (bendingCapacities.Mdr != null)
				{
					int index1 = bendingCapacities.Mdr.CriticalForce;
					if (index1 > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(bendingCapacities.Mdr[index1].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index1, ref loadIndex, ref sectionIndex);

							this._criticalFlexureResults.BendingMajorCriticalLoadCase = loadIndex;
							this._criticalFlexureResults.BendingMajorCriticalSect = sectionIndex;
							this._criticalFlexureResults.BendingMajorCapacity = bendingCapacities.Mdr[index1].Capacity;
							this._criticalFlexureResults.BendingMajorForce = bendingCapacities.Mdr[index1].Demand;
							this._criticalFlexureResults.BendingMajorCriticalRatio = bendingCapacities.Mdr[index1].Ratio;
							// The lateral support flag comes from the design criteria, not from
							// the results. It is stored as 1 or 0 because the record uses integers
							// for flags.
							if (criteria2007.ContinuousLateralTorsionalRestraint)
							{
								this._criticalFlexureResults.IsLaterallySupported = 1;
							}
							else
							{
								this._criticalFlexureResults.IsLaterallySupported = 0;
							}
							// A shear ratio above 0.6 counts as high. For example, 0.6 gives 0 and
							// 0.61 gives 1. When the entry is null, the flag keeps its previous
							// value, which can come from an earlier call.
							if (IntermediateResults.ShearRatior[index1] != null)
							{
								if (IntermediateResults.ShearRatior[index1].Value > 0.6)
								{
									this._criticalFlexureResults.IsHighMajorShearRatio = 1;
								}
								else
								{
									this._criticalFlexureResults.IsHighMajorShearRatio = 0;
								}
							}
							if (IntermediateResults.ShearRatiot[index1] != null)
							{
								if (IntermediateResults.ShearRatiot[index1].Value > 0.6)
								{
									this._criticalFlexureResults.IsHighMinorShearRatio = 1;
								}
								else
								{
									this._criticalFlexureResults.IsHighMinorShearRatio = 0;
								}
							}

							// With lateral support and low major shear, Res1 receives Ze, Zp and
							// Beta_b. With lateral support and high shear, Res2 receives Ze, Md1
							// and Mfd.
							if (this._criticalFlexureResults.IsLaterallySupported == 1)
							{
								if (this._criticalFlexureResults.IsHighMajorShearRatio == 0)
								{
									if (IntermediateResults.ZerEffectiveElasticSectionModulus[index1] != null)
									{
										this._criticalFlexureResults.BendingMajorIntermediateRes1.Ze =
											IntermediateResults.ZerEffectiveElasticSectionModulus[index1].Value;
									}
									if (IntermediateResults.ZprEffectivePlasticSectionModulus[index1] != null)
									{
										this._criticalFlexureResults.BendingMajorIntermediateRes1.Zp =
											IntermediateResults.ZprEffectivePlasticSectionModulus[index1].Value;
									}
									if (IntermediateResults.Betabr[index1] != null)
									{
										this._criticalFlexureResults.BendingMajorIntermediateRes1.Beta_b =
											IntermediateResults.Betabr[index1].Value;
									}
								}
								else
								{
									if (IntermediateResults.ZerEffectiveElasticSectionModulus[index1] != null)
									{
										this._criticalFlexureResults.BendingMajorIntermediateRes2.Ze =
											IntermediateResults.ZerEffectiveElasticSectionModulus[index1].Value;
									}
									if (IntermediateResults.MdrDesignPlasticBendingCapacityNotConsideringHighShearEffect[index1] != null)
									{
										this._criticalFlexureResults.BendingMajorIntermediateRes2.Md1 =
											IntermediateResults.MdrDesignPlasticBendingCapacityNotConsideringHighShearEffect[index1].Value;
									}
									if (IntermediateResults.Mfdr[index1] != null)
									{
										this._criticalFlexureResults.BendingMajorIntermediateRes2.Mfd =
											IntermediateResults.Mfdr[index1].Value;
									}
								}
							}
							else
							{
								// Without continuous lateral restraint, Res3 is filled instead,
								// with Ze, Zp, Mcr, LambdaLT, fbd and Beta_b.
								if (IntermediateResults.ZerEffectiveElasticSectionModulus[index1] != null)
								{
									this._criticalFlexureResults.BendingMajorIntermediateRes3.Ze =
										IntermediateResults.ZerEffectiveElasticSectionModulus[index1].Value;
								}
								if (IntermediateResults.ZprEffectivePlasticSectionModulus[index1] != null)
								{
									this._criticalFlexureResults.BendingMajorIntermediateRes3.Zp =
										IntermediateResults.ZprEffectivePlasticSectionModulus[index1].Value;
								}
								if (IntermediateResults.McrElasticCriticalMoment[index1] != null)
								{
									this._criticalFlexureResults.BendingMajorIntermediateRes3.Mcr =
										IntermediateResults.McrElasticCriticalMoment[index1].Value;
								}
								if (IntermediateResults.LambdaLT[index1] != null)
								{
									this._criticalFlexureResults.BendingMajorIntermediateRes3.LambdaLT =
										IntermediateResults.LambdaLT[index1].Value;
								}
								if (IntermediateResults.FbdDesignBedingCompressiveStress[index1] != null)
								{
									this._criticalFlexureResults.BendingMajorIntermediateRes3.fbd =
										IntermediateResults.FbdDesignBedingCompressiveStress[index1].Value;
								}
								if (IntermediateResults.Betabr[index1] != null)
								{
									this._criticalFlexureResults.BendingMajorIntermediateRes3.Beta_b =
										IntermediateResults.Betabr[index1].Value;
								}
							}
						}
						// The clause text is read whenever the index is valid, even when the ratio
						// was NaN and every value above was skipped.
						var IS800Converter = new References07LSD();
						var referenceStr = (bendingCapacities.Mdr[index1].References != null) ?
							bendingCapacities.Mdr[index1].References.ToTextSeparatedByComma(IS800Converter) : string.Empty;
						this._criticalFlexureResults.strBendingMajorCriteria = referenceStr;
					}
				}
			}
		}

		/// <summary>
		/// Extracts the Mdt bending check. It writes the same shared flags as the major extractor,
		/// using its own governing index, so after both run the flags reflect this entry.
		/// </summary>
		private void _ExtractMinorBending(IMemberDesignCriteria07LSD criteria2007, IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var bendingCapacities = results2007LSD.BendingCapacities;
			var IntermediateResults = results2007LSD.BendingIntermediateResults;
			if (bendingCapacities != null)
			{
				if (bendingCapacities.Mdt != null)
				{
					int index1 = bendingCapacities.Mdt.CriticalForce;
					if (index1 > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(bendingCapacities.Mdt[index1].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index1, ref loadIndex, ref sectionIndex);

							this._criticalFlexureResults.BendingMinorCriticalLoadCase = loadIndex;
							this._criticalFlexureResults.BendingMinorCriticalSect = sectionIndex;
							this._criticalFlexureResults.BendingMinorCapacity = bendingCapacities.Mdt[index1].Capacity;
							this._criticalFlexureResults.BendingMinorForce = bendingCapacities.Mdt[index1].Demand;
							this._criticalFlexureResults.BendingMinorCriticalRatio = bendingCapacities.Mdt[index1].Ratio;
							// The lateral support flag is written again here with the same
							// criteria value, so it cannot differ from the major extractor's
							// value.
							if (criteria2007.ContinuousLateralTorsionalRestraint)
							{
								this._criticalFlexureResults.IsLaterallySupported = 1;
							}
							else
							{
								this._criticalFlexureResults.IsLaterallySupported = 0;
							}
							if (IntermediateResults.ShearRatior[index1] != null)
							{
								if (IntermediateResults.ShearRatior[index1].Value > 0.6)
								{
									this._criticalFlexureResults.IsHighMajorShearRatio = 1;
								}
								else
								{
									this._criticalFlexureResults.IsHighMajorShearRatio = 0;
								}
							}
							if (IntermediateResults.ShearRatiot[index1] != null)
							{
								if (IntermediateResults.ShearRatiot[index1].Value > 0.6)
								{
									this._criticalFlexureResults.IsHighMinorShearRatio = 1;
								}
								else
								{
									this._criticalFlexureResults.IsHighMinorShearRatio = 0;
								}
							}

							// Unlike the major axis, the group chosen here depends only on the
							// minor shear flag. Low shear fills Res1 with Ze, Zp and Beta_b, and
							// high shear fills Res2 with Ze, Md1 and Mfd. If the ShearRatiot entry
							// is null, the flag left by the major extractor decides.
							if (this._criticalFlexureResults.IsHighMinorShearRatio == 0)
							{
								//as laterally supported
								if (IntermediateResults.ZetEffectiveElasticSectionModulus[index1] != null)
								{
									this._criticalFlexureResults.BendingMinorIntermediateRes1.Ze =
										IntermediateResults.ZetEffectiveElasticSectionModulus[index1].Value;
								}
								if (IntermediateResults.ZptEffectivePlasticSectionModulus[index1] != null)
								{
									this._criticalFlexureResults.BendingMinorIntermediateRes1.Zp =
										IntermediateResults.ZptEffectivePlasticSectionModulus[index1].Value;
								}
								if (IntermediateResults.Betabt[index1] != null)
								{
									this._criticalFlexureResults.BendingMinorIntermediateRes1.Beta_b =
										IntermediateResults.Betabt[index1].Value;
								}
							}
							else
							{
								if (IntermediateResults.ZetEffectiveElasticSectionModulus[index1] != null)
								{
									this._criticalFlexureResults.BendingMinorIntermediateRes2.Ze =
										IntermediateResults.ZetEffectiveElasticSectionModulus[index1].Value;
								}
								if (IntermediateResults.MdtDesignPlasticBendingCapacityNotConsideringHighShearEffect[index1] != null)
								{
									this._criticalFlexureResults.BendingMinorIntermediateRes2.Md1 =
										IntermediateResults.MdtDesignPlasticBendingCapacityNotConsideringHighShearEffect[index1].Value;
								}
								if (IntermediateResults.Mfdt[index1] != null)
								{
									this._criticalFlexureResults.BendingMinorIntermediateRes2.Mfd =
										IntermediateResults.Mfdt[index1].Value;
								}
							}
						}
						// As on the major axis, the clause text is stored for any valid index,
						// whether or not the ratio was NaN.
						var IS800Converter = new References07LSD();
						var referenceStr = (bendingCapacities.Mdt[index1].References != null) ?
							bendingCapacities.Mdt[index1].References.ToTextSeparatedByComma(IS800Converter) : string.Empty;
						this._criticalFlexureResults.strBendingMinorCriteria = referenceStr;
					}
				}
			}
		}

		/// <summary>
		/// Extracts the axial-and-bending section strength interaction. Both the NaN test and the
		/// stored ratio use the entry's Capacity value. Axial load, axial strength and both bending
		/// demands and strengths are copied when present.
		/// </summary>
		private void _ExtractSectionStrengthResults(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var combinedCapacities = results2007LSD.CombinedForcesCapacities;
			var combinedMemberUCRInterRes = results2007LSD.CombinedForcesIntermediateResults;

			if (combinedCapacities != null)
			{
				if (combinedCapacities.AxialAndBendingSectionStrengthInteraction != null)
				{
					int index1 = combinedCapacities.AxialAndBendingSectionStrengthInteraction.CriticalForce;
					if (index1 > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(combinedCapacities.AxialAndBendingSectionStrengthInteraction[index1].Capacity))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index1, ref loadIndex, ref sectionIndex);

							this._criticalInteractionResults.SectionStrengthInteractionCriticalLoadCase = loadIndex;
							this._criticalInteractionResults.SectionStrengthInteractionCriticalSect = sectionIndex;
							this._criticalInteractionResults.SectionStrengthInteractionCriticalRatio =
								combinedCapacities.AxialAndBendingSectionStrengthInteraction[index1].Capacity;

							// The bending and axial fields filled here are shared with the
							// member-strength extractors that run later. Any of them that finds a
							// non-null value at its own index replaces these.
							if (combinedMemberUCRInterRes.NAxialLoad[index1] != null)
							{
								this._criticalInteractionResults.AxialCriticalForce = combinedMemberUCRInterRes.NAxialLoad[index1].Value;
							}
							if (combinedMemberUCRInterRes.Nd[index1] != null)
							{
								this._criticalInteractionResults.AxialCriticalStrength = combinedMemberUCRInterRes.Nd[index1].Value;
							}
							if (combinedMemberUCRInterRes.Mz[index1] != null)
							{
								this._criticalInteractionResults.MajorBendingForce = combinedMemberUCRInterRes.Mz[index1].Value;
							}
							if (combinedMemberUCRInterRes.My[index1] != null)
							{
								this._criticalInteractionResults.MinorBendingForce = combinedMemberUCRInterRes.My[index1].Value;
							}
							if (combinedMemberUCRInterRes.Mdz[index1] != null)
							{
								this._criticalInteractionResults.MajorBendingStrength = combinedMemberUCRInterRes.Mdz[index1].Value;
							}
							if (combinedMemberUCRInterRes.Mdy[index1] != null)
							{
								this._criticalInteractionResults.MinorBendingStrength = combinedMemberUCRInterRes.Mdy[index1].Value;
							}

							var is800Converter = new References07LSD();
							var referenceStr = (combinedCapacities.AxialAndBendingSectionStrengthInteraction[index1].References != null) ?
								combinedCapacities.AxialAndBendingSectionStrengthInteraction[index1].References.ToTextSeparatedByComma(is800Converter) : string.Empty;
							this._criticalInteractionResults.strCombSecStrengthCriteria = referenceStr;
						}
					}
				}
			}
		}

		/// <summary>
		/// Extracts the tension-and-major-axis-bending member interaction. It stores Capacity as
		/// the ratio and copies T, Mz, Psi and Meffz from the intermediate results at the governing
		/// index.
		/// </summary>
		private void _ExtractTensionBendingMajorResults(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var combinedCapacities = results2007LSD.CombinedForcesCapacities;
			var combinedMemberUCRInterRes = results2007LSD.CombinedForcesIntermediateResults;

			if (combinedCapacities != null)
			{
				if (combinedCapacities.AxialTensionAndBendingZOverallMemberStrengthInteraction != null)
				{
					int index1 = combinedCapacities.AxialTensionAndBendingZOverallMemberStrengthInteraction.CriticalForce;
					if (index1 > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(combinedCapacities.AxialTensionAndBendingZOverallMemberStrengthInteraction[index1].Capacity))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index1, ref loadIndex, ref sectionIndex);

							this._criticalInteractionResults.TenBendMemStrengthMajorInteractionCriticalLoadCase = loadIndex;
							this._criticalInteractionResults.TenBendMemStrengthMajorInteractionCriticalSect = sectionIndex;
							this._criticalInteractionResults.TenBendMemStrengthMajorInteractionCriticalRatio =
								combinedCapacities.AxialTensionAndBendingZOverallMemberStrengthInteraction[index1].Capacity;

							if (combinedMemberUCRInterRes.T[index1] != null)
							{
								this._criticalInteractionResults.TensileCriticalForce = combinedMemberUCRInterRes.T[index1].Value;
							}
							if (combinedMemberUCRInterRes.Mz[index1] != null)
							{
								this._criticalInteractionResults.MajorBendingForce = combinedMemberUCRInterRes.Mz[index1].Value;
							}
							if (combinedMemberUCRInterRes.Psi[index1] != null)
							{
								this._criticalInteractionResults.TenBendMajorInteractionInterRes.Psi = combinedMemberUCRInterRes.Psi[index1].Value;
							}
							if (combinedMemberUCRInterRes.Meffz[index1] != null)
							{
								this._criticalInteractionResults.TenBendMajorInteractionInterRes.Meffz = combinedMemberUCRInterRes.Meffz[index1].Value;
							}

							var is800Converter = new References07LSD();
							var referenceStr = (combinedCapacities.AxialTensionAndBendingZOverallMemberStrengthInteraction[index1].References != null) ?
								combinedCapacities.AxialTensionAndBendingZOverallMemberStrengthInteraction[index1].References.ToTextSeparatedByComma(is800Converter)
								: string.Empty;
							this._criticalInteractionResults.strCombTenBendMajorCriteria = referenceStr;
						}
					}
				}
			}
		}

		/// <summary>
		/// Mirrors the major-axis version for the Y-axis interaction, copying T, My, Psi and Meffy
		/// into the minor intermediate group.
		/// </summary>
		private void _ExtractTensionBendingMinorResults(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var combinedCapacities = results2007LSD.CombinedForcesCapacities;
			var combinedMemberUCRInterRes = results2007LSD.CombinedForcesIntermediateResults;

			if (combinedCapacities != null)
			{
				if (combinedCapacities.AxialTensionAndBendingYOverallMemberStrengthInteraction != null)
				{
					int index1 = combinedCapacities.AxialTensionAndBendingYOverallMemberStrengthInteraction.CriticalForce;
					if (index1 > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(combinedCapacities.AxialTensionAndBendingYOverallMemberStrengthInteraction[index1].Capacity))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index1, ref loadIndex, ref sectionIndex);

							this._criticalInteractionResults.TenBendMemStrengthMinorInteractionCriticalLoadCase = loadIndex;
							this._criticalInteractionResults.TenBendMemStrengthMinorInteractionCriticalSect = sectionIndex;
							this._criticalInteractionResults.TenBendMemStrengthMinorInteractionCriticalRatio =
								combinedCapacities.AxialTensionAndBendingYOverallMemberStrengthInteraction[index1].Capacity;

							if (combinedMemberUCRInterRes.T[index1] != null)
							{
								this._criticalInteractionResults.TensileCriticalForce = combinedMemberUCRInterRes.T[index1].Value;
							}
							if (combinedMemberUCRInterRes.My[index1] != null)
							{
								this._criticalInteractionResults.MinorBendingForce = combinedMemberUCRInterRes.My[index1].Value;
							}
							if (combinedMemberUCRInterRes.Psi[index1] != null)
							{
								this._criticalInteractionResults.TenBendMinorInteractionInterRes.Psi = combinedMemberUCRInterRes.Psi[index1].Value;
							}
							if (combinedMemberUCRInterRes.Meffy[index1] != null)
							{
								this._criticalInteractionResults.TenBendMinorInteractionInterRes.Meffy = combinedMemberUCRInterRes.Meffy[index1].Value;
							}

							var is800Converter = new References07LSD();
							var referenceStr = (combinedCapacities.AxialTensionAndBendingYOverallMemberStrengthInteraction[index1].References != null) ?
								combinedCapacities.AxialTensionAndBendingYOverallMemberStrengthInteraction[index1].References.ToTextSeparatedByComma(is800Converter) : string.Empty;
							this._criticalInteractionResults.strCombTenBendMinorCriteria = referenceStr;
						}
					}
				}
			}
		}

		/// <summary>
		/// Extracts the first compression-and-bending member interaction. Along with the shared
		/// axial and bending values, it copies Ky and KLT into CompBendInteractionInterRes1.
		/// </summary>
		private void _ExtractCompressionBendingEq1Results(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var combinedCapacities = results2007LSD.CombinedForcesCapacities;
			var combinedMemberUCRInterRes = results2007LSD.CombinedForcesIntermediateResults;

			if (combinedCapacities != null)
			{
				if (combinedCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction1 != null)
				{
					int index1 = combinedCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction1.CriticalForce;
					if (index1 > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(combinedCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction1[index1].Capacity))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index1, ref loadIndex, ref sectionIndex);

							this._criticalInteractionResults.CompBendMemStrengthInteraction_1_CriticalLoadCase = loadIndex;
							this._criticalInteractionResults.CompBendMemStrengthInteraction_1_CriticalSect = sectionIndex;
							this._criticalInteractionResults.CompBendMemStrengthInteraction_1_CriticalRatio =
								combinedCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction1[index1].Capacity;

							if (combinedMemberUCRInterRes.P[index1] != null)
							{
								this._criticalInteractionResults.CompCriticalForce = combinedMemberUCRInterRes.P[index1].Value;
							}
							if (combinedMemberUCRInterRes.Pdz[index1] != null)
							{
								this._criticalInteractionResults.CompMajorBuckStrength = combinedMemberUCRInterRes.Pdz[index1].Value;
							}
							if (combinedMemberUCRInterRes.Mz[index1] != null)
							{
								this._criticalInteractionResults.MajorBendingForce = combinedMemberUCRInterRes.Mz[index1].Value;
							}
							if (combinedMemberUCRInterRes.Mdz[index1] != null)
							{
								this._criticalInteractionResults.MajorBendingStrength = combinedMemberUCRInterRes.Mdz[index1].Value;
							}
							if (combinedMemberUCRInterRes.My[index1] != null)
							{
								this._criticalInteractionResults.MinorBendingForce = combinedMemberUCRInterRes.My[index1].Value;
							}
							if (combinedMemberUCRInterRes.Mdy[index1] != null)
							{
								this._criticalInteractionResults.MinorBendingStrength = combinedMemberUCRInterRes.Mdy[index1].Value;
							}
							if (combinedMemberUCRInterRes.Ky[index1] != null)
							{
								this._criticalInteractionResults.CompBendInteractionInterRes1.Ky = combinedMemberUCRInterRes.Ky[index1].Value;
							}
							if (combinedMemberUCRInterRes.KLT[index1] != null)
							{
								this._criticalInteractionResults.CompBendInteractionInterRes1.K_LT = combinedMemberUCRInterRes.KLT[index1].Value;
							}

							var is800Converter = new References07LSD();
							var referencest = (combinedCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction1[index1].References != null) ?
								combinedCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction1[index1].References.ToTextSeparatedByComma(is800Converter)
								: string.Empty;
							this._criticalInteractionResults.strCombCompBendCriteria1 = referencest;
						}
					}
				}
			}
		}

		/// <summary>
		/// Extracts the second compression-and-bending interaction. It writes the same shared
		/// fields as the first one, so its values win where both are present, and it puts Ky and Kz
		/// into CompBendInteractionInterRes2.
		/// </summary>
		private void _ExtractCompressionBendingEq2Results(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var combinedCapacities = results2007LSD.CombinedForcesCapacities;
			var combinedMemberUCRInterRes = results2007LSD.CombinedForcesIntermediateResults;

			if (combinedCapacities != null)
			{
				if (combinedCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction2 != null)
				{
					int index1 = combinedCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction2.CriticalForce;
					if (index1 > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(combinedCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction2[index1].Capacity))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index1, ref loadIndex, ref sectionIndex);

							this._criticalInteractionResults.CompBendMemStrengthInteraction_2_CriticalLoadCase = loadIndex;
							this._criticalInteractionResults.CompBendMemStrengthInteraction_2_CriticalSect = sectionIndex;
							this._criticalInteractionResults.CompBendMemStrengthInteraction_2_CriticalRatio =
								combinedCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction2[index1].Capacity;

							if (combinedMemberUCRInterRes.P[index1] != null)
							{
								this._criticalInteractionResults.CompCriticalForce = combinedMemberUCRInterRes.P[index1].Value;
							}
							if (combinedMemberUCRInterRes.Pdz[index1] != null)
							{
								this._criticalInteractionResults.CompMajorBuckStrength = combinedMemberUCRInterRes.Pdz[index1].Value;
							}
							if (combinedMemberUCRInterRes.Mz[index1] != null)
							{
								this._criticalInteractionResults.MajorBendingForce = combinedMemberUCRInterRes.Mz[index1].Value;
							}
							if (combinedMemberUCRInterRes.Mdz[index1] != null)
							{
								this._criticalInteractionResults.MajorBendingStrength = combinedMemberUCRInterRes.Mdz[index1].Value;
							}
							if (combinedMemberUCRInterRes.My[index1] != null)
							{
								this._criticalInteractionResults.MinorBendingForce = combinedMemberUCRInterRes.My[index1].Value;
							}
							if (combinedMemberUCRInterRes.Mdy[index1] != null)
							{
								this._criticalInteractionResults.MinorBendingStrength = combinedMemberUCRInterRes.Mdy[index1].Value;
							}
							if (combinedMemberUCRInterRes.Ky[index1] != null)
							{
								this._criticalInteractionResults.CompBendInteractionInterRes2.Ky = combinedMemberUCRInterRes.Ky[index1].Value;
							}
							if (combinedMemberUCRInterRes.Kz[index1] != null)
							{
								this._criticalInteractionResults.CompBendInteractionInterRes2.Kz = combinedMemberUCRInterRes.Kz[index1].Value;
							}

							var is800Converter = new References07LSD();
							var referenceStr = (combinedCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction2[index1].References != null)
								? combinedCapacities.AxialCompressionAndBendingOverallMemberStrengthInteraction2[index1].References.ToTextSeparatedByComma(is800Converter)
								: string.Empty;
							this._criticalInteractionResults.strCombCompBendCriteria2 = referenceStr;
						}
					}
				}
			}
		}

		/// <summary>
		/// Extracts nineteen seismic entries, each through the same steps. A null entry or an index
		/// of -1 skips it, and a NaN ratio skips it too. Otherwise the load case and section are
		/// resolved, and the ratio, Demand as Actual, Value as Allowable and the clause text are
		/// stored in the matching sub-entry.
		/// </summary>
		private void _ExtractSeismicDesignResults(IS_800_07LSD.IMemberDesignResults07LSD results2007LSD)
		{
			var seismicDesignCapacities = results2007LSD.SeismicCapacities;
			if (seismicDesignCapacities != null)
			{
				// The index is shared across all the blocks and reassigned at the top of each one.
				// No block depends on the index a previous block found.
				var index = -1;
				if (seismicDesignCapacities.CompressionSeismicCapacityR != null)
				{
					index = seismicDesignCapacities.CompressionSeismicCapacityR.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.CompressionSeismicCapacityR[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.CompressionSeismicCapacityR.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.CompressionSeismicCapacityR.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.CompressionSeismicCapacityR.UtilizationRatio = seismicDesignCapacities.CompressionSeismicCapacityR[index].Ratio;
							this._criticalSeismicDesignResults.CompressionSeismicCapacityR.Actual = seismicDesignCapacities.CompressionSeismicCapacityR[index].Demand;
							this._criticalSeismicDesignResults.CompressionSeismicCapacityR.Allowable = seismicDesignCapacities.CompressionSeismicCapacityR[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.CompressionSeismicCapacityR[index].References != null ?
								seismicDesignCapacities.CompressionSeismicCapacityR[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strCompressionSeismicCapacityRCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.CompressionSeismicCapacityT != null)
				{
					index = seismicDesignCapacities.CompressionSeismicCapacityT.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.CompressionSeismicCapacityT[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.CompressionSeismicCapacityT.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.CompressionSeismicCapacityT.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.CompressionSeismicCapacityT.UtilizationRatio = seismicDesignCapacities.CompressionSeismicCapacityT[index].Ratio;
							this._criticalSeismicDesignResults.CompressionSeismicCapacityT.Actual = seismicDesignCapacities.CompressionSeismicCapacityT[index].Demand;
							this._criticalSeismicDesignResults.CompressionSeismicCapacityT.Allowable = seismicDesignCapacities.CompressionSeismicCapacityT[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.CompressionSeismicCapacityT[index].References != null ?
								seismicDesignCapacities.CompressionSeismicCapacityT[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strCompressionSeismicCapacityTCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.TensionSeismicCapacityR != null)
				{
					index = seismicDesignCapacities.TensionSeismicCapacityR.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.TensionSeismicCapacityR[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.TensionSeismicCapacityR.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.TensionSeismicCapacityR.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.TensionSeismicCapacityR.UtilizationRatio = seismicDesignCapacities.TensionSeismicCapacityR[index].Ratio;
							this._criticalSeismicDesignResults.TensionSeismicCapacityR.Actual = seismicDesignCapacities.TensionSeismicCapacityR[index].Demand;
							this._criticalSeismicDesignResults.TensionSeismicCapacityR.Allowable = seismicDesignCapacities.TensionSeismicCapacityR[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.TensionSeismicCapacityR[index].References != null ?
								seismicDesignCapacities.TensionSeismicCapacityR[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strTensionSeismicCapacityRCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.TensionSeismicCapacityT != null)
				{
					index = seismicDesignCapacities.TensionSeismicCapacityT.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.TensionSeismicCapacityT[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.TensionSeismicCapacityT.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.TensionSeismicCapacityT.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.TensionSeismicCapacityT.UtilizationRatio = seismicDesignCapacities.TensionSeismicCapacityT[index].Ratio;
							this._criticalSeismicDesignResults.TensionSeismicCapacityT.Actual = seismicDesignCapacities.TensionSeismicCapacityT[index].Demand;
							this._criticalSeismicDesignResults.TensionSeismicCapacityT.Allowable = seismicDesignCapacities.TensionSeismicCapacityT[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.TensionSeismicCapacityT[index].References != null ?
								seismicDesignCapacities.TensionSeismicCapacityT[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strTensionSeismicCapacityTCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.TensionRuptureYieldingSeismicCapacity != null)
				{
					index = seismicDesignCapacities.TensionRuptureYieldingSeismicCapacity.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.TensionRuptureYieldingSeismicCapacity[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity.UtilizationRatio = seismicDesignCapacities.TensionRuptureYieldingSeismicCapacity[index].Ratio;
							this._criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity.Actual = seismicDesignCapacities.TensionRuptureYieldingSeismicCapacity[index].Demand;
							this._criticalSeismicDesignResults.TensionRuptureYieldingSeismicCapacity.Allowable = seismicDesignCapacities.TensionRuptureYieldingSeismicCapacity[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.TensionRuptureYieldingSeismicCapacity[index].References != null ?
								seismicDesignCapacities.TensionRuptureYieldingSeismicCapacity[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strSeismicTensionRuptureYieldingSeismicCriteria = referenceStr;
						}
					}
				}


				if (seismicDesignCapacities.CompressionSlendernessR != null)
				{
					index = seismicDesignCapacities.CompressionSlendernessR.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.CompressionSlendernessR[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.CompressionSlendernessR.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.CompressionSlendernessR.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.CompressionSlendernessR.UtilizationRatio = seismicDesignCapacities.CompressionSlendernessR[index].Ratio;
							this._criticalSeismicDesignResults.CompressionSlendernessR.Actual = seismicDesignCapacities.CompressionSlendernessR[index].Demand;
							this._criticalSeismicDesignResults.CompressionSlendernessR.Allowable = seismicDesignCapacities.CompressionSlendernessR[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.CompressionSlendernessR[index].References != null ?
								seismicDesignCapacities.CompressionSlendernessR[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strCompressionSeismicSlendernessRCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.CompressionSlendernessT != null)
				{
					index = seismicDesignCapacities.CompressionSlendernessT.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.CompressionSlendernessT[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.CompressionSlendernessT.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.CompressionSlendernessT.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.CompressionSlendernessT.UtilizationRatio = seismicDesignCapacities.CompressionSlendernessT[index].Ratio;
							this._criticalSeismicDesignResults.CompressionSlendernessT.Actual = seismicDesignCapacities.CompressionSlendernessT[index].Demand;
							this._criticalSeismicDesignResults.CompressionSlendernessT.Allowable = seismicDesignCapacities.CompressionSlendernessT[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.CompressionSlendernessT[index].References != null ?
								seismicDesignCapacities.CompressionSlendernessT[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strCompressionSeismicSlendernessTCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.TensionSlendernessR != null)
				{
					index = seismicDesignCapacities.TensionSlendernessR.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.TensionSlendernessR[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.TensionSlendernessR.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.TensionSlendernessR.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.TensionSlendernessR.UtilizationRatio = seismicDesignCapacities.TensionSlendernessR[index].Ratio;
							this._criticalSeismicDesignResults.TensionSlendernessR.Actual = seismicDesignCapacities.TensionSlendernessR[index].Demand;
							this._criticalSeismicDesignResults.TensionSlendernessR.Allowable = seismicDesignCapacities.TensionSlendernessR[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.TensionSlendernessR[index].References != null ?
								seismicDesignCapacities.TensionSlendernessR[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strTensionSeismicSlendernessRCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.TensionSlendernessT != null)
				{
					index = seismicDesignCapacities.TensionSlendernessT.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.TensionSlendernessT[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.TensionSlendernessT.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.TensionSlendernessT.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.TensionSlendernessT.UtilizationRatio = seismicDesignCapacities.TensionSlendernessT[index].Ratio;
							this._criticalSeismicDesignResults.TensionSlendernessT.Actual = seismicDesignCapacities.TensionSlendernessT[index].Demand;
							this._criticalSeismicDesignResults.TensionSlendernessT.Allowable = seismicDesignCapacities.TensionSlendernessT[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.TensionSlendernessT[index].References != null ?
								seismicDesignCapacities.TensionSlendernessT[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strTensionSeismicSlendernessTCriteria = referenceStr;
						}
					}
				}


				// The material, zone, importance and section-class entries from here on are stored
				// for reporting. The governing-check search does not include them.
				if (seismicDesignCapacities.SeismicMaterialCriteriaFyR != null)
				{
					index = seismicDesignCapacities.SeismicMaterialCriteriaFyR.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.SeismicMaterialCriteriaFyR[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFyR.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFyR.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFyR.UtilizationRatio = seismicDesignCapacities.SeismicMaterialCriteriaFyR[index].Ratio;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFyR.Actual = seismicDesignCapacities.SeismicMaterialCriteriaFyR[index].Demand;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFyR.Allowable = seismicDesignCapacities.SeismicMaterialCriteriaFyR[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.SeismicMaterialCriteriaFyR[index].References != null ?
								seismicDesignCapacities.SeismicMaterialCriteriaFyR[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strSeismicMaterialCriteriaFyRCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.SeismicMaterialCriteriaFyT != null)
				{
					index = seismicDesignCapacities.SeismicMaterialCriteriaFyT.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.SeismicMaterialCriteriaFyT[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFyT.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFyT.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFyT.UtilizationRatio = seismicDesignCapacities.SeismicMaterialCriteriaFyT[index].Ratio;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFyT.Actual = seismicDesignCapacities.SeismicMaterialCriteriaFyT[index].Demand;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFyT.Allowable = seismicDesignCapacities.SeismicMaterialCriteriaFyT[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.SeismicMaterialCriteriaFyT[index].References != null ?
								seismicDesignCapacities.SeismicMaterialCriteriaFyT[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strSeismicMaterialCriteriaFyTCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.SeismicMaterialCriteriaFuR != null)
				{
					index = seismicDesignCapacities.SeismicMaterialCriteriaFuR.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.SeismicMaterialCriteriaFuR[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFuR.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFuR.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFuR.UtilizationRatio = seismicDesignCapacities.SeismicMaterialCriteriaFuR[index].Ratio;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFuR.Actual = seismicDesignCapacities.SeismicMaterialCriteriaFuR[index].Demand;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFuR.Allowable = seismicDesignCapacities.SeismicMaterialCriteriaFuR[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.SeismicMaterialCriteriaFuR[index].References != null ?
								seismicDesignCapacities.SeismicMaterialCriteriaFuR[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strSeismicMaterialCriteriaFuRCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.SeismicMaterialCriteriaFuT != null)
				{
					index = seismicDesignCapacities.SeismicMaterialCriteriaFuT.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.SeismicMaterialCriteriaFuT[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFuT.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFuT.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFuT.UtilizationRatio = seismicDesignCapacities.SeismicMaterialCriteriaFuT[index].Ratio;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFuT.Actual = seismicDesignCapacities.SeismicMaterialCriteriaFuT[index].Demand;
							this._criticalSeismicDesignResults.SeismicMaterialCriteriaFuT.Allowable = seismicDesignCapacities.SeismicMaterialCriteriaFuT[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.SeismicMaterialCriteriaFuT[index].References != null ?
								seismicDesignCapacities.SeismicMaterialCriteriaFuT[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strSeismicMaterialCriteriaFuTCriteria = referenceStr;
						}
					}
				}

				// The zone entries follow the same copy steps as the material entries above.
				if (seismicDesignCapacities.SeismicZoneCriteriaR != null)
				{
					index = seismicDesignCapacities.SeismicZoneCriteriaR.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.SeismicZoneCriteriaR[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.SeismicZoneCriteriaR.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.SeismicZoneCriteriaR.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.SeismicZoneCriteriaR.UtilizationRatio = seismicDesignCapacities.SeismicZoneCriteriaR[index].Ratio;
							this._criticalSeismicDesignResults.SeismicZoneCriteriaR.Actual = seismicDesignCapacities.SeismicZoneCriteriaR[index].Demand;
							this._criticalSeismicDesignResults.SeismicZoneCriteriaR.Allowable = seismicDesignCapacities.SeismicZoneCriteriaR[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.SeismicZoneCriteriaR[index].References != null ?
								seismicDesignCapacities.SeismicZoneCriteriaR[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strSeismicZoneCriteriaRCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.SeismicZoneCriteriaT != null)
				{
					index = seismicDesignCapacities.SeismicZoneCriteriaT.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.SeismicZoneCriteriaT[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.SeismicZoneCriteriaT.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.SeismicZoneCriteriaT.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.SeismicZoneCriteriaT.UtilizationRatio = seismicDesignCapacities.SeismicZoneCriteriaT[index].Ratio;
							this._criticalSeismicDesignResults.SeismicZoneCriteriaT.Actual = seismicDesignCapacities.SeismicZoneCriteriaT[index].Demand;
							this._criticalSeismicDesignResults.SeismicZoneCriteriaT.Allowable = seismicDesignCapacities.SeismicZoneCriteriaT[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.SeismicZoneCriteriaT[index].References != null ?
								seismicDesignCapacities.SeismicZoneCriteriaT[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strSeismicZoneCriteriaTCriteria = referenceStr;
						}
					}
				}

				// The importance entries are handled exactly like the zone entries.
				if (seismicDesignCapacities.SeismicImportanceCriteriaR != null)
				{
					index = seismicDesignCapacities.SeismicImportanceCriteriaR.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.SeismicImportanceCriteriaR[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.SeismicImportanceCriteriaR.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.SeismicImportanceCriteriaR.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.SeismicImportanceCriteriaR.UtilizationRatio = seismicDesignCapacities.SeismicImportanceCriteriaR[index].Ratio;
							this._criticalSeismicDesignResults.SeismicImportanceCriteriaR.Actual = seismicDesignCapacities.SeismicImportanceCriteriaR[index].Demand;
							this._criticalSeismicDesignResults.SeismicImportanceCriteriaR.Allowable = seismicDesignCapacities.SeismicImportanceCriteriaR[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.SeismicImportanceCriteriaR[index].References != null ?
								seismicDesignCapacities.SeismicImportanceCriteriaR[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strSeismicImportanceCriteriaRCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.SeismicImportanceCriteriaT != null)
				{
					index = seismicDesignCapacities.SeismicImportanceCriteriaT.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.SeismicImportanceCriteriaT[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.SeismicImportanceCriteriaT.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.SeismicImportanceCriteriaT.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.SeismicImportanceCriteriaT.UtilizationRatio = seismicDesignCapacities.SeismicImportanceCriteriaT[index].Ratio;
							this._criticalSeismicDesignResults.SeismicImportanceCriteriaT.Actual = seismicDesignCapacities.SeismicImportanceCriteriaT[index].Demand;
							this._criticalSeismicDesignResults.SeismicImportanceCriteriaT.Allowable = seismicDesignCapacities.SeismicImportanceCriteriaT[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.SeismicImportanceCriteriaT[index].References != null ?
								seismicDesignCapacities.SeismicImportanceCriteriaT[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strSeismicImportanceCriteriaTCriteria = referenceStr;
						}
					}
				}

				// The section-class entries are the last seismic blocks and use the same steps.
				if (seismicDesignCapacities.SeismicSectionClassCriteriaR != null)
				{
					index = seismicDesignCapacities.SeismicSectionClassCriteriaR.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.SeismicSectionClassCriteriaR[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.SeismicSectionClassCriteriaR.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.SeismicSectionClassCriteriaR.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.SeismicSectionClassCriteriaR.UtilizationRatio = seismicDesignCapacities.SeismicSectionClassCriteriaR[index].Ratio;
							this._criticalSeismicDesignResults.SeismicSectionClassCriteriaR.Actual = seismicDesignCapacities.SeismicSectionClassCriteriaR[index].Demand;
							this._criticalSeismicDesignResults.SeismicSectionClassCriteriaR.Allowable = seismicDesignCapacities.SeismicSectionClassCriteriaR[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.SeismicSectionClassCriteriaR[index].References != null ?
								seismicDesignCapacities.SeismicSectionClassCriteriaR[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strSeismicSectionClassCriteriaRCriteria = referenceStr;
						}
					}
				}

				if (seismicDesignCapacities.SeismicSectionClassCriteriaT != null)
				{
					index = seismicDesignCapacities.SeismicSectionClassCriteriaT.CriticalForce;
					if (index > -1)
					{
						int loadIndex = -1;
						int sectionIndex = -1;
						if (!double.IsNaN(seismicDesignCapacities.SeismicSectionClassCriteriaT[index].Ratio))
						{
							this.OwnerMember.GetSectionForceInfoFromIndex(index, ref loadIndex, ref sectionIndex);

							this._criticalSeismicDesignResults.SeismicSectionClassCriteriaT.LoadCaseId = loadIndex;
							this._criticalSeismicDesignResults.SeismicSectionClassCriteriaT.CriticalSectionId = sectionIndex;
							this._criticalSeismicDesignResults.SeismicSectionClassCriteriaT.UtilizationRatio = seismicDesignCapacities.SeismicSectionClassCriteriaT[index].Ratio;
							this._criticalSeismicDesignResults.SeismicSectionClassCriteriaT.Actual = seismicDesignCapacities.SeismicSectionClassCriteriaT[index].Demand;
							this._criticalSeismicDesignResults.SeismicSectionClassCriteriaT.Allowable = seismicDesignCapacities.SeismicSectionClassCriteriaT[index].Value;
							var converter = new References07LSD();
							var referenceStr = seismicDesignCapacities.SeismicSectionClassCriteriaT[index].References != null ?
								seismicDesignCapacities.SeismicSectionClassCriteriaT[index].References.ToTextSeparatedByComma(converter) : string.Empty;
							this._criticalSeismicDesignResults.strSeismicSectionClassCriteriaTCriteria = referenceStr;
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the governing-check record into the caller's buffer. With the third argument
		/// true, Marshal.StructureToPtr first releases any unmanaged substructures already held at
		/// the destination. The buffer must therefore have the record's layout and hold either
		/// valid data or zeroed memory. Failures are logged, not thrown.
		/// </summary>
		public override void GetCriticalResults(IntPtr resultData)
		{
			try
			{
				Marshal.StructureToPtr(this._criticalResults, resultData, true);
			}
			catch (Exception ex)
			{
				this.DesignDriver.LogExceptionMessage(string.Format("getting critical results for member at {0} : {1}",
					this.OwnerMember.MemberNo, ex.Message), "GetCriticalResults");
			}
		}

		/// <summary>
		/// Copies the compression record in the same way, and any failure is logged with the member
		/// number.
		/// </summary>
		public override void GetCompressionResults(IntPtr resultData)
		{
			try
			{
				Marshal.StructureToPtr(this._criticalCompressionResults, resultData, true);
			}
			catch (Exception ex)
			{
				this.DesignDriver.LogExceptionMessage(string.Format("getting compression results for member at {0} : {1}",
					this.OwnerMember.MemberNo, ex.Message), "GetCompressionResults");
			}
		}

		/// <summary>
		/// Copies the tension record, including the slenderness, yielding, rupture and block-shear
		/// fields.
		/// </summary>
		public override void GetTensionResults(IntPtr resultData)
		{
			try
			{
				Marshal.StructureToPtr(this._criticalTensionResults, resultData, true);
			}
			catch (Exception ex)
			{
				this.DesignDriver.LogExceptionMessage(string.Format("getting tension results for member at {0} : {1}",
					this.OwnerMember.MemberNo, ex.Message), "GetTensionResults");
			}
		}

		/// <summary>
		/// Copies the shear record, with the major and minor intermediate values gathered during
		/// extraction.
		/// </summary>
		public override void GetShearResults(IntPtr resultData)
		{
			try
			{
				Marshal.StructureToPtr(this._criticalShearResults, resultData, true);
			}
			catch (Exception ex)
			{
				this.DesignDriver.LogExceptionMessage(string.Format("getting shear results for member at {0} : {1}",
					this.OwnerMember.MemberNo, ex.Message), "GetShearResults");
			}
		}

		/// <summary>
		/// Copies the flexure record, including whichever intermediate groups the bending
		/// extractors filled.
		/// </summary>
		public override void GetFlexureResults(IntPtr resultData)
		{
			try
			{
				Marshal.StructureToPtr(this._criticalFlexureResults, resultData, true);
			}
			catch (Exception ex)
			{
				this.DesignDriver.LogExceptionMessage(string.Format("getting flexure results for member at {0} : {1}",
					this.OwnerMember.MemberNo, ex.Message), "GetFlexureResults");
			}
		}

		/// <summary>
		/// No torsion results exist for this design, so nothing is written and the caller's buffer
		/// is left as it was.
		/// </summary>
		public override void GetTorsionResults(IntPtr resultData)
		{
		}

		/// <summary>
		/// Copies the interaction record, whose shared fields hold the values from the last
		/// combined-force extractor that wrote them.
		/// </summary>
		public override void GetInteractionResults(IntPtr resultData)
		{
			try
			{
				Marshal.StructureToPtr(this._criticalInteractionResults, resultData, true);
			}
			catch (Exception ex)
			{
				this.DesignDriver.LogExceptionMessage(string.Format("getting interaction results for member at {0} : {1}",
					this.OwnerMember.MemberNo, ex.Message), "GetInteractionResults");
			}
		}

		/// <summary>
		/// Selects a record by an exact, case-sensitive name. Only SectionClassification and
		/// SeismicDesign write anything.
		/// </summary>
		public override void GetSpecialResults(string resultName, IntPtr resultData)
		{
			try
			{
				switch (resultName)
				{
					// The slenderness record is written here even if no extraction has filled it,
					// so it may hold default or earlier values.
					case ("SectionClassification"):
						Marshal.StructureToPtr(this._criticalSlendernessResults, resultData, true);
						break;

					// Returns all nineteen seismic sub-entries and their clause strings in one
					// copy.
					case ("SeismicDesign"):
						Marshal.StructureToPtr(this._criticalSeismicDesignResults, resultData, true);
						break;

					// Unknown names write nothing and raise no error, so the caller cannot tell
					// them apart from a valid request.
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				this.DesignDriver.LogExceptionMessage(string.Format("getting special results '{2}' for member at {0} : {1}",
					this.OwnerMember.MemberNo, ex.Message, resultName), "GetSpecialResults");
			}
		}

		/// <summary>
		/// Returns the section name kept by the base class. GetSelectedSectionProperty also writes
		/// this same name into the section record.
		/// </summary>
		public override string GetDesignSectionName()
		{
			return this.DesignSectionName;
		}

		/// <summary>
		/// Fills a section record supplied by the caller. It reads the record from the pointer,
		/// keeps its section type and design code, and sets the name and property values from the
		/// selected section. It then writes the record back to the same address.
		/// </summary>
		public override void GetSelectedSectionProperty(IntPtr sectionData)
		{
			try
			{
				// The caller must already have filled iSectionType and iDesignCode, because both
				// are read from this copy before anything is written back.
				var designSectionData = (MemberDesignInputStructs.SectionDataSTRUCT)
					Marshal.PtrToStructure(sectionData, typeof(MemberDesignInputStructs.SectionDataSTRUCT));
				// Without a selected section, nothing is written back, and the caller's record
				// stays exactly as it passed it in.
				if (this.SelectedSection != null)
				{
					// The stored integer section type is parsed into the enum that the section
					// helper expects.
					var sectionType = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(designSectionData.iSectionType);

					designSectionData.strSectionName = this.DesignSectionName;
					// The helper receives the record's property array together with the section
					// type and design code, and uses them to fill in the section's property
					// values.
					SteelSectionHelper.GetSectionDataFromISection(this.SelectedSection, sectionType,
						designSectionData.iDesignCode, designSectionData.daSectionProps);

					// Writing the modified copy back is required, since changes to the local
					// structure are otherwise lost. Passing true lets Marshal release any
					// unmanaged substructures the old record held at that address.
					Marshal.StructureToPtr(designSectionData, sectionData, true);
				}
			}
			catch (Exception ex)
			{
				this.DesignDriver.LogExceptionMessage(string.Format("getting selected section property for member at {0} : {1}",
					this.OwnerMember.MemberNo, ex.Message), "GetSelectedSectionProperty");
			}
		}
	}
}
