using System;
using NORSOK_N_004;
using NORSOKSteelDesign;
using SteelSectionsLibrary;
using Xunit;

namespace SteelDesign.Tests.NORSOK
{
    /// <summary>
    /// NORSOK N-004 tubular member checks. The job goes through CNORSOKSteelDesignWrapperClass in the
    /// order a COM client calls it. Units N and mm. Pipe 500 x 20: A = pi/4 (500^2 - 460^2) =
    /// 30159.3, I = pi/64 (500^4 - 460^4) = 870,095,501, W = I / 250 = 3,480,382, Z = (500^3 -
    /// 460^3) / 6 = 4,610,667, i = sqrt(I / A) = 169.853. S355, E = 210000.
    /// </summary>
    public class NorsokTubularMemberTests
    {
        private const double D = 500.0, T = 20.0, Fy = 355.0, E = 210000.0;
        private static readonly double A = Math.PI / 4 * (D * D - (D - 2 * T) * (D - 2 * T));
        private static readonly double I = Math.PI / 64 * (Math.Pow(D, 4) - Math.Pow(D - 2 * T, 4));
        private static readonly double W = I / (D / 2);
        private static readonly double Z = (Math.Pow(D, 3) - Math.Pow(D - 2 * T, 3)) / 6;

        private static CNORSOKSteelDesignWrapperClass Wrapper(double Ps, double Mr, double Length)
        {
            var wrapper = new CNORSOKSteelDesignWrapperClass();
            wrapper.AddForceID(1);
            wrapper.Ps = Ps;
            wrapper.Mr = Mr;
            wrapper.AssignSection("PIPE500x20", D, T);
            wrapper.Area = A;
            wrapper.IrrP = I;
            wrapper.IttP = I;
            wrapper.SrrPPos = W;
            wrapper.SrrPNeg = W;
            wrapper.SttPPos = W;
            wrapper.SttPNeg = W;
            wrapper.ZrrP = Z;
            wrapper.ZttP = Z;
            wrapper.Fyld = Fy;
            wrapper.Est = E;
            wrapper.Gst = 81000.0;
            wrapper.CreateDesignMemder(Length);
            wrapper.Kez = 1.0;
            wrapper.Key = 1.0;
            wrapper.Cmz = 0.85;
            wrapper.Cmy = 0.85;
            return wrapper;
        }

        private static INORSOKOutputResults Run(CNORSOKSteelDesignWrapperClass wrapper)
        {
            wrapper.DesignMemberWithForceList();
            wrapper.CreateNORSOKOutput();
            return wrapper.OutputResult;
        }

        /// <summary>
        /// L = 10 m, N = 2000 kN compression, Mz = 300 kNm. fcle = 2 0.3 E t / D = 5040 (6.7),
        /// fy / fcle = 0.0704 &lt;= 0.170 so fcl = fy (6.6); lambda_s = 0.265 &lt; 0.5 so gamma_M =
        /// 1.15. lambda = 10000 / (pi 169.853) sqrt(355 / 210000) = 0.7705, fc = (1 - 0.28
        /// lambda^2) 355 = 295.99 (6.3), Nc,Rd = fc A / 1.15 = 7,762,390 (6.2). fy D / (E t) =
        /// 0.0423 &lt;= 0.0517 so fm = Z / W fy (6.9), M_Rd = Z fy / 1.15 = 1,423,292,754 (6.8).
        /// N_E = pi^2 E A / 58.874^2 = 18,033,747. Eq. 6.27: 2e6 / Nc,Rd + 0.85 3e8 / (1 - 2e6 /
        /// N_E) / M_Rd = 0.4592 governs Eq. 6.28: 2e6 / (fcl A / 1.15) + 3e8 / M_Rd = 0.4256.
        /// </summary>
        [Fact]
        public void CompressionAndBendingThroughTheComWrapper()
        {
            var output = Run(Wrapper(-2.0e6, 300.0e6, 10000.0));

            Assert.Equal(2.0e6 / 7762390.13, output.CompressionRatio, 4);
            Assert.Equal(300.0e6 / 1423292753.6, output.BendingRatio, 4);
            Assert.Equal(58.8745, output.KL_RZ, 3);
            Assert.Equal(0.45916, output.AxialBendRatio, 4);
            Assert.Equal("6.3.8.2 Eq. 6.27", output.AxialBendReference);
            Assert.Equal(0.45916, output.CriticalRatio, 4);
            Assert.Equal(0, output.AxialBendLoadUID);
            Assert.Equal(-1, output.AxialBendHydroLoadUID);
        }

        /// <summary>
        /// Tension takes Eq. 6.26: (N / Nt,Rd)^1.75 + M / M_Rd with Nt,Rd = A fy / 1.15 =
        /// 9,310,042: (2e6 / 9,310,042)^1.75 + 0.21078 = 0.27856.
        /// </summary>
        [Fact]
        public void TensionAndBendingUseTheExponentRule()
        {
            var output = Run(Wrapper(2.0e6, 300.0e6, 10000.0));

            Assert.Equal(2.0e6 / 9310041.53, output.TensionRatio, 4);
            Assert.Equal(0.0, output.CompressionRatio, 6);
            Assert.Equal(0.27856, output.AxialBendRatio, 4);
            Assert.Equal("6.3.8.1", output.AxialBendReference);
        }

