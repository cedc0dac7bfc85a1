/*
 * Runs one AISC 360-10 LRFD code check of a rolled I-beam through the static Module1 calls and
 * asserts the governing ratio, load case, section and clause. Each input struct is copied into a
 * temporary unmanaged block by With, handed to Module1 as a raw pointer, and freed when the call
 * returns. The driver made by CREATESTEELDESIGNDRIVER is global state that every later call works
 * on, so the finally block destroys it even when an assertion fails. The test sets counts and the
 * member, defines the profile table, then sends criteria and forces, starts the design, waits,
 * drains errors and reads the critical result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05;
using Bentley.SProStaad.SteelDesign.Common;
using Xunit;

namespace SteelDesign.Tests.Modules
{
    /// <summary>
    /// 070 (AISC 360-10) as the analysis engine runs it: 052's Module1 → 049 → the module → 005,
    /// in kip and inch.
    /// </summary>
    public class AiscModuleTests
    {
        /// <summary>
        /// Member number passed to every per-member call; it is the only member, matching
        /// SETTOTALMEMBERCOUNT(1).
        /// </summary>
        private const int Member = 1;

        /// <summary>
        /// Allocates Marshal.SizeOf(T) bytes, marshals data into them, runs call with the pointer
        /// and frees the block in finally, so the pointer is valid only while call runs. A callback
        /// that needs output must read it back with PtrToStructure before it returns.
        /// </summary>
        private static void With<T>(T data, Action<IntPtr> call)
        {
            IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(T)));
            try
            {
                // false because the block is new and holds no earlier structure whose fields would
                // need releasing.
                Marshal.StructureToPtr(data, buffer, false);
                call(buffer);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        [Fact]
        public unsafe void BracedRolledIBeamInTension_CodeCheck_GovernedByH1_1b()
        {
            // W12X26, 144 long, braced every 48 (< Lp = 1.76·ry·sqrt(E/Fy) = 63.7: no LTB), 60 kip
            // tension and 1200 kip-in at mid-span, Fy = 50, LRFD. D2-1: Pc = 0.9·50·7.65 = 344.25;
            // F2-1 (compact flange 8.54 < 9.15, web 47.1 < 90.6): Mc = 0.9·50·37.2 = 1674.
            // Pr/Pc = 0.174 < 0.2, so Eq. H1-1b: 60 / (2·344.25) + 1200 / 1674 = 0.8040.
            Assert.Equal(1, Module1.CREATESTEELDESIGNDRIVER((int)MemberDesignEnums.DesignCodeTypes.AISC_360_2010, (int)MemberDesignEnums.DesignMethodsTypes.LRFD, 0));
            // Driver creation is asserted outside the try, so a failed creation never reaches
            // DESTROYSTEELDESIGNDRIVER.
            try
            {
                Module1.SETDESIGNMODE((int)MemberDesignEnums.DesignModeTypes.CodeCheckMode);
                Module1.SETTOTALMEMBERCOUNT(1);
                Module1.SETTOTALLOADCASECOUNT(1);
                Module1.SETMAXMEMBERSECTIONCOUNT(3);
                Module1.ISMEMBERTAPERED(false);
                Module1.ISMEMBERPHYSICAL(false);
                Module1.ISSEISMICPROVISION(false);
                Module1.SETMEMBERLENGTH(Member, 144);
                Module1.SETMEMBERSECTIONCOUNT(Member, 3);

                // Only Fy = 50 and E = 29000 enter the hand check above (Lp, Pc, Mc); the other
                // material values are set but do not change the expected ratio.
                var material = new MemberDesignInputStructs.MaterialDataSTRUCT { strMaterialName = "STEEL", dFy = 50, dFu = 65, dRy = 1.1, dE = 29000, dG = 11154, dMu = 0.3 };
                With(material, p => Module1.SETMEMBERMATERIALPROPERTY(Member, (void*)p));

                // Slots left unassigned stay 0. W12X26 in inches: area 7.65 gives Pc and z_rr 37.2
                // gives Mc in the expected ratio.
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
                    iDesignCode = (int)MemberDesignEnums.DesignCodeTypes.AISC_360_2010,
                    nSections = 1,
                    strSectionName = "W12X26",
                    daSectionProps = props
                };
                // Table 1 is opened, filled with the one profile and closed before criteria and
                // forces are sent; SETSECTIONPROFILETABLEASCURRENT later selects the same table 1
                // for the results.
                Module1.STARTDEFINESECTIONPROFILETABLE(Member, 1);
                With(section, p => Module1.SETMEMBERSECTIONPROPERTY(Member, (void*)p));
                Module1.ENDDEFINESECTIONPROFILETABLE(Member);

                // K factors of 1 and unbraced compression and torsion lengths of the full 144 in;
                // Unt and Unb of 48 keep Lb under Lp = 63.7. A tensile rupture area factor of 1
                // takes An as Ag.
                var criteria = new AISC36005DesignInputDataStructs.AISC36005_DesignCriteriaSTRUCT
                {
                    Kex = 1, Key = 1, Kez = 1, MajorUnbracedCompressionLength = 144, MinorUnbracedCompressionLength = 144,
                    UnbracedLengthTorsion = 144, Unt = 48, Unb = 48, FactorEffectiveAreaForTensileRupture = 1
                };
                With(criteria, p => Module1.SETMEMBERDESIGNCRITERIA(Member, (void*)p));

                // Simply supported span with a central load: the end shear of 16.6667 times the 72
                // in lever arm gives 1200 kip-in at mid-span, with zero moment at both ends.
                double[] shear = { 16.6667, 0, -16.6667 }, moment = { 0, 1200, 0 };
                for (int i = 0; i < 3; i++)
                {
                    // Stations sit at 72·i = 0, 72 and 144; the 60 kip tension is the same at all
                    // three, and Cb and Cm are all set to 1.
                    var force = new MemberDesignInputStructs.SectionForceDataSTRUCT
                    {
                        index = i, iLoadCaseNo = 1, iSectionNo = i, dSectionLoc = 72 * i, dPs = 60, dVt = shear[i], dMr = moment[i],
                        dMMaxr = 1200, dCBr = 1, dCBt = 1, dCmr = 1, dCmt = 1
                    };
                    With(force, p => Module1.SETMEMBERSECTIONFORCESBYLOADCASE(Member, (void*)p));
                }
                Module1.SETMEMBERMAXALLOWABLERATIO(Member, 1.0);
                Module1.STARTMEMBERDESIGN(Member);
                Module1.WAITFORDESIGNCOMPLETION();

                var errors = new List<string>();
                // GETERRORCOUNT is re-read on each pass. Each message is copied into a managed
                // string before FreeCoTaskMem releases it; swapping the two would read freed
                // memory.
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

                var critical = new AISC36005LocalDesignResults.AISC36005_CriticalResultLocalSTRUCT { CriticalClause = string.Empty };
                With(critical, p =>
                {
                    Module1.GETMEMBERCRITICALRESULTS(Member, (void*)p);
                    // Must run inside the callback because With frees the buffer as soon as it
                    // returns; assigning the captured variable carries the result out.
                    critical = (AISC36005LocalDesignResults.AISC36005_CriticalResultLocalSTRUCT)Marshal.PtrToStructure(p, typeof(AISC36005LocalDesignResults.AISC36005_CriticalResultLocalSTRUCT));
                });

                // 60 / 688.5 = 0.0871 plus 1200 / 1674 = 0.7168 gives 0.8040, compared to 4
                // decimal places.
                Assert.Equal(60 / (2 * 0.9 * 50 * 7.65) + 1200 / (0.9 * 50 * 37.2), critical.Ratio, 4);
                Assert.Equal(1, critical.CriticalLoadCase);
                // 1 is the iSectionNo of the mid-span station, where the 1200 kip-in moment makes
                // the interaction ratio largest.
                Assert.Equal(1, critical.CriticalSection);
                Assert.Equal("Eq. H1-1b", critical.CriticalClause);
            }
            finally
            {
                // Runs even after a failed assertion, so no driver is left for the next test.
                Module1.DESTROYSTEELDESIGNDRIVER();
            }
        }
    }
}
