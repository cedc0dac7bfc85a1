/*
 * Tests that run steel member design through the platform shell and check what the designer writes
 * back onto the member data. Each test builds a section, a material and force lists, and wraps
 * them in per-station member data. It subscribes a designer (AISC 360, AISI or NBR 8800) to a new
 * PlatformService and runs it on that member. It then compares the member's MaxRatio, status and
 * references with a direct call to the code library or with a hand formula. Sections get their
 * double properties from a custom outline, so expected values can read Area, Itt and Irr. The
 * section, copy and material helpers are internal and are also used by Nbr8800Tests and
 * ReportTests.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Bentley.LorneRia.SteelMemberDesign;
using Bentley.LorneRia.SteelMemberDesign.AISC;
using Bentley.LorneRia.SteelMemberDesign.AISI;
using Bentley.Structural.AiscSteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_10;
using Bentley.Structural.AISISteelDesign;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using General.Core;
using NBRSteelDesignLibrary;
using NBRSteelDesignLibrary.NBR_8800_08;
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using SteelDesignLibrary;
using SteelSectionsLibrary;
using Xunit;
using AisiCode = Bentley.LorneRia.SteelMemberDesign.AISI.DesignCode;
using AisiStatus = Bentley.LorneRia.SteelMemberDesign.AISI.DesignStatus;
using DesignCode = Bentley.LorneRia.SteelMemberDesign.DesignCode;
using DesignStatus = Bentley.LorneRia.SteelMemberDesign.DesignStatus;
using CForce = Bentley.Structural.AiscSteelDesign.CForce;
using CForces = Bentley.Structural.AiscSteelDesign.CForces;
using EDesignMethod = Bentley.Structural.AiscSteelDesign.EDesignMethod;

namespace SteelDesign.Tests.MemberDesign
{
    /// <summary>
    /// Part 097: a member designed over its stations as the shell runs the plug-ins (the provider
    /// subscribed to PlatformService, its member data handed to Run). Units N and mm.
    /// </summary>
    public class MemberDesignTests
    {
        /// <summary>
        /// An I section (k = tf) with the properties 002 works out from its outline.
        /// </summary>
        internal static ISectionI I(double d, double bf, double tw, double tf)
        {
            ISectionI section = Sections.CreateI("I", d, bf, tw, tf, tf, tw);
            // The factory's section gets its writable double properties overwritten by those the
            // outline computes, so the tests' formulas read the same Area and inertias the
            // designers use.
            Copy(CustomSections.CreateSectionI("I", d, bf, tw, tf), section);
            return section;
        }

        internal static void Copy(ISectionCustom outline, ISection section)
        {
            // Properties are calculated before they are read; otherwise the copied values would be
            // whatever the outline held before calculation.
            outline.CalculateProperties();
            // GetProperties on an interface type returns only the properties declared on that
            // interface, not on interfaces it inherits. GetValue with an ISection PropertyInfo
            // needs the outline to implement ISection.
            foreach (PropertyInfo p in typeof(ISection).GetProperties())
            {
                // Only writable doubles are copied; read-only, integer, string and other-typed
                // properties keep the factory's values.
                if (p.CanWrite && p.PropertyType == typeof(double))
                    p.SetValue(section, p.GetValue(outline));
            }
        }

        private static void Run(Bentley.LorneRia.Services.IServiceProvider provider, object member)
        {
            // A new shell is made on every call, so no subscription carries over, while the
            // provider object itself can be reused, as the second AISC test does.
            var shell = new Bentley.LorneRia.Services.PlatformService();
            shell.SubscribeServiceProvider(provider);
            // The shell gets a one-element array, so each Run designs exactly one member.
            shell.Run(new[] { member });
        }

        internal static NBRSteelDesignLibrary.IMaterial Steel(INBR_8800Code<IMemberDesign08, IMemberDesignCriteria08, IForce, IForces, IMemberDesignResults08> code)
        {
            NBRSteelDesignLibrary.IMaterial steel = code.CreateMaterial("A572-50");
            // The name only selects the material; strength and stiffness are set explicitly in
            // N/mm²: fy 345, fu 450, E 200000, Poisson 0.3.
            steel.Fy = 345; steel.Fu = 450; steel.E = 200000; steel.Mu = 0.3;
            return steel;
        }

        /// <summary>
        /// A column of one station under an axial force (negative in compression).
        /// </summary>
        private static NBRMemberData NbrColumn(ISection section, double length, double ps)
        {
            var code = NBRSteelDesign.CreateNBR_8800_08Code();
            IForces forces = code.CreateForces();
            // The single load case is added under index 1; Ps is negative for compression, for
            // example −1.0e6 N is 1000 kN.
            forces.Add(1).Ps = ps;
            var station = new DesignStationNBR { Section = section, Material = Steel(code), Forces = forces };
            return new NBRMemberData(new[] { station }, Quantity.FromL(length, LengthUnit.mm), MemberSectionType.Uniform);
        }

        /// <summary>
        /// 360-10 LRFD beam-column (I 300 x 200 x 10 x 20, L 3000, 500 kN compression, 200 kN·m) at
        /// two stations: the member's ratio, load case and clause are those 005 gives for the
        /// governing station when called directly.
        /// </summary>
        [Fact]
        public void Aisc_MemberRatioIsTheCodeLibrarys()
        {
            // References are tracked so the designer and the direct check both fill clause
            // references for the comparison at the end of the test.
            AISCSteelDesign.TrackReferences(true);
            IAISC360_10Code code = AISCSteelDesign.CreateAISC360_10Code(EDesignMethod.LRFD);
            Bentley.Structural.AiscSteelDesign.CMaterial steel = A992(code);
            ISectionI section = I(300, 200, 10, 20);
            Func<double, CForces> forces = mr =>
            {
                CForces list = code.CreateForces();
                CForce force = list.Add(1);
                // Ps is −5.0e5 N (500 kN compression). mr is in N·mm, so 1.0e8 is 100 kN·m and
                // 2.0e8 is 200 kN·m.
                force.Ps = -5.0e5;
                force.Mr = mr;
                // Both the force and its list are finished before being handed to a station or a
                // Check call.
                force.FinishedBuilding();
                list.FinishedBuilding();
                return list;
            };
            // Both stations have the same section and lengths and differ only in moment, so the 50
            // % station with 200 kN·m should govern.
            var stations = new[]
            {
                new DesignStationAISC { Section = section, Material = steel, Forces = forces(1.0e8), AtPercentage = 0, L33 = 3000, L22 = 3000, LbPos = 3000, LbNeg = 3000 },
                new DesignStationAISC { Section = section, Material = steel, Forces = forces(2.0e8), AtPercentage = 50, L33 = 3000, L22 = 3000, LbPos = 3000, LbNeg = 3000 }
            };
            var member = new AISCMemberData(stations, MemberSectionType.Uniform, Quantity.FromL(3000, LengthUnit.mm));

            Run(new MemberDesignAISC360(DesignCode.DESIGNCODE_AISC_10_LRFD, false, false, false, false, EAnalysisType.FirstOrderElastic), member);

            // The direct member gets the same 3000 mm lengths as the stations' L33, L22, LbPos and
            // LbNeg so its results can match the designer's exactly.
            var direct = code.CreateMember(section, steel, 3000);
            direct.Criteria.UnbracedLengthCompressionr = 3000;
            direct.Criteria.UnbracedLengthCompressiont = 3000;
            direct.Criteria.LbPos = 3000;
            direct.Criteria.LbNeg = 3000;
            // Only the 200 kN·m forces are checked; the ratio matches only if the designer reports
            // the governing station, not the first.
            var results = direct.Check(forces(2.0e8));
            Assert.Equal(results.MaxRatio, member.MaxRatio, 9);
            Assert.True(member.MaxRatio > 0.5);
            // Each station's list holds one load case, so the critical combination index is 0.
            Assert.Equal(0, member.CriticalCombo);
            Assert.Equal(DesignStatus.STATUS_OK, member.DesignStatus);
            // The member's property is spelled Refereces in this API; it holds the governing
            // check's references converted to text.
            Assert.Equal(results.Critical[0].References.HigherReferenceToText(code.ReferenceConverter), member.Refereces);
        }

        private static Bentley.Structural.AiscSteelDesign.CMaterial A992(IAISC360_10Code code)
        {
            Bentley.Structural.AiscSteelDesign.CMaterial steel = code.CreateMaterial("A992");
            // Unlike the NBR material, this one also sets Ry 1.1 and shear modulus G 77200, then
            // finishes building before use.
            steel.Fy = 345; steel.Fu = 450; steel.Ry = 1.1; steel.E = 200000; steel.G = 77200; steel.Mu = 0.3;
            steel.FinishedBuilding();
            return steel;
        }

        /// <summary>
        /// One designer runs two members in turn, as the shell does with one provider: the second,
        /// lighter member (I 300 x 200 x 10 x 20, 50 kN·m) gets its own ratio, not the first's.
        /// </summary>
        [Fact]
        public void Aisc_SecondMemberOnSameDesignerGetsItsOwnRatio()
        {
            IAISC360_10Code code = AISCSteelDesign.CreateAISC360_10Code(EDesignMethod.LRFD);
            Bentley.Structural.AiscSteelDesign.CMaterial steel = A992(code);
            ISectionI section = I(300, 200, 10, 20);
            Func<double, CForces> forces = mr =>
            {
                CForces list = code.CreateForces();
                // No axial force is set, so each member is in pure bending at mr.
                list.Add(1).Mr = mr;
                list.FinishedBuilding();
                return list;
            };
            // Each call builds fresh member data, so the heavy and light runs share nothing but
            // the section and material.
            Func<double, AISCMemberData> member = mr => new AISCMemberData(new[]
            {
                new DesignStationAISC { Section = section, Material = steel, Forces = forces(mr), L33 = 3000, L22 = 3000, LbPos = 3000, LbNeg = 3000 }
            }, MemberSectionType.Uniform, Quantity.FromL(3000, LengthUnit.mm));
            // One designer instance runs both members; the light member must not keep the heavy
            // member's 200 kN·m result.
            var designer = new MemberDesignAISC360(DesignCode.DESIGNCODE_AISC_10_LRFD, false, false, false, false, EAnalysisType.FirstOrderElastic);
            AISCMemberData heavy = member(2.0e8), light = member(0.5e8);

            Run(designer, heavy);
            Run(designer, light);

            var direct = code.CreateMember(section, steel, 3000);
            direct.Criteria.UnbracedLengthCompressionr = 3000;
            direct.Criteria.UnbracedLengthCompressiont = 3000;
            direct.Criteria.LbPos = 3000;
            direct.Criteria.LbNeg = 3000;
            // 50 kN·m through the direct check must equal the light member's ratio to 9 decimals.
            Assert.Equal(direct.Check(forces(0.5e8)).MaxRatio, light.MaxRatio, 9);
            Assert.True(light.MaxRatio < heavy.MaxRatio);
        }

        /// <summary>
        /// AISI S100-2004 LRFD, lipped channel 200 x 75 x 20 x 2.5, 40 kN tension: C2 yielding
        /// φt·Tn = 0.90·Ag·Fy governs.
        /// </summary>
        [Fact]
        public void Aisi_TensionMemberYields()
        {
            // Units are a static setting of the AISI library and are set to N and mm before the
            // code is created.
            AISISteelDesign.Configuration.CurrentUnits = UnitConversions.EUnits.N_mm;
            AISISteelDesign.TrackReferences(true);
            var code = AISISteelDesign.CreateAISI_2004Code(Bentley.Structural.AISISteelDesign.EDesignMethod.LRFD);
            ISection section = Sections.CreateColdFormedCWithLips("C200", 200, 75, 20, 2.5, 4);
            // The two factories take the channel dimensions in different orders; the outline's
            // computed properties replace the section's doubles.
            Copy(CustomSections.CreateColdFormedCS("C200", 20, 75, 200, 4, 2.5), section);
            Material steel = code.CreateMaterial("ZAR-345");
            steel.Fy = 345; steel.Fu = 430; steel.E = 200000; steel.G = 77000; steel.Mu = 0.3;
            steel.FinishedBuilding();
            Forces forces = code.CreateForces();
            Force force = forces.Add(1);
            // A positive Ps of 4.0e4 N is 40 kN of tension.
            force.Ps = 4.0e4;
            force.FinishedBuilding();
            forces.FinishedBuilding();
            var member = new AISIMemberData(new[] { new DesignStationAISI { Section = section, Material = steel, Forces = forces } }, Quantity.FromL(2000, LengthUnit.mm));

            Run(new MemberDesignAISI(AisiCode.DESIGNCODE_AISI_04_LRFD), member);

            // The expected ratio uses the copied section.Area, so it follows whatever area the
            // outline calculated.
            Assert.Equal(4.0e4 / (0.90 * section.Area * 345), member.MaxRatio, 6);
            Assert.Equal(AisiStatus.STATUS_OK, member.DesignStatus);
            // For AISI member data the property is spelled References; only that some text was
            // written is checked.
            Assert.False(string.IsNullOrEmpty(member.References));
        }

        /// <summary>
        /// NBR 8800:2008, I 300 x 200 x 10 x 20 rolled (flange b/t 5, web h/tw 26: Q = 1), L 3000,
        /// 1000 kN: Ney = π²·E·Iy/L², λ0 = √(Ag·fy/Ney) ≈ 0.798, χ = 0.658^λ0² (5.3.3), Nc,Rd =
        /// χ·Ag·fy/1.10 ≈ 2595 kN (5.3.2); flexural buckling about the minor axis governs.
        /// </summary>
        [Fact]
        public void Nbr_CompressionMemberAgainstHandCalculation()
        {
            ISectionI section = I(300, 200, 10, 20);
            NBRMemberData member = NbrColumn(section, 3000, -1.0e6);

            Run(new MemberDesignNBR8800(false), member);

            // Itt is used here as the minor-axis inertia Iy. The doc gives Nc,Rd ≈ 2595 kN, so
            // 1000 kN gives a ratio of about 0.385.
            double ney = Math.PI * Math.PI * 200000 * section.Itt / (3000.0 * 3000.0);
            double lambda0 = Math.Sqrt(section.Area * 345 / ney);
            double chi = Math.Pow(0.658, lambda0 * lambda0);
            Assert.InRange(lambda0, 0.79, 0.81);
            Assert.Equal(1.0e6 / (chi * section.Area * 345 / 1.10), member.MaxRatio, 6);
            Assert.Equal(DesignStatus.STATUS_OK, member.DesignStatus);
            // 5.3.2 is the clause of Nc,Rd, which governs this pure compression case.
            Assert.Contains("5.3.2", member.Refereces);
        }

        /// <summary>
        /// The same column under 3000 kN fails: the status is NG and the ratio passes 1.
        /// </summary>
        [Fact]
        public void Nbr_OverloadedMemberFails()
        {
            // At 3000 kN against Nc,Rd ≈ 2595 kN the ratio is about 1.16, above 1.
            NBRMemberData member = NbrColumn(I(300, 200, 10, 20), 3000, -3.0e6);

            Run(new MemberDesignNBR8800(false), member);

            Assert.True(member.MaxRatio > 1.0);
            // A ratio above 1 is what turns the status to NG.
            Assert.Equal(DesignStatus.STATUS_NG, member.DesignStatus);
        }
    }
}
