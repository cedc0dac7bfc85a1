using System;
using NORSOKSteelDesign;
using SteelDesignLibrary;
using SteelSectionsLibrary;

namespace NORSOK_N_004
{
    /// <summary>
    /// A tubular member (circular hollow section) checked by NORSOK N-004, 6.3. Consistent units
    /// (for example N and mm) are assumed. The r axis is the code's z axis and the t axis its y
    /// axis: Mr gives sigma_mz,Sd and Ker the effective length factor about z.
    /// </summary>
    internal class CNORSOKMember : CMember, INORSOKMemberDesignCriteria
    {
        private const double GAMMA_M_TENSION_SHEAR = 1.15;
        private const double CX = 0.3;

        private readonly ISectionCH mSection;
        private readonly INORSOKMaterial mMaterial;

        public CNORSOKMember(ISectionCH Section, INORSOKMaterial Material, double Length)
            : base(Section, Material, Length)
        {
            mSection = Section;
            mMaterial = Material;
        }

        #region Design criteria
        /// <summary>
        /// Set when the member is under hydrostatic pressure (6.3.6, 6.3.9); null otherwise.
        /// </summary>
        public double? Hyd { get; set; }

        /// <summary>
        /// Length between stiffening rings for hoop buckling; 0 takes the member length.
        /// </summary>
        public double Lstiff { get; set; }

        public double PSD { get; set; }

        public double CMy { get; set; } = 0.85;

        public double CMz { get; set; } = 0.85;

        public double Ker { get; set; } = 1.0;

        public double Ket { get; set; } = 1.0;

        /// <summary>
        /// Up to 1.5: Method A (capped-end forces not in the analysis); above: Method B.
        /// </summary>
        public double Mth { get; set; } = 1.0;
        #endregion

        #region Section and material
        private double Fy => mMaterial.Fy;
        private double E => GetMaterialE();
        private double D => mSection.D;
        private double T => mSection.t;
        private double A => GetSectionArea();
        /// <summary>Elastic section modulus W.</summary>
        private double W => GetSectionZrrPPos();
        /// <summary>Plastic section modulus Z.</summary>
        private double Z => GetSectionSrrP();
        private double Ip => GetSectionIrrP() + GetSectionIttP();

        public double GetPSD() => PSD;
        public double GetCmy() => CMy;
        public double GetCmz() => CMz;
        #endregion

        #region Slenderness and local buckling (6.3.3)
        /// <summary>k l / i about z (r axis).</summary>
        public double Klr_z() => Ker * Length / GetSectionRrrP();

        /// <summary>k l / i about y (t axis).</summary>
        public double Klr_y() => Ket * Length / GetSectionRttP();

        /// <summary>
        /// Elastic local buckling strength, Eq. 6.7: fcle = 2 Cx E t / D, Cx = 0.3.
        /// </summary>
        public double fcle() => 2.0 * CX * E * T / D;

        public double Fy_byFcle() => Fy / fcle();

        /// <summary>
        /// Characteristic local buckling strength, Eq. 6.6.
        /// </summary>
        public double fcl()
        {
            double Ratio = Fy_byFcle();
            if (Ratio <= 0.170)
                return Fy;
            if (Ratio <= 1.911)
                return (1.047 - 0.274 * Ratio) * Fy;
            return fcle();
        }

        /// <summary>
        /// Reduced slenderness, Eq. 6.5: (k l / (pi i)) sqrt(fcl / E), the larger of both axes.
        /// </summary>
        public double Lambda() => Math.Max(Klr_z(), Klr_y()) / Math.PI * Math.Sqrt(fcl() / E);

        /// <summary>
        /// Characteristic axial compressive strength, Eqs. 6.3 and 6.4.
        /// </summary>
        public double fc()
        {
            double Lambda2 = Lambda() * Lambda();
            if (Lambda() <= 1.34)
                return (1.0 - 0.28 * Lambda2) * fcl();
            return 0.9 / Lambda2 * fcl();
        }

