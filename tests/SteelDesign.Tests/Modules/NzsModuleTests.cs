/*
 * Drives the NZS 3404:1997 design through Module1's exported calls in the order the engine uses
 * them. Each test creates the driver, sets global counts and the member's material, section table,
 * criteria and forces, then starts the design and waits for it. Each input struct reaches the
 * module as a pointer to an unmanaged copy made by With, and the critical result comes back the
 * same way through Critical. The driver is destroyed in finally, so one test's driver never
 * outlives it. The collection attribute makes these tests run one at a time with the other tests
 * of that collection.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Codes.NZS3404.NZS3404_97;
using Bentley.SProStaad.SteelDesign.Common;
using Xunit;

namespace SteelDesign.Tests.Modules
{
    /// <summary>
    /// 071 (NZS 3404:1997) as the analysis engine runs it: 052's Module1 → 049 → the module → 048,
    /// in N and mm.
    /// </summary>
    [Collection("UnitConversions.Units.Current")]
    public class NzsModuleTests
    {
        /// <summary>
        /// The one member number passed to every per-member call; SETTOTALMEMBERCOUNT(1) sizes the
        /// driver for this member alone.
        /// </summary>
        private const int Member = 1;

        /// <summary>
        /// Gives call a pointer to an unmanaged copy of data that lives only for that call, so
        /// anything the module writes must be read back inside call.
        /// </summary>
        private static void With<T>(T data, Action<IntPtr> call)
        {
            // The block is sized by Marshal.SizeOf of the struct type, so it holds exactly one
            // marshalled instance.
            IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
            try
            {
                // False because the block was just allocated and holds no earlier structure to
                // release first.
                Marshal.StructureToPtr(data, buffer, false);
                call(buffer);
            }
            finally
            {
                // Runs even when call or an assertion inside it throws, so the block is released
                // on every path.
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// One member, one load case and two sections, 4000 long, of steel with fy 300 and fu 440.
        /// </summary>
        private static unsafe void StartMember(bool tapered, bool seismic)
        {
            // Global settings for code-check mode: one member, one load case and at most two
            // sections, all set before any per-member call below.
            Module1.SETDESIGNMODE((int)MemberDesignEnums.DesignModeTypes.CodeCheckMode);
            Module1.SETTOTALMEMBERCOUNT(1);
            Module1.SETTOTALLOADCASECOUNT(1);
            Module1.SETMAXMEMBERSECTIONCOUNT(2);
            // Only the tapered and seismic flags differ between the two tests; the member is never
            // marked physical.
            Module1.ISMEMBERTAPERED(tapered);
            Module1.ISMEMBERPHYSICAL(false);
            Module1.ISSEISMICPROVISION(seismic);
            // The length 4000 is also the dSectionLoc of section 1 (4000 x 1), so the two sections
            // sit at the member's two ends.
            Module1.SETMEMBERLENGTH(Member, 4000);
            Module1.SETMEMBERSECTIONCOUNT(Member, 2);
            // Only the first fy and fu entries are filled (300 and 440); the other two entries and
            // all three thicknesses stay zero.
            var material = new NZS340497DesignInputDataStructs.AS_NZS_MaterialDataSTRUCT
            {
                strMaterialName = "STEEL", dE = 200000, dG = 80000, dMu = 0.3,
                dThickness = new double[3], dFy = new double[] { 300, 0, 0 }, dFu = new double[] { 440, 0, 0 }
            };
            With(material, p => Module1.SETMEMBERMATERIALPROPERTY(Member, (void*)p));
        }

        /// <summary>
        /// Marshals an empty critical struct, with its clause string set to empty rather than null,
        /// lets GETMEMBERCRITICALRESULTS fill the buffer, and copies the filled struct back.
        /// </summary>
        private static unsafe NZS340497LocalDesignResults.NZS340497_CriticalResultLocalSTRUCT Critical()
        {
            var critical = new NZS340497LocalDesignResults.NZS340497_CriticalResultLocalSTRUCT { strCriticalClause = string.Empty };
            With(critical, p =>
            {
                Module1.GETMEMBERCRITICALRESULTS(Member, (void*)p);
                // The copy back has to happen inside the lambda, because With frees the buffer as
                // soon as the lambda returns.
                critical = (NZS340497LocalDesignResults.NZS340497_CriticalResultLocalSTRUCT)Marshal.PtrToStructure(p, typeof(NZS340497LocalDesignResults.NZS340497_CriticalResultLocalSTRUCT));
            });
            return critical;
        }

        [Fact]
        public unsafe void RolledIColumn_CodeCheck_GovernedByMinorAxisBuckling()
        {
            // 200UC46.2 (Ag = 5900, Iy = 15.3e6), fy = 300, 4000 long, pinned and braced, 800 kN of
            // compression. Cl.6.3.3 about the minor axis: r = sqrt(15.3e6 / 5900) = 50.924,
            // lambda_n = 4000 / 50.924 x sqrt(300 / 250) = 86.046, alpha_b = 0 (I, kf = 1),
            // eta = 0.00326 (86.046 - 13.5) = 0.23650, xi = ((0.95607)² + 1 + 0.23650) / (2 x 0.95607²)
            // = 1.17640, alpha_c = xi (1 - sqrt(1 - (90 / (xi lambda))²)) = 0.63800,
            // phiNc = 0.9 x 0.63800 x 5900 x 300 = 1016341 N, so 800 kN gives 0.78714. The major axis
            // (0.5825) and the section (800 / 1593 = 0.5022) are lower.
            Assert.Equal(1, Module1.CREATESTEELDESIGNDRIVER((int)MemberDesignEnums.DesignCodeTypes.NZS3404_97, (int)MemberDesignEnums.DesignMethodsTypes.LRFD, 0));
            // The driver is created before try, so finally destroys it only once creation has been
            // asserted.
            try
            {
                StartMember(false, false);

                // Slots not assigned below stay zero. The values are those of 200UC46.2, and 5900
                // is the Ag used in the hand working above.
                var props = new double[MemberDesignInputStructs.SectionSlotCount];
                props[(int)SteelSectionDataForMass.d] = 203;
                props[(int)SteelSectionDataForMass.bfTop] = props[(int)SteelSectionDataForMass.bfBot] = 203;
                props[(int)SteelSectionDataForMass.tw] = 7.3;
                props[(int)SteelSectionDataForMass.tfTop] = props[(int)SteelSectionDataForMass.tfBot] = 11;
                props[(int)SteelSectionDataForMass.k] = 11.4;
                props[(int)SteelSectionDataForMass.area] = 5900;
                props[(int)SteelSectionDataForMass.shear_t] = 1481.9;
                props[(int)SteelSectionDataForMass.shear_s] = 4466;
                // Each pair of related slots gets the same value, so both slots in every pair
                // carry the same section property.
                props[(int)SteelSectionDataForMass.rr] = props[(int)SteelSectionDataForMass.rrP] = 45.9e6;
                props[(int)SteelSectionDataForMass.tt] = props[(int)SteelSectionDataForMass.ttP] = 15.3e6;
                props[(int)SteelSectionDataForMass.j] = 215e3;
                props[(int)SteelSectionDataForMass.cw] = 142e9;
                props[(int)SteelSectionDataForMass.s_rrNeg] = props[(int)SteelSectionDataForMass.s_rrPos] = 452e3;
                props[(int)SteelSectionDataForMass.s_rrPNeg] = props[(int)SteelSectionDataForMass.s_rrPPos] = 452e3;
                props[(int)SteelSectionDataForMass.s_ttNeg] = props[(int)SteelSectionDataForMass.s_ttPos] = 151e3;
                props[(int)SteelSectionDataForMass.s_ttPNeg] = props[(int)SteelSectionDataForMass.s_ttPPos] = 151e3;
                props[(int)SteelSectionDataForMass.z_rr] = props[(int)SteelSectionDataForMass.z_rrP] = 497e3;
                props[(int)SteelSectionDataForMass.z_tt] = props[(int)SteelSectionDataForMass.z_ttP] = 230e3;
                // nSections is 1 here: a rolled section has one profile along the member, unlike
                // the tapered test's 2.
                var section = new MemberDesignInputStructs.SectionDataSTRUCT
                {
                    iSectionType = (int)MemberDesignEnums.SectionTypes.WF,
                    iDesignCode = (int)MemberDesignEnums.DesignCodeTypes.NZS3404_97,
                    nSections = 1,
                    strSectionName = "200UC46.2",
                    daSectionProps = props
                };
                // Table 1 is opened, given its section and closed. SETSECTIONPROFILETABLEASCURRENT
                // later selects the same table before results are read.
                Module1.STARTDEFINESECTIONPROFILETABLE(Member, 1);
                With(section, p => Module1.SETMEMBERSECTIONPROPERTY(Member, (void*)p));
                Module1.ENDDEFINESECTIONPROFILETABLE(Member);

                // Braced and pinned about both axes with ke = 1 and unbraced lengths of 4000. This
                // gives the effective length of 4000 in the working; nLoadCases matches the global
                // count of one.
                var criteria = new NZS340497DesignInputDataStructs.NZS340497_DesignCriteriaSTRUCT
                {
                    MemberFrameTypeZ = NZS340497DesignInputDataStructs.EMemberFrameType.BracedMember,
                    MemberFrameTypeY = NZS340497DesignInputDataStructs.EMemberFrameType.BracedMember,
                    CompressionEndConditionsZ = NZS340497DesignInputDataStructs.ECompressionEndConditions.Pin_Pin,
                    CompressionEndConditionsY = NZS340497DesignInputDataStructs.ECompressionEndConditions.Pin_Pin,
                    ResidualStressCategory = NZS340497DesignInputDataStructs.EResidualStressCategory.HR,
                    MemberDuctileCategory = NZS340497DesignInputDataStructs.EMemberDuctileCategory.Category4,
                    NetSectionFactorTension = 1, NetSectionFactorCompression = 1, KteAxialTension = 1,
                    Kez = 1, Key = 1, UnbracedLenthCompZ = 4000, UnbracedLenthCompY = 4000,
                    Ltor = 4000, UNT = 4000, UNB = 4000, nLoadCases = 1
                };
                With(criteria, p => Module1.SETMEMBERDESIGNCRITERIA(Member, (void*)p));

                // One force record per section (iSectionNo 0 and 1, at 0 and 4000), both in load
                // case 1. The negative dPs is the 800 kN of compression in the working.
                for (int i = 0; i < 2; i++)
                {
                    var force = new NZS340497DesignInputDataStructs.NZS_SectionForceDataSTRUCT { index = i, iLoadCaseNo = 1, iSectionNo = i, dSectionLoc = 4000 * i, dPs = -800000 };
                    With(force, p => Module1.SETMEMBERSECTIONFORCESBYLOADCASE(Member, (void*)p));
                }
                Module1.SETMEMBERMAXALLOWABLERATIO(Member, 1.0);
                // STARTMEMBERDESIGN only starts the run; WAITFORDESIGNCOMPLETION blocks until it
                // ends, and only then are errors and results queried.
                Module1.STARTMEMBERDESIGN(Member);
                Module1.WAITFORDESIGNCOMPLETION();

                var errors = new List<string>();
                // GETERRORCOUNT is called again on each pass. Each message comes back as a C
                // string that the caller frees with FreeCoTaskMem once it is copied into a managed
                // string.
                for (int i = 0; i < Module1.GETERRORCOUNT(); i++)
                {
                    sbyte* message = Module1.GETERRORMESSAGEBYINDEX(i);
                    errors.Add(new string(message));
                    Marshal.FreeCoTaskMem((IntPtr)message);
                }
                // Joining the messages into the assertion text shows every module error when the
                // test fails.
                Assert.True(errors.Count == 0, string.Join("\n", errors));
                Assert.Equal(1, Module1.ISMEMBERDESIGNCOMPLETED(Member));
                // The table has to be current before availability and critical results are asked
                // for.
                Module1.SETSECTIONPROFILETABLEASCURRENT(Member, 1);
                Assert.Equal(1, Module1.ISMEMBERRESULTAVAILABLE(Member));

                var critical = Critical();

                // 800000 / 1016341 = 0.78714, checked to four places.
                Assert.Equal(800000.0 / 1016341.0, critical.Ratio, 4);
                Assert.Equal(1, critical.CriticalLoadCase);
                Assert.Equal("Cl.6.1", critical.strCriticalClause);
            }
            finally
            {
                Module1.DESTROYSTEELDESIGNDRIVER();
            }
        }

        [Fact]
        public unsafe void TaperedMember_SeismicCollation_KeepsGoverningSection()
        {
            // Tapered I 300 -> 900 deep (200 x 12 flanges, 6 web, fy 300, HW), seismic category 3,
            // two sections, each given its own forces: 400 kNm at the shallow end, 1 kNm at the deep
            // end. Shallow end, Cl.8.3.4(b): flange lambda_e 8.855 (non-compact), Ze = 734018 +
            // (14 - 8.855) / 6 x (805464 - 734018) = 795285, phiMs = 0.9 x 300 x Ze, ratio
            // (400e6 / phiMs)^1.4 = 2.3891. The deep end's web slenderness ratio (1.5835) is the
            // larger seismic one, but must not displace the governing shallow end.
            Assert.Equal(1, Module1.CREATESTEELDESIGNDRIVER((int)MemberDesignEnums.DesignCodeTypes.NZS3404_97, (int)MemberDesignEnums.DesignMethodsTypes.LRFD, 0));
            try
            {
                // Both flags are on: a tapered member checked with the seismic provisions.
                StartMember(true, true);
                // Only the end depths (300 and 900), flange widths and thicknesses and the web
                // thickness are given; none of the area, inertia or modulus slots set in the first
                // test are filled.
                var props = new double[MemberDesignInputStructs.SectionSlotCount];
                props[(int)SteelSectionDataForMass.d] = 300;
                props[(int)SteelSectionDataForMass.d_End] = 900;
                props[(int)SteelSectionDataForMass.bfTop] = props[(int)SteelSectionDataForMass.bfBot] = 200;
                props[(int)SteelSectionDataForMass.tfTop] = props[(int)SteelSectionDataForMass.tfBot] = 12;
                props[(int)SteelSectionDataForMass.tw] = 6;
                var section = new MemberDesignInputStructs.SectionDataSTRUCT
                {
                    iSectionType = (int)MemberDesignEnums.SectionTypes.TaperedISection,
                    iDesignCode = (int)MemberDesignEnums.DesignCodeTypes.NZS3404_97,
                    nSections = 2, strSectionName = "TAPER", daSectionProps = props
                };
                Module1.STARTDEFINESECTIONPROFILETABLE(Member, 1);
                With(section, p => Module1.SETMEMBERSECTIONPROPERTY(Member, (void*)p));
                Module1.ENDDEFINESECTIONPROFILETABLE(Member);
                // Full lateral restraint, category 3 and HW, as the working assumes. No end
                // conditions are set, so those fields keep their default enum values.
                var criteria = new NZS340497DesignInputDataStructs.NZS340497_DesignCriteriaSTRUCT
                {
                    MemberFrameTypeZ = NZS340497DesignInputDataStructs.EMemberFrameType.BracedMember,
                    MemberFrameTypeY = NZS340497DesignInputDataStructs.EMemberFrameType.BracedMember,
                    ResidualStressCategory = NZS340497DesignInputDataStructs.EResidualStressCategory.HW,
                    MemberDuctileCategory = NZS340497DesignInputDataStructs.EMemberDuctileCategory.Category3,
                    NetSectionFactorTension = 1, NetSectionFactorCompression = 1, KteAxialTension = 1,
                    Kez = 1, Key = 1, UnbracedLenthCompZ = 4000, UnbracedLenthCompY = 4000,
                    Ltor = 4000, UNT = 4000, UNB = 4000, IsFullLateralRestrained = true, nLoadCases = 1
                };
                With(criteria, p => Module1.SETMEMBERDESIGNCRITERIA(Member, (void*)p));
                // For each section in turn: reset the member's forces, set one record, then fill
                // that section. Section 0 gets dMr = 400e6 and section 1 gets 1e6, while both
                // carry dMMaxr = 400e6 and the seismic flag.
                for (int i = 0; i < 2; i++)
                {
                    Module1.RESETFORCES(Member);
                    var force = new NZS340497DesignInputDataStructs.NZS_SectionForceDataSTRUCT
                    {
                        index = i, iLoadCaseNo = 1, iSectionNo = i, dSectionLoc = 4000 * i,
                        dMr = i == 0 ? 400e6 : 1e6, dMMaxr = 400e6, bIsSeismicProvisionApply = true
                    };
                    With(force, p => Module1.SETMEMBERSECTIONFORCESBYLOADCASE(Member, (void*)p));
                    Module1.FILLSECTIONFORCES(Member, i);
                }
                Module1.SETMEMBERMAXALLOWABLERATIO(Member, 1.0);
                Module1.STARTMEMBERDESIGN(Member);
                Module1.WAITFORDESIGNCOMPLETION();
                // This test reads no error list; it selects the table and goes straight to the
                // critical result.
                Module1.SETSECTIONPROFILETABLEASCURRENT(Member, 1);

                var critical = Critical();

                // Check of the working: phiMs = 0.9 x 300 x 795285 = 214726950, 400e6 / phiMs =
                // 1.86283, and 1.86283^1.4 = 2.38915.
                Assert.Equal(2.38915, critical.Ratio, 5);
                // 0 is both the number and the location of the shallow section where the 400 kNm
                // acts.
                Assert.Equal(0.0, critical.CriticalSection);
            }
            finally
            {
                // Runs even when an assertion fails, so the next test creates its own driver.
                Module1.DESTROYSTEELDESIGNDRIVER();
            }
        }
    }
}
