/*
 * Runs one AISI S100-16 LRFD code check of a cold-formed lipped channel in pure tension through
 * the static Module1 calls and asserts the ratio, load case and clause. A global driver is created
 * and fed counts, material, a cold-formed profile table, criteria and per-station forces through
 * temporary unmanaged buffers. It is then run, drained of errors and queried, and it is destroyed
 * in finally even when an assertion fails. Only axial force is given, so the ratio comes from the
 * tension checks alone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Codes.AISI2016;
using Bentley.SProStaad.SteelDesign.Common;
using Xunit;

namespace SteelDesign.Tests.Modules
{
    /// <summary>
    /// 031 (AISI S100-16) as the analysis engine runs it: 052's Module1 → 049 → the module → 030, in
    /// kip and inch.
    /// </summary>
    public class AisiModuleTests
    {
        /// <summary>
        /// Sole member number, used by every per-member call.
        /// </summary>
        private const int Member = 1;

        /// <summary>
        /// Each struct is marshaled into a block that is freed as soon as call returns, so results
        /// must be read back inside call.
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
        public unsafe void LippedChannelTie_CodeCheck_GovernedByTensileYielding()
        {
            // C8x2.5x0.1 with 0.75 lips (centre-line area 0.1·(7.9 + 2·2.4 + 2·0.7) = 1.41 in²), Fy 50,
            // Fu 65, 40 kip tension. D2: φt·Tn = 0.90·1.41·50 = 63.45 kip → 40 / 63.45 = 0.6304.
            // D3 (An = NSF·Ag = Ag): 0.75·1.41·65 = 68.74 kip is larger, so yielding (Sec. D2) governs.
            Assert.Equal(1, Module1.CREATESTEELDESIGNDRIVER((int)MemberDesignEnums.DesignCodeTypes.AISI2016, (int)MemberDesignEnums.DesignMethodsTypes.LRFD, 0));
            try
            {
                Module1.SETDESIGNMODE((int)MemberDesignEnums.DesignModeTypes.CodeCheckMode);
                Module1.SETTOTALMEMBERCOUNT(1);
                Module1.SETTOTALLOADCASECOUNT(1);
                // Two sections, one at each end (0 and 120), since the force does not vary along
                // the member.
                Module1.SETMAXMEMBERSECTIONCOUNT(2);
                Module1.ISMEMBERTAPERED(false);
                Module1.ISMEMBERPHYSICAL(false);
                Module1.ISSEISMICPROVISION(false);
                Module1.SETMEMBERLENGTH(Member, 120);
                Module1.SETMEMBERSECTIONCOUNT(Member, 2);

                // Fy 50 and Fu 65 drive the D2 and D3 capacities above; E, G and Mu do not enter
                // this ratio.
                var material = new MemberDesignInputStructs.MaterialDataSTRUCT { strMaterialName = "A653", dFy = 50, dFu = 65, dE = 29500, dG = 11300, dMu = 0.3 };
                With(material, p => Module1.SETMEMBERMATERIALPROPERTY(Member, (void*)p));

                // Cold-formed profiles use their own slot count and slot enum; unset slots stay 0.
                // Dimensions are in inches, and area 1.41 is the centre-line area worked out
                // above.
                var props = new double[MemberDesignInputStructs.CFSectionSlotCount];
                props[(int)CFSteelSectionDataForMass.D] = 8.0;
                props[(int)CFSteelSectionDataForMass.B] = 2.5;
                props[(int)CFSteelSectionDataForMass.d] = 0.75;
                props[(int)CFSteelSectionDataForMass.t] = 0.1;
                props[(int)CFSteelSectionDataForMass.Ri] = 0.1875;
                props[(int)CFSteelSectionDataForMass.area] = 1.41;
                props[(int)CFSteelSectionDataForMass.shear_t] = 0.93;
                props[(int)CFSteelSectionDataForMass.shear_s] = 0.48;
                props[(int)CFSteelSectionDataForMass.rr] = props[(int)CFSteelSectionDataForMass.rrP] = 13.418;
                props[(int)CFSteelSectionDataForMass.tt] = props[(int)CFSteelSectionDataForMass.ttP] = 1.1389;
                props[(int)CFSteelSectionDataForMass.j] = 0.0047;
                // 041 reads slot 15 of a channel as x̄, the web's distance to the centroid.
                props[15] = 0.6968;
                props[(int)CFSteelSectionDataForMass.cw] = 14.349;
                var section = new MemberDesignInputStructs.CFSectionDataSTRUCT
                {
                    iSectionType = (int)MemberDesignEnums.ColdFormedSectionTypes.CFChannelS,
                    iDesignCode = (int)MemberDesignEnums.DesignCodeTypes.AISI2016,
                    nSections = 1,
                    strSectionName = "C8X2.5X0.1",
                    daSectionProps = props
                };
                // The one profile goes into table 1, which is made current again before results
                // are read.
                Module1.STARTDEFINESECTIONPROFILETABLE(Member, 1);
                With(section, p => Module1.SETMEMBERSECTIONPROPERTY(Member, (void*)p));
                Module1.ENDDEFINESECTIONPROFILETABLE(Member);

                // NSF of 1 makes An equal Ag, so the D3 rupture capacity of 68.74 exceeds the D2
                // yield capacity of 63.45. All unbraced lengths equal the 120 in span, and no
                // flange is braced.
                var criteria = new AISI2016DesignInputDataStructs.AISI2016_DesignCriteriaSTRUCT
                {
                    NSF = 1, Kr = 1, Ks = 1, Kt = 1, Length = 120, LbNeg = 120, LbPos = 120,
                    BeamBracedFlange = AISI2016DesignInputDataStructs.EBeamBracedFlange.NoFlange,
                    BeamSpanType = AISI2016DesignInputDataStructs.MemberType.Other,
                    LmUnbracedLengthDistortionalBuckling = 120, UnbracedLengthCompressionr = 120,
                    UnbracedLengthCompressiont = 120, UnbracedLengthTorsions = 120
                };
                With(criteria, p => Module1.SETMEMBERDESIGNCRITERIA(Member, (void*)p));

                for (int i = 0; i < 2; i++)
                {
                    // Constant 40 kip tension at 0 and 120, with no shear or moment.
                    var force = new MemberDesignInputStructs.SectionForceDataSTRUCT { index = i, iLoadCaseNo = 1, iSectionNo = i, dSectionLoc = 120 * i, dPs = 40 };
                    With(force, p => Module1.SETMEMBERSECTIONFORCESBYLOADCASE(Member, (void*)p));
                }
                Module1.SETMEMBERMAXALLOWABLERATIO(Member, 1.0);
                Module1.STARTMEMBERDESIGN(Member);
                Module1.WAITFORDESIGNCOMPLETION();

                var errors = new List<string>();
                // The count is re-read on every pass; each native message is copied into a string
                // and only then freed with FreeCoTaskMem.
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

                var critical = new AISI2016LocalDesignResults.AISI2016_CriticalResultLocalSTRUCT { CriticalClause = string.Empty };
                With(critical, p =>
                {
                    Module1.GETMEMBERCRITICALRESULTS(Member, (void*)p);
                    // Read back before With frees the buffer; the captured variable carries the
                    // copy out.
                    critical = (AISI2016LocalDesignResults.AISI2016_CriticalResultLocalSTRUCT)Marshal.PtrToStructure(p, typeof(AISI2016LocalDesignResults.AISI2016_CriticalResultLocalSTRUCT));
                });

                // 40 / 63.45 = 0.6304, compared to 4 decimal places.
                Assert.Equal(40.0 / (0.90 * 1.41 * 50), critical.Ratio, 4);
                Assert.Equal(1, critical.CriticalLoadCase);
                // "Sec. D2" is the yielding clause, which wins over rupture here.
                Assert.Equal("Sec. D2", critical.CriticalClause);
            }
            finally
            {
                // Destroys the global driver even when an assertion above fails.
                Module1.DESTROYSTEELDESIGNDRIVER();
            }
        }
    }
}