        /// <summary>Euler buckling strength about y, pi^2 E / (k l / i)^2.</summary>
        public double fE_y() => Math.PI * Math.PI * E / (Klr_y() * Klr_y());

        /// <summary>Euler buckling strength about z.</summary>
        public double fE_z() => Math.PI * Math.PI * E / (Klr_z() * Klr_z());
        #endregion

        #region Material factor (6.3.6)
        /// <summary>
        /// gamma_M = 1.15 for lambda_s &lt; 0.5, 0.85 + 0.60 lambda_s up to 1.0, 1.45 above.
        /// </summary>
        private static double MaterialFactor(double Lambda_s)
        {
            if (Lambda_s < 0.5)
                return 1.15;
            if (Lambda_s <= 1.0)
                return 0.85 + 0.60 * Lambda_s;
            return 1.45;
        }

        /// <summary>
        /// Axial compression and bending without hydrostatic pressure: lambda_s = sqrt(fy / fcle).
        /// </summary>
        public double GetMaterialFactor() => MaterialFactor(Math.Sqrt(Fy_byFcle()));

        public double? GetTensionMaterialFactor() => GAMMA_M_TENSION_SHEAR;

        public double? GetShearMaterialFactor() => GAMMA_M_TENSION_SHEAR;

        /// <summary>
        /// With hydrostatic pressure: lambda_s^2 = fy / sigma_j,Sd (sigma_a,Sd / fcle + sigma_m,Sd /
        /// fcle + sigma_p,Sd / fhe), sigma_j,Sd = sqrt((sigma_a + sigma_m)^2 - (sigma_a + sigma_m)
        /// sigma_p + sigma_p^2). Axial stress counts in compression only. With no stress at all the
        /// factor is 1.15.
        /// </summary>
        public double? GetHydrostaticMaterialFactor(double Ps, double Mr, double Mt, double Psd)
        {
            double Sigma_a = Math.Max(0.0, -Ps) / A;
            double Sigma_m = (double) GetSigma_mSd(Mr, Mt);
            double Sigma_p = Sigma_pSd(Psd);
            double Sigma_x = Sigma_a + Sigma_m;
            double Sigma_j = Math.Sqrt(Sigma_x * Sigma_x - Sigma_x * Sigma_p + Sigma_p * Sigma_p);
            if (Sigma_j <= 0.0)
                return MaterialFactor(0.0);

            double Lambda_s2 = Fy / Sigma_j * (Sigma_a / fcle() + Sigma_m / fcle() + Sigma_p / Fhe());
            return MaterialFactor(Math.Sqrt(Lambda_s2));
        }
        #endregion

        #region Tension, compression, bending, shear (6.3.2 to 6.3.5)
        /// <summary>Eq. 6.1: Nt,Rd = A fy / gamma_M.</summary>
        public double? NtRd() => A * Fy / GAMMA_M_TENSION_SHEAR;

        /// <summary>Eq. 6.2: Nc,Rd = fc A / gamma_M.</summary>
        public double? NcRd() => fc() * A / GetMaterialFactor();

        /// <summary>Eq. 6.29: Ncl,Rd = fcl A / gamma_M.</summary>
        public double NclRd() => fcl() * A / GetMaterialFactor();

        /// <summary>
        /// Characteristic bending strength, Eqs. 6.9 to 6.11, from fy D / (E t).
        /// </summary>
        public double fm()
        {
            double Ratio = Fy * D / (E * T);
            if (Ratio <= 0.0517)
                return Z / W * Fy;
            if (Ratio <= 0.1034)
                return (1.13 - 2.58 * Ratio) * Z / W * Fy;
            return (0.94 - 0.76 * Ratio) * Z / W * Fy;
        }

        /// <summary>Eq. 6.8: M_Rd = fm W / gamma_M.</summary>
        public double? MRd() => fm() * W / GetMaterialFactor();