        /// <summary>
        /// A short member (L = 1 m, lambda = 0.0771) loses little to buckling and the Cm = 0.85 of
        /// Eq. 6.27 lowers its bending term, so Eq. 6.28 governs: 6e6 / 9,310,042 + 3e8 /
        /// 1,423,292,754 = 0.85523.
        /// </summary>
        [Fact]
        public void ShortMemberIsGovernedByLocalBucklingEquation()
        {
            var output = Run(Wrapper(-6.0e6, 300.0e6, 1000.0));

            Assert.Equal(6.0e6 / 9310041.53 + 300.0e6 / 1423292753.6, output.AxialBendRatio, 4);
            Assert.Equal("6.3.8.2 Eq. 6.28", output.AxialBendReference);
        }

        /// <summary>
        /// Beam shear with bending (6.3.8.3), Mz = 300 kNm: V_Rd = A fy / (2 sqrt(3) 1.15) =
        /// 2,687,577. Below 0.4 V_Rd the moment capacity is not reduced, M_Red = M_Rd; above it
        /// M_Red = M_Rd sqrt(1.4 - V_Sd / V_Rd).
        /// </summary>
        [Theory]
        [InlineData(1.0e6, 1.0)]
        [InlineData(2.0e6, 0.80984)]
        public void ShearAboveFourTenthsReducesTheMomentCapacity(double Vt, double Reduction)
        {
            var wrapper = Wrapper(0.0, 300.0e6, 10000.0);
            wrapper.Vt = Vt;
            var output = Run(wrapper);

            double VRd = A * Fy / (2.0 * Math.Sqrt(3.0) * 1.15);
            Assert.Equal(Vt / VRd, wrapper.Results.CombinedShearBendingIntermediateResults.VSd_byVRd[0].Value, 6);
            Assert.Equal(Reduction, wrapper.Results.CombinedShearBendingIntermediateResults.MRed[0].Value / 1423292753.6, 5);
            Assert.Equal(300.0e6 / (1423292753.6 * Reduction), output.ShearBendingRatio, 4);
            Assert.Equal(0, output.ShearBendingLoadUID);
            Assert.Equal("6.3.8.3", wrapper.Results.CombinedShearBendingCapacities.CombinedShearAndBending[0].References.ToTextSeparatedByComma());
        }

        /// <summary>
        /// L = 40 m: lambda = 3.0821 &gt; 1.34, so fc = 0.9 / lambda^2 fcl = 33.635 (6.4) and Nc,Rd
        /// = 33.635 A / 1.15 = 882,108.
        /// </summary>
        [Fact]
        public void SlenderMemberUsesElasticBucklingCurve()
        {
            var output = Run(Wrapper(-0.5e6, 0.0, 40000.0));

            double lambda = 40000.0 / (Math.PI * Math.Sqrt(I / A)) * Math.Sqrt(Fy / E);
            Assert.Equal(3.0821, lambda, 3);
            Assert.Equal(0.5e6 / (0.9 / (lambda * lambda) * Fy * A / 1.15), output.CompressionRatio, 4);
        }

        /// <summary>
        /// Thin wall, D / t = 250 (t = 2): fcle = 2 0.3 210000 / 250 = 504, fy / fcle = 0.7044, so
        /// fcl = (1.047 - 0.274 0.70437) 355 = 303.171 (6.6) and lambda_s = 0.8393 gives gamma_M =
        /// 0.85 + 0.60 0.8393 = 1.3536.
        /// </summary>
        [Fact]
        public void ThinWallRaisesTheMaterialFactor()
        {
            ISectionCH pipe = Sections.CreateCH("PIPE500x2", 500.0, 2.0);
            var code = NORSOKSteelDesign.NORSOKSteelDesign.GetNORSOK_N_004Code();
            var material = code.CreateMaterial("S355");
            material.Fy = Fy;
            material.E = E;
            var member = new CNORSOKMember(pipe, material, 1000.0);

            Assert.Equal(303.171, member.fcl(), 3);
            Assert.Equal(0.85 + 0.60 * Math.Sqrt(355.0 / 504.0), member.GetMaterialFactor(), 6);
        }

        /// <summary>
        /// Hoop check under 1 MPa with rings every 5 m: sigma_p = 1 500 / 40 = 12.5 (6.14); mu =
        /// 5000 / 500 sqrt(50) = 70.71 &gt;= 1.6 D / t = 40, so Ch = 0.44 t / D = 0.0176, fhe = 2
        /// 0.0176 210000 20 / 500 = 295.68 (6.17, 6.18); 0.55 fy &lt; fhe &lt;= 2.44 fy, so fh = 0.7 355
        /// (295.68 / 355)^0.4 = 231.97 (6.16). No axial force or bending: lambda_s^2 = fy / 12.5
        /// 12.5 / fhe = 1.2006 so gamma_M = 1.45, fh,Rd = 159.98 and the ratio 12.5 / 159.98.
        /// </summary>
        [Fact]
        public void HoopStressUnderHydrostaticPressure()
        {
            var wrapper = Wrapper(0.0, 0.0, 10000.0);
            wrapper.HydPress = 1.0;
            wrapper.HYD = 1.0;
            wrapper.STIFF = 5000.0;
            wrapper.DesignMemberWithForceList();

            var hoop = wrapper.Results.HydrostaticCapacities.HydrostaticCapacity[0];
            double fh = 0.7 * 355.0 * Math.Pow(295.68 / 355.0, 0.4);
            Assert.Equal(fh / 1.45, hoop.Value, 3);
            Assert.Equal(12.5 / (fh / 1.45), hoop.Ratio, 5);
            Assert.Null(wrapper.Results.CombinedWOHydroCapacities.CombinedAxialAndBending[0]);
        }
    }
}
