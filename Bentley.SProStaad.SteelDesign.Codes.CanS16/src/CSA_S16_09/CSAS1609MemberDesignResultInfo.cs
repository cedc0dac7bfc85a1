/*
 * Gathers the governing design-check results for one member into six result structs and hands them
 * across an unmanaged boundary. ExtractResults must run first. It resets the load-case and
 * section-class markers to -1, then walks each capacity list in the design results and finds its
 * critical force index. The owning member turns that index into a load case and section, and the
 * method copies ratio, demand, capacity, selected intermediate values and clause text into the
 * matching struct field. The Get methods for critical, compression, tension, shear, flexure and
 * interaction results later copy those fields into caller-supplied memory, so they return whatever
 * the last extraction left. Extraction and each marshalling method catch exceptions and log them,
 * with the member number, through the design driver instead of throwing.
 */
using System;
using Bentley.SProStaad.SteelDesign.Common;
using Bentley.SProStaad.SteelDesign.Common.Helpers;
using System.Runtime.InteropServices;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Results;
using Bentley.Structural.CSASteelDesign.CSA_S16_09;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;


namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09
{
    /// <summary>
    /// Holds one result struct per result family for a single member. The extractors below write
    /// into these fields and the Get methods marshal their current contents, so a field reflects
    /// only the most recent ExtractResults call, plus any stale values it did not overwrite.
    /// </summary>
    public class CSAS1609MemberDesignResultInfo : MemberDesignResultInfoBase
    {
        /// <summary>
        /// Summary of the single governing entry over all checks: capacity, ratio, demand, the six
        /// force components at that index, its load case and section, and its clause text. It is
        /// filled from results.Critical, not from the per-check structs below.
        /// </summary>
        public CSAS1609LocalDesignResults.CSAS1609_CriticalResultSTRUCT _criticalResults;
        /// <summary>
        /// Major-axis, minor-axis and flexural-torsional compression results share this one struct,
        /// including a single section-class code that both axis extractors write.
        /// </summary>
        public CSAS1609LocalDesignResults.CSAS1609_CompressionResultsSTRUCT _criticalCompressionResults;
        /// <summary>
        /// Tension yielding and tension rupture results, each with its own load case, section,
        /// ratio, demand, capacity and clause text; the effective net area and slenderness ratio
        /// come from the rupture check only.
        /// </summary>
        public CSAS1609LocalDesignResults.CSAS1609_TensionResultSTRUCT _criticalTensionResults;
        /// <summary>
        /// Major- and minor-axis shear results; only the major axis also carries the intermediate
        /// shear values.
        /// </summary>
        public CSAS1609LocalDesignResults.CSAS1609_ShearResultSTRUCT _criticalShearResults;
        /// <summary>
        /// Bending results for the major laterally supported, major laterally unsupported and minor
        /// laterally supported checks, plus web, flange and overall class codes that all three
        /// bending extractors can write.
        /// </summary>
        public CSAS1609LocalDesignResults.CSAS1609_FlexureResultSTRUCT _criticalFlexureResults;
        /// <summary>
        /// Every combined-force check (compression with bending in three forms, tension with
        /// bending in two, shear with bending, biaxial bending, bending with torsion) lands in this
        /// one struct, each under its own prefixed field names.
        /// </summary>
        public CSAS1609LocalDesignResults.CSAS1609_InteractionResultSTRUCT _criticalInteractionResults;
       


        /// <summary>
        /// The constructor creates empty result structs so marshalling has an object to copy even
        /// before any extraction. The -1 markers for load cases and section classes are not set
        /// here; they are set only in InitializeValues, which ExtractResults calls.
        /// </summary>
        public CSAS1609MemberDesignResultInfo(MemberDesignInfoBase memberInfo, CSAS1609MemberDesignDriver designDriver)
            : base(memberInfo, designDriver)
        {
            _criticalResults = new CSAS1609LocalDesignResults.CSAS1609_CriticalResultSTRUCT();
            _criticalCompressionResults = new CSAS1609LocalDesignResults.CSAS1609_CompressionResultsSTRUCT();
            _criticalTensionResults = new CSAS1609LocalDesignResults.CSAS1609_TensionResultSTRUCT();
            _criticalShearResults = new CSAS1609LocalDesignResults.CSAS1609_ShearResultSTRUCT();
            _criticalFlexureResults = new CSAS1609LocalDesignResults.CSAS1609_FlexureResultSTRUCT();
            _criticalInteractionResults = new CSAS1609LocalDesignResults.CSAS1609_InteractionResultSTRUCT();
           
        }

        /// <summary>
        /// Reports the size in bytes of the marshaled layout of CSAS1609LocalDesignResults so the
        /// caller can size per-member storage. It measures that one combined type, not the
        /// individual field structs marshalled by the Get methods.
        /// </summary>
        public override int GetPermanentBytesPerMemberResult()
        {
            // Marshal.SizeOf throws ArgumentException for a type without a marshalable layout;
            // nothing here catches it, so such an error reaches the caller.
            int numBytes = Marshal.SizeOf(typeof(CSAS1609LocalDesignResults));
            return numBytes;
        }

        /// <summary>
        /// Prepares the structs for a fresh extraction by writing -1 into every critical load-case
        /// field and every section-class code. Ratios, forces, capacities, section numbers and
        /// strings are not reset, so any check that is skipped in the next run keeps its earlier
        /// numeric and text values, and only the -1 load case marks it as absent.
        /// </summary>
        public void InitializeValues()
        {
            // The two resets touch disjoint fields, so their order does not matter; both must
            // finish before any extractor runs.
            InitializeDefaultLoadCaseValues();
            InitializeDefaultSectionClassValues();

        }


        /// <summary>
        /// Fills the result structs from one design run. Both arguments are cast with "as", so an
        /// object of the wrong type becomes null rather than failing at the cast. A null results
        /// object then throws at its first member access inside the try and is logged. The criteria
        /// object is passed only to the three bending extractors, which do not read it.
        /// </summary>
        public override void ExtractResults(object resultDataObj, object criteriaObject)
        {
            try
            {
                IMemberDesignResults09 results = resultDataObj as IMemberDesignResults09;
                IMemberDesignCriteria09 criteria = criteriaObject as IMemberDesignCriteria09;
                
                // Resetting first is what lets the caller tell skipped checks from real ones. Each
                // extractor writes its load case only when its check has a governing entry with a
                // non-NaN ratio, so without this reset a skipped check would keep the load case
                // from the previous extraction.
                InitializeValues();

                // The call order matters where two extractors write the same field. The major and
                // minor compression extractors both set iCompSectionClass, so the minor-axis value
                // wins when both are valid. All three bending extractors call GetFlexureClass, so
                // the last bending check with a valid ratio sets the web, flange and section
                // classes; that is the minor laterally supported check when it is present.
                _ExtractCriticalResultDataStruct(results);
                _ExtractTensionResults(results);
                _ExtractMajorCompressionResults(results);
                _ExtractMinorCompressionResults(results);
                _ExtractFlexuralTorsionalBucklingResults(results);
                _ExtractMajorShearResults(results);
                _ExtractMinorShearResults(results);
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
                // An exception stops the remaining extractors, so the structs are left partly
                // filled. Fields written before the failure stay, and later ones keep their reset
                // or earlier values. Nothing is rethrown, so the caller sees only the log entry.
                DesignDriver.LogExceptionMessage(string.Format("extracting results for member at {0} : {1}", OwnerMember.MemberNo, ex.Message));
            }
        }


        /// <summary>
        /// Copies the web, flange and overall section class for one force index into the flexure
        /// result as integers 1 to 4.
        /// </summary>
        private void GetFlexureClass(IBendingIntermediateResults09 FlexureIntermediate, int LoadID)
        {

            // The three class arrays are handled alike and independently. A null array or a null
            // entry leaves that field at its previous value, which is -1 after InitializeValues.
            // Any enum value other than Class1 to Class3, Class4 included, falls through to the
            // code 4.
            IFlexuralCompressionClass[] webClass = FlexureIntermediate.WebClassification;
            if (webClass != null)
            {
                // LoadID is the critical force index chosen by the calling bending check and is
                // used directly as the array index. An index past the end throws
                // IndexOutOfRangeException, which reaches the catch in ExtractResults and stops
                // later extractors.
                IFlexuralCompressionClass webClassObj = webClass[LoadID];
                if (webClassObj != null)
                {
                    if (webClassObj.SectionClass == ESectionClass.Class1)
                    {
                        _criticalFlexureResults.iBendWebClass = 1;
                    }
                    else if (webClassObj.SectionClass == ESectionClass.Class2)
                    {
                        _criticalFlexureResults.iBendWebClass = 2;
                    }
                    else if (webClassObj.SectionClass == ESectionClass.Class3)
                    {
                        _criticalFlexureResults.iBendWebClass = 3;
                    }
                    else
                    {
                        _criticalFlexureResults.iBendWebClass = 4;
                    }
                }
            }

            // The flange class is read separately from the web class, so one code can be set while
            // the other stays -1 when only one array holds an entry at this index.
            IFlexuralCompressionClass[] flangeClass = FlexureIntermediate.FlangeClassification;
            if (flangeClass != null)
            {
                IFlexuralCompressionClass flangeClassObj = flangeClass[LoadID];
                if (flangeClassObj != null)
                {
                    if (flangeClassObj.SectionClass == ESectionClass.Class1)
                    {
                        _criticalFlexureResults.iBendFlangeClass = 1;
                    }
                    else if (flangeClassObj.SectionClass == ESectionClass.Class2)
                    {
                        _criticalFlexureResults.iBendFlangeClass = 2;
                    }
                    else if (flangeClassObj.SectionClass == ESectionClass.Class3)
                    {
                        _criticalFlexureResults.iBendFlangeClass = 3;
                    }
                    else
                    {
                        _criticalFlexureResults.iBendFlangeClass = 4;
                    }
                }
            }

            // The overall section class uses the same mapping; for example, Class2 stores 2 and
            // Class4 stores 4.
            IFlexuralCompressionClass[]  secClass = FlexureIntermediate.SectionClassification;
            if (secClass != null)
            {
                IFlexuralCompressionClass secClassObj = secClass[LoadID];
                if (secClassObj != null)
                {
                    if (secClassObj.SectionClass == ESectionClass.Class1)
                    {
                        _criticalFlexureResults.iBendSectionClass = 1;
                    }
                    else if (secClassObj.SectionClass == ESectionClass.Class2)
                    {
                        _criticalFlexureResults.iBendSectionClass = 2;
                    }
                    else if (secClassObj.SectionClass == ESectionClass.Class3)
                    {
                        _criticalFlexureResults.iBendSectionClass = 3;
                    }
                    else
                    {
                        _criticalFlexureResults.iBendSectionClass = 4;
                    }
                }
            }
        }

        /// <summary>
        /// Every critical load-case field gets -1, the value the caller reads as "no governing
        /// case". The matching section fields are not reset here, so a section number is meaningful
        /// only when its load case is not -1.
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
        /// Compression starts at -1 and later becomes 1 or 2. The three bending codes start at -1
        /// and later become 1 to 4, but only when a check with a valid ratio sets them.
        /// </summary>
        private void InitializeDefaultSectionClassValues()
        {
            _criticalCompressionResults.iCompSectionClass = -1;
            _criticalFlexureResults.iBendFlangeClass = -1;
            _criticalFlexureResults.iBendWebClass = -1;
            _criticalFlexureResults.iBendSectionClass = -1;
        }

        /// <summary>
        /// Copies the overall governing entry from results.Critical. A null list makes the method
        /// return early, leaving CriticalLoadCase at -1 and the other summary fields at their
        /// previous values. Otherwise it indexes the list at its CriticalForce directly.
        /// </summary>
        private void _ExtractCriticalResultDataStruct(IMemberDesignResults09 results)
        {

            CCapacityList capacityRatios = results.Critical;
            if (capacityRatios == null)
            {
                return;
            }
            // The single critical index selects the capacity entry, is turned by
            // OwnerMember.GetSectionForceInfoFromIndex into the values stored as load case and
            // section, and selects the force set in results.Forces below.
            int critical = capacityRatios.CriticalForce;
            _criticalResults.Capacity = capacityRatios[critical].Capacity;
            _criticalResults.Ratio = capacityRatios[critical].Ratio;
            // Demand is stored in the field named Force. The per-check structs use the same ratio,
            // demand and capacity triple under their own names.
            _criticalResults.Force = capacityRatios[critical].Demand;
            int criticalLoadCase = -1;
            int criticalSection = -1;
            // Both ref variables start at -1, so if the member lookup leaves them untouched, -1 is
            // what gets stored.
            OwnerMember.GetSectionForceInfoFromIndex(critical, ref criticalLoadCase, ref criticalSection);
            _criticalResults.CriticalLoadCase = criticalLoadCase;
            _criticalResults.CriticalSection = criticalSection;

            // results.Forces is indexed with the same critical index as the capacity list, so the
            // two collections must line up entry for entry. Ps maps to Fx, Vt to Fy, Vr to Fz, Ms
            // to Mx, Mt to My and Mr to Mz; changing this mapping changes which axis the caller
            // reports for each component.
            _criticalResults.Fx = results.Forces[critical].Ps;
            _criticalResults.Fy = results.Forces[critical].Vt;
            _criticalResults.Fz = results.Forces[critical].Vr;
            _criticalResults.Mx = results.Forces[critical].Ms;
            _criticalResults.My = results.Forces[critical].Mt;
            _criticalResults.Mz = results.Forces[critical].Mr;

            // A new converter is built for each lookup. HigherReferenceToText turns the entry's
            // clause references into display text through it, and a null References gives an empty
            // string, so the caller never receives a null clause text from this assignment.
            IReferenceConverter converter = new CReferencesCSA_S16_09();
            _criticalResults.strCriticalClause = (results.Critical[critical].References != null)? results.Critical[critical].References.HigherReferenceToText(converter): string.Empty;
        }

        /// <summary>
        /// Fills the yielding and rupture halves independently. Each half needs a non-null list, a
        /// CriticalForce above -1 and a non-NaN ratio at that index; if any test fails, that half's
        /// load case stays -1 and its other fields keep earlier values. Intermediate tension values
        /// are read only for rupture.
        /// </summary>
        private void _ExtractTensionResults(IMemberDesignResults09 results)
        {
            IAxialTensionCapacities09 axialTension = results.AxialTensionCapacities;
            IAxialTensionIntermediateResults09 axialTensionIntermediate = results.AxialTensionIntermediateResults;
            if (axialTension != null)
            {
                if (axialTension.TrYielding != null)
                {
                    int critical;
                    critical = axialTension.TrYielding.CriticalForce;
                    // A CriticalForce of -1 is treated as "this list has no governing entry", so
                    // nothing is indexed.
                    if (critical > -1)
                    {
                        int tensileYldCriticalLoadCase = -1;
                        int tensileYldCriticalSect = -1;
                        // A NaN ratio at the governing index is handled like having no result:
                        // nothing is copied, not even the clause text.
                        if (!double.IsNaN(axialTension.TrYielding[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref tensileYldCriticalLoadCase, ref tensileYldCriticalSect);
                            _criticalTensionResults.TensileYldCriticalLoadCase = tensileYldCriticalLoadCase;
                            _criticalTensionResults.TensileYldCriticalSect = tensileYldCriticalSect;
                            _criticalTensionResults.TensileYldCriticalRatio = axialTension.TrYielding[critical].Ratio;
                            _criticalTensionResults.TensileYldForce = axialTension.TrYielding[critical].Demand;
                            // The yielding capacity is read from the entry's Value member, whereas
                            // the rupture capacity below is read from Capacity.
                            _criticalTensionResults.TensileYldCapacity = axialTension.TrYielding[critical].Value;

                            IReferenceConverter converter = new CReferencesCSA_S16_09();
                            _criticalTensionResults.strTensileYieldingCriteria = (axialTension.TrYielding[critical].References != null)? axialTension.TrYielding[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }

                if (axialTension.TrRupture != null)
                {
                    // Rupture uses its own critical index, which can differ from the yielding one;
                    // the two halves may therefore report different load cases and sections.
                    int critical = axialTension.TrRupture.CriticalForce;
                    if (critical > -1)
                    {
                        int tensileRuptCritLoadCase = -1;
                        int tensileRuptCritSect = -1;
                        if (!double.IsNaN(axialTension.TrRupture[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref tensileRuptCritLoadCase, ref tensileRuptCritSect);
                            _criticalTensionResults.TensileRuptCritLoadCase = tensileRuptCritLoadCase;
                            _criticalTensionResults.TensileRuptCritSect = tensileRuptCritSect;
                            _criticalTensionResults.TensileRuptCritRatio = axialTension.TrRupture[critical].Ratio;
                            _criticalTensionResults.TensileRuptForce = axialTension.TrRupture[critical].Demand;
                            _criticalTensionResults.TensileRuptCap = axialTension.TrRupture[critical].Capacity;

                            // The intermediate arrays are indexed with the rupture critical index.
                            // Ane is copied only when that entry exists; otherwise the field keeps
                            // its earlier value.
                            if (axialTensionIntermediate.Ane[critical] != null)
                            {
                                _criticalTensionResults.Ane = axialTensionIntermediate.Ane[critical].Value;
                            }
                            _criticalTensionResults.SlendernessRatio = axialTensionIntermediate.SlendernessRatio[critical].Value;
                            
                            IReferenceConverter converter = new CReferencesCSA_S16_09();
                            _criticalTensionResults.strTensileRuptCriteria = (axialTension.TrRupture[critical].References != null)? axialTension.TrRupture[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the major-axis flexural buckling fields from CrFlexuralBucklingr and the
        /// r-suffixed intermediate arrays (Fer, Kr, lambdaFlexuralBucklingr, Lr,
        /// SlendernessRatior). Ae and nFlexuralBuckling have no axis suffix and are read by the
        /// minor-axis extractor as well, so both axes report those values for their own critical
        /// indices.
        /// </summary>
        private void _ExtractMajorCompressionResults(IMemberDesignResults09 results)
        {
            IAxialCompressionCapacities09 axialCompression = results.AxialCompressionCapacities;
            IAxialCompressionIntermediateResults09 axialCompIntermediate = results.AxialCompressionIntermediateResults;

            if (axialCompression != null)
            {
                // critical stays -1 when the major-axis list is null; the guard below then skips
                // all copying.
                int critical = -1;
                if (axialCompression.CrFlexuralBucklingr != null)
                {
                    critical = axialCompression.CrFlexuralBucklingr.CriticalForce;
                    if (critical > -1)
                    {
                        int majorCompressionLoadCase = -1;
                        int majorCompressionSection = -1;
                        if (!double.IsNaN(axialCompression.CrFlexuralBucklingr[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref majorCompressionLoadCase, ref majorCompressionSection);
                            _criticalCompressionResults.MajorCompressionLoadCase = majorCompressionLoadCase;
                            _criticalCompressionResults.MajorCompressionSection = majorCompressionSection;
                            _criticalCompressionResults.MajorCompressionRatio = axialCompression.CrFlexuralBucklingr[critical].Ratio;
                            _criticalCompressionResults.MajorCompressionForce = axialCompression.CrFlexuralBucklingr[critical].Demand;
                            _criticalCompressionResults.MajorCompressionCapacity = axialCompression.CrFlexuralBucklingr[critical].Capacity;

                            // Each intermediate value is copied only when its entry at the
                            // critical index is non-null, so a missing entry leaves that field at
                            // whatever an earlier extraction stored rather than zero.
                            if (axialCompIntermediate.Ae[critical] != null)
                            {
                                _criticalCompressionResults.MajorCompArea = axialCompIntermediate.Ae[critical].Value;
                            }
                            if (axialCompIntermediate.Fer[critical] != null)
                            {
                                _criticalCompressionResults.MajorElasticBuckStress = axialCompIntermediate.Fer[critical].Value;
                            }
                            if (axialCompIntermediate.Kr[critical] != null)
                            {
                                _criticalCompressionResults.MajorEffectiveLenFact = axialCompIntermediate.Kr[critical].Value;
                            }
                            if (axialCompIntermediate.lambdaFlexuralBucklingr[critical] != null)
                            {
                                _criticalCompressionResults.MajorLambdaFlexBuckling = axialCompIntermediate.lambdaFlexuralBucklingr[critical].Value;
                            }
                            if (axialCompIntermediate.Lr[critical] != null)
                            {
                                _criticalCompressionResults.MajorUnbracedLen = axialCompIntermediate.Lr[critical].Value;
                            }
                            if (axialCompIntermediate.SlendernessRatior[critical] != null)
                            {
                                _criticalCompressionResults.MajorCompSlendernessRatio = axialCompIntermediate.SlendernessRatior[critical].Value;
                            }
                            if (axialCompIntermediate.nFlexuralBuckling[critical] != null)
                            {
                                _criticalCompressionResults.MajorFactFlex = axialCompIntermediate.nFlexuralBuckling[critical].Value;
                            }

                            // iCompSectionClass is a two-way code, not the class number: Class4
                            // stores 2 and any other class stores 1. For example, a Class3 section
                            // stores 1. A null array leaves the code at -1.
                            IAxialCompressionClass[] secClass = axialCompIntermediate.SectionClassification;
                            if (secClass != null)
                            {
                                if (secClass[critical].SectionClass == ESectionClass.Class4)
                                {
                                    _criticalCompressionResults.iCompSectionClass = 2;
                                }
                                else
                                {
                                    _criticalCompressionResults.iCompSectionClass = 1;
                                }
                            }
                            // The clause text is set only inside the non-NaN branch, so a skipped
                            // major-axis check keeps the previous string.
                            IReferenceConverter converter = new CReferencesCSA_S16_09();
                            _criticalCompressionResults.strMajorCompressionCriticalReference =(axialCompression.CrFlexuralBucklingr[critical].References != null)? axialCompression.CrFlexuralBucklingr[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the major-axis extractor on CrFlexuralBucklingt and the t-suffixed arrays (Fet,
        /// Kt, lambdaFlexuralBucklingt, Lt, SlendernessRatiot). Because it runs after the
        /// major-axis one, its section-class code replaces the major-axis code whenever its ratio
        /// is valid.
        /// </summary>
        private void _ExtractMinorCompressionResults(IMemberDesignResults09 results)
        {
            IAxialCompressionCapacities09 axialCompression = results.AxialCompressionCapacities;
            IAxialCompressionIntermediateResults09 axialCompIntermediate = results.AxialCompressionIntermediateResults;

            if (axialCompression != null)
            {
                int critical = -1;
                if (axialCompression.CrFlexuralBucklingt != null)
                {
                    critical = axialCompression.CrFlexuralBucklingt.CriticalForce;
                    if (critical > -1)
                    {
                        int minorCompressionLoadCase = -1;
                        int minorCompressionSection = -1;
                        if (!double.IsNaN(axialCompression.CrFlexuralBucklingt[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref minorCompressionLoadCase, ref minorCompressionSection);
                            _criticalCompressionResults.MinorCompressionLoadCase = minorCompressionLoadCase;
                            _criticalCompressionResults.MinorCompressionSection = minorCompressionSection;
                            _criticalCompressionResults.MinorCompressionRatio = axialCompression.CrFlexuralBucklingt[critical].Ratio;
                            _criticalCompressionResults.MinorCompressionForce = axialCompression.CrFlexuralBucklingt[critical].Demand;
                            _criticalCompressionResults.MinorCompressionCapacity = axialCompression.CrFlexuralBucklingt[critical].Capacity;

                            if (axialCompIntermediate.Ae[critical] != null)
                            {
                                _criticalCompressionResults.MinorCompArea = axialCompIntermediate.Ae[critical].Value;
                            }
                            if (axialCompIntermediate.Fet[critical] != null)
                            {
                                _criticalCompressionResults.MinorElasticBuckStress = axialCompIntermediate.Fet[critical].Value;
                            }
                            if (axialCompIntermediate.Kt[critical] != null)
                            {
                                _criticalCompressionResults.MinorEffectiveLenFact = axialCompIntermediate.Kt[critical].Value;
                            }
                            if (axialCompIntermediate.lambdaFlexuralBucklingt[critical] != null)
                            {
                                _criticalCompressionResults.MinorLambdaFlexBuckling = axialCompIntermediate.lambdaFlexuralBucklingt[critical].Value;
                            }
                            if (axialCompIntermediate.Lt[critical] != null)
                            {
                                _criticalCompressionResults.MinorUnbracedLen = axialCompIntermediate.Lt[critical].Value;
                            }
                            if (axialCompIntermediate.SlendernessRatiot[critical] != null)
                            {
                                _criticalCompressionResults.MinorCompSlendernessRatio = axialCompIntermediate.SlendernessRatiot[critical].Value;
                            }
                            // MinorFactFlex reads the same nFlexuralBuckling array as
                            // MajorFactFlex. When both axes share one critical index, both fields
                            // hold the same number.
                            if (axialCompIntermediate.nFlexuralBuckling[critical] != null)
                            {
                                _criticalCompressionResults.MinorFactFlex = axialCompIntermediate.nFlexuralBuckling[critical].Value;
                            }

                            IAxialCompressionClass[] secClass = axialCompIntermediate.SectionClassification;
                            if (secClass != null)
                            {
                                // The same two-way code as for the major axis: 2 for Class4 and 1
                                // otherwise, taken at the minor-axis critical index.
                                if (secClass[critical].SectionClass == ESectionClass.Class4)
                                {
                                    _criticalCompressionResults.iCompSectionClass = 2;
                                }
                                else
                                {
                                    _criticalCompressionResults.iCompSectionClass = 1;
                                }
                            }
                            IReferenceConverter converter = new CReferencesCSA_S16_09();
                            _criticalCompressionResults.strMinorCompressionCriticalReference = (axialCompression.CrFlexuralBucklingt[critical].References != null)? axialCompression.CrFlexuralBucklingt[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the flexural-torsional buckling fields from CrFlexuralTorsionalBuckling and the
        /// matching intermediate arrays (FeFlexuralTorsionalBuckling, Ls, Ks,
        /// lambdaFlexuralTorsionalBuckling, nFlexuralTorsionalBuckling). Unlike the flexural
        /// buckling extractors, it writes no section class and no effective area.
        /// </summary>
        private void _ExtractFlexuralTorsionalBucklingResults(IMemberDesignResults09 results)
        {
            IAxialCompressionCapacities09 axialCompression = results.AxialCompressionCapacities;
            IAxialCompressionIntermediateResults09 axialCompIntermediate = results.AxialCompressionIntermediateResults;

            if (axialCompression != null)
            {
                int critical = -1;
                if (axialCompression.CrFlexuralTorsionalBuckling != null)
                {
                    critical = axialCompression.CrFlexuralTorsionalBuckling.CriticalForce;
                    if (critical > -1)
                    {
                        int FTBCompCriticalLoadCase = -1;
                        int FTBCompCriticalSect = -1;
                        // Only a governing entry with a real ratio is copied; a NaN ratio leaves
                        // FTBCompCriticalLoadCase at -1.
                        if (!double.IsNaN(axialCompression.CrFlexuralTorsionalBuckling[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref FTBCompCriticalLoadCase, ref FTBCompCriticalSect);
                            _criticalCompressionResults.FTBCompCriticalLoadCase = FTBCompCriticalLoadCase;
                            _criticalCompressionResults.FTBCompCriticalSect = FTBCompCriticalSect;
                            _criticalCompressionResults.FTBCompCriticalRatio = axialCompression.CrFlexuralTorsionalBuckling[critical].Ratio;
                            _criticalCompressionResults.FTBCompForce = axialCompression.CrFlexuralTorsionalBuckling[critical].Demand;
                            _criticalCompressionResults.FTBCompCapacity = axialCompression.CrFlexuralTorsionalBuckling[critical].Capacity;
                            

                            // Each optional value is copied only when present at the critical
                            // index, following the same rule as the other compression extractors.
                            if (axialCompIntermediate.FeFlexuralTorsionalBuckling[critical] != null)
                            {
                                _criticalCompressionResults.dElasticBuckStressS = axialCompIntermediate.FeFlexuralTorsionalBuckling[critical].Value;
                            }
                            if (axialCompIntermediate.Ls[critical] != null)
                            {
                                _criticalCompressionResults.dUnbracedLenS = axialCompIntermediate.Ls[critical].Value;
                            }
                            if (axialCompIntermediate.Ks[critical] != null)
                            {
                                _criticalCompressionResults.dEffectiveLenFactS = axialCompIntermediate.Ks[critical].Value;
                            }
                            if (axialCompIntermediate.lambdaFlexuralTorsionalBuckling[critical] != null)
                            {
                                _criticalCompressionResults.dLambdaFlexTorBuckling = axialCompIntermediate.lambdaFlexuralTorsionalBuckling[critical].Value;
                            }
                            if (axialCompIntermediate.nFlexuralTorsionalBuckling[critical] != null)
                            {
                                _criticalCompressionResults.dnFactFlexTorBuckling = axialCompIntermediate.nFlexuralTorsionalBuckling[critical].Value;
                            }
                            IReferenceConverter converter = new CReferencesCSA_S16_09();
                            _criticalCompressionResults.strFlexTorBuckCriticalReference = (axialCompression.CrFlexuralTorsionalBuckling[critical].References != null)? axialCompression.CrFlexuralTorsionalBuckling[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Major-axis shear is read from the Vrt list and the t-suffixed arrays Fcret, Fcrit, Fst,
        /// kat and kvt, and minor-axis shear from Vrr. This suffix pairing is the reverse of the
        /// compression extractors, where the r suffix feeds the major-axis fields. Keep that in
        /// mind when mapping a new value to an axis.
        /// </summary>
        private void _ExtractMajorShearResults(IMemberDesignResults09 results)
        {
            IShearCapacities09 shear = results.ShearCapacities;
            IShearIntermediateResults09 shearIntermediate = results.ShearIntermediateResults;

            if (shear != null)
            {
                int critical = -1;
                if (shear.Vrt != null)
                {
                    critical = shear.Vrt.CriticalForce;
                    if (critical > -1)
                    {
                        int shearMajorCriticalLoadCase = -1;
                        int shearMajorCriticalSect = -1;
                        // The shear values are copied only for a non-NaN ratio; otherwise
                        // ShearMajorCriticalLoadCase stays -1.
                        if (!double.IsNaN(shear.Vrt[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref shearMajorCriticalLoadCase, ref shearMajorCriticalSect);
                            _criticalShearResults.ShearMajorCriticalLoadCase = shearMajorCriticalLoadCase;
                            _criticalShearResults.ShearMajorCriticalSect = shearMajorCriticalSect;
                            _criticalShearResults.ShearMajorCriticalRatio = shear.Vrt[critical].Ratio;
                            _criticalShearResults.ShearMajorForce = shear.Vrt[critical].Demand;
                            _criticalShearResults.ShearMajorCapacity = shear.Vrt[critical].Capacity;

                            // Each of the five intermediate shear values is optional and guarded
                            // separately, so the struct can mix fresh and stale entries when some
                            // are missing.
                            if (shearIntermediate.Fcret[critical] != null)
                            {
                                _criticalShearResults.FcreT = shearIntermediate.Fcret[critical].Value;
                            }
                            if (shearIntermediate.Fcrit[critical] != null)
                            {
                                _criticalShearResults.FcriT = shearIntermediate.Fcrit[critical].Value;
                            }
                            if (shearIntermediate.Fst[critical] != null)
                            {
                                _criticalShearResults.FsT = shearIntermediate.Fst[critical].Value;
                            }
                            if (shearIntermediate.kat[critical] != null)
                            {
                                _criticalShearResults.KaT = shearIntermediate.kat[critical].Value;
                            }
                            if (shearIntermediate.kvt[critical] != null)
                            {
                                _criticalShearResults.KvT = shearIntermediate.kvt[critical].Value;
                            }

                            IReferenceConverter converter = new CReferencesCSA_S16_09();
                            _criticalShearResults.strShearMajorCriteria = (shear.Vrt[critical].References != null)? shear.Vrt[critical].References.HigherReferenceToText(converter): string.Empty;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies only the governing ratio, demand, capacity, location and clause text for the Vrr
        /// list. No intermediate shear values are stored for this axis, so shearIntermediate is
        /// fetched here but not read.
        /// </summary>
        private void _ExtractMinorShearResults(IMemberDesignResults09 results)
        {
            IShearCapacities09 shear = results.ShearCapacities;
            IShearIntermediateResults09 shearIntermediate = results.ShearIntermediateResults;

            if (shear != null)
            {
                int critical = -1;
                if (shear.Vrr != null)
                {
                    critical = shear.Vrr.CriticalForce;
                    if (critical > -1)
                    {
                        int shearMinorCriticalLoadCase = -1;
                        int shearMinorCriticalSect = -1;
                        if (!double.IsNaN(shear.Vrr[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref shearMinorCriticalLoadCase, ref shearMinorCriticalSect);
                            _criticalShearResults.ShearMinorCriticalLoadCase = shearMinorCriticalLoadCase;
                            _criticalShearResults.ShearMinorCriticalSect = shearMinorCriticalSect;
                            _criticalShearResults.ShearMinorCriticalRatio = shear.Vrr[critical].Ratio;
                            _criticalShearResults.ShearMinorForce = shear.Vrr[critical].Demand;
                            _criticalShearResults.ShearMinorCapacity = shear.Vrr[critical].Capacity;
                            

                            IReferenceConverter converter = new CReferencesCSA_S16_09();
                            _criticalShearResults.strShearMinorCriteria = (shear.Vrr[critical].References != null)? shear.Vrr[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the major-axis laterally supported bending fields from MrLaterallySupportedr and
        /// the r-suffixed Mpr, Myer and Ser. criteria is accepted but not read. After the numeric
        /// copy, GetFlexureClass records the web, flange and section classes at this check's
        /// critical index.
        /// </summary>
        private void _ExtractBendingMajorAxisLaterallySupportedCheckResults(IMemberDesignCriteria09 criteria, IMemberDesignResults09 results)
        {
            IBendingCapacities09 bending = results.BendingCapacities;
            IBendingIntermediateResults09 bendingIntermediate = results.BendingIntermediateResults;

            if (bending != null)
            {
                int critical = -1;
                if (bending.MrLaterallySupportedr != null)
                {
                    critical = bending.MrLaterallySupportedr.CriticalForce;
                    if (critical > -1)
                    {
                        int bendMajorLatSuppCriticalLoadCase = -1;
                        int bendMajorLatSuppCriticalSect = -1;
                        // The numeric fields and the class codes are written only for a non-NaN
                        // ratio; the clause text below is handled outside this branch.
                        if (!double.IsNaN(bending.MrLaterallySupportedr[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref bendMajorLatSuppCriticalLoadCase, ref bendMajorLatSuppCriticalSect);
                            _criticalFlexureResults.BendMajorLatSuppCriticalLoadCase = bendMajorLatSuppCriticalLoadCase;
                            _criticalFlexureResults.BendMajorLatSuppCriticalSect = bendMajorLatSuppCriticalSect;
                            _criticalFlexureResults.BendMajorLatSuppCapacity = bending.MrLaterallySupportedr[critical].Capacity;
                            _criticalFlexureResults.BendMajorLatSuppForce = bending.MrLaterallySupportedr[critical].Demand;
                            _criticalFlexureResults.BendMajorLatSuppCriticalRatio = bending.MrLaterallySupportedr[critical].Ratio;

                            if (bendingIntermediate.Mpr[critical] != null)
                            {
                                _criticalFlexureResults.PlasticMomentResistanceR = bendingIntermediate.Mpr[critical].Value;
                            }
                            if (bendingIntermediate.Myer[critical] != null)
                            {
                                _criticalFlexureResults.YieldMomentResistanceR = bendingIntermediate.Myer[critical].Value;
                            }
                            if (bendingIntermediate.Ser[critical] != null)
                            {
                                _criticalFlexureResults.EffectiveSectionModR = bendingIntermediate.Ser[critical].Value;
                            }
                            // The class codes written here can be replaced by the two later
                            // bending extractors if their ratios are valid, because they call
                            // GetFlexureClass too.
                            GetFlexureClass(bendingIntermediate, critical);
                        }

                        // This clause text is assigned whenever critical is above -1, even when
                        // the ratio is NaN and the numeric fields were skipped. In that case the
                        // string is filled while BendMajorLatSuppCriticalLoadCase stays -1.
                        IReferenceConverter converter = new CReferencesCSA_S16_09();
                        _criticalFlexureResults.strBendMajorLatSuppCriteria = (bending.MrLaterallySupportedr[critical].References != null)? bending.MrLaterallySupportedr[critical].References.HigherReferenceToText(converter): string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the major-axis laterally unsupported bending fields from MrLaterallyUnsupported
        /// and the intermediate values omega2, omega3, Mu, rt, Lu, Lyr, Myr, Itc and betax. Itc is
        /// stored under the name ICompFlange. criteria is accepted but not read.
        /// </summary>
        private void _ExtractBendingMajorAxisLaterallyUnsupportedCheckResults(IMemberDesignCriteria09 criteria, IMemberDesignResults09 results)
        {
            IBendingCapacities09 bending = results.BendingCapacities;
            IBendingIntermediateResults09 bendingIntermediate = results.BendingIntermediateResults;

            if (bending != null)
            {
                int critical = -1;
                if (bending.MrLaterallyUnsupported != null)
                {
                    critical = bending.MrLaterallyUnsupported.CriticalForce;
                    if (critical > -1)
                    {
                        int bendMajorLatUnsuppCriticalLoadCase = -1;
                        int bendMajorLatUnsuppCriticalSect = -1;
                        if (!double.IsNaN(bending.MrLaterallyUnsupported[critical].Ratio))
                        {
                            // As in the other bending extractors, the load case and section come
                            // from the member lookup on this check's own critical index, which may
                            // differ from the supported-bending index.
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref bendMajorLatUnsuppCriticalLoadCase, ref bendMajorLatUnsuppCriticalSect);
                            _criticalFlexureResults.BendMajorLatUnsuppCriticalLoadCase = bendMajorLatUnsuppCriticalLoadCase;
                            _criticalFlexureResults.BendMajorLatUnsuppCriticalSect = bendMajorLatUnsuppCriticalSect;
                            _criticalFlexureResults.BendMajorLatUnsuppCapacity = bending.MrLaterallyUnsupported[critical].Capacity;
                            _criticalFlexureResults.BendMajorLatUnsuppForce = bending.MrLaterallyUnsupported[critical].Demand;
                            _criticalFlexureResults.BendMajorLatUnsuppCriticalRatio = bending.MrLaterallyUnsupported[critical].Ratio;
                            if (bendingIntermediate.omega2[critical] != null)
                            {
                                _criticalFlexureResults.Omega2 = bendingIntermediate.omega2[critical].Value;
                            }
                            if (bendingIntermediate.omega3[critical] != null)
                            {
                                _criticalFlexureResults.Omega3 = bendingIntermediate.omega3[critical].Value;
                            }
                            if (bendingIntermediate.Mu[critical] != null)
                            {
                                _criticalFlexureResults.Mu = bendingIntermediate.Mu[critical].Value;
                            }
                            if (bendingIntermediate.rt[critical] != null)
                            {
                                _criticalFlexureResults.rt = bendingIntermediate.rt[critical].Value;
                            }
                            if (bendingIntermediate.Lu[critical] != null)
                            {
                                _criticalFlexureResults.Lu = bendingIntermediate.Lu[critical].Value;
                            }
                            if (bendingIntermediate.Lyr[critical] != null)
                            {
                                _criticalFlexureResults.Lyr = bendingIntermediate.Lyr[critical].Value;
                            }
                            if (bendingIntermediate.Myr[critical] != null)
                            {
                                _criticalFlexureResults.Myr = bendingIntermediate.Myr[critical].Value;
                            }
                            if (bendingIntermediate.Itc[critical] != null)
                            {
                                _criticalFlexureResults.ICompFlange = bendingIntermediate.Itc[critical].Value;
                            }
                            if (bendingIntermediate.betax[critical] != null)
                            {
                                _criticalFlexureResults.Betax = bendingIntermediate.betax[critical].Value;
                            }
                            // Runs after the major-axis laterally supported extractor, so a valid
                            // ratio here replaces the class codes that extractor set.
                            GetFlexureClass(bendingIntermediate, critical);
                        }

                        IReferenceConverter converter = new CReferencesCSA_S16_09();
                        // As in the other bending extractors, the clause text is set outside the
                        // NaN test, whenever a governing index exists.
                        _criticalFlexureResults.strBendMajorLatUnsuppCriteria = (bending.MrLaterallyUnsupported[critical].References != null)? bending.MrLaterallyUnsupported[critical].References.HigherReferenceToText(converter): string.Empty;
                    
                    }
                }
            }
        }

        /// <summary>
        /// Fills the minor-axis laterally supported bending fields from MrLaterallySupportedt and
        /// the t-suffixed Mpt, Myet and Set. It is the last bending extractor, so when its ratio is
        /// valid its class codes are the ones the caller finally sees.
        /// </summary>
        private void _ExtractBendingMinorAxisLaterallySupportedCheckResults(IMemberDesignCriteria09 criteria, IMemberDesignResults09 results)
        {
            IBendingCapacities09 bending = results.BendingCapacities;
            IBendingIntermediateResults09 bendingIntermediate = results.BendingIntermediateResults;

            if (bending != null)
            {
                int critical = -1;
                if (bending.MrLaterallySupportedt != null)
                {
                    critical = bending.MrLaterallySupportedt.CriticalForce;
                    if (critical > -1)
                    {
                        int bendMinorLatSuppCriticalLoadCase = -1;
                        int bendMinorLatSuppCriticalSect = -1;
                        if (!double.IsNaN(bending.MrLaterallySupportedt[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref bendMinorLatSuppCriticalLoadCase, ref bendMinorLatSuppCriticalSect);
                            _criticalFlexureResults.BendMinorLatSuppCriticalLoadCase = bendMinorLatSuppCriticalLoadCase;
                            _criticalFlexureResults.BendMinorLatSuppCriticalSect = bendMinorLatSuppCriticalSect;
                            _criticalFlexureResults.BendMinorLatSuppCapacity = bending.MrLaterallySupportedt[critical].Capacity;
                            _criticalFlexureResults.BendMinorLatSuppForce = bending.MrLaterallySupportedt[critical].Demand;
                            _criticalFlexureResults.BendMinorLatSuppCriticalRatio = bending.MrLaterallySupportedt[critical].Ratio;
                            if (bendingIntermediate.Mpt[critical] != null)
                            {
                                _criticalFlexureResults.PlasticMomentResistanceT = bendingIntermediate.Mpt[critical].Value;
                            }
                            if (bendingIntermediate.Myet[critical] != null)
                            {
                                _criticalFlexureResults.YieldMomentResistanceT = bendingIntermediate.Myet[critical].Value;
                            }
                            if (bendingIntermediate.Set[critical] != null)
                            {
                                _criticalFlexureResults.EffectiveSectionModT = bendingIntermediate.Set[critical].Value;
                            }
                            // Class codes come from the same classification arrays as the
                            // major-axis checks, read at the minor-axis critical index.
                            GetFlexureClass(bendingIntermediate, critical);
                        }

                        IReferenceConverter converter = new CReferencesCSA_S16_09();
                        // The clause text is set whenever critical is above -1, independent of the
                        // NaN test, matching the other two bending extractors.
                        _criticalFlexureResults.strBendMinorLatSuppCriteria = (bending.MrLaterallySupportedt[critical].References != null)? bending.MrLaterallySupportedt[critical].References.HigherReferenceToText(converter): string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the cross-sectional compression-plus-bending interaction fields, all with a CS
        /// suffix, from AxialCompressionAndBendingCrossSectional and the combined-force
        /// intermediate arrays. Arrays without a CrossSection suffix (Cf, Mfr, Mft, Omega1r,
        /// Omega1t, Cer, Cet, kr, kt) are shared with other interaction checks and are read here at
        /// this check's own critical index.
        /// </summary>
        private void _ExtractFlexureCompressionCrossSectionalInteractionCheckResults(IMemberDesignResults09 results)
        {
            ICombinedForcesCapacities09 combinedResults = results.CombinedForcesCapacities;
            ICombinedForcesIntermediateResults09 combinedIntermedResults = results.CombinedForcesIntermediateResults;

            if (combinedResults != null)
            {
                int critical = -1;
                if (combinedResults.AxialCompressionAndBendingCrossSectional != null)
                {
                    critical = combinedResults.AxialCompressionAndBendingCrossSectional.CriticalForce;
                    if (critical > -1)
                    {
                        int flexCompCrosSecInterCriticalLoadCase = -1;
                        int flexCompCrosSecInterCriticalSect = -1;
                        if (!double.IsNaN(combinedResults.AxialCompressionAndBendingCrossSectional[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref flexCompCrosSecInterCriticalLoadCase, ref flexCompCrosSecInterCriticalSect);
                            _criticalInteractionResults.FlexCompCrosSecInterCriticalLoadCase = flexCompCrosSecInterCriticalLoadCase;
                            _criticalInteractionResults.FlexCompCrosSecInterCriticalSect = flexCompCrosSecInterCriticalSect;
                            _criticalInteractionResults.FlexCompCrosSecInterCriticalRatio = combinedResults.AxialCompressionAndBendingCrossSectional[critical].Ratio;
                                                        // BetaCS is reset to -1 before the lookup, so a
                                                        // missing BetaCrossSection entry marshals as -1
                                                        // rather than a stale value. None of the other CS
                                                        // fields gets such a reset.
                                                        _criticalInteractionResults.BetaCS = -1;
                            if(combinedIntermedResults.BetaCrossSection[critical] != null)
                            {
                                _criticalInteractionResults.BetaCS = combinedIntermedResults.BetaCrossSection[critical].Value;
                            }
                            // Cf, Mfr and Mft are read unconditionally from the combined-force
                            // intermediate arrays once the ratio is valid. Each is copied only
                            // when its entry exists.
                            if(combinedIntermedResults.Cf[critical] != null)
                            {
                                _criticalInteractionResults.CfCS = combinedIntermedResults.Cf[critical].Value;
                            }
                            if (combinedIntermedResults.Mfr[critical] != null)
                            {
                                _criticalInteractionResults.MfRCS = combinedIntermedResults.Mfr[critical].Value;
                            }
                            if (combinedIntermedResults.Mft[critical] != null)
                            {
                                _criticalInteractionResults.MfTCS = combinedIntermedResults.Mft[critical].Value;
                            }
                            if (combinedIntermedResults.CrCrossSection[critical] != null)
                            {
                                _criticalInteractionResults.CrCS = combinedIntermedResults.CrCrossSection[critical].Value;
                            }
                            if (combinedIntermedResults.MrrCrossSection[critical] != null)
                            {
                                _criticalInteractionResults.MrRCS = combinedIntermedResults.MrrCrossSection[critical].Value;
                            }
                            if (combinedIntermedResults.MrtCrossSection[critical] != null)
                            {
                                _criticalInteractionResults.MrTCS = combinedIntermedResults.MrtCrossSection[critical].Value;
                            }
                            // The U1 factors come from the CrossSection-suffixed arrays. The
                            // member and LTB extractors read their own U1 arrays.
                            if (combinedIntermedResults.U1rCrossSection[critical] != null)
                            {
                                _criticalInteractionResults.U1RCS = combinedIntermedResults.U1rCrossSection[critical].Value;
                            }
                            if (combinedIntermedResults.U1tCrossSection[critical] != null)
                            {
                                _criticalInteractionResults.U1TCS = combinedIntermedResults.U1tCrossSection[critical].Value;
                            }
                            if (combinedIntermedResults.Omega1r[critical] != null)
                            {
                                _criticalInteractionResults.Omega1RCS = combinedIntermedResults.Omega1r[critical].Value;
                            }
                            if (combinedIntermedResults.Omega1t[critical] != null)
                            {
                                _criticalInteractionResults.Omega1TCS = combinedIntermedResults.Omega1t[critical].Value;
                            }
                            if (combinedIntermedResults.Cer[critical] != null)
                            {
                                _criticalInteractionResults.CeRCS = combinedIntermedResults.Cer[critical].Value;
                            }
                            if (combinedIntermedResults.Cet[critical] != null)
                            {
                                _criticalInteractionResults.CeTCS = combinedIntermedResults.Cet[critical].Value;
                            }
                            // kr and kt feed KRCS and KTCS here; the member extractor reads the
                            // same arrays into KRMemb and KTMemb.
                            if (combinedIntermedResults.kr[critical] != null)
                            {
                                _criticalInteractionResults.KRCS = combinedIntermedResults.kr[critical].Value;
                            }
                            if (combinedIntermedResults.kt[critical] != null)
                            {
                                _criticalInteractionResults.KTCS = combinedIntermedResults.kt[critical].Value;
                            }

                            IReferenceConverter converter = new CReferencesCSA_S16_09();
                            _criticalInteractionResults.strFlexCompCrosSecInterCriteria = (combinedResults.AxialCompressionAndBendingCrossSectional[critical].References != null)? combinedResults.AxialCompressionAndBendingCrossSectional[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the member-strength compression-plus-bending fields, with a Memb suffix, from
        /// AxialCompressionAndBendingMember. It reads Beta, U1rMember, U1tMember and CrMember,
        /// while the moment resistances come from MrrCrossSection and MrtCrossSection, the same
        /// arrays the cross-sectional extractor uses.
        /// </summary>
        private void _ExtractFlexureCompressionMemberInteractionCheckResults(IMemberDesignResults09 results)
        {
            ICombinedForcesCapacities09 combinedResults = results.CombinedForcesCapacities;
            ICombinedForcesIntermediateResults09 combinedIntermedResults = results.CombinedForcesIntermediateResults;

            if (combinedResults != null)
            {
                int critical = -1;
                if (combinedResults.AxialCompressionAndBendingMember != null)
                {
                    critical = combinedResults.AxialCompressionAndBendingMember.CriticalForce;
                    if (critical > -1)
                    {
                        int flexCompMembInterCriticalLoadCase = -1;
                        int flexCompMembInterCriticalSect = -1;
                        if (!double.IsNaN(combinedResults.AxialCompressionAndBendingMember[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref flexCompMembInterCriticalLoadCase, ref flexCompMembInterCriticalSect);
                            _criticalInteractionResults.FlexCompMembInterCriticalLoadCase = flexCompMembInterCriticalLoadCase;
                            _criticalInteractionResults.FlexCompMembInterCriticalSect = flexCompMembInterCriticalSect;
                            _criticalInteractionResults.FlexCompMembInterCriticalRatio = combinedResults.AxialCompressionAndBendingMember[critical].Ratio;
                            // BetaMemb is reset to -1 first for the same reason as BetaCS: a
                            // missing Beta entry then reports -1 and not an older value.
                            _criticalInteractionResults.BetaMemb = -1;
                            if (combinedIntermedResults.Beta[critical] != null)
                            {
                                _criticalInteractionResults.BetaMemb = combinedIntermedResults.Beta[critical].Value;
                            }
                            if (combinedIntermedResults.U1rMember[critical] != null)
                            {
                                _criticalInteractionResults.U1RMemb = combinedIntermedResults.U1rMember[critical].Value;
                            }
                            if (combinedIntermedResults.U1tMember[critical] != null)
                            {
                                _criticalInteractionResults.U1TMemb = combinedIntermedResults.U1tMember[critical].Value;
                            }
                            if (combinedIntermedResults.CrMember[critical] != null)
                            {
                                _criticalInteractionResults.CrMemb = combinedIntermedResults.CrMember[critical].Value;
                            }
                            // Omega1, Ce and k values come from the shared arrays, so at equal
                            // critical indices the Memb fields match the CS fields.
                            if (combinedIntermedResults.Omega1r[critical] != null)
                            {
                                _criticalInteractionResults.Omega1RMemb = combinedIntermedResults.Omega1r[critical].Value;
                            }
                            if (combinedIntermedResults.Omega1t[critical] != null)
                            {
                                _criticalInteractionResults.Omega1TMemb = combinedIntermedResults.Omega1t[critical].Value;
                            }
                            if (combinedIntermedResults.Cer[critical] != null)
                            {
                                _criticalInteractionResults.CeRMemb = combinedIntermedResults.Cer[critical].Value;
                            }
                            if (combinedIntermedResults.Cet[critical] != null)
                            {
                                _criticalInteractionResults.CeTMemb = combinedIntermedResults.Cet[critical].Value;
                            }
                            if (combinedIntermedResults.kr[critical] != null)
                            {
                                _criticalInteractionResults.KRMemb = combinedIntermedResults.kr[critical].Value;
                            }
                            if (combinedIntermedResults.kt[critical] != null)
                            {
                                _criticalInteractionResults.KTMemb = combinedIntermedResults.kt[critical].Value;
                            }
                            // The Memb moment resistances are taken from the CrossSection arrays,
                            // so they equal MrRCS and MrTCS when both checks govern at the same
                            // index.
                            if (combinedIntermedResults.MrrCrossSection[critical] != null)
                            {
                                _criticalInteractionResults.MrRMemb = combinedIntermedResults.MrrCrossSection[critical].Value;
                            }
                            if (combinedIntermedResults.MrtCrossSection[critical] != null)
                            {
                                _criticalInteractionResults.MrTMemb = combinedIntermedResults.MrtCrossSection[critical].Value;
                            }
                            IReferenceConverter converter = new CReferencesCSA_S16_09();
                            _criticalInteractionResults.strFlexCompMembInterCriteria = (combinedResults.AxialCompressionAndBendingMember[critical].References != null)? combinedResults.AxialCompressionAndBendingMember[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the lateral-torsional compression-plus-bending fields, with an LTB suffix, from
        /// AxialCompressionAndBendingLTB. The r-axis resistance comes from MrrLTB, while the t-axis
        /// resistance MrTLTB comes from MrtCrossSection. Beta is the same array the member
        /// extractor reads.
        /// </summary>
        private void _ExtractFlexureCompressionLTBInteractionCheckResults(IMemberDesignResults09 results)
        {
            ICombinedForcesCapacities09 combinedResults = results.CombinedForcesCapacities;
            ICombinedForcesIntermediateResults09 combinedIntermedResults = results.CombinedForcesIntermediateResults;

            if (combinedResults != null)
            {
                int critical = -1;
                if (combinedResults.AxialCompressionAndBendingLTB != null)
                {
                    critical = combinedResults.AxialCompressionAndBendingLTB.CriticalForce;
                    if (critical > -1)
                    {
                        int flexCompLTBInterCriticalLoadCase = -1;
                        int flexCompLTBInterCriticalSect = -1;
                        if (!double.IsNaN(combinedResults.AxialCompressionAndBendingLTB[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref flexCompLTBInterCriticalLoadCase, ref flexCompLTBInterCriticalSect);
                            _criticalInteractionResults.FlexCompLTBInterCriticalLoadCase = flexCompLTBInterCriticalLoadCase;
                            _criticalInteractionResults.FlexCompLTBInterCriticalSect = flexCompLTBInterCriticalSect;
                            _criticalInteractionResults.FlexCompLTBInterCriticalRatio = combinedResults.AxialCompressionAndBendingLTB[critical].Ratio;
                            
                            // BetaLTB follows the same -1 reset as the other two beta fields, so
                            // it reports -1 when Beta has no entry at this index.
                            _criticalInteractionResults.BetaLTB = -1;
                            if(combinedIntermedResults.Beta[critical] != null)
                            {
                                _criticalInteractionResults.BetaLTB = combinedIntermedResults.Beta[critical].Value;
                            }
                            if(combinedIntermedResults.U1rLTB[critical] != null)
                            {
                                _criticalInteractionResults.U1RLTB = combinedIntermedResults.U1rLTB[critical].Value;
                            }
                            if(combinedIntermedResults.U1tLTB[critical] != null)
                            {
                                _criticalInteractionResults.U1TLTB = combinedIntermedResults.U1tLTB[critical].Value;
                            }
                            if(combinedIntermedResults.CrLTB[critical] != null)
                            {
                                _criticalInteractionResults.CrLTB = combinedIntermedResults.CrLTB[critical].Value;
                            }
                            // Only the r-axis moment resistance has an LTB-specific array here;
                            // the t-axis value on the next guard is shared with the
                            // cross-sectional check.
                            if(combinedIntermedResults.MrrLTB[critical] != null)
                            {
                                _criticalInteractionResults.MrRLTB = combinedIntermedResults.MrrLTB[critical].Value;
                            }
                            if(combinedIntermedResults.MrtCrossSection[critical] != null)
                            {
                                _criticalInteractionResults.MrTLTB = combinedIntermedResults.MrtCrossSection[critical].Value;
                            }
                            IReferenceConverter converter = new CReferencesCSA_S16_09();
                            _criticalInteractionResults.strFlexCompLTBInterCriteria = (combinedResults.AxialCompressionAndBendingLTB[critical].References != null)? combinedResults.AxialCompressionAndBendingLTB[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the cross-sectional tension-plus-bending fields from
        /// AxialTensionAndBendingCrossSection. The r-axis moment pair Mfr and MrrCrossSection is
        /// stored as Mfz and Mrz, and the t-axis pair Mft and MrtCrossSection as Mfy and Mry. This
        /// is consistent with the critical summary, where Mr maps to Mz and Mt to My.
        /// </summary>
        private void _ExtractFlexureTensionMajorCrossSectionalInteractionCheckResults(IMemberDesignResults09 results)
        {
            ICombinedForcesCapacities09 combinedResults = results.CombinedForcesCapacities;
            ICombinedForcesIntermediateResults09 combinedIntermedResults = results.CombinedForcesIntermediateResults;

            if (combinedResults != null)
            {
                int critical = -1;
                if (combinedResults.AxialTensionAndBendingCrossSection != null)
                {
                    critical = combinedResults.AxialTensionAndBendingCrossSection.CriticalForce;
                    if (critical > -1)
                    {
                        int flexTenRCrosSecInterCriticalLoadCase = -1;
                        int flexTenRCrosSecInterCriticalSect = -1;
                        if (!double.IsNaN(combinedResults.AxialTensionAndBendingCrossSection[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref flexTenRCrosSecInterCriticalLoadCase, ref flexTenRCrosSecInterCriticalSect);
                            _criticalInteractionResults.FlexTenRCrosSecInterCriticalLoadCase = flexTenRCrosSecInterCriticalLoadCase;
                            _criticalInteractionResults.FlexTenRCrosSecInterCriticalSect = flexTenRCrosSecInterCriticalSect;
                            _criticalInteractionResults.FlexTenRCrosSecInterCriticalRatio = combinedResults.AxialTensionAndBendingCrossSection[critical].Ratio;

                            // Tf and Tr are copied only when their entries exist; each absent
                            // entry leaves its field unchanged.
                            if(combinedIntermedResults.Tf[critical] != null)
                            {
                                _criticalInteractionResults.Tf = combinedIntermedResults.Tf[critical].Value;
                            }
                            if(combinedIntermedResults.Tr[critical] != null)
                            {
                                _criticalInteractionResults.Tr = combinedIntermedResults.Tr[critical].Value;
                            }
                            if(combinedIntermedResults.Mfr[critical] != null)
                            {
                                _criticalInteractionResults.Mfz = combinedIntermedResults.Mfr[critical].Value;
                            }
                            if(combinedIntermedResults.MrrCrossSection[critical] != null)
                            {
                                _criticalInteractionResults.Mrz = combinedIntermedResults.MrrCrossSection[critical].Value;
                            }
                            if(combinedIntermedResults.Mft[critical] != null)
                            {
                                _criticalInteractionResults.Mfy = combinedIntermedResults.Mft[critical].Value;
                            }
                            if(combinedIntermedResults.MrtCrossSection[critical] != null)
                            {
                                _criticalInteractionResults.Mry = combinedIntermedResults.MrtCrossSection[critical].Value;
                            }
                            
                            IReferenceConverter converter = new CReferencesCSA_S16_09();
                            _criticalInteractionResults.strFlexTenRCrosSecInterCriteria = (combinedResults.AxialTensionAndBendingCrossSection[critical].References != null)? combinedResults.AxialTensionAndBendingCrossSection[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies only the governing ratio, location and clause text for
        /// AxialTensionAndBendingMember. No demand, capacity or intermediate value is stored, so
        /// the combined-force intermediate results are not fetched here.
        /// </summary>
        private void _ExtractFlexureTensionMemberInteractionCheckResults(IMemberDesignResults09 results)
        {
            ICombinedForcesCapacities09 combinedResults = results.CombinedForcesCapacities;
            
            if (combinedResults != null)
            {
                int critical = -1;
                if (combinedResults.AxialTensionAndBendingMember != null)
                {
                    critical = combinedResults.AxialTensionAndBendingMember.CriticalForce;
                    if (critical > -1)
                    {
                        int flexTenMembInterCriticalLoadCase = -1;
                        int flexTenMembInterCriticalSect = -1;
                        // A NaN ratio leaves FlexTenMembInterCriticalLoadCase at -1 and skips the
                        // clause text as well.
                        if (!double.IsNaN(combinedResults.AxialTensionAndBendingMember[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref flexTenMembInterCriticalLoadCase, ref flexTenMembInterCriticalSect);
                            _criticalInteractionResults.FlexTenMembInterCriticalLoadCase = flexTenMembInterCriticalLoadCase;
                            _criticalInteractionResults.FlexTenMembInterCriticalSect = flexTenMembInterCriticalSect;
                            _criticalInteractionResults.FlexTenMembInterCriticalRatio = combinedResults.AxialTensionAndBendingMember[critical].Ratio;

                            IReferenceConverter converter = new CReferencesCSA_S16_09();

                            _criticalInteractionResults.strFlexTenMembInterCriteria = (combinedResults.AxialTensionAndBendingMember[critical].References != null)? combinedResults.AxialTensionAndBendingMember[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the shear-and-bending interaction from the ShearAndBending list. The values land
        /// in fields named MfRFlexTen, MrRFlexTen, VfTFlexTen and VrTFlexTen, and the moment
        /// resistance is taken from MrrBiaxial rather than a cross-section array.
        /// </summary>
        private void _ExtractFlexureShearInteractionCheckResults(IMemberDesignResults09 results)
        {
            ICombinedForcesCapacities09 combinedResults = results.CombinedForcesCapacities;
            ICombinedForcesIntermediateResults09 combinedIntermedResults = results.CombinedForcesIntermediateResults;

            if (combinedResults != null)
            {
                int critical = -1;
                if (combinedResults.ShearAndBending != null)
                {
                    critical = combinedResults.ShearAndBending.CriticalForce;
                    if (critical > -1)
                    {
                        int flexShearInterCriticalLoadCase = -1;
                        int flexShearInterCriticalSect = -1;
                        if (!double.IsNaN(combinedResults.ShearAndBending[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref flexShearInterCriticalLoadCase, ref flexShearInterCriticalSect);
                            _criticalInteractionResults.FlexShearInterCriticalLoadCase = flexShearInterCriticalLoadCase;
                            _criticalInteractionResults.FlexShearInterCriticalSect = flexShearInterCriticalSect;
                            _criticalInteractionResults.FlexShearInterCriticalRatio = combinedResults.ShearAndBending[critical].Ratio;
                            // The bending demand and resistance are r-axis values; the shear pair
                            // below comes from the t-suffixed Vft and Vrt arrays of the
                            // combined-force intermediates.
                            if(combinedIntermedResults.Mfr[critical] != null)
                            {
                                _criticalInteractionResults.MfRFlexTen = combinedIntermedResults.Mfr[critical].Value;
                            }
                            if (combinedIntermedResults.MrrBiaxial[critical] != null)
                            {
                                _criticalInteractionResults.MrRFlexTen = combinedIntermedResults.MrrBiaxial[critical].Value;
                            }
                            if(combinedIntermedResults.Vft[critical] != null)
                            {
                                _criticalInteractionResults.VfTFlexTen = combinedIntermedResults.Vft[critical].Value;
                            }
                            if(combinedIntermedResults.Vrt[critical] != null)
                            {
                                _criticalInteractionResults.VrTFlexTen = combinedIntermedResults.Vrt[critical].Value;
                            }
                            IReferenceConverter converter = new CReferencesCSA_S16_09();

                            _criticalInteractionResults.strFlexShearInterCriteria = (combinedResults.ShearAndBending[critical].References != null)? combinedResults.ShearAndBending[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the biaxial bending interaction from BiaxialBending. The r-axis moments come from
        /// Mfr and MrrBiaxial, and the t-axis moments from Mft and MrtCrossSection, so only the
        /// r-axis resistance has a biaxial-specific array.
        /// </summary>
        private void _ExtractBiaxialFlexureInteractionCheckResults(IMemberDesignResults09 results)
        {
            ICombinedForcesCapacities09 combinedResults = results.CombinedForcesCapacities;
            ICombinedForcesIntermediateResults09 combinedIntermedResults = results.CombinedForcesIntermediateResults;

            if (combinedResults != null)
            {
                int critical = -1;
                if (combinedResults.BiaxialBending != null)
                {
                    critical = combinedResults.BiaxialBending.CriticalForce;
                    if (critical > -1)
                    {
                        int biaxialFlexInterCriticalLoadCase = -1;
                        int biaxialFlexInterCriticalSect = -1;
                        // As with every combined check, the values and clause are copied only when
                        // a governing index exists and its ratio is a real number.
                        if (!double.IsNaN(combinedResults.BiaxialBending[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref biaxialFlexInterCriticalLoadCase, ref biaxialFlexInterCriticalSect);
                            _criticalInteractionResults.BiaxialFlexInterCriticalLoadCase = biaxialFlexInterCriticalLoadCase;
                            _criticalInteractionResults.BiaxialFlexInterCriticalSect = biaxialFlexInterCriticalSect;
                            _criticalInteractionResults.BiaxialFlexInterCriticalRatio = combinedResults.BiaxialBending[critical].Ratio;

                            if(combinedIntermedResults.Mfr[critical] != null)
                            {
                                _criticalInteractionResults.MfRBiaxial = combinedIntermedResults.Mfr[critical].Value;
                            }
                            if(combinedIntermedResults.MrrBiaxial[critical] != null)
                            {
                                _criticalInteractionResults.MrRBiaxial = combinedIntermedResults.MrrBiaxial[critical].Value;
                            }
                            if(combinedIntermedResults.Mft[critical] != null)
                            {
                                _criticalInteractionResults.MfTBiaxial = combinedIntermedResults.Mft[critical].Value;
                            }
                            if(combinedIntermedResults.MrtCrossSection[critical] != null)
                            {
                                _criticalInteractionResults.MrTBiaxial = combinedIntermedResults.MrtCrossSection[critical].Value;
                            }

                            IReferenceConverter converter = new CReferencesCSA_S16_09();
                            _criticalInteractionResults.strBiaxialFlexInterCriteria = (combinedResults.BiaxialBending[critical].References != null)? combinedResults.BiaxialBending[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the governing ratio, demand, capacity, location and clause text for the
        /// BendingAndTorsionNormalStressStrength list into the FlexTor fields. No intermediate
        /// values are stored, so the combined-force intermediates are not fetched.
        /// </summary>
        private void _ExtractFlexureTorsionInteractionCheckResults(IMemberDesignResults09 results)
        {
            ICombinedForcesCapacities09 combinedResults = results.CombinedForcesCapacities;
            
            if (combinedResults != null)
            {
                int critical = -1;
                if (combinedResults.BendingAndTorsionNormalStressStrength != null)
                {
                    critical = combinedResults.BendingAndTorsionNormalStressStrength.CriticalForce;
                    if (critical > -1)
                    {
                        int flexTorCriticalLoadCase = -1;
                        int flexTorCriticalSect = -1;
                        if (!double.IsNaN(combinedResults.BendingAndTorsionNormalStressStrength[critical].Ratio))
                        {
                            OwnerMember.GetSectionForceInfoFromIndex(critical, ref flexTorCriticalLoadCase, ref flexTorCriticalSect);
                            _criticalInteractionResults.FlexTorCriticalLoadCase = flexTorCriticalLoadCase;
                            _criticalInteractionResults.FlexTorCriticalSect = flexTorCriticalSect;
                            _criticalInteractionResults.FlexTorCriticalRatio = combinedResults.BendingAndTorsionNormalStressStrength[critical].Ratio;
                            _criticalInteractionResults.FlexTorForce = combinedResults.BendingAndTorsionNormalStressStrength[critical].Demand;
                            _criticalInteractionResults.FlexTorCapacity = combinedResults.BendingAndTorsionNormalStressStrength[critical].Capacity;

                            IReferenceConverter converter = new CReferencesCSA_S16_09();

                            _criticalInteractionResults.strFlexTorInterCriteria = (combinedResults.BendingAndTorsionNormalStressStrength[critical].References != null)? combinedResults.BendingAndTorsionNormalStressStrength[critical].References.HigherReferenceToText(converter): string.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies _criticalResults into the caller's unmanaged block. With fDeleteOld true,
        /// Marshal.StructureToPtr first frees unmanaged data, such as marshaled strings, referenced
        /// by the structure already in the block. The block must therefore be large enough for the
        /// struct's marshaled size and hold either a previously written structure or zeroed memory.
        /// </summary>
        public override void GetCriticalResults(IntPtr resultData)
        {
            try
            {
                Marshal.StructureToPtr(_criticalResults, resultData, true);
            }
            catch (Exception ex)
            {
                // A marshalling failure is logged and swallowed, so the caller's block may be
                // unchanged or partly written, and no error is returned.
                DesignDriver.LogExceptionMessage(string.Format("getting critical results for member at {0} : {1}", OwnerMember.MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Same marshalling contract as GetCriticalResults, applied to the shared compression
        /// struct, which includes the single section-class code set by whichever axis extractor ran
        /// last with a valid ratio.
        /// </summary>
        public override void GetCompressionResults(IntPtr resultData)
        {
            try
            {
                Marshal.StructureToPtr(_criticalCompressionResults, resultData, true);
            }
            catch (Exception ex)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting compression results for member at {0} : {1}", OwnerMember.MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Same marshalling contract, applied to the tension struct that holds both the yielding
        /// and the rupture halves.
        /// </summary>
        public override void GetTensionResults(IntPtr resultData)
        {
            try
            {
                Marshal.StructureToPtr(_criticalTensionResults, resultData, true);
            }
            catch (Exception ex)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting tension results for member at {0} : {1}", OwnerMember.MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Same marshalling contract, applied to the shear struct; the minor-axis half carries no
        /// intermediate values.
        /// </summary>
        public override void GetShearResults(IntPtr resultData)
        {
            try
            {
                Marshal.StructureToPtr(_criticalShearResults, resultData, true);
            }
            catch (Exception ex)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting shear results for member at {0} : {1}", OwnerMember.MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Same marshalling contract, applied to the flexure struct, including the class codes left
        /// by the last valid bending check.
        /// </summary>
        public override void GetFlexureResults(IntPtr resultData)
        {
            try
            {
                Marshal.StructureToPtr(_criticalFlexureResults, resultData, true);
            }
            catch (Exception ex)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting flexure results for member at {0} : {1}", OwnerMember.MemberNo, ex.Message));
            }
        }

        /// <summary>
        /// Results of the bending-and-torsion check are marshalled with the interaction struct
        /// through GetInteractionResults, in the FlexTor fields.
        /// </summary>
        public override void GetTorsionResults(IntPtr resultData)
        {
         
        }

        /// <summary>
        /// Same marshalling contract, applied to the interaction struct that carries every
        /// combined-force check, the bending-and-torsion one included.
        /// </summary>
        public override void GetInteractionResults(IntPtr resultData)
        {
            try
            {
                Marshal.StructureToPtr(_criticalInteractionResults, resultData , true);
            }
            catch (Exception ex)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting interaction results for member at {0} : {1}", OwnerMember.MemberNo, ex.Message));
            }
        }

        public override void GetSpecialResults(string resultName, IntPtr resultData)
        {
            try
            {
              
            }
            catch (Exception ex)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting special results '{2}' for member at {0} : {1}", OwnerMember.MemberNo, ex.Message, resultName));
            }
        }

        /// <summary>
        /// Returns the base class's DesignSectionName unchanged; GetSelectedSectionProperty writes
        /// the same value into the section struct's name field.
        /// </summary>
        public override string GetDesignSectionName()
        {
            return DesignSectionName;
        }

        /// <summary>
        /// Fills a caller-owned section struct in place. The struct is read from sectionData to
        /// learn the requested section type and design code. Then the name and the daSectionProps
        /// array from that struct are filled from SelectedSection, and the whole struct, array
        /// included, is written back. With no selected section nothing is written, so the block
        /// keeps what the caller put there.
        /// </summary>
        public override void GetSelectedSectionProperty(IntPtr sectionData)
        {
            try
            {
                // The incoming block must already hold a valid SectionDataSTRUCT, because its
                // iSectionType and iDesignCode steer the property lookup below.
                MemberDesignInputStructs.SectionDataSTRUCT secPropStruct = (MemberDesignInputStructs.SectionDataSTRUCT)Marshal.PtrToStructure(sectionData, typeof(MemberDesignInputStructs.SectionDataSTRUCT));
                if (SelectedSection != null)
                {
                    // The integer section type from the caller is converted to the SectionTypes
                    // enum before it is passed to the section helper.
                    MemberDesignEnums.SectionTypes type = EnumHelper.ParseEnumValue<MemberDesignEnums.SectionTypes>(secPropStruct.iSectionType);
                    secPropStruct.strSectionName = DesignSectionName;
                    // The property array read from the caller's struct is handed to
                    // SteelSectionHelper.GetSectionDataFromISection together with the selected
                    // section, the parsed type and the caller's design code.
                    SteelSectionHelper.GetSectionDataFromISection(SelectedSection, type, secPropStruct.iDesignCode, secPropStruct.daSectionProps);
                    // fDeleteOld true frees the unmanaged data of the structure read in above,
                    // such as its old name string, before the updated struct with the new name and
                    // properties is written over it.
                    Marshal.StructureToPtr(secPropStruct, sectionData, true);
                }
            }
            catch (Exception ex)
            {
                DesignDriver.LogExceptionMessage(string.Format("getting selected section property for member at {0} : {1}", OwnerMember.MemberNo, ex.Message));
            }
        }



     
    }
}
