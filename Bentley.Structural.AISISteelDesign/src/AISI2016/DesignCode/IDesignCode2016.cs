using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2016.DesignCode
{
    /// <summary>
    /// Defines the interface of AISI-2016 Code Implementation
    /// </summary>
    public interface IDesignCode2016
    {
        /// <summary>
        /// Calculate yield moment (Mn = Sfy * Fy )
        /// </summary>
        /// <param name="Sfy"></param>
        /// <param name="Fy"></param>
        /// <returns></returns>
        double FlexureYieldmomentStrength(double Sfy, double Fy);

        /// <summary>
        /// Calculate flexure yielding(initiation of yielding in the tension or compression flange) and global buckling (lateral - torsional buckling) strength
        /// Mne = Sf * Fn or Mne = My
        /// </summary>
        /// <param name="Sf"></param>
        /// <param name="Fn"></param>
        /// <param name="My"></param>
        /// <returns></returns>
        double FlexureYieldingAndGlobalBucklingStrength(double Sf, double Fn, double My);

        /// <summary>
        /// design flexure yielding and global buckling strength
        /// phi_b * Mn
        /// </summary>
        /// <param name="Mn">cacliuate flexure yielding and global buckling strength</param>
        /// <returns></returns>
        double DesignFlexureStrengthYieldingAndGlobalBucklingStrength(double Mn);


        /// <summary>
        /// Flexture local buckling with effective width method
        /// </summary>
        /// <param name="Se">effective section modulus</param>
        /// <param name="Fn">nominal stress</param>
        /// <param name="Set"></param>
        /// <param name="Fy"></param>
        /// <returns></returns>
        double FlexureLocalBucklingWithEffectiveWidthMethod(double Se, double Fn, double Set, double Fy);

        /// <summary>
        /// Flexture local buckling with effective width method at Fy
        /// </summary>
        /// <param name="Set"></param>
        /// <param name="Fy"></param>
        /// <returns></returns>
        double FlexureLocalBucklingWithEffectiveWidthMethodAtFy(double Set, double Fy);

        /// <summary>
        /// Design flexture strength for local buckling strength
        /// phi_b*Mnl
        /// </summary>
        /// <param name="Mn"></param>
        /// <returns></returns>
        double DesignFlexureStrengthLocalBuckling(double Mn);

        /// <summary>
        /// Compreesive yielding and global buckling strength
        /// Pne = Ag * Fn
        /// </summary>
        /// <param name="Ag"></param>
        /// <param name="Fn"></param>
        /// <returns></returns>
        double CompressiveYieldingAndGlobalBucklingStrength(double Ag, double Fn);

        /// <summary>
        /// Design compressive yielding and global buckling strength
        /// phi_c*Pn
        /// </summary>
        /// <param name="Pn"></param>
        /// <returns></returns>
        double DesignCompressiveStrengthYieldingAndGlobalBucklingStrength(double Pn);

        /// <summary>
        /// Compressive local buckling with effective width method
        /// Pne = Ae * Fn
        /// </summary>
        /// <param name="Ae"></param>
        /// <param name="Fn"></param>
        /// <param name="Pne"></param>
        /// <returns></returns>
        double CompressiveLocalBucklingWithEffectiveWidthMethod(double Ae, double Fn, double Pne);

        /// <summary>
        /// Desing compressive strength for linear buckling strength
        /// phi_c*Plb
        /// </summary>
        /// <param name="Pn"></param>
        /// <returns></returns>
        double DesignCompressiveStrengthLocalBuckling(double Pn);

        /// <summary>
        /// Calculate Vcr
        /// </summary>
        /// <param name="E"></param>
        /// <param name="tw"></param>
        /// <param name="h"></param>
        /// <param name="Aw"></param>
        /// <returns></returns>
        double Vcr_Unreinforced(double E, double tw, double h, double Aw);

        /// <summary>
        /// Kv = 5 for the cases and Kv = 5.34 for other cases
        /// </summary>
        /// <returns></returns>
        double Kv_Unreinforced();

        /// <summary>
        /// Calculate Vcr for Unreinforced web
        /// equation F.2-15
        /// </summary>
        /// <param name="E">Young's Modulus</param>
        /// <param name="tw">Thickness of the web</param>
        /// <param name="h">clear distance between flanges measured parallel to plane of web</param>
        /// <param name="Aw">Area of the web element = h * tw</param>
        /// <param name="kv"></param>
        /// <returns></returns>
        double Vcr(double E, double tw, double h, double Aw, double kv);

        /// <summary>
        /// calculate Fcr for Unreinforced Web
        /// </summary>
        /// <param name="E"></param>
        /// <param name="tw"></param>
        /// <param name="h"></param>
        /// <param name="kv"></param>
        /// <returns></returns>
        double Fcr(double E, double tw, double h, double kv);

        /// <summary>
        /// Calculate Vy
        /// </summary>
        /// <param name="Aw">Area of the web element = h * tw</param>
        /// <param name="Fy"></param>
        /// <returns></returns>
        double Vy_YieldShearForce(double Aw, double Fy);

        /// <summary>
        /// Calculate the nominal strength (resistance) of the web, Vn
        /// </summary>
        /// <param name="h"></param>
        /// <param name="tw"></param>
        /// <param name="E"></param>
        /// <param name="Fy"></param>
        /// <param name="kv"></param>
        /// <param name="Vy"></param>
        /// <param name="Vcr"></param>
        /// <returns></returns>
        double NominalShearReinforcedWebVn(double h, double tw, double E, double Fy, double kv, double Vy, double Vcr);

        /// <summary>
        /// Calculate the design shear strength, Vn
        /// phi_v * Vn
        /// </summary>
        /// <param name="Vn"></param>
        /// <returns></returns>
        double DesignShearStrength(double Vn);
        
        /// <summary>
        /// Caluclate Cm Factor, Sec. C1.1.1.2
        /// </summary>
        /// <param name="M1">Smaller moment value</param>
        /// <param name="M2">Larger moment value</param>
        /// <param name="TransverseLoading">Transverse Laoding on a member</param>
        /// <param name="BracedAgainstSidesway">Braced against side sway condition</param>
        /// <returns>calculated Cm result</returns>
        double Cm(double M1, double M2, bool TransverseLoading, bool BracedAgainstSidesway);

        /// <summary>
        /// section E.4.1-1
        /// sum(Pr/(phi_c*Pno)) + (Mrx/(phi_b*Mnxt) + Mry/(phi_b*Mnyt)) 
        /// </summary>
        /// <param name="Mx"></param>
        /// <param name="My"></param>
        /// <param name="T"></param>
        /// <param name="Maxt"></param>
        /// <param name="Mayt"></param>
        /// <param name="Ta"></param>
        /// <returns></returns>
        double CombinedTensileAxialLoadAndBending_1(double Mx, double My, double T,double Maxt, double Mayt, double Ta);


        /// <summary>
        /// section E.4.1-2.
        /// Mx/(phi_b*Mnxt) + My/(phi_b*Mnyt) - (|Pr|/|phi_b*Pnt|)
        /// </summary>
        /// <param name="Mx"></param>
        /// <param name="My"></param>
        /// <param name="T"></param>
        /// <param name="Max"></param>
        /// <param name="May"></param>
        /// <param name="Ta"></param>
        /// <returns></returns>
        double CombinedTensileAxialLoadAndBending_2(double Mx, double My, double T, double Max, double May, double Ta);

        /// <summary>
        /// section E.3.1
        /// Pr/(phi_c * Pn) + ( Mrx/(phi_b*Mnxl) + Mry/(phi_b*Mnyl)) 
        /// Pr/(phi_c * Pn) + ( Mrx/(phi_b*Mnxd) + Mry/(phi_b*Mnyd))
        /// Pr/(phi_c * Pn) + ( Mrx/(phi_b*Mnxt) + Mry/(phi_b*Mnyt))
        /// </summary>
        /// <param name="Mx"></param>
        /// <param name="My"></param>
        /// <param name="P"></param>
        /// <param name="Max"></param>
        /// <param name="May"></param>
        /// <param name="Pa"></param>
        /// <returns></returns>
        double CombinedCompressiveAxialLoadAndBending(double Mx, double My, double P, double Max, double May, double Pa);


        /// <summary>
        /// section F.2.2.2
        /// (M/PhiMno)^2 + (V/PhiVn)^2
        /// </summary>
        /// <param name="M"></param>
        /// <param name="PhiMno"></param>
        /// <param name="V"></param>
        /// <param name="PhiVn"></param>
        /// <returns></returns>
        double BendingAndShearInteraction(double M, double PhiMno, double V, double PhiVn);


        /// <summary>
        /// section F.3.2.2
        /// (M/M0) + (V/V0)^2 
        /// </summary>
        /// <param name="M"></param>
        /// <param name="PhiMno"></param>
        /// <param name="V"></param>
        /// <param name="PhiVn"></param>
        /// <returns></returns>
        double BendingAndShearInteractionForReinforcedWeb(double M, double PhiMno, double V, double PhiVn);

        /// <summary>
        /// F.4.1-1 PhiMalow
        /// </summary>
        /// <returns></returns>
        double GetPhiOmegaBendingAndCripplingInteraction();

        /// <summary>
        /// required second-order flexural strength
        /// Mr = B1 * Mnt + B2 * M1
        /// </summary>
        /// <returns>B1 * Mnt + B2 * M1</returns>
        double RequiredSecondOrderFlexuralStrength(double B1, double B2, double Mnt, double Mlt);


        /// <summary>
        /// required second-order axial strength
        /// Pr = B1 * Pnt + B2 * P1
        /// </summary>
        /// <param name="B2"></param>
        /// <param name="Pnt"></param>
        /// <param name="Plt"></param>
        /// <returns></returns>
        double RequiredSecondOrderAxialStrength(double B2, double Pnt, double Plt);


        /// <summary>
        ///  Moment Amplification Factor B1
        /// </summary>
        /// <param name="Cm"></param>
        /// <param name="Pr"></param>
        /// <param name="Pe1"></param>
        /// <returns></returns>
        double AmplifierFactorB1(double Cm, double Pr, double Pe1);

        /// <summary>
        ///  Moment Amplification Factor B2
        /// </summary>
        /// <param name="SumPntStory">The sum of Pnt for all columns in the story</param>
        /// <param name="SumPeStory"> The sum of Pe2 for all columns in the story</param>
        /// <returns></returns>
        double AmplifierFactorB2(double SumPntStory, double SumPeStory);

        /// <summary>
        ///  Elastic buckling load
        /// </summary>
        /// <param name="E"></param>
        /// <param name="kf">1.2 for out-of-plane buckling of the entire member in the plane parallel to the web </param>
        /// <param name="L"></param>
        /// <param name="K1"></param>
        /// <returns></returns>
        double Pe1(double E, double kf, double L, double K1);

        /// <summary>
        /// calculate lateral story stiffness, Story stiffness is calculated by P-delta*L/delta
        /// </summary>
        /// <param name="Rm"></param>
        /// <param name="SumF">summation of each stories</param>
        /// <param name="L"></param>
        /// <param name="DeltaF">lateral displacement</param>
        /// <returns></returns>
        double Pestory(double Rm, double SumF, double L, double DeltaF);

        /// <summary>
        /// calcuate Rm factor
        /// </summary>
        /// <param name="isBracedFrame"></param>
        /// <param name="Pmf"></param>
        /// <param name="SumPntStory"></param>
        /// <returns></returns>
        double RmFactor(bool isBracedFrame, double Pmf, double SumPntStory);

        /// <summary>
        /// Reduction factor for stiffness rediuction
        /// </summary>
        /// <returns></returns>
        double SectionStiffenessReductionFactor();

        /// <summary>
        /// tau factor for stiffness reduction
        /// </summary>
        /// <param name="Pbar"></param>
        /// <param name="Ag"></param>
        /// <param name="Fy"></param>
        /// <returns></returns>
        double SectionStiffenessTauRedudcitonFactor(double Pbar, double Ag, double Fy);

        /// <summary>
        /// redueced section moment of Inertia
        /// </summary>
        /// <param name="I"></param>
        /// <param name="factor"></param>
        /// <param name="tau"></param>
        /// <returns></returns>
        double StabilityReducedSectionMomentOfInertia(double I, double factor, double tau);

        /// <summary>
        /// reduced section area.
        /// </summary>
        /// <param name="Area"></param>
        /// <param name="factor"></param>
        /// <param name="tau"></param>
        /// <returns></returns>
        double StabilityReducedSectionArea(double Area, double factor, double tau);

        
    }
}
