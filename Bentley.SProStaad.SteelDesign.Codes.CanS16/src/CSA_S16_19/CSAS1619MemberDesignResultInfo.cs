/*
 * Copies the governing results of a CSA S16-19 member design into six flat result records, one
 * each for the overall critical check, compression, tension, shear, flexure and combined-force
 * interaction. ExtractResults resets the load-case and section-class markers to -1, then runs one
 * extractor per check, each reading that check's governing force index and copying its demand,
 * capacity, ratio and intermediate values. The Get*Results overrides then marshal these records
 * into caller-supplied unmanaged memory, so ExtractResults must run first for them to reflect the
 * current design. Four of the record types come from the S16-09 result layout; only the
 * interaction record is S16-19 specific.
 */
using System;

using System.Runtime.InteropServices;


namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_19
{
    using Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09;
    using Structural = Bentley.Structural.CSASteelDesign;
    using StructuralSteel = Bentley.Structural.SteelDesign;
    using Common = Bentley.SProStaad.SteelDesign.Common;

    /// <summary>
    /// Holds the extracted result records for one member and exposes them to unmanaged callers
    /// through the base class's Get* overrides; the records are the only state shared between
    /// extraction and retrieval.
    /// </summary>
    public class CSAS1619MemberDesignResultInfo : Bentley.SProStaad.SteelDesign.Common.MemberDesignResultInfoBase
    {
        /// <summary>
        /// Overall governing check for the member: demand, capacity, ratio, the six force
        /// components at the governing index and the clause text; written by
        /// _ExtractCriticalResultDataStruct.
        /// </summary>
        public CSAS1609LocalDesignResults.CSAS1609_CriticalResultSTRUCT _criticalResults;
        /// <summary>
        /// Filled by the major-axis, minor-axis and flexural-torsional buckling extractors, which
        /// all write into this one record; each owns a separate group of fields except
        /// iCompSectionClass, which both axis extractors write.
        /// </summary>
        public CSAS1609LocalDesignResults.CSAS1609_CompressionResultsSTRUCT _criticalCompressionResults;
        /// <summary>
        /// Filled by _ExtractTensionResults with separate yielding and rupture groups, each guarded
        /// by its own null and NaN checks.
        /// </summary>
        public CSAS1609LocalDesignResults.CSAS1609_TensionResultSTRUCT _criticalTensionResults;
        /// <summary>
        /// Major fields come from the Vrt capacity and minor fields from Vrr; the two groups are
        /// written independently.
        /// </summary>
        public CSAS1609LocalDesignResults.CSAS1609_ShearResultSTRUCT _criticalShearResults;
        /// <summary>
        /// Receives the bending checks plus the web, flange and section classes set by
        /// GetFlexureClassAtCrticalSectionForCriticalLoadCase at the overall governing index.
        /// </summary>
        public CSAS1609LocalDesignResults.CSAS1609_FlexureResultSTRUCT _criticalFlexureResults;
        /// <summary>
        /// The only record typed from the S16-19 layout; each combined-force extractor writes its
        /// own load case, section, ratio and intermediate fields here.
        /// </summary>
        public CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT _criticalInteractionResults;

        /// <summary>
        /// The member info and design driver go to the base class, which supplies OwnerMember,
        /// DesignDriver, SelectedSection and DesignSectionName used throughout.
        /// </summary>
        public CSAS1619MemberDesignResultInfo(Common.MemberDesignInfoBase memberInfo, CSAS1619MemberDesignDriver designDriver) : base(memberInfo, designDriver)
        {
            // Fresh records so the Get* methods always have an instance to marshal, even before
            // ExtractResults has run; the -1 markers are only set later by InitializeValues.
            _criticalResults = new CSAS1609LocalDesignResults.CSAS1609_CriticalResultSTRUCT();
            _criticalCompressionResults = new CSAS1609LocalDesignResults.CSAS1609_CompressionResultsSTRUCT();
            _criticalTensionResults = new CSAS1609LocalDesignResults.CSAS1609_TensionResultSTRUCT();
            _criticalShearResults = new CSAS1609LocalDesignResults.CSAS1609_ShearResultSTRUCT();
            _criticalFlexureResults = new CSAS1609LocalDesignResults.CSAS1609_FlexureResultSTRUCT();
            _criticalInteractionResults = new CSAS1619LocalDesignResults.CSAS1619_InteractionResultSTRUCT();
        }

        /// <summary>
        /// Reports how many unmanaged bytes one member's stored result occupies, so the caller can
        /// size its buffer.
        /// </summary>
        public override int GetPermanentBytesPerMemberResult()
        {
            // Marshal.SizeOf measures the marshalled layout of the S16-19 local results type,
            // which can differ from its managed size when strings or arrays are marshalled inline.
            return Marshal.SizeOf(typeof(CSAS1619LocalDesignResults));
        }

        /// <summary>
        /// Sets the sentinel -1 into the load-case and section-class fields so a check that finds
        /// nothing to report reads as "no governing case" instead of a real case number.
        /// </summary>
        public void InitializeValues()
        {
            // Only the markers listed in the two helpers are reset; ratios, forces, capacities and
            // intermediate values are left as they are and get overwritten only when their check
            // finds a governing index.
            InitializeDefaultLoadCaseValues();
            InitializeDefaultSectionClassValues();
        }

        /// <summary>
        /// Entry point for extraction, taking untyped result and criteria objects from the design
        /// engine and filling all six records in a fixed order.
        /// </summary>
        public override void ExtractResults(object resultDataObj, object criteriaObject)
        {
            try
            {
                // The `as` casts yield null for objects of another type; a null results object
                // then throws on its first dereference inside _ExtractCriticalResultDataStruct,
                // which the catch below logs.
                Structural.CSA_S16_19.IMemberDesignResults19 results = resultDataObj as Structural.CSA_S16_19.IMemberDesignResults19;
                Structural.CSA_S16_19.Member.IMemberDesignCriteria19 criteria = criteriaObject as Structural.CSA_S16_19.Member.IMemberDesignCriteria19;

                // Resetting must come before any extractor, because extractors overwrite the -1
                // markers only when they find a valid index and a non-NaN ratio.
                InitializeValues();
                // Runs first because it also sets the flexure class fields, using the overall
                // governing index rather than any single bending check's index.
                _ExtractCriticalResultDataStruct(results);
                _ExtractTensionResults(results);
                // Major-axis and minor-axis compression both write iCompSectionClass; minor runs
                // second, so its class wins whenever both find a governing index.
                _ExtractMajorCompressionResults(results);
                _ExtractMinorCompressionResults(results);
                _ExtractFlexuralTorsionalBucklingResults(results);
                _ExtractMajorShearResults(results);
                _ExtractMinorShearResults(results);
                // The bending extractors receive the criteria object but read only the results
                // object.
                _ExtractBendingMajorAxisLaterallySupportedCheckResults(criteria, results);
                _ExtractBendingMajorAxisLaterallyUnsupportedCheckResults(criteria, results);
                _ExtractBendingMinorAxisLaterallySupportedCheckResults(criteria, results);
                // From here on each extractor handles one combined-force check from
                // CombinedForcesCapacities, writing a separate group of fields in the interaction
                // record.
                _ExtractFlexureCompressionCrossSectionalInteractionCheckResults(results);
                _ExtractFlexureCompressionMemberInteractionCheckResults(results);
                _ExtractFlexureCompressionLTBInteractionCheckResults(results);
                _ExtractFlexureTensionMajorCrossSectionalInteractionCheckResults(results);
                _ExtractFlexureTensionMemberInteractionCheckResults(results);
                _ExtractBiaxialFlexureInteractionCheckResults(results);
                _ExtractShearFlexureInteractionCheckResults(results);
                _ExtractFlexureTorsionInteractionCheckResults(results);

            }
            catch (Exception E)
            {
                // An exception from any extractor stops the remaining ones; records already filled
                // keep their new values, and later groups keep their -1 markers and any values
                // left from an earlier call. The member number and message are logged instead of
                // rethrown.
                DesignDriver.LogExceptionMessage(string.Format("extracting results for member at {0} : {1}", OwnerMember.MemberNo, E.Message), "ExtractResults");
            }

        }

        /// <summary>
        /// Converts the section classifier's classes for web, major and minor flange and major and
        /// minor section into the integers 1 to 4 stored in the flexure record. LoadID is used as
        /// an index into each classification array, and the caller passes the overall governing
        /// force index.
        /// </summary>
        private void GetFlexureClassAtCrticalSectionForCriticalLoadCase(Structural.CSA_S16_19.Results.IBendingIntermediateResults19 FlexureIntermediate, int LoadID)
        {
            // Each classification array is checked for null, and so is the entry at LoadID; a
            // missing array or entry leaves the matching field at the -1 set by
            // InitializeDefaultSectionClassValues.
            var webClassification = FlexureIntermediate.WebClassification;
            if (webClassification != null)
            {
                // Indexing uses the same flat force index as every other per-force array in the
                // results, so an index outside the array throws and is logged by ExtractResults.
                var website = webClassification[LoadID];
                if (website != null)
                {
                    // Class1, Class2 and Class3 map to 1, 2 and 3; every other enum value, Class4
                    // included, falls through to 4. A Class2 web, for example, stores
                    // iBendWebClass = 2.
                    if (website.SectionClass == Structural.SectionClassifier.ESectionClass.Class1)
                    {
                        _criticalFlexureResults.iBendWebClass = 1;
                    }
                    else if (website.SectionClass == Structural.SectionClassifier.ESectionClass.Class2)
                    {
                        _criticalFlexureResults.iBendWebClass = 2;
                    }
                    else if (website.SectionClass == Structural.SectionClassifier.ESectionClass.Class3)
                    {
                        _criticalFlexureResults.iBendWebClass = 3;
                    }
                    else
                    {
                        // Catch-all branch: any class beyond Class3 is reported as 4.
                        _criticalFlexureResults.iBendWebClass = 4;
                    }
                    
                }
            }

            // The rr arrays feed the major-bending flange and section fields; the tt arrays feed
            // the minor-bending ones.
            var flangeClassificationrr = FlexureIntermediate.FlangeClassificationrr;
            if (flangeClassificationrr != null)
            {
                var flangeClassrr = flangeClassificationrr[LoadID];
                if (flangeClassrr != null)
                {
                    if (flangeClassrr.SectionClass == Structural.SectionClassifier.ESectionClass.Class1)
                    {
                        _criticalFlexureResults.iMajorBendFlangeClass = 1;
                    }
                    else if (flangeClassrr.SectionClass == Structural.SectionClassifier.ESectionClass.Class2)
                    {
                        _criticalFlexureResults.iMajorBendFlangeClass = 2;
                    }
                    else if (flangeClassrr.SectionClass == Structural.SectionClassifier.ESectionClass.Class3)
                    {
                        _criticalFlexureResults.iMajorBendFlangeClass = 3;
                    }
                    else
                    {
                        _criticalFlexureResults.iMajorBendFlangeClass = 4;
                    }
                }
            }

            // Same null checks and 1 to 4 mapping as for the major-axis flange, written to
            // iMinorBendFlangeClass.
            var flangeClassificationtt = FlexureIntermediate.FlangeClassificationtt;
            if (flangeClassificationtt != null)
            {
                var flangeClasstt = flangeClassificationtt[LoadID];
                if (flangeClasstt != null)
                {
                    if (flangeClasstt.SectionClass == Structural.SectionClassifier.ESectionClass.Class1)
                    {
                        _criticalFlexureResults.iMinorBendFlangeClass = 1;
                    }
                    else if (flangeClasstt.SectionClass == Structural.SectionClassifier.ESectionClass.Class2)
                    {
                        _criticalFlexureResults.iMinorBendFlangeClass = 2;
                    }
                    else if (flangeClasstt.SectionClass == Structural.SectionClassifier.ESectionClass.Class3)
                    {
                        _criticalFlexureResults.iMinorBendFlangeClass = 3;
                    }
                    else
                    {
                        _criticalFlexureResults.iMinorBendFlangeClass = 4;
                    }
                }
            }
            // Section class for major-axis bending; follows the same null and mapping rules as the
            // flange blocks above.
            var SectionClassificationrr = FlexureIntermediate.SectionClassificationrr;
            if (SectionClassificationrr != null)
            {
                var SectionClassRRr = SectionClassificationrr[LoadID];
                if (SectionClassRRr != null)
                {
                    if (SectionClassRRr.SectionClass == Structural.SectionClassifier.ESectionClass.Class1)
                    {
                        _criticalFlexureResults.iMajorBendSectionClass = 1;
                    }
                    else if (SectionClassRRr.SectionClass == Structural.SectionClassifier.ESectionClass.Class2)
                    {
                        _criticalFlexureResults.iMajorBendSectionClass = 2;
                    }
                    else if (SectionClassRRr.SectionClass == Structural.SectionClassifier.ESectionClass.Class3)
                    {
                        _criticalFlexureResults.iMajorBendSectionClass = 3;
                    }
                    else
                    {
                        _criticalFlexureResults.iMajorBendSectionClass = 4;
                    }
                }
            }

            // Minor-axis section class, again using the shared 1 to 4 mapping.
            var SectionClassificationtt = FlexureIntermediate.SectionClassificationtt;
            if (SectionClassificationtt != null)
            {
                var SectionClassr = SectionClassificationtt[LoadID];
                if (SectionClassr != null)
                {
                    if (SectionClassr.SectionClass == Structural.SectionClassifier.ESectionClass.Class1)
                    {
                        _criticalFlexureResults.iMinorBendSectionClass = 1;
                    }
                    else if (SectionClassr.SectionClass == Structural.SectionClassifier.ESectionClass.Class2)
                    {
                        _criticalFlexureResults.iMinorBendSectionClass = 2;
                    }
                    else if (SectionClassr.SectionClass == Structural.SectionClassifier.ESectionClass.Class3)
                    {
                        _criticalFlexureResults.iMinorBendSectionClass = 3;
                    }
                    else
                    {
                        _criticalFlexureResults.iMinorBendSectionClass = 4;
                    }
                }
            }

        }

        /// <summary>
        /// Sets -1 into every load-case field that an extractor can fill, for all five records that
        /// carry one.
        /// </summary>
        private void InitializeDefaultLoadCaseValues()
        {
            // Load case -1 means no governing case; no extractor writes a load case unless its
            // check produced a usable index.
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
            _criticalInteractionResults.BiaxialFlexInterCriticalLoadCase = -1;
            _criticalInteractionResults.FlexTorCriticalLoadCase = -1;
            _criticalInteractionResults.FlexShearInterCriticalLoadCase = -1;

            _criticalFlexureResults.BendMajorLatSuppCriticalLoadCase = -1;
            _criticalFlexureResults.BendMinorLatSuppCriticalLoadCase = -1;
            _criticalFlexureResults.BendMajorLatUnsuppCriticalLoadCase = -1;
            
        }

        /// <summary>
        /// Sets every section-class field to -1; only iCompSectionClass and the flexure class
        /// fields are covered.
        /// </summary>
        private void InitializeDefaultSectionClassValues()
        {
            // The compression class is later set to 1 or 2 by the axis compression extractors,
            // never to the 1 to 4 scale used for flexure.
            _criticalCompressionResults.iCompSectionClass = -1;

            // iBendFlangeClass and iBendSectionClass get -1 here, and no extractor writes them
            // afterwards, so they stay at -1 after every call.
            _criticalFlexureResults.iBendFlangeClass = -1;
            _criticalFlexureResults.iBendWebClass = -1;
            _criticalFlexureResults.iBendSectionClass = -1;
            _criticalFlexureResults.iMajorBendFlangeClass = -1;
            _criticalFlexureResults.iMinorBendFlangeClass = -1;
            _criticalFlexureResults.iMajorBendSectionClass = -1;
            _criticalFlexureResults.iMinorBendSectionClass = -1;
            
        }

        /// <summary>
        /// Records the overall governing check: its demand, capacity and ratio, the load case and
        /// section it comes from, the six force components at that point and the clause text.
        /// </summary>
        private void _ExtractCriticalResultDataStruct(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            // With no Critical result the method returns early, leaving the critical record's load
            // case at -1 and skipping the flexure class lookup.
            var criticalResult = results.Critical;
            if (criticalResult == null)
                return;
            // CriticalForce is the flat force index of the governing entry; the same index
            // addresses Critical, Forces and the bending classification arrays.
            int criticalIndex = criticalResult.CriticalForce;

            // Demand is stored as Force; Capacity and Ratio keep their names.
            _criticalResults.Capacity = criticalResult[criticalIndex].Capacity;
            _criticalResults.Ratio = criticalResult[criticalIndex].Ratio;
            _criticalResults.Force = criticalResult[criticalIndex].Demand;

            // Both outputs start at -1 so that, if the lookup leaves them untouched, the sentinel
            // is what gets stored.
            int iLoadCase = -1;
            int iSection = -1;

            // OwnerMember splits the flat index into the load case and section values it fills in
            // by reference.
            OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);
            _criticalResults.CriticalLoadCase = iLoadCase;
            // The section number is widened to double because this record stores sections as
            // floating-point values.
            _criticalResults.CriticalSection = (double)iSection;

            // Force components use the design code's axis names: Ps goes to Fx, Vt to Fy, Vr to
            // Fz, Ms to Mx, Mt to My and Mr to Mz.
            _criticalResults.Fx = results.Forces[criticalIndex].Ps;
            _criticalResults.Fy = results.Forces[criticalIndex].Vt;
            _criticalResults.Fz = results.Forces[criticalIndex].Vr;
            _criticalResults.Mx = results.Forces[criticalIndex].Ms;
            _criticalResults.My = results.Forces[criticalIndex].Mt;
            _criticalResults.Mz = results.Forces[criticalIndex].Mr;

            // The CSA S16-19 reference converter renders the governing clause references as text;
            // each extractor makes its own instance for the same purpose.
            StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
            // No references on the governing entry gives an empty clause string instead of a null.
            _criticalResults.strCriticalClause = (results.Critical[criticalIndex].References != null) ? results.Critical[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;

            // The flexure classes are taken at the overall governing force index, not at the index
            // of any individual bending check.
            GetFlexureClassAtCrticalSectionForCriticalLoadCase(results.BendingIntermediateResults, criticalIndex);
        }

        /// <summary>
        /// Copies the governing tensile yielding and tensile rupture results into the tension
        /// record; each part needs a non-null capacity, an index above -1 and a non-NaN ratio
        /// before anything is written.
        /// </summary>
        private void _ExtractTensionResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.IAxialTensionCapacities19 tensileCapacities = results.AxialTensionCapacities;
            Structural.CSA_S16_19.Results.IAxialTensionIntermediateResults19 tensileIntermediateResults = results.AxialTensionIntermediateResults;

            // No tension capacities at all leaves both load cases at -1 and every other tension
            // field as it was.
            if (tensileCapacities != null)
            {
                if (tensileCapacities.TrYielding != null)
                {
                    // Yielding and rupture are governed separately, so each has its own critical
                    // index and the two may point at different load cases and sections.
                    int criticalIndex = tensileCapacities.TrYielding.CriticalForce;
                    // A CriticalForce of -1 means no governing entry for this check, and the block
                    // is skipped.
                    if (criticalIndex > -1)
                    {
                        Int32 iLoadCase = -1, iSection = -1;
                        // A NaN ratio leaves the yielding fields untouched, so the load case stays
                        // -1.
                        if (!double.IsNaN(tensileCapacities.TrYielding[criticalIndex].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                            // Load case and section come from the shared index lookup on
                            // OwnerMember.
                            _criticalTensionResults.TensileYldCriticalLoadCase = iLoadCase;
                            _criticalTensionResults.TensileYldCriticalSect = iSection;
                            _criticalTensionResults.TensileYldCriticalRatio = tensileCapacities.TrYielding[criticalIndex].Ratio;
                            _criticalTensionResults.TensileYldForce = tensileCapacities.TrYielding[criticalIndex].Demand;
                            // Yielding capacity is read from the entry's Value, while rupture
                            // capacity below is read from Capacity.
                            _criticalTensionResults.TensileYldCapacity = tensileCapacities.TrYielding[criticalIndex].Value;

                            StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                            _criticalTensionResults.strTensileYieldingCriteria = (tensileCapacities.TrYielding[criticalIndex].References != null) ? tensileCapacities.TrYielding[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                        }
                    }
                }

                // Rupture also pulls the effective net area and slenderness ratio from the tension
                // intermediate results at the same index.
                if (tensileCapacities.TrRupture != null)
                {
                    int criticalIndex = tensileCapacities.TrRupture.CriticalForce;
                    if (criticalIndex > -1)
                    {
                        Int32 iLoadCase = -1, iSection = -1;
                        if (!double.IsNaN(tensileCapacities.TrRupture[criticalIndex].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);
                            _criticalTensionResults.TensileRuptCritLoadCase = iLoadCase;
                            _criticalTensionResults.TensileRuptCritSect = iSection;
                            _criticalTensionResults.TensileRuptCritRatio = tensileCapacities.TrRupture[criticalIndex].Ratio;
                            _criticalTensionResults.TensileRuptForce = tensileCapacities.TrRupture[criticalIndex].Demand;
                            // Demand and capacity are both taken from the governing rupture entry.
                            _criticalTensionResults.TensileRuptCap = tensileCapacities.TrRupture[criticalIndex].Capacity;
                            // The Ane entry is used only when present; otherwise the record keeps
                            // its previous Ane.
                            if (tensileIntermediateResults.Ane[criticalIndex] != null)
                                _criticalTensionResults.Ane = tensileIntermediateResults.Ane[criticalIndex].Value;

                            // The slenderness entry is read without a null check, unlike Ane
                            // above.
                            _criticalTensionResults.SlendernessRatio = tensileIntermediateResults.SlendernessRatio[criticalIndex].Value;

                            StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                            _criticalTensionResults.strTensileRuptCriteria = (tensileCapacities.TrRupture[criticalIndex].References != null) ? tensileCapacities.TrRupture[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the major-axis flexural buckling result (the r-suffixed arrays) and its
        /// intermediate values into the compression record, then sets the compression class.
        /// </summary>
        private void _ExtractMajorCompressionResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.IAxialCompressionCapacities19 compCapacities = results.AxialCompressionCapacities;
            Structural.CSA_S16_19.Results.IAxialCompressionIntermediateResults19 compIntermideiateResults = results.AxialCompressionIntermediateResults;

            if (compCapacities != null)
            {
                // Starts at -1 so a null buckling capacity skips the whole block, exactly like a
                // check with no governing entry.
                int criticalIndex = -1;
                if (compCapacities.CrFlexuralBucklingr != null)
                {
                    criticalIndex = compCapacities.CrFlexuralBucklingr.CriticalForce;
                }

                // Only a real index with a non-NaN ratio writes anything, keeping
                // MajorCompressionLoadCase at -1 otherwise.
                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    // The ratio is checked first because a NaN result still carries an index, and
                    // copying it would mark a governing case that has no usable ratio.
                    if (!double.IsNaN(compCapacities.CrFlexuralBucklingr[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalCompressionResults.MajorCompressionLoadCase = iLoadCase;
                        // Major and minor compression sections are stored as 64-bit integers,
                        // unlike the double used for sections elsewhere.
                        _criticalCompressionResults.MajorCompressionSection = (Int64)iSection;
                        _criticalCompressionResults.MajorCompressionRatio = compCapacities.CrFlexuralBucklingr[criticalIndex].Ratio;
                        _criticalCompressionResults.MajorCompressionForce = compCapacities.CrFlexuralBucklingr[criticalIndex].Demand;
                        _criticalCompressionResults.MajorCompressionCapacity = compCapacities.CrFlexuralBucklingr[criticalIndex].Capacity;

                        // Each intermediate value is copied only when its entry exists; a null
                        // entry keeps whatever the field already held.
                        if (compIntermideiateResults.Ae[criticalIndex] != null)
                            _criticalCompressionResults.MajorCompArea = compIntermideiateResults.Ae[criticalIndex].Value;

                        if (compIntermideiateResults.Fer[criticalIndex] != null)
                            _criticalCompressionResults.MajorElasticBuckStress = compIntermideiateResults.Fer[criticalIndex].Value;

                        if (compIntermideiateResults.Kr[criticalIndex] != null)
                            _criticalCompressionResults.MajorEffectiveLenFact = compIntermideiateResults.Kr[criticalIndex].Value;

                        if (compIntermideiateResults.lambdaFlexuralBucklingr[criticalIndex] != null)
                            _criticalCompressionResults.MajorLambdaFlexBuckling = compIntermideiateResults.lambdaFlexuralBucklingr[criticalIndex].Value;

                        if (compIntermideiateResults.Lr[criticalIndex] != null)
                            _criticalCompressionResults.MajorUnbracedLen = compIntermideiateResults.Lr[criticalIndex].Value;

                        if (compIntermideiateResults.SlendernessRatior[criticalIndex] != null)
                            _criticalCompressionResults.MajorCompSlendernessRatio = compIntermideiateResults.SlendernessRatior[criticalIndex].Value;

                        // nFlexuralBuckling has no axis suffix; the minor-axis extractor reads the
                        // same array into MinorFactFlex.
                        if (compIntermideiateResults.nFlexuralBuckling[criticalIndex] != null)
                            _criticalCompressionResults.MajorFactFlex = compIntermideiateResults.nFlexuralBuckling[criticalIndex].Value;

                        // The classification array is checked for null, but the entry at the
                        // governing index is dereferenced directly.
                        Structural.SectionClassifier.IAxialCompressionClass[] compClassification = compIntermideiateResults.SectionClassification;
                        if (compClassification != null)
                        {
                            // Only two classes are reported: Class4 becomes 2 and any other class
                            // becomes 1. A Class3 section, for example, stores 1.
                            if (compClassification[criticalIndex].SectionClass == Structural.SectionClassifier.ESectionClass.Class4)
                            {
                                _criticalCompressionResults.iCompSectionClass = 2;
                            }
                            else
                            {
                                _criticalCompressionResults.iCompSectionClass = 1;
                            }
                        }

                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        // The clause text comes from the same governing entry; missing references
                        // give an empty string.
                        _criticalCompressionResults.strMajorCompressionCriticalReference = (compCapacities.CrFlexuralBucklingr[criticalIndex].References != null) ? compCapacities.CrFlexuralBucklingr[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the major-axis extractor using the t-suffixed arrays; shares the Ae and
        /// nFlexuralBuckling arrays and the iCompSectionClass field with it.
        /// </summary>
        private void _ExtractMinorCompressionResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.IAxialCompressionCapacities19 compCapacities = results.AxialCompressionCapacities;
            Structural.CSA_S16_19.Results.IAxialCompressionIntermediateResults19 compIntermideiateResults = results.AxialCompressionIntermediateResults;

            if (compCapacities != null)
            {
                int criticalIndex = -1;
                if (compCapacities.CrFlexuralBucklingt != null)
                {
                    criticalIndex = compCapacities.CrFlexuralBucklingt.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(compCapacities.CrFlexuralBucklingt[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalCompressionResults.MinorCompressionLoadCase = iLoadCase;
                        _criticalCompressionResults.MinorCompressionSection = (Int64)iSection;
                        _criticalCompressionResults.MinorCompressionRatio = compCapacities.CrFlexuralBucklingt[criticalIndex].Ratio;
                        _criticalCompressionResults.MinorCompressionForce = compCapacities.CrFlexuralBucklingt[criticalIndex].Demand;
                        _criticalCompressionResults.MinorCompressionCapacity = compCapacities.CrFlexuralBucklingt[criticalIndex].Capacity;

                        if (compIntermideiateResults.Ae[criticalIndex] != null)
                            _criticalCompressionResults.MinorCompArea = compIntermideiateResults.Ae[criticalIndex].Value;

                        if (compIntermideiateResults.Fet[criticalIndex] != null)
                            _criticalCompressionResults.MinorElasticBuckStress = compIntermideiateResults.Fet[criticalIndex].Value;

                        if (compIntermideiateResults.Kt[criticalIndex] != null)
                            _criticalCompressionResults.MinorEffectiveLenFact = compIntermideiateResults.Kt[criticalIndex].Value;

                        if (compIntermideiateResults.lambdaFlexuralBucklingt[criticalIndex] != null)
                            _criticalCompressionResults.MinorLambdaFlexBuckling = compIntermideiateResults.lambdaFlexuralBucklingt[criticalIndex].Value;

                        if (compIntermideiateResults.Lt[criticalIndex] != null)
                            _criticalCompressionResults.MinorUnbracedLen = compIntermideiateResults.Lt[criticalIndex].Value;

                        if (compIntermideiateResults.SlendernessRatiot[criticalIndex] != null)
                            _criticalCompressionResults.MinorCompSlendernessRatio = compIntermideiateResults.SlendernessRatiot[criticalIndex].Value;

                        // Same unsuffixed array as MajorFactFlex, taken here at the minor-axis
                        // governing index.
                        if (compIntermideiateResults.nFlexuralBuckling[criticalIndex] != null)
                            _criticalCompressionResults.MinorFactFlex = compIntermideiateResults.nFlexuralBuckling[criticalIndex].Value;

                        // Writes iCompSectionClass after the major-axis extractor has run, so when
                        // both checks govern somewhere the minor-axis index decides the stored
                        // class.
                        Structural.SectionClassifier.IAxialCompressionClass[] compClassification = compIntermideiateResults.SectionClassification;
                        if (compClassification != null)
                        {
                            if (compClassification[criticalIndex].SectionClass == Structural.SectionClassifier.ESectionClass.Class4)
                            {
                                _criticalCompressionResults.iCompSectionClass = 2;
                            }
                            else
                            {
                                _criticalCompressionResults.iCompSectionClass = 1;
                            }
                        }

                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        _criticalCompressionResults.strMinorCompressionCriticalReference = (compCapacities.CrFlexuralBucklingt[criticalIndex].References != null) ? compCapacities.CrFlexuralBucklingt[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the governing flexural-torsional buckling result and its intermediate values,
        /// from the unsuffixed and s-suffixed arrays, into the FTB fields of the compression
        /// record.
        /// </summary>
        private void _ExtractFlexuralTorsionalBucklingResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.IAxialCompressionCapacities19 compCapacities = results.AxialCompressionCapacities;
            Structural.CSA_S16_19.Results.IAxialCompressionIntermediateResults19 compIntermideiateResults = results.AxialCompressionIntermediateResults;

            if (compCapacities != null)
            {
                int criticalIndex = -1;
                if (compCapacities.CrFlexuralTorsionalBuckling != null)
                {
                    criticalIndex = compCapacities.CrFlexuralTorsionalBuckling.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(compCapacities.CrFlexuralTorsionalBuckling[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalCompressionResults.FTBCompCriticalLoadCase = iLoadCase;
                        // The FTB section is stored as a double, unlike the Int64 sections of the
                        // axis checks in the same record.
                        _criticalCompressionResults.FTBCompCriticalSect = (double)iSection;
                        _criticalCompressionResults.FTBCompCriticalRatio = compCapacities.CrFlexuralTorsionalBuckling[criticalIndex].Ratio;
                        _criticalCompressionResults.FTBCompForce = compCapacities.CrFlexuralTorsionalBuckling[criticalIndex].Demand;
                        _criticalCompressionResults.FTBCompCapacity = compCapacities.CrFlexuralTorsionalBuckling[criticalIndex].Capacity;

                        // Elastic buckling stress, unbraced length, effective length factor,
                        // slenderness parameter and n factor are each copied only when their entry
                        // is non-null.
                        if (compIntermideiateResults.Fe[criticalIndex] != null)
                            _criticalCompressionResults.dElasticBuckStressS = compIntermideiateResults.Fe[criticalIndex].Value;

                        if (compIntermideiateResults.Ls[criticalIndex] != null)
                            _criticalCompressionResults.dUnbracedLenS = compIntermideiateResults.Ls[criticalIndex].Value;

                        if (compIntermideiateResults.Ks[criticalIndex] != null)
                            _criticalCompressionResults.dEffectiveLenFactS = compIntermideiateResults.Ks[criticalIndex].Value;

                        if (compIntermideiateResults.lambdaFlexuralTorsionalBuckling[criticalIndex] != null)
                            _criticalCompressionResults.dLambdaFlexTorBuckling = compIntermideiateResults.lambdaFlexuralTorsionalBuckling[criticalIndex].Value;

                        if (compIntermideiateResults.nFlexuralTorsionalBuckling[criticalIndex] != null)
                            _criticalCompressionResults.dnFactFlexTorBuckling = compIntermideiateResults.nFlexuralTorsionalBuckling[criticalIndex].Value;
                        

                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        _criticalCompressionResults.strFlexTorBuckCriticalReference = (compCapacities.CrFlexuralTorsionalBuckling[criticalIndex].References != null) ? compCapacities.CrFlexuralTorsionalBuckling[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the governing shear result for the Vrt capacity into the major shear fields,
        /// together with its shear buckling stresses, factors and shear area.
        /// </summary>
        private void _ExtractMajorShearResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.IShearCapacities19 shearCapacities = results.ShearCapacities;
            Structural.CSA_S16_19.Results.IShearIntermediateResults19 shearIntermediateResults = results.ShearIntermediateResults;

            if (shearCapacities != null)
            {
                int criticalIndex = -1;
                if (shearCapacities.Vrt != null)
                {
                    criticalIndex = shearCapacities.Vrt.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(shearCapacities.Vrt[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalShearResults.ShearMajorCriticalLoadCase = iLoadCase;
                        _criticalShearResults.ShearMajorCriticalSect = (double)iSection;
                        _criticalShearResults.ShearMajorCriticalRatio = shearCapacities.Vrt[criticalIndex].Ratio;
                        _criticalShearResults.ShearMajorForce = shearCapacities.Vrt[criticalIndex].Demand;
                        _criticalShearResults.ShearMajorCapacity = shearCapacities.Vrt[criticalIndex].Capacity;

                        // Fcret, Fcrit, Fst, kat, kvt and Awt feed FcreT, FcriT, FsT, KaT, KvT and
                        // ShearAreaT; each is copied only when present at the governing index.
                        if (shearIntermediateResults.Fcret[criticalIndex] != null)
                            _criticalShearResults.FcreT = shearIntermediateResults.Fcret[criticalIndex].Value;
                        if (shearIntermediateResults.Fcrit[criticalIndex] != null)
                            _criticalShearResults.FcriT = shearIntermediateResults.Fcrit[criticalIndex].Value;
                        if (shearIntermediateResults.Fst[criticalIndex] != null)
                            _criticalShearResults.FsT = shearIntermediateResults.Fst[criticalIndex].Value;
                        if (shearIntermediateResults.kat[criticalIndex] != null)
                            _criticalShearResults.KaT = shearIntermediateResults.kat[criticalIndex].Value;
                        if (shearIntermediateResults.kvt[criticalIndex] != null)
                            _criticalShearResults.KvT = shearIntermediateResults.kvt[criticalIndex].Value;
                        if (shearIntermediateResults.Awt[criticalIndex] != null)
                            _criticalShearResults.ShearAreaT = shearIntermediateResults.Awt[criticalIndex].Value;

                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        _criticalShearResults.strShearMajorCriteria = (shearCapacities.Vrt[criticalIndex].References != null) ? shearCapacities.Vrt[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Minor shear uses the Vrr capacity and copies only the shear area as an intermediate
        /// value.
        /// </summary>
        private void _ExtractMinorShearResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.IShearCapacities19 shearCapacities = results.ShearCapacities;
            Structural.CSA_S16_19.Results.IShearIntermediateResults19 shearIntermediateResults = results.ShearIntermediateResults;

            if (shearCapacities != null)
            {
                int criticalIndex = -1;
                if (shearCapacities.Vrr != null)
                {
                    criticalIndex = shearCapacities.Vrr.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(shearCapacities.Vrr[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalShearResults.ShearMinorCriticalLoadCase = iLoadCase;
                        _criticalShearResults.ShearMinorCriticalSect = (double)iSection;
                        _criticalShearResults.ShearMinorCriticalRatio = shearCapacities.Vrr[criticalIndex].Ratio;
                        _criticalShearResults.ShearMinorForce = shearCapacities.Vrr[criticalIndex].Demand;
                        _criticalShearResults.ShearMinorCapacity = shearCapacities.Vrr[criticalIndex].Capacity;

                        // Awr is the only shear intermediate read for this direction.
                        if (shearIntermediateResults.Awr[criticalIndex] != null)
                            _criticalShearResults.ShearAreaR = shearIntermediateResults.Awr[criticalIndex].Value;

                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        _criticalShearResults.strShearMinorCriteria = (shearCapacities.Vrr[criticalIndex].References != null) ? shearCapacities.Vrr[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the governing major-axis laterally supported bending result from
        /// MrLaterallySupportedr along with the plastic moment, yield moment and effective section
        /// modulus.
        /// </summary>
        private void _ExtractBendingMajorAxisLaterallySupportedCheckResults(Structural.CSA_S16_19.Member.IMemberDesignCriteria19 criteria, Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.IBendingCapacities19 bendingCapacities = results.BendingCapacities;
            Structural.CSA_S16_19.Results.IBendingIntermediateResults19 bendingIntermediateResults = results.BendingIntermediateResults;

            if (bendingCapacities != null)
            {
                int criticalIndex = -1;
                if (bendingCapacities.MrLaterallySupportedr != null)
                {
                    criticalIndex = bendingCapacities.MrLaterallySupportedr.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    // A NaN ratio skips the numeric fields but not the clause text below, which is
                    // written whenever the index is valid.
                    if (!double.IsNaN(bendingCapacities.MrLaterallySupportedr[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalFlexureResults.BendMajorLatSuppCriticalLoadCase = iLoadCase;
                        _criticalFlexureResults.BendMajorLatSuppCriticalSect = (double)iSection;
                        _criticalFlexureResults.BendMajorLatSuppCapacity = bendingCapacities.MrLaterallySupportedr[criticalIndex].Capacity;
                        _criticalFlexureResults.BendMajorLatSuppForce = bendingCapacities.MrLaterallySupportedr[criticalIndex].Demand;
                        _criticalFlexureResults.BendMajorLatSuppCriticalRatio = bendingCapacities.MrLaterallySupportedr[criticalIndex].Ratio;

                        // Mpr, Myer and Ser feed the R-suffixed plastic moment, yield moment and
                        // effective section modulus fields.
                        if (bendingIntermediateResults.Mpr[criticalIndex] != null)
                            _criticalFlexureResults.PlasticMomentResistanceR = bendingIntermediateResults.Mpr[criticalIndex].Value;

                        if (bendingIntermediateResults.Myer[criticalIndex] != null)
                            _criticalFlexureResults.YieldMomentResistanceR = bendingIntermediateResults.Myer[criticalIndex].Value;

                        if (bendingIntermediateResults.Ser[criticalIndex] != null)
                            _criticalFlexureResults.EffectiveSectionModR = bendingIntermediateResults.Ser[criticalIndex].Value;

                    }

                    // Sits outside the NaN check, so the clause text is set for any governing
                    // index whether or not the ratio is usable.
                    StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                    _criticalFlexureResults.strBendMajorLatSuppCriteria = (bendingCapacities.MrLaterallySupportedr[criticalIndex].References != null) ? bendingCapacities.MrLaterallySupportedr[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;

                }
            }
        }

        /// <summary>
        /// Copies the governing laterally unsupported bending result from MrLaterallyUnsupported
        /// together with its lateral-torsional buckling intermediate values.
        /// </summary>
        private void _ExtractBendingMajorAxisLaterallyUnsupportedCheckResults(Structural.CSA_S16_19.Member.IMemberDesignCriteria19 criteria, Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.IBendingCapacities19 bendingCapacities = results.BendingCapacities;
            Structural.CSA_S16_19.Results.IBendingIntermediateResults19 bendingIntermediateResults = results.BendingIntermediateResults;

            if (bendingCapacities != null)
            {
                int criticalIndex = -1;
                if (bendingCapacities.MrLaterallyUnsupported != null)
                {
                    criticalIndex = bendingCapacities.MrLaterallyUnsupported.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(bendingCapacities.MrLaterallyUnsupported[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalFlexureResults.BendMajorLatUnsuppCriticalLoadCase = iLoadCase;
                        _criticalFlexureResults.BendMajorLatUnsuppCriticalSect = (double)iSection;
                        _criticalFlexureResults.BendMajorLatUnsuppCapacity = bendingCapacities.MrLaterallyUnsupported[criticalIndex].Capacity;
                        _criticalFlexureResults.BendMajorLatUnsuppForce = bendingCapacities.MrLaterallyUnsupported[criticalIndex].Demand;
                        _criticalFlexureResults.BendMajorLatUnsuppCriticalRatio = bendingCapacities.MrLaterallyUnsupported[criticalIndex].Ratio;

                        // omega2, omega3, Mu, rt, Lu, Lyr, Myr, Itc and betax are copied one by
                        // one, each only when its entry exists; Itc is stored as ICompFlange.
                        if (bendingIntermediateResults.omega2[criticalIndex] != null)
                            _criticalFlexureResults.Omega2 = bendingIntermediateResults.omega2[criticalIndex].Value;
                        if (bendingIntermediateResults.omega3[criticalIndex] != null)
                            _criticalFlexureResults.Omega3 = bendingIntermediateResults.omega3[criticalIndex].Value;
                        if (bendingIntermediateResults.Mu[criticalIndex] != null)
                            _criticalFlexureResults.Mu = bendingIntermediateResults.Mu[criticalIndex].Value;
                        if (bendingIntermediateResults.rt[criticalIndex] != null)
                            _criticalFlexureResults.rt = bendingIntermediateResults.rt[criticalIndex].Value;
                        if (bendingIntermediateResults.Lu[criticalIndex] != null)
                            _criticalFlexureResults.Lu = bendingIntermediateResults.Lu[criticalIndex].Value;
                        if (bendingIntermediateResults.Lyr[criticalIndex] != null)
                            _criticalFlexureResults.Lyr = bendingIntermediateResults.Lyr[criticalIndex].Value;
                        if (bendingIntermediateResults.Myr[criticalIndex] != null)
                            _criticalFlexureResults.Myr = bendingIntermediateResults.Myr[criticalIndex].Value;
                        if (bendingIntermediateResults.Itc[criticalIndex] != null)
                            _criticalFlexureResults.ICompFlange = bendingIntermediateResults.Itc[criticalIndex].Value;
                        if (bendingIntermediateResults.betax[criticalIndex] != null)
                            _criticalFlexureResults.Betax = bendingIntermediateResults.betax[criticalIndex].Value;

                    }

                    // As in the supported case, this runs for any valid index, including one whose
                    // ratio is NaN.
                    StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                    _criticalFlexureResults.strBendMajorLatUnsuppCriteria = (bendingCapacities.MrLaterallyUnsupported[criticalIndex].References != null) ? bendingCapacities.MrLaterallyUnsupported[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;

                }
            }
        }

        /// <summary>
        /// Minor-axis laterally supported bending from MrLaterallySupportedt, copying the
        /// T-suffixed plastic moment, yield moment and effective section modulus.
        /// </summary>
        private void _ExtractBendingMinorAxisLaterallySupportedCheckResults(Structural.CSA_S16_19.Member.IMemberDesignCriteria19 criteria, Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.IBendingCapacities19 bendingCapacities = results.BendingCapacities;
            Structural.CSA_S16_19.Results.IBendingIntermediateResults19 bendingIntermediateResults = results.BendingIntermediateResults;

            if (bendingCapacities != null)
            {
                int criticalIndex = -1;
                if (bendingCapacities.MrLaterallySupportedt != null)
                {
                    criticalIndex = bendingCapacities.MrLaterallySupportedt.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(bendingCapacities.MrLaterallySupportedt[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalFlexureResults.BendMinorLatSuppCriticalLoadCase = iLoadCase;
                        _criticalFlexureResults.BendMinorLatSuppCriticalSect = (double)iSection;
                        _criticalFlexureResults.BendMinorLatSuppCapacity = bendingCapacities.MrLaterallySupportedt[criticalIndex].Capacity;
                        _criticalFlexureResults.BendMinorLatSuppForce = bendingCapacities.MrLaterallySupportedt[criticalIndex].Demand;
                        _criticalFlexureResults.BendMinorLatSuppCriticalRatio = bendingCapacities.MrLaterallySupportedt[criticalIndex].Ratio;

                        if (bendingIntermediateResults.Mpt[criticalIndex] != null)
                            _criticalFlexureResults.PlasticMomentResistanceT = bendingIntermediateResults.Mpt[criticalIndex].Value;

                        if (bendingIntermediateResults.Myet[criticalIndex] != null)
                            _criticalFlexureResults.YieldMomentResistanceT = bendingIntermediateResults.Myet[criticalIndex].Value;

                        if (bendingIntermediateResults.Set[criticalIndex] != null)
                            _criticalFlexureResults.EffectiveSectionModT = bendingIntermediateResults.Set[criticalIndex].Value;

                    }

                    // Outside the NaN guard, same as the other bending extractors.
                    StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                    _criticalFlexureResults.strBendMinorLatSuppCriteria = (bendingCapacities.MrLaterallySupportedt[criticalIndex].References != null) ? bendingCapacities.MrLaterallySupportedt[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;

                }
            }
        }

        /// <summary>
        /// Copies the governing cross-sectional axial compression plus bending check and the values
        /// that feed it into the CS-suffixed interaction fields.
        /// </summary>
        private void _ExtractFlexureCompressionCrossSectionalInteractionCheckResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.ICombinedForcesCapacities19 combCapacities = results.CombinedForcesCapacities;
            Structural.CSA_S16_19.Results.ICombinedForcesIntermediateResults19 combIntermediateResults = results.CombinedForcesIntermediateResults;

            if (combCapacities != null)
            {
                int criticalIndex = -1;
                if (combCapacities.AxialCompressionAndBendingCrossSectional != null)
                {
                    criticalIndex = combCapacities.AxialCompressionAndBendingCrossSectional.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(combCapacities.AxialCompressionAndBendingCrossSectional[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalInteractionResults.FlexCompCrosSecInterCriticalLoadCase = iLoadCase;
                        _criticalInteractionResults.FlexCompCrosSecInterCriticalSect = (double)iSection;
                        _criticalInteractionResults.FlexCompCrosSecInterCriticalRatio = combCapacities.AxialCompressionAndBendingCrossSectional[criticalIndex].Ratio;

                        // BetaCS is reset to -1.0 before the lookup, so a missing beta shows as
                        // -1.0 rather than a value left from an earlier extraction.
                        _criticalInteractionResults.BetaCS = -1.0;
                        if (combIntermediateResults.BetaCrossSection[criticalIndex] != null)
                            _criticalInteractionResults.BetaCS = combIntermediateResults.BetaCrossSection[criticalIndex].Value;

                        // Factored axial load and both factored moments come from Cf, Mfr and Mft
                        // at the governing index.
                        if (combIntermediateResults.Cf[criticalIndex] != null)
                            _criticalInteractionResults.CfCS = combIntermediateResults.Cf[criticalIndex].Value;

                        if (combIntermediateResults.Mfr[criticalIndex] != null)
                            _criticalInteractionResults.MfRCS = combIntermediateResults.Mfr[criticalIndex].Value;

                        if (combIntermediateResults.Mft[criticalIndex] != null)
                            _criticalInteractionResults.MfTCS = combIntermediateResults.Mft[criticalIndex].Value;

                        if (combIntermediateResults.CrCrossSection[criticalIndex] != null)
                            _criticalInteractionResults.CrCS = combIntermediateResults.CrCrossSection[criticalIndex].Value;

                        if (combIntermediateResults.MrrCrossSection[criticalIndex] != null)
                            _criticalInteractionResults.MrRCS = combIntermediateResults.MrrCrossSection[criticalIndex].Value;

                        if (combIntermediateResults.MrtCrossSection[criticalIndex] != null)
                            _criticalInteractionResults.MrTCS = combIntermediateResults.MrtCrossSection[criticalIndex].Value;

                        if (combIntermediateResults.U1rCrossSection[criticalIndex] != null)
                            _criticalInteractionResults.U1RCS = combIntermediateResults.U1rCrossSection[criticalIndex].Value;

                        if (combIntermediateResults.U1tCrossSection[criticalIndex] != null)
                            _criticalInteractionResults.U1TCS = combIntermediateResults.U1tCrossSection[criticalIndex].Value;

                        if (combIntermediateResults.Omega1r[criticalIndex] != null)
                            _criticalInteractionResults.Omega1RCS = combIntermediateResults.Omega1r[criticalIndex].Value;

                        if (combIntermediateResults.Omega1t[criticalIndex] != null)
                            _criticalInteractionResults.Omega1TCS = combIntermediateResults.Omega1t[criticalIndex].Value;

                        if (combIntermediateResults.Cer[criticalIndex] != null)
                            _criticalInteractionResults.CeRCS = combIntermediateResults.Cer[criticalIndex].Value;

                        if (combIntermediateResults.Cet[criticalIndex] != null)
                            _criticalInteractionResults.CeTCS = combIntermediateResults.Cet[criticalIndex].Value;

                        if (combIntermediateResults.kr[criticalIndex] != null)
                            _criticalInteractionResults.KRCS = combIntermediateResults.kr[criticalIndex].Value;

                        if (combIntermediateResults.kt[criticalIndex] != null)
                            _criticalInteractionResults.KTCS = combIntermediateResults.kt[criticalIndex].Value;

                        // Clause text for the cross-sectional check; empty when the governing
                        // entry has no references.
                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        _criticalInteractionResults.strFlexCompCrosSecInterCriteria = (combCapacities.AxialCompressionAndBendingCrossSectional[criticalIndex].References != null) ? combCapacities.AxialCompressionAndBendingCrossSectional[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the governing member-stability axial compression plus bending check into the
        /// Memb-suffixed interaction fields.
        /// </summary>
        private void _ExtractFlexureCompressionMemberInteractionCheckResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.ICombinedForcesCapacities19 combCapacities = results.CombinedForcesCapacities;
            Structural.CSA_S16_19.Results.ICombinedForcesIntermediateResults19 combIntermediateResults = results.CombinedForcesIntermediateResults;

            if (combCapacities != null)
            {
                int criticalIndex = -1;
                if (combCapacities.AxialCompressionAndBendingMember != null)
                {
                    criticalIndex = combCapacities.AxialCompressionAndBendingMember.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(combCapacities.AxialCompressionAndBendingMember[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalInteractionResults.FlexCompMembInterCriticalLoadCase = iLoadCase;
                        _criticalInteractionResults.FlexCompMembInterCriticalSect = (double)iSection;
                        _criticalInteractionResults.FlexCompMembInterCriticalRatio = combCapacities.AxialCompressionAndBendingMember[criticalIndex].Ratio;

                        // Reset to -1.0 so an absent beta entry is distinguishable; the LTB
                        // extractor reads the same Beta array.
                        _criticalInteractionResults.BetaMemb = -1.0;
                        if (combIntermediateResults.Beta[criticalIndex] != null)
                            _criticalInteractionResults.BetaMemb = combIntermediateResults.Beta[criticalIndex].Value;


                        if (combIntermediateResults.U1rMember[criticalIndex] != null)
                            _criticalInteractionResults.U1RMemb = combIntermediateResults.U1rMember[criticalIndex].Value;

                        if (combIntermediateResults.U1tMember[criticalIndex] != null)
                            _criticalInteractionResults.U1TMemb = combIntermediateResults.U1tMember[criticalIndex].Value;

                        if (combIntermediateResults.CrMember[criticalIndex] != null)
                            _criticalInteractionResults.CrMemb = combIntermediateResults.CrMember[criticalIndex].Value;

                        if (combIntermediateResults.Omega1r[criticalIndex] != null)
                            _criticalInteractionResults.Omega1RMemb = combIntermediateResults.Omega1r[criticalIndex].Value;

                        if (combIntermediateResults.Omega1t[criticalIndex] != null)
                            _criticalInteractionResults.Omega1TMemb = combIntermediateResults.Omega1t[criticalIndex].Value;

                        if (combIntermediateResults.Cer[criticalIndex] != null)
                            _criticalInteractionResults.CeRMemb = combIntermediateResults.Cer[criticalIndex].Value;

                        if (combIntermediateResults.Cet[criticalIndex] != null)
                            _criticalInteractionResults.CeTMemb = combIntermediateResults.Cet[criticalIndex].Value;

                        if (combIntermediateResults.kr[criticalIndex] != null)
                            _criticalInteractionResults.KRMemb = combIntermediateResults.kr[criticalIndex].Value;

                        if (combIntermediateResults.kt[criticalIndex] != null)
                            _criticalInteractionResults.KTMemb = combIntermediateResults.kt[criticalIndex].Value;

                        // The member check's moment resistances are read from the cross-section
                        // arrays MrrCrossSection and MrtCrossSection.
                        if (combIntermediateResults.MrrCrossSection[criticalIndex] != null)
                            _criticalInteractionResults.MrRMemb = combIntermediateResults.MrrCrossSection[criticalIndex].Value;

                        if (combIntermediateResults.MrtCrossSection[criticalIndex] != null)
                            _criticalInteractionResults.MrTMemb = combIntermediateResults.MrtCrossSection[criticalIndex].Value;

                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        _criticalInteractionResults.strFlexCompMembInterCriteria = (combCapacities.AxialCompressionAndBendingMember[criticalIndex].References != null) ? combCapacities.AxialCompressionAndBendingMember[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the governing lateral-torsional buckling axial compression plus bending check
        /// into the LTB-suffixed interaction fields.
        /// </summary>
        private void _ExtractFlexureCompressionLTBInteractionCheckResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.ICombinedForcesCapacities19 combCapacities = results.CombinedForcesCapacities;
            Structural.CSA_S16_19.Results.ICombinedForcesIntermediateResults19 combIntermediateResults = results.CombinedForcesIntermediateResults;

            if (combCapacities != null)
            {
                int criticalIndex = -1;
                if (combCapacities.AxialCompressionAndBendingLTB != null)
                {
                    criticalIndex = combCapacities.AxialCompressionAndBendingLTB.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(combCapacities.AxialCompressionAndBendingLTB[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalInteractionResults.FlexCompLTBInterCriticalLoadCase = iLoadCase;
                        _criticalInteractionResults.FlexCompLTBInterCriticalSect = (double)iSection;
                        _criticalInteractionResults.FlexCompLTBInterCriticalRatio = combCapacities.AxialCompressionAndBendingLTB[criticalIndex].Ratio;

                        // Same reset-then-read pattern as BetaMemb, from the same unsuffixed Beta
                        // array at this check's governing index.
                        _criticalInteractionResults.BetaLTB = -1.0;
                        if (combIntermediateResults.Beta[criticalIndex] != null)
                            _criticalInteractionResults.BetaLTB = combIntermediateResults.Beta[criticalIndex].Value;


                        if (combIntermediateResults.U1rLTB[criticalIndex] != null)
                            _criticalInteractionResults.U1RLTB = combIntermediateResults.U1rLTB[criticalIndex].Value;

                        if (combIntermediateResults.U1tLTB[criticalIndex] != null)
                            _criticalInteractionResults.U1TLTB = combIntermediateResults.U1tLTB[criticalIndex].Value;

                        if (combIntermediateResults.CrLTB[criticalIndex] != null)
                            _criticalInteractionResults.CrLTB = combIntermediateResults.CrLTB[criticalIndex].Value;

                        // Major-axis resistance comes from the LTB array MrrLTB.
                        if (combIntermediateResults.MrrLTB[criticalIndex] != null)
                            _criticalInteractionResults.MrRLTB = combIntermediateResults.MrrLTB[criticalIndex].Value;

                        // Minor-axis resistance is read from the cross-section array
                        // MrtCrossSection.
                        if (combIntermediateResults.MrtCrossSection[criticalIndex] != null)
                            _criticalInteractionResults.MrTLTB = combIntermediateResults.MrtCrossSection[criticalIndex].Value;

                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        _criticalInteractionResults.strFlexCompLTBInterCriteria = (combCapacities.AxialCompressionAndBendingLTB[criticalIndex].References != null) ? combCapacities.AxialCompressionAndBendingLTB[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the governing cross-sectional axial tension plus bending check, with its tension
        /// and moment demands and resistances, into the interaction record.
        /// </summary>
        private void _ExtractFlexureTensionMajorCrossSectionalInteractionCheckResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.ICombinedForcesCapacities19 combCapacities = results.CombinedForcesCapacities;
            Structural.CSA_S16_19.Results.ICombinedForcesIntermediateResults19 combIntermediateResults = results.CombinedForcesIntermediateResults;

            if (combCapacities != null)
            {
                int criticalIndex = -1;
                if (combCapacities.AxialTensionAndBendingCrossSection != null)
                {
                    criticalIndex = combCapacities.AxialTensionAndBendingCrossSection.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(combCapacities.AxialTensionAndBendingCrossSection[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        // Load case, section and ratio go into the FlexTenR fields;
                        // FlexTenTCrosSecInterCriticalLoadCase is reset by
                        // InitializeDefaultLoadCaseValues but not written here.
                        _criticalInteractionResults.FlexTenRCrosSecInterCriticalLoadCase = iLoadCase;
                        _criticalInteractionResults.FlexTenRCrosSecInterCriticalSect = (double)iSection;
                        _criticalInteractionResults.FlexTenRCrosSecInterCriticalRatio = combCapacities.AxialTensionAndBendingCrossSection[criticalIndex].Ratio;

                        // Factored tension Tf and resistance Tr are copied when present at the
                        // governing index.
                        if (combIntermediateResults.Tf[criticalIndex] != null)
                            _criticalInteractionResults.Tf = combIntermediateResults.Tf[criticalIndex].Value;

                        if (combIntermediateResults.Tr[criticalIndex] != null)
                            _criticalInteractionResults.Tr = combIntermediateResults.Tr[criticalIndex].Value;

                        // The r-axis demand and resistance are stored under z names (Mfz, Mrz) and
                        // the t-axis ones under y names (Mfy, Mry).
                        if (combIntermediateResults.Mfr[criticalIndex] != null)
                            _criticalInteractionResults.Mfz = combIntermediateResults.Mfr[criticalIndex].Value;

                        if (combIntermediateResults.MrrCrossSection[criticalIndex] != null)
                            _criticalInteractionResults.Mrz = combIntermediateResults.MrrCrossSection[criticalIndex].Value;

                        if (combIntermediateResults.Mft[criticalIndex] != null)
                            _criticalInteractionResults.Mfy = combIntermediateResults.Mft[criticalIndex].Value;

                        if (combIntermediateResults.MrtCrossSection[criticalIndex] != null)
                            _criticalInteractionResults.Mry = combIntermediateResults.MrtCrossSection[criticalIndex].Value;

                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        _criticalInteractionResults.strFlexTenRCrosSecInterCriteria = (combCapacities.AxialTensionAndBendingCrossSection[criticalIndex].References != null) ? combCapacities.AxialTensionAndBendingCrossSection[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Records only the load case, section, ratio and clause text for the member tension plus
        /// bending check; no intermediate values are copied.
        /// </summary>
        private void _ExtractFlexureTensionMemberInteractionCheckResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.ICombinedForcesCapacities19 combCapacities = results.CombinedForcesCapacities;
            Structural.CSA_S16_19.Results.ICombinedForcesIntermediateResults19 combIntermediateResults = results.CombinedForcesIntermediateResults;

            if (combCapacities != null)
            {
                int criticalIndex = -1;
                if (combCapacities.AxialTensionAndBendingMember != null)
                {
                    criticalIndex = combCapacities.AxialTensionAndBendingMember.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(combCapacities.AxialTensionAndBendingMember[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalInteractionResults.FlexTenMembInterCriticalLoadCase = iLoadCase;
                        _criticalInteractionResults.FlexTenMembInterCriticalSect = (double)iSection;
                        // The ratio is the only numeric result stored for this check.
                        _criticalInteractionResults.FlexTenMembInterCriticalRatio = combCapacities.AxialTensionAndBendingMember[criticalIndex].Ratio;


                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        _criticalInteractionResults.strFlexTenMembInterCriteria = (combCapacities.AxialTensionAndBendingMember[criticalIndex].References != null) ? combCapacities.AxialTensionAndBendingMember[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the governing biaxial bending check with the factored moments and resistances
        /// about both axes into the Biaxial interaction fields.
        /// </summary>
        private void _ExtractBiaxialFlexureInteractionCheckResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.ICombinedForcesCapacities19 combCapacities = results.CombinedForcesCapacities;
            Structural.CSA_S16_19.Results.ICombinedForcesIntermediateResults19 combIntermediateResults = results.CombinedForcesIntermediateResults;

            if (combCapacities != null)
            {
                int criticalIndex = -1;
                if (combCapacities.BiaxialBending != null)
                {
                    criticalIndex = combCapacities.BiaxialBending.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(combCapacities.BiaxialBending[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalInteractionResults.BiaxialFlexInterCriticalLoadCase = iLoadCase;
                        // The section is assigned without an explicit cast and relies on the
                        // implicit conversion to the field's type.
                        _criticalInteractionResults.BiaxialFlexInterCriticalSect = iSection;
                        _criticalInteractionResults.BiaxialFlexInterCriticalRatio = combCapacities.BiaxialBending[criticalIndex].Ratio;

                        if (combIntermediateResults.Mfr[criticalIndex] != null)
                            _criticalInteractionResults.MfRBiaxial = combIntermediateResults.Mfr[criticalIndex].Value;

                        if (combIntermediateResults.MrrBiaxial[criticalIndex] != null)
                            _criticalInteractionResults.MrRBiaxial = combIntermediateResults.MrrBiaxial[criticalIndex].Value;

                        if (combIntermediateResults.Mft[criticalIndex] != null)
                            _criticalInteractionResults.MfTBiaxial = combIntermediateResults.Mft[criticalIndex].Value;

                        // The t-axis resistance is read from MrtCrossSection, while the r-axis
                        // resistance uses MrrBiaxial.
                        if (combIntermediateResults.MrtCrossSection[criticalIndex] != null)
                            _criticalInteractionResults.MrTBiaxial = combIntermediateResults.MrtCrossSection[criticalIndex].Value;

                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        _criticalInteractionResults.strBiaxialFlexInterCriteria = (combCapacities.BiaxialBending[criticalIndex].References != null) ? combCapacities.BiaxialBending[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the governing bending and shear interaction check, including the adjusted shear
        /// capacity, into the FlexShear interaction fields.
        /// </summary>
        private void _ExtractShearFlexureInteractionCheckResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.ICombinedForcesCapacities19 combCapacities = results.CombinedForcesCapacities;
            Structural.CSA_S16_19.Results.ICombinedForcesIntermediateResults19 combIntermediateResults = results.CombinedForcesIntermediateResults;

            if (combCapacities != null)
            {
                int criticalIndex = -1;
                if (combCapacities.BendingAndShearInteraction!= null)
                {
                    criticalIndex = combCapacities.BendingAndShearInteraction.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(combCapacities.BendingAndShearInteraction[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalInteractionResults.FlexShearInterCriticalLoadCase = iLoadCase;
                        _criticalInteractionResults.FlexShearInterCriticalSect = (double)iSection;
                        _criticalInteractionResults.FlexShearInterCriticalRatio = combCapacities.BendingAndShearInteraction[criticalIndex].Ratio;
                        // The entry's Value is stored as ShearMajorCapacityModified, next to the
                        // ratio.
                        _criticalInteractionResults.ShearMajorCapacityModified = combCapacities.BendingAndShearInteraction[criticalIndex].Value;


                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        _criticalInteractionResults.strFlexShearInterCriteria = (combCapacities.BendingAndShearInteraction[criticalIndex].References != null) ? combCapacities.BendingAndShearInteraction[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the governing bending and torsion normal stress check with its demand and
        /// capacity into the FlexTor interaction fields.
        /// </summary>
        private void _ExtractFlexureTorsionInteractionCheckResults(Structural.CSA_S16_19.IMemberDesignResults19 results)
        {
            Structural.CSA_S16_19.Results.ICombinedForcesCapacities19 combCapacities = results.CombinedForcesCapacities;
            Structural.CSA_S16_19.Results.ICombinedForcesIntermediateResults19 combIntermediateResults = results.CombinedForcesIntermediateResults;

            if (combCapacities != null)
            {
                int criticalIndex = -1;
                if (combCapacities.BendingAndTorsionNormalStressStrength != null)
                {
                    criticalIndex = combCapacities.BendingAndTorsionNormalStressStrength.CriticalForce;
                }

                if (criticalIndex > -1)
                {
                    Int32 iLoadCase = -1, iSection = -1;
                    if (!double.IsNaN(combCapacities.BendingAndTorsionNormalStressStrength[criticalIndex].Ratio))
                    {
                        OwnerMember.GetSectionForceInfoFromIndex(criticalIndex, ref iLoadCase, ref iSection);

                        _criticalInteractionResults.FlexTorCriticalLoadCase = iLoadCase;
                        _criticalInteractionResults.FlexTorCriticalSect = (double)iSection;
                        _criticalInteractionResults.FlexTorCriticalRatio = combCapacities.BendingAndTorsionNormalStressStrength[criticalIndex].Ratio;
                        // Unlike most combined-force checks, this one also stores the demand and
                        // capacity of the governing entry.
                        _criticalInteractionResults.FlexTorForce = combCapacities.BendingAndTorsionNormalStressStrength[criticalIndex].Demand;
                        _criticalInteractionResults.FlexTorCapacity = combCapacities.BendingAndTorsionNormalStressStrength[criticalIndex].Capacity;

                        StructuralSteel.IReferenceConverter convertor = new Structural.CSA_S16_19.DesignCode.CReferencesCSA_S16_19();
                        _criticalInteractionResults.strFlexTorInterCriteria = (combCapacities.BendingAndTorsionNormalStressStrength[criticalIndex].References != null) ? combCapacities.BendingAndTorsionNormalStressStrength[criticalIndex].References.HigherReferenceToText(convertor) : string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the overall critical record into the caller's buffer, which must be at least the
        /// marshalled size of that record.
        /// </summary>
        public override void GetCriticalResults(System.IntPtr resultData)
        {
            try
            {
                // Passing true to StructureToPtr first frees any substructures the buffer already
                // holds, so the buffer must already contain a valid marshalled record of this type
                // and not uninitialised memory.
                Marshal.StructureToPtr(_criticalResults, resultData, true);
            }
            catch (Exception E)
            {
                // Marshalling errors are logged with the member number and not rethrown, so the
                // caller's buffer may be left unchanged.
                DesignDriver.LogExceptionMessage(string.Format("getting critical results for member at {0} : {1}", OwnerMember.MemberNo, E.Message), "GetCriticalResults");
            }
        }

        /// <summary>
        /// Same marshalling and logging pattern, applied to the compression record.
        /// </summary>
        public override void GetCompressionResults(System.IntPtr resultData)
        {
            try
            {
                Marshal.StructureToPtr(_criticalCompressionResults, resultData, true);
            }
            catch (Exception E)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting compression results for member at {0} : {1}", OwnerMember.MemberNo, E.Message), "GetCompressionResults");
            }
        }

        /// <summary>
        /// Marshals the tension record with the same delete-old rule and error logging.
        /// </summary>
        public override void GetTensionResults(System.IntPtr resultData)
        {
            try
            {
                Marshal.StructureToPtr(_criticalTensionResults, resultData, true);
            }
            catch (Exception E)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting tension results for member at {0} : {1}", OwnerMember.MemberNo, E.Message), "GetTensionResults");
            }
        }

        /// <summary>
        /// Marshals the shear record; both major and minor groups go out together.
        /// </summary>
        public override void GetShearResults(System.IntPtr resultData)
        {
            try
            {
                Marshal.StructureToPtr(_criticalShearResults, resultData, true);
            }
            catch (Exception E)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting shear results for member at {0} : {1}", OwnerMember.MemberNo, E.Message), "GetShearResults");
            }
        }

        /// <summary>
        /// Marshals the flexure record, including the section classes set during the
        /// critical-result extraction.
        /// </summary>
        public override void GetFlexureResults(System.IntPtr resultData)
        {
            try
            {
                Marshal.StructureToPtr(_criticalFlexureResults, resultData, true);
            }
            catch (Exception E)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting flexure results for member at {0} : {1}", OwnerMember.MemberNo, E.Message), "GetFlexureResults");
            }
        }

        public override void GetTorsionResults(System.IntPtr resultData)
        {

        }

        /// <summary>
        /// Marshals the interaction record, the only S16-19 specific layout among the six.
        /// </summary>
        public override void GetInteractionResults(System.IntPtr resultData)
        {
            try
            {
                Marshal.StructureToPtr(_criticalInteractionResults, resultData, true);
            }
            catch (Exception E)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting interaction results for member at {0} : {1}", OwnerMember.MemberNo, E.Message), "GetInteractionResults");
            }
        }

        public override void GetSpecialResults(string resultName, System.IntPtr resultData)
        {
            try
            {
            }
            catch (Exception E)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting special results '{2}' for member at {0} : {1}", OwnerMember.MemberNo, E.Message, resultName), "GetSpecialResults");
            }
        }

        /// <summary>
        /// Returns the base class's design section name unchanged.
        /// </summary>
        public override string GetDesignSectionName()
        {
            return DesignSectionName;
        }

        /// <summary>
        /// Fills the caller's section data record with the selected section's name and properties,
        /// reading the record in first so that its section type and design code drive the lookup.
        /// </summary>
        public override void GetSelectedSectionProperty(System.IntPtr sectionData)
        {
            try
            {
                // The caller's record is read first because iSectionType, iDesignCode and the
                // daSectionProps array it supplies are inputs to the property lookup.
                Common.MemberDesignInputStructs.SectionDataSTRUCT se = (Common.MemberDesignInputStructs.SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(Common.MemberDesignInputStructs.SectionDataSTRUCT));

                // Without a selected section nothing is written back, and the caller's buffer
                // stays as it was.
                if (SelectedSection != null)
                {
                    // The integer section type from the caller is parsed into the SectionTypes
                    // enum before it is passed to the helper.
                    Common.MemberDesignEnums.SectionTypes secType = Common.Helpers.EnumHelper.ParseEnumValue<Common.MemberDesignEnums.SectionTypes>(se.iSectionType);

                    // The design section name replaces whatever name the caller put in the record.
                    se.strSectionName = DesignSectionName;

                    // The helper receives the selected section, the parsed type, the caller's
                    // design code and the record's daSectionProps array as the place for the
                    // property values.
                    Common.Helpers.SteelSectionHelper.GetSectionDataFromISection(SelectedSection, secType, se.iDesignCode, se.daSectionProps);

                    // Writes the updated record back with fDeleteOld set, which frees the
                    // marshalled strings and arrays the caller's buffer held before it is
                    // overwritten.
                    Marshal.StructureToPtr(se, sectionData, true);

                }

            }
            catch (Exception E)
            {
                // Any failure while reading, filling or writing the record is logged with the
                // member number, and the method returns normally.
                DesignDriver.LogExceptionMessage(string.Format("getting selected section property for member at {0} : {1}", OwnerMember.MemberNo, E.Message), "GetSelectedSectionProperty");
            }
        }


    }
}
