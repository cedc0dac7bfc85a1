/*
 * Runs one CSA S16-19 code check of a short, laterally restrained rolled I-beam under a central
 * point load through the static Module1 calls and asserts that shear governs. The test first sets
 * the process-wide unit system to kip-inch. It then creates the global driver and sends counts,
 * material, one profile table, criteria and forces through temporary unmanaged buffers. Finally it
 * runs the design, drains errors, reads the critical result and destroys the driver in finally.
 * Membership in the collection named after Units.Current keeps xUnit from running this test in
 * parallel with other tests in that collection, which share the setting.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09;
using Bentley.SProStaad.SteelDesign.Codes.CSA_S16_19;
using Bentley.SProStaad.SteelDesign.Common;
using Xunit;

namespace SteelDesign.Tests.Modules
{
    /// <summary>
    /// 040 (CSA S16-19) as the analysis engine runs it: 052's Module1 → 049 → the module → 035, in
    /// kip and inch (the module takes the process's units; the CSA engine tests switch them to N, mm).
    /// </summary>
    [Collection("UnitConversions.Units.Current")]
    public class CsaModuleTests
    {
        /// <summary>
        /// Sole member number for every per-member call.
        /// </summary>
        private const int Member = 1;

        /// <summary>
        /// The pointer passed to call lives only until call returns, so output must be copied out
        /// inside it.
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
        public unsafe void ShortRolledIBeam_CodeCheck_GovernedByShear()
        {
            // W12X26, 24 long, 140 kip at mid-span (V = 70, M = 840), Fy = 50, top flange braced.
            // Cl. 13.4.1.1: h/w = (12.2 - 2·0.38) / 0.23 = 49.7 ≤ 439·sqrt(5.34 / 345 MPa) = 54.6, so
            // Fs = 0.66·Fy = 33 ksi and Vr = 0.9·(12.2·0.23)·33 = 83.338 kip: 70 / 83.338 = 0.8400.
            // Bending, Cl. 13.5(a): 840 / (0.9·37.2·50) = 0.5018 is lower.
            UnitConversions.Units.Current = UnitConversions.EUnits.kip_in;
            // Units.Current is set before the driver is created, so the module sees kip-inch from
            // its first call; the test does not restore it afterwards.
            Assert.Equal(1, Module1.CREATESTEELDESIGNDRIVER((int)MemberDesignEnums.DesignCodeTypes.CSAS16_19, (int)MemberDesignEnums.DesignMethodsTypes.LRFD, 0));
            try
            {
                Module1.SETDESIGNMODE((int)MemberDesignEnums.DesignModeTypes.CodeCheckMode);
                Module1.SETTOTALMEMBERCOUNT(1);
                Module1.SETTOTALLOADCASECOUNT(1);
                // Three sections, matching the stations at 0, 12 and 24.
                Module1.SETMAXMEMBERSECTIONCOUNT(3);
                Module1.ISMEMBERTAPERED(false);
                Module1.ISMEMBERPHYSICAL(false);
                Module1.ISSEISMICPROVISION(false);
                Module1.SETMEMBERLENGTH(Member, 24);
                Module1.SETMEMBERSECTIONCOUNT(Member, 3);

                // Only Fy = 50 enters the shear and bending resistances above; the hand check
                // converts it to 345 MPa for the web slenderness limit.
                var material = new MemberDesignInputStructs.MaterialDataSTRUCT { strMaterialName = "STEEL", dFy = 50, dFu = 65, dE = 29000, dG = 11154, dMu = 0.3 };
                With(material, p => Module1.SETMEMBERMATERIALPROPERTY(Member, (void*)p));

                // W12X26 in inches: d 12.2 times tw 0.23 is the 2.806 in² shear area used in Vr,
                // and z_rr 37.2 gives the bending resistance.
                var props = new double[MemberDesignInputStructs.SectionSlotCount];
                props[(int)SteelSectionDataForMass.d] = 12.2;
                props[(int)SteelSectionDataForMass.bfTop] = props[(int)SteelSectionDataForMass.bfBot] = 6.49;
                props[(int)SteelSectionDataForMass.tw] = 0.23;
                props[(int)SteelSectionDataForMass.tfTop] = props[(int)SteelSectionDataForMass.tfBot] = 0.38;
                props[(int)SteelSectionDataForMass.k] = 0.68;
                props[(int)SteelSectionDataForMass.area] = 7.65;
                props[(int)SteelSectionDataForMass.shear_t] = 2.806;
                props[(int)SteelSectionDataForMass.shear_s] = 4.933;
                props[(int)SteelSectionDataForMass.rr] = props[(int)SteelSectionDataForMass.rrP] = 204;
                props[(int)SteelSectionDataForMass.tt] = props[(int)SteelSectionDataForMass.ttP] = 17.3;
                props[(int)SteelSectionDataForMass.j] = 0.3;
                props[(int)SteelSectionDataForMass.cw] = 607;
                props[(int)SteelSectionDataForMass.s_rrNeg] = props[(int)SteelSectionDataForMass.s_rrPos] = 33.4;
                props[(int)SteelSectionDataForMass.s_rrPNeg] = props[(int)SteelSectionDataForMass.s_rrPPos] = 33.4;
                props[(int)SteelSectionDataForMass.s_ttNeg] = props[(int)SteelSectionDataForMass.s_ttPos] = 5.34;
                props[(int)SteelSectionDataForMass.s_ttPNeg] = props[(int)SteelSectionDataForMass.s_ttPPos] = 5.34;
                props[(int)SteelSectionDataForMass.z_rr] = props[(int)SteelSectionDataForMass.z_rrP] = 37.2;
                props[(int)SteelSectionDataForMass.z_tt] = props[(int)SteelSectionDataForMass.z_ttP] = 8.17;
                var section = new MemberDesignInputStructs.SectionDataSTRUCT
                {
                    iSectionType = (int)MemberDesignEnums.SectionTypes.WF,
                    iDesignCode = (int)MemberDesignEnums.DesignCodeTypes.CSAS16_19,
                    nSections = 1,
                    strSectionName = "W12X26",
                    daSectionProps = props
                };
                Module1.STARTDEFINESECTIONPROFILETABLE(Member, 1);
                With(section, p => Module1.SETMEMBERSECTIONPROPERTY(Member, (void*)p));
                Module1.ENDDEFINESECTIONPROFILETABLE(Member);

                // Every length is the 24 in span with K = 1; bLateralTorsionalRestraint true
                // stands for the braced top flange, so bending falls to the Cl. 13.5(a) check
                // quoted above. dNSF is 1.
                var criteria = new CSAS1619DesignInputDataStructs.CSAS1619_DesignCriteriaSTRUCT
                {
                    Lz = 24, Ly = 24, Lx = 24, Kz = 1, Ky = 1, Kx = 1, Unt = 24, Unb = 24, dNSF = 1,
                    bLateralTorsionalRestraint = true
                };
                With(criteria, p => Module1.SETMEMBERDESIGNCRITERIA(Member, (void*)p));

                // A central load of 140 gives end shears of ±70 and 70 × 12 = 840 kip-in at
                // mid-span; no axial force is given.
                double[] shear = { 70, 0, -70 }, moment = { 0, 840, 0 };
                for (int i = 0; i < 3; i++)
                {
                    // The peak moment of 840 is also passed as dMaxMom at every station.
                    var force = new MemberDesignInputStructs.SectionForceDataSTRUCT { index = i, iLoadCaseNo = 1, iSectionNo = i, dSectionLoc = 12 * i, dVt = shear[i], dMr = moment[i], dMaxMom = 840 };
                    With(force, p => Module1.SETMEMBERSECTIONFORCESBYLOADCASE(Member, (void*)p));
                }
                Module1.SETMEMBERMAXALLOWABLERATIO(Member, 1.0);
                Module1.STARTMEMBERDESIGN(Member);
                Module1.WAITFORDESIGNCOMPLETION();

                var errors = new List<string>();
                // The count is re-read on each pass; each message is copied to a string before
                // FreeCoTaskMem releases it.
                for (int i = 0; i < Module1.GETERRORCOUNT(); i++)
                {
                    sbyte* message = Module1.GETERRORMESSAGEBYINDEX(i);
                    errors.Add(new string(message));
                    Marshal.FreeCoTaskMem((IntPtr)message);
                }
                Assert.Empty(errors);
                Assert.Equal(1, Module1.ISMEMBERDESIGNCOMPLETED(Member));
                Module1.SETSECTIONPROFILETABLEASCURRENT(Member, 1);
                Assert.Equal(1, Module1.ISMEMBERRESULTAVAILABLE(Member));

                // The result is read through the CSAS1609 critical-result struct, whose clause
                // field is strCriticalClause.
                var critical = new CSAS1609LocalDesignResults.CSAS1609_CriticalResultSTRUCT { strCriticalClause = string.Empty };
                With(critical, p =>
                {
                    Module1.GETMEMBERCRITICALRESULTS(Member, (void*)p);
                    // Copied out inside the callback, before With frees the buffer.
                    critical = (CSAS1609LocalDesignResults.CSAS1609_CriticalResultSTRUCT)Marshal.PtrToStructure(p, typeof(CSAS1609LocalDesignResults.CSAS1609_CriticalResultSTRUCT));
                });

                // 70 / 83.338 = 0.8400, compared to 3 decimal places; bending at 0.5018 does not
                // govern.
                Assert.Equal(70 / (0.9 * 12.2 * 0.23 * 0.66 * 50), critical.Ratio, 3);
                Assert.Equal(1, critical.CriticalLoadCase);
                // Clause of the shear check, which ranks ahead of bending here.
                Assert.Equal("Cl. 13.4.1.1", critical.strCriticalClause);
            }
            finally
            {
                // Destroys the driver even if an assertion fails.
                Module1.DESTROYSTEELDESIGNDRIVER();
            }
        }
    }
}
