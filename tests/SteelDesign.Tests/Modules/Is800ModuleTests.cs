/*
 * Runs one IS 800:2007 limit state code check of a rolled I-section tie through the static Module1
 * calls and asserts that yielding of the gross section governs. The test creates the global driver
 * and sends counts, material, one profile table, criteria and constant tension through temporary
 * unmanaged buffers. It then runs the design, drains errors, reads the critical result and
 * destroys the driver in finally. Because every input is in kN and m, stresses are in kN/m²
 * (250000 for 250 MPa) and section properties are in m, m², m³ and m⁴.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Codes.IS800.IS800LSD;
using Bentley.SProStaad.SteelDesign.Common;
using Xunit;

namespace SteelDesign.Tests.Modules
{
    /// <summary>
    /// 010 (IS 800:2007 limit state design) as the analysis engine runs it: 052's Module1 → 049 →
    /// the module → 007, in kN and m.
    /// </summary>
    [Collection("UnitConversions.Units.Current")]
    public class Is800ModuleTests
    {
        /// <summary>
        /// Sole member number.
        /// </summary>
        private const int Member = 1;

        /// <summary>
        /// Output must be copied from the buffer inside call, because the buffer is freed as soon
        /// as call returns.
        /// </summary>
        private static void With<T>(T data, Action<IntPtr> call)
        {
            IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
            try
            {
                Marshal.StructureToPtr(data, buffer, false);
                call(buffer);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        [Fact]
        public unsafe void RolledITie_CodeCheck_GovernedByYieldingOfGrossSection()
        {
            // ISMB 300 (Ag = 56.26 cm²), E250, 3 m, 1000 kN tension. Clause 6.2:
            // Tdg = Ag·fy/γm0 = 0.005626·250000/1.1 = 1278.6 kN → 1000 / 1278.6 = 0.7821.
            // Clause 6.3.1 (An = NSF·Ag, α = 0.8): 0.8·0.005626·410000/1.25 = 1476.3 kN is larger,
            // block shear is skipped without areas, and L/r = 3/0.0284 = 106 is under 400.
            Assert.Equal(1, Module1.CREATESTEELDESIGNDRIVER((int)MemberDesignEnums.DesignCodeTypes.IS_800_2007_LSD, (int)MemberDesignEnums.DesignMethodsTypes.LRFD, 0));
            try
            {
                Module1.SETDESIGNMODE((int)MemberDesignEnums.DesignModeTypes.CodeCheckMode);
                Module1.SETTOTALMEMBERCOUNT(1);
                Module1.SETTOTALLOADCASECOUNT(1);
                Module1.SETMAXMEMBERSECTIONCOUNT(2);
                Module1.ISMEMBERTAPERED(false);
                Module1.ISMEMBERPHYSICAL(false);
                Module1.ISSEISMICPROVISION(false);
                // 3 m span, with two sections at 0 and 3.
                Module1.SETMEMBERLENGTH(Member, 3);
                Module1.SETMEMBERSECTIONCOUNT(Member, 2);

                // E250 with fy 250000 and fu 410000 kN/m²; the same two values are repeated in the
                // criteria.
                var material = new MemberDesignInputStructs.MaterialDataSTRUCT { strMaterialName = "E250", dFy = 250000, dFu = 410000, dE = 2.0e8, dG = 7.6923e7, dMu = 0.3 };
                With(material, p => Module1.SETMEMBERMATERIALPROPERTY(Member, (void*)p));

                // ISMB 300 in metres: area 0.005626 m² is the 56.26 cm² Ag of the hand check;
                // unset slots stay 0.
                var props = new double[MemberDesignInputStructs.SectionSlotCount];
                props[(int)SteelSectionDataForMass.d] = 0.300;
                props[(int)SteelSectionDataForMass.bfTop] = props[(int)SteelSectionDataForMass.bfBot] = 0.140;
                props[(int)SteelSectionDataForMass.tw] = 0.0075;
                props[(int)SteelSectionDataForMass.tfTop] = props[(int)SteelSectionDataForMass.tfBot] = 0.0124;
                props[(int)SteelSectionDataForMass.k] = 0.014;
                props[(int)SteelSectionDataForMass.area] = 0.005626;
                props[(int)SteelSectionDataForMass.shear_t] = 0.00225;
                props[(int)SteelSectionDataForMass.shear_s] = 0.003472;
                // Second moments are in m⁴: 8.6036e-5 m⁴ is 8603.6 cm⁴, and 4.539e-6 m⁴ is 453.9
                // cm⁴, so r = sqrt(453.9 / 56.26) = 2.84 cm = 0.0284 m, the radius in the L/r of
                // the hand check.
                props[(int)SteelSectionDataForMass.rr] = props[(int)SteelSectionDataForMass.rrP] = 8.6036e-5;
                props[(int)SteelSectionDataForMass.tt] = props[(int)SteelSectionDataForMass.ttP] = 4.539e-6;
                props[(int)SteelSectionDataForMass.j] = 2.1665e-7;
                props[(int)SteelSectionDataForMass.cw] = 9.386e-8;
                props[(int)SteelSectionDataForMass.s_rrNeg] = props[(int)SteelSectionDataForMass.s_rrPos] = 5.736e-4;
                props[(int)SteelSectionDataForMass.s_rrPNeg] = props[(int)SteelSectionDataForMass.s_rrPPos] = 5.736e-4;
                props[(int)SteelSectionDataForMass.s_ttNeg] = props[(int)SteelSectionDataForMass.s_ttPos] = 6.48e-5;
                props[(int)SteelSectionDataForMass.s_ttPNeg] = props[(int)SteelSectionDataForMass.s_ttPPos] = 6.48e-5;
                props[(int)SteelSectionDataForMass.z_rr] = props[(int)SteelSectionDataForMass.z_rrP] = 6.5174e-4;
                props[(int)SteelSectionDataForMass.z_tt] = props[(int)SteelSectionDataForMass.z_ttP] = 1.119e-4;
                var section = new MemberDesignInputStructs.SectionDataSTRUCT
                {
                    iSectionType = (int)MemberDesignEnums.SectionTypes.WF,
                    iDesignCode = (int)MemberDesignEnums.DesignCodeTypes.IS_800_2007_LSD,
                    nSections = 1,
                    strSectionName = "ISMB300",
                    daSectionProps = props
                };
                Module1.STARTDEFINESECTIONPROFILETABLE(Member, 1);
                With(section, p => Module1.SETMEMBERSECTIONPROPERTY(Member, (void*)p));
                Module1.ENDDEFINESECTIONPROFILETABLE(Member);

                // Alpha 0.8 and NSF 1 give the 6.3.1 rupture capacity of 0.8·0.005626·410000/1.25
                // = 1476.3 kN quoted above; TMAIN 400 is the limit that the L/r of 106 is compared
                // with.
                var criteria = new IS800LSDDesignInputDataStructs.IS800LSD_DesignCriteriaSTRUCT
                {
                    MemberType = IS800LSDDesignInputDataStructs.EMemberType.SimplySupported,
                    Alpha = 0.8, NSF = 1, Fy = 250000, Fu = 410000,
                    Lz = 3, Ly = 3, Lx = 3, Kz = 1, Ky = 1, Kx = 1,
                    Cmz = 0.9, Cmy = 0.9, CmLT = 0.9, TMAIN = 400, MAIN = 180
                };
                With(criteria, p => Module1.SETMEMBERDESIGNCRITERIA(Member, (void*)p));

                for (int i = 0; i < 2; i++)
                {
                    // 1000 kN tension at 0 and 3 m, with no shear or moment.
                    var force = new MemberDesignInputStructs.SectionForceDataSTRUCT { index = i, iLoadCaseNo = 1, iSectionNo = i, dSectionLoc = 3 * i, dPs = 1000 };
                    With(force, p => Module1.SETMEMBERSECTIONFORCESBYLOADCASE(Member, (void*)p));
                }
                Module1.SETMEMBERMAXALLOWABLERATIO(Member, 1.0);
                Module1.STARTMEMBERDESIGN(Member);
                Module1.WAITFORDESIGNCOMPLETION();

                var errors = new List<string>();
                // The count is re-read on each pass; each message is copied to a string and then
                // freed.
                for (int i = 0; i < Module1.GETERRORCOUNT(); i++)
                {
                    sbyte* message = Module1.GETERRORMESSAGEBYINDEX(i);
                    errors.Add(new string(message));
                    Marshal.FreeCoTaskMem((IntPtr)message);
                }
                // Puts the messages, joined by newlines, into the failure text.
                Assert.True(errors.Count == 0, string.Join("\n", errors));
                Assert.Equal(1, Module1.ISMEMBERDESIGNCOMPLETED(Member));
                // Selects table 1, the one defined above, before results are checked.
                Module1.SETSECTIONPROFILETABLEASCURRENT(Member, 1);
                Assert.Equal(1, Module1.ISMEMBERRESULTAVAILABLE(Member));

                var critical = new IS800LSDLocalDesignResults.IS800LSD_CriticalResultLocalSTRUCT { CriticalClause = string.Empty };
                With(critical, p =>
                {
                    Module1.GETMEMBERCRITICALRESULTS(Member, (void*)p);
                    // Copied inside the callback, before With frees the buffer.
                    critical = (IS800LSDLocalDesignResults.IS800LSD_CriticalResultLocalSTRUCT)Marshal.PtrToStructure(p, typeof(IS800LSDLocalDesignResults.IS800LSD_CriticalResultLocalSTRUCT));
                });

                // 1000 / 1278.6 = 0.7821, compared to 4 decimal places.
                Assert.Equal(1000.0 / (0.005626 * 250000 / 1.1), critical.Ratio, 4);
                Assert.Equal(1, critical.CriticalLoadCase);
                // "Sec. 6.2" is the gross-section yielding clause; rupture at 1476.3 kN does not
                // govern.
                Assert.Equal("Sec. 6.2", critical.CriticalClause);
            }
            finally
            {
                // Destroys the driver even after a failed assertion.
                Module1.DESTROYSTEELDESIGNDRIVER();
            }
        }
    }
}