        /// <summary>Eq. 6.12: V_Rd = A fy / (2 sqrt(3) gamma_M).</summary>
        public double? GetShearCapacity() => A * Fy / (2.0 * Math.Sqrt(3.0) * GAMMA_M_TENSION_SHEAR);

        /// <summary>Eq. 6.13: M_T,Rd = 2 Ip fy / (D sqrt(3) gamma_M).</summary>
        public double? GetTorsionShearCapacity() => 2.0 * Ip * Fy / (D * Math.Sqrt(3.0) * GAMMA_M_TENSION_SHEAR);
        #endregion

        #region Combined axial force and bending (6.3.8)
        public double GetAxialStrengthRatio(double Ps, double AxialCapacity) => Math.Abs(Ps) / AxialCapacity;

        public double GetBendingStrenthRatio(double Mr, double Mt, double BendingCapacity) =>
            Math.Sqrt(Mr * Mr + Mt * Mt) / BendingCapacity;

        /// <summary>
        /// Eq. 6.27: N_Sd / Nc,Rd + 1 / M_Rd sqrt((Cmy My / (1 - N_Sd / N_Ey))^2 + (Cmz Mz / (1 -
        /// N_Sd / N_Ez))^2), N_E = pi^2 E A / (k l / i)^2.
        /// </summary>
        public double GetCombinedCompressionBending1(double Ps, double CompressionCapacity, double Mr, double Mt, double BendingCapacity)
        {
            double N = Math.Abs(Ps);
            double NEy = fE_y() * A;
            double NEz = fE_z() * A;
            double My = CMy * Mt / (1.0 - N / NEy);
            double Mz = CMz * Mr / (1.0 - N / NEz);
            return N / CompressionCapacity + Math.Sqrt(My * My + Mz * Mz) / BendingCapacity;
        }

        /// <summary>
        /// 6.3.8.3: M_Red = M_Rd sqrt(1.4 - V_Sd / V_Rd) for V_Sd &gt;= 0.4 V_Rd; below that M_Rd. A
        /// shear above 1.4 V_Rd leaves no moment capacity.
        /// </summary>
        public double MRed(double MRd, double ShearRatio) =>
            ShearRatio < 0.4 ? MRd : MRd * Math.Sqrt(Math.Max(0.0, 1.4 - ShearRatio));
        #endregion

        #region Hydrostatic pressure (6.3.6)
        /// <summary>Hoop stress, Eq. 6.14: sigma_p,Sd = p_Sd D / (2 t).</summary>
        public double Sigma_pSd(double Psd) => Psd * D / (2.0 * T);

        public double? GetSigmapSd(double Psd) => Sigma_pSd(Psd);

        /// <summary>Capped-end axial compression, taken as 0.5 sigma_p,Sd.</summary>
        public double GetSigma_qSd(double Psd) => 0.5 * Sigma_pSd(Psd);

        public double? GetSigma_aSd(double Ps) => Math.Abs(Ps) / A;

        public double? GetSigma_mySd(double Mt) => Math.Abs(Mt) / W;

        public double? GetSigma_mzSd(double Mr) => Math.Abs(Mr) / W;

        public double? GetSigma_mSd(double Mr, double Mt) => Math.Sqrt(Mr * Mr + Mt * Mt) / W;

        /// <summary>Geometric parameter, Eq. 6.19: mu = L / D sqrt(2 D / t).</summary>
        private double Mu()
        {
            double L = Lstiff > 0.0 ? Lstiff : Length;
            return L / D * Math.Sqrt(2.0 * D / T);
        }

        /// <summary>Eq. 6.18.</summary>
        private double Ch()
        {
            double mu = Mu();
            double DoverT = D / T;
            if (mu >= 1.6 * DoverT)
                return 0.44 * T / D;
            if (mu >= 0.825 * DoverT)
                return 0.44 * T / D + 0.21 * Math.Pow(DoverT, 3) / Math.Pow(mu, 4);
            if (mu >= 1.5)
                return 0.737 / (mu - 0.579);
            return 0.80;
        }

        /// <summary>Elastic hoop buckling strength, Eq. 6.17: fhe = 2 Ch E t / D.</summary>
        public double Fhe() => 2.0 * Ch() * E * T / D;

        /// <summary>Characteristic hoop buckling strength, Eq. 6.16.</summary>
        public double fh()
        {
            double fhe = Fhe();
            if (fhe > 2.44 * Fy)
                return Fy;
            if (fhe > 0.55 * Fy)
                return Math.Min(Fy, 0.7 * Fy * Math.Pow(fhe / Fy, 0.4));
            return fhe;
        }

        /// <summary>Eq. 6.15: fh,Rd = fh / gamma_M.</summary>
        public double? GetFhRd(double Ps, double Mr, double Mt, double Psd) =>
            fh() / (double) GetHydrostaticMaterialFactor(Ps, Mr, Mt, Psd);
        #endregion

        #region Combined forces with hydrostatic pressure (6.3.9)
        /// <summary>
        /// sqrt(1 + 0.09 B^2 - B^(2 eta)) - 0.3 B with B = sigma_p,Sd / fh,Rd (at most 1) and
        /// eta = 5 - 4 fh / fy: the share of the strength left beside the hoop stress.
        /// </summary>
        private double PressureReduction(double Psd, double Ps, double Mr, double Mt)
        {
            double B = Math.Min(1.0, Sigma_pSd(Psd) / (double) GetFhRd(Ps, Mr, Mt, Psd));
            double Eta = 5.0 - 4.0 * fh() / Fy;
            return Math.Sqrt(1.0 + 0.09 * B * B - Math.Pow(B, 2.0 * Eta)) - 0.3 * B;
        }

        /// <summary>Axial tensile strength under pressure: fth,Rd = fy / gamma_M times the reduction.</summary>
        public double? GetFthRd(double Psd, double Ps, double Mr, double Mt) =>
            Fy / (double) GetHydrostaticMaterialFactor(Ps, Mr, Mt, Psd) * PressureReduction(Psd, Ps, Mr, Mt);

        /// <summary>Bending strength under pressure: fmh,Rd = fm / gamma_M times the reduction.</summary>
        public double? GetFmhRd(double Psd, double Ps, double Mr, double Mt) =>
            fm() / (double) GetHydrostaticMaterialFactor(Ps, Mr, Mt, Psd) * PressureReduction(Psd, Ps, Mr, Mt);

        /// <summary>Local buckling strength under pressure: fcl,Rd = fcl / gamma_M.</summary>
        public double? GetFclRd(double Psd, double Ps, double Mr, double Mt) =>
            fcl() / (double) GetHydrostaticMaterialFactor(Ps, Mr, Mt, Psd);

        /// <summary>xi = 1 - 0.28 lambda^2.</summary>
        public double? GetXi() => 1.0 - 0.28 * Lambda() * Lambda();

        /// <summary>
        /// Column buckling strength under pressure. For lambda below 1.34 (1 - 2 sigma_q,Sd /
        /// fcl)^-1/2: fch,Rd = 1 / (2 gamma_M) (xi fcl - 2 sigma_q,Sd + sqrt(xi^2 fcl^2 + 1.12
        /// lambda^2 sigma_q,Sd fcl)); above it 0.9 fcl / (lambda^2 gamma_M).
        /// </summary>
        public double? GetFchRd(double Psd, double Gamma_M)
        {
            double Sigma_q = (double) GetSigma_qSd(Psd);
            double fclValue = fcl();
            double Lambda2 = Lambda() * Lambda();
            double Xi = (double) GetXi();
            if (Lambda() < 1.34 / Math.Sqrt(1.0 - 2.0 * Sigma_q / fclValue))
                return (Xi * fclValue - 2.0 * Sigma_q + Math.Sqrt(Xi * Xi * fclValue * fclValue + 1.12 * Lambda2 * Sigma_q * fclValue)) / (2.0 * Gamma_M);
            return 0.9 * fclValue / (Lambda2 * Gamma_M);
        }
        #endregion
    }
}
