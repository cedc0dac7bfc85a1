using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    /// <summary>
    /// This interface describe all the functions needed by the NzsMemberDesign for the design.
    /// </summary>
    public interface IDesignCode97
    {
        // Axial Tension

        /// <summary>
        /// Function performs the check for Tension Member Design according to Clause 5.1
        /// </summary>
        /// <param name="Ns"></param>
        /// <returns></returns>
        double PhiNs(double Ns);

        /// <summary>
        /// Function to perform design check for Nominal Section Capacity according to Cl.5.2.2 or Cl.7.2 for equal
        /// and unequal angles
        /// </summary>
        /// <param name="kf"></param>
        /// <param name="An"></param>
        /// <param name="Fy"></param>
        /// <returns></returns>
        double Ns(double kf, double An, double Fy);

        /// <summary>
        /// Function to perform design check for Effective Net-Area according to Cl.5.2.3
        /// </summary>
        /// <param name="Ag"></param>
        /// <param name="HolesArea"></param>
        /// <param name="Fy"></param>
        /// <param name="Fu"></param>
        /// <returns></returns>
        double An(double Ag, double HolesArea, double Fy, double Fu);

        /// <summary>
        /// function to perform check for Shear Lag Factor
        /// </summary>
        /// <param name="Ae"></param>
        /// <param name="Ag"></param>
        /// <returns></returns>
        double kf(double Ae, double Ag);

        // Axial Compression

        /// <summary>
        /// Calculates the width reduction factor for circular hollow sections
        /// This function is obsolete and is based on the old code Table 4.7
        /// Please refer to new code for the calculation
        /// </summary>
        /// <returns></returns>
        double lambdaeyCircularHollowSection();

        /// <summary>
        /// Function to perform design check for Effective Width based on Width reduction factor,
        /// this function called for Element under uniform compression.
        /// </summary>
        /// <param name="b"></param>
        /// <param name="Lambdae"></param>
        /// <param name="Lambdaey"></param>
        /// <returns></returns>
        double be(double b, double Lambdae, double Lambdaey);

        /// <summary>
        /// To check for effective Diameter based on Width reduction factor
        /// </summary>
        /// <param name="d"></param>
        /// <param name="Lambdae"></param>
        /// <param name="Lambdaey"></param>
        /// <returns></returns>
        double de(double d, double Lambdae, double Lambdaey);

        /// <summary>
        /// Function to perform design check for Nominal Section Capacity of section in axial
        /// compression.
        /// </summary>
        /// <param name="Ns"></param>
        /// <param name="Alphac"></param>
        /// <returns></returns>
        double Nc(double Ns, double Alphac);

        /// <summary>
        /// Check for Section Check for Axial Compression according to cl.6.2.2
        /// </summary>
        /// <param name="Nc"></param>
        /// <returns></returns>
        double PhiNc(double Nc);

        /// <summary>
        /// Calculate for Compression Member Strength Factor according to Cl.6.3.3(1)
        /// </summary>
        /// <param name="EpsilonFactor"></param>
        /// <param name="Lambda"></param>
        /// <returns></returns>
        double Alphac(double EpsilonFactor, double Lambda);

        /// <summary>
        /// Calculate for Factors Defining Column Curve for I sections, Rectangular/Generalised
        /// I section and Solid Circular/Square bar, single and double channel, T section according
        /// to Cl.6.3.3(1)
        /// </summary>
        /// <param name="kf"></param>
        /// <param name="Shape"></param>
        /// <param name="FlangeThickness"></param>
        /// <param name="ResidualStressCategory"></param>
        /// <returns></returns>
        double Alphab(double kf, SteelSectionsLibrary.EShape Shape, double FlangeThickness,
                                      EResidualStressCategory ResidualStressCategory);

        /// <summary>
        /// Calculate Member Slendernes Factor for Non-Slender Section according to Cl.6.3.3(1)
        /// </summary>
        /// <param name="Lambdan"></param>
        /// <param name="AlphaB"></param>
        /// <returns></returns>
        double Lambda(double Lambdan, double AlphaB);

        /// <summary>
        /// Calculate the compression member slenderness ratio according to Cl.6.3.3(2)
        /// </summary>
        /// <param name="leCompression"></param>
        /// <param name="r"></param>
        /// <param name="kf"></param>
        /// <param name="Fy"></param>
        /// <returns></returns>
        double Lambdan(double leCompression, double r, double kf, double Fy);

        /// <summary>
        /// Calculate the effective length of a compression member
        /// </summary>
        /// <param name="ke"></param>
        /// <param name="SegmentLength"></param>
        /// <returns></returns>
        double leCompression(double ke, double SegmentLength);

        /// <summary>
        /// Calculate the effective length factor for compression members according to Table 6.3.3(2)
        /// </summary>
        /// <param name="CompressionRestraintsArrangement"></param>
        /// <param name="FrameType"></param>
        /// <returns></returns>
        double ke(ECompressionRestraintArrangement CompressionRestraintsArrangement,
                                  EFrameType FrameType);

        /// <summary>
        /// For calculation of Compression Member Length Reduction Factor
        /// </summary>
        /// <param name="Lambda"></param>
        /// <returns></returns>
        double EpsilonFactor(double Lambda);

        /// <summary>
        /// Function to perform design calculation for Effective Slenderness for Members with Varying Cross-Section
        /// </summary>
        /// <param name="Ns"></param>
        /// <param name="Nom"></param>
        /// <returns></returns>
        double LambdaVaryingCrossSection(double Ns, double Nom);

        // Axial Tension

        /// <summary>
        /// Calculate Nominal Section Capacity
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="Fu"></param>
        /// <param name="Ag"></param>
        /// <param name="An"></param>
        /// <param name="kte"></param>
        /// <returns></returns>
        double Nt(double Fy, double Fu, double Ag, double An, double kte);

        /// <summary>
        /// Check for Section Check for Axial Tension
        /// </summary>
        /// <param name="Nt"></param>
        /// <returns></returns>
        double PhiNt(double Nt);

        // Members bending

        /// <summary>
        /// Get Elastic Buckling Term
        /// </summary>
        /// <param name="E"></param>
        /// <param name="Iy"></param>
        /// <param name="leBending"></param>
        /// <returns></returns>
        double GetElasticBucklingTerm(double E, double Iy, double leBending);

        /// <summary>
        /// Calculate Warping Buckling Term for a section
        /// </summary>
        /// <param name="E"></param>
        /// <param name="Iw"></param>
        /// <param name="leBending"></param>
        /// <returns></returns>
        double GetWarpingBucklingTerm(double E, double Iw, double leBending);

        /// <summary>
        /// Parameters for monosymmetry of the sections.
        /// </summary>
        /// <param name="df"></param>
        /// <param name="Icy"></param>
        /// <param name="Iy"></param>
        /// <returns></returns>
        double GetBetax(double df, double Icy, double Iy);

        /// <summary>
        /// Calculate Effective Section Modulus for Compact Sections.
        /// </summary>
        /// <param name="S"></param>
        /// <param name="Z"></param>
        /// <returns></returns>
        double ZeCompactSection(double S, double Z);

        /// <summary>
        /// Calculate Effective Section Modulus for Non-Compact Sections.
        /// </summary>
        /// <param name="Z"></param>
        /// <param name="Zc"></param>
        /// <param name="Lambdas"></param>
        /// <param name="Lambdasy"></param>
        /// <param name="Lambdasp"></param>
        /// <returns></returns>
        double ZeNonCompactSection(double Z, double Zc, double Lambdas, double Lambdasy,
                                                  double Lambdasp);

        /// <summary>
        /// Calculate Effective Section Modulus Slender Sections.
        /// </summary>
        /// <param name="Z"></param>
        /// <param name="Lambdas"></param>
        /// <param name="Lambdasy"></param>
        /// <returns></returns>
        double ZeSlenderSectionUniformCompression(double Z, double Lambdas, double Lambdasy);

        /// <summary>
        /// Counterpart of ZeSlenderSectionUniformCompression for elements with a stress gradient
        /// (EStressDistribution.Gradient). The inputs are the same, so the caller must pick the
        /// method by stress distribution.
        /// </summary>
        double ZeSlenderSectionGradientCompression(double Z, double Lambdas, double Lambdasy);

        /// <summary>
        /// Calculate Effective Section Modulus Slender Sections for Circular Hollow Sections.
        /// </summary>
        /// <param name="Z"></param>
        /// <param name="Lambdas"></param>
        /// <param name="Lambdasy"></param>
        /// <returns></returns>
        double ZeSlenderCircularHollowSection(double Z, double Lambdas, double Lambdasy);

        /// <summary>
        /// Calculate the critical unbraced length for section subject to instability about its
        /// minor axis according to Table 5.6.3(3) in lateral bending
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="ry"></param>
        /// <param name="Betam"></param>
        /// <returns></returns>
        double FullLateralRestraintLengthEqualFlangesSection(double Fy, double ry,
                                                             double Betam);

        /// <summary>
        /// Calculate the critical unbraced length for channel section subject to instability
        /// about its minor axis according to Table 5.6.3(3) in lateral bending
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="ry"></param>
        /// <param name="Betam"></param>
        /// <returns></returns>
        double FullLateralRestraintLengthEqualFlangesChannel(double Fy, double ry,
                                                             double Betam);

        /// <summary>
        /// Calculate the critical unbraced length for section (apart from a channel section)
        /// subject to instability about its minor axis according to Table 5.6.3(3) in lateral
        /// bending
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="ry"></param>
        /// <param name="Betam"></param>
        /// <param name="Iy"></param>
        /// <param name="Icy"></param>
        /// <param name="A"></param>
        /// <param name="df"></param>
        /// <param name="Zex"></param>
        /// <returns></returns>
        double FullLateralRestraintLengthUnEqualFlangesSection(double Fy, double ry,
                                                               double Betam,
                                                               double Iy, double Icy,
                                                               double A, double df,
                                                               double Zex);

        /// <summary>
        /// Calculate the critical unbraced length for a rectangular hollow section with
        /// unequal webs subject to instability about its minor axis according to Table
        /// 5.6.3(3) in lateral bending
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="ry"></param>
        /// <param name="Betam"></param>
        /// <param name="bf"></param>
        /// <param name="bw"></param>
        /// <returns></returns>
        double FullLateralRestraintLengthRectHollowSection(double Fy, double ry,
                                                           double Betam, double bf, double bw);

        /// <summary>
        /// Calculate the critical unbraced length for angle subject to instability about
        /// its minor axis according to Table 5.6.3(3) in lateral bending
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="t"></param>
        /// <param name="Betam"></param>
        /// <param name="b2"></param>
        /// <param name="b1"></param>
        /// <returns></returns>
        double FullLateralRestraintLengthAngleSection(double Fy, double t, double Betam,
                                                      double b2, double b1);

        /// <summary>
        /// Calculate the bending moment gradient factor according to Cl.5.6.3
        /// </summary>
        /// <param name="TransverseLoad"></param>
        /// <param name="M1"></param>
        /// <param name="M5"></param>
        /// <returns></returns>
        double BetamForRestraintLength(ETransverseLoad TransverseLoad, double M1, double M5);

        /// <summary>
        /// Calculate the twisting restraint factor according to Table 5.6.3(1) or Table 5.6.3(2)
        /// </summary>
        /// <param name="RestraintArrangement"></param>
        /// <param name="SegmentLength"></param>
        /// <param name="d1"></param>
        /// <param name="tf"></param>
        /// <param name="tw"></param>
        /// <param name="nw"></param>
        /// <returns></returns>
        double kt(ERestraintArrangement RestraintArrangement, double SegmentLength,
                                  double d1,
                                  double tf, double tw, int nw);

        /// <summary>
        ///  Calculate the "Load position factor" according to Table 5.6.3(1) or Table 5.6.3(2)
        /// </summary>
        /// <param name="RestraintArrangement"></param>
        /// <param name="LoadLongitudinalPosition"></param>
        /// <param name="LoadHeightPosition"></param>
        /// <returns></returns>
        double kl(ERestraintArrangement RestraintArrangement,
                                  ELoadLongitudinalPosition LoadLongitudinalPosition,
                                  ELoadHeightPosition LoadHeightPosition);

        /// <summary>
        /// Calculate the lateral rotation restraint factor according to Table 5.6.3(1) or Table
        /// 5.6.3(2)
        /// </summary>
        /// <param name="RestraintArrangement"></param>
        /// <param name="EndsWithLateralRotationRestraints"></param>
        /// <returns></returns>
        double kr(ERestraintArrangement RestraintArrangement,
                                  EEndsWithLateralRotationRestraints EndsWithLateralRotationRestraints);

        /// <summary>
        /// Calculate the Moo for equal-flanged sections
        /// This function can also be used for rectangular bars about their major axis.
        /// </summary>
        /// <param name="E"></param>
        /// <param name="G"></param>
        /// <param name="J"></param>
        /// <param name="Iy"></param>
        /// <param name="Iw"></param>
        /// <param name="leBending"></param>
        /// <returns></returns>
        double MoEqualFlangesSection(double E, double G, double J, double Iy, double Iw,
                                                double leBending);

        /// <summary>
        /// Calculate the Moo for unequal-flanged sections
        /// </summary>
        /// <param name="E"></param>
        /// <param name="G"></param>
        /// <param name="J"></param>
        /// <param name="Iy"></param>
        /// <param name="Iw"></param>
        /// <param name="df"></param>
        /// <param name="Icy"></param>
        /// <param name="leBending"></param>
        /// <returns></returns>
        double MoUnEqualFlangesSection(double E, double G, double J, double Iy, double Iw,
                                                  double df, double Icy, double leBending);

        /// <summary>
        /// Calculate the elastic buckling moment for an Angle Section
        /// </summary>
        /// <param name="E"></param>
        /// <param name="G"></param>
        /// <param name="J"></param>
        /// <param name="Iy"></param>
        /// <param name="leBending"></param>
        /// <returns></returns>
        double MoAngleSection(double E, double G, double J, double Iy, double leBending);

        /// <summary>
        /// Calculate the elastic buckling moment for an Hollow Section (e.g. CHS, RHS and SHS)
        /// </summary>
        /// <param name="E"></param>
        /// <param name="G"></param>
        /// <param name="J"></param>
        /// <param name="Iy"></param>
        /// <param name="leBending"></param>
        /// <returns></returns>
        double MoHollowSection(double E, double G, double J, double Iy, double leBending);

        /// <summary>
        /// Perform Member Design Checks for Nominal Section Capacity
        /// </summary>
        /// <param name="Ms"></param>
        /// <returns></returns>
        double PhiMs(double Ms);

        /// <summary>
        /// Calculate the Section Moment Capacity.
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="Ze"></param>
        /// <returns></returns>
        double Ms(double Fy, double Ze);

        /// <summary>
        /// Calculate the Moment Capacity of a member restrained in position at both ends
        /// </summary>
        /// <param name="Ms"></param>
        /// <param name="Alpham"></param>
        /// <param name="Alphas"></param>
        /// <returns></returns>
        double Mb(double Ms, double Alpham, double Alphas);

        /// <summary>
        ///  Perform Member Design Checks for Bending Member Capacity
        /// </summary>
        /// <param name="Mb"></param>
        /// <returns></returns>
        double PhiMb(double Mb);

        /// <summary>
        /// Effective length for lateral buckling, from the segment length and kt, kl and kr, each
        /// found from the same ERestraintArrangement. The result is the leBending input of
        /// GetElasticBucklingTerm, GetWarpingBucklingTerm and the Mo methods, so those three
        /// factors must be computed first.
        /// </summary>
        double leBending(double SegmentLength, double kt, double kl, double kr);

        /// <summary>
        /// Calculate the Member Moment Modification Factor for Members Restrained in
        /// Position at Both Ends - Cl.5.6.1.1.1
        /// </summary>
        /// <param name="Mm"></param>
        /// <param name="M2"></param>
        /// <param name="M3"></param>
        /// <param name="M4"></param>
        /// <returns></returns>
        double AlphamBothEndsRestrained(double Mm, double M2, double M3, double M4);

        /// <summary>
        /// Calculate the Moment Modification factor
        /// </summary>
        /// <param name="M2"></param>
        /// <param name="M3"></param>
        /// <param name="M4"></param>
        /// <returns></returns>
        double AlphamOneEndUnRestrained(double M2, double M3, double M4);

        /// <summary>
        /// Slenderness reduction factor from the section moment capacity and the elastic buckling
        /// moment, and the Alphas input of Mb. Mo comes from one of the Mo methods or MoTapered, so
        /// this runs after them.
        /// </summary>
        double Alphas(double Ms, double Mo);

        /// <summary>
        /// Calculate the Member Slenderness Reduction Factor
        /// </summary>
        /// <param name="Afm"></param>
        /// <param name="Afc"></param>
        /// <param name="dm"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        double Alphast(double Afm, double Afc, double dm, double dc);

        /// <summary>
        /// Determine the elastic lateral buckling moment for a segment of uniform section
        /// for tapered section
        /// </summary>
        /// <param name="Mo"></param>
        /// <param name="Alphast"></param>
        /// <returns></returns>
        double MoTapered(double Mo, double Alphast);

        /// <summary>
        /// Calculate the moment amplification factor according to Cl.5.6.1.1.3
        /// </summary>
        /// <param name="TransverseLoad"></param>
        /// <param name="M1"></param>
        /// <param name="M5"></param>
        /// <param name="DeltaCt"></param>
        /// <param name="DeltaCw"></param>
        /// <returns></returns>
        double Betam(ETransverseLoad TransverseLoad, double M1, double M5,
                                     double? DeltaCt,
                                     double? DeltaCw);

        /// <summary>
        /// Takes Betam and whether a transverse load is present. The result is the cm input of
        /// Deltab, so it must be computed before the braced amplification factor.
        /// </summary>
        double cm(double Betam, bool isTransverseLoadPresent);

        // Combined Forces

        /// <summary>
        /// Calculate the elastic buckling load
        /// </summary>
        /// <param name="E"></param>
        /// <param name="I"></param>
        /// <param name="ke"></param>
        /// <param name="Length"></param>
        /// <returns></returns>
        double Nom(double E, double I, double ke, double Length);

        /// <summary>
        /// Calculate the moment amplification factor for non-swaying member Cl.8.4.4.1
        /// </summary>
        /// <param name="cm"></param>
        /// <param name="NCompression"></param>
        /// <param name="Nomb"></param>
        /// <returns></returns>
        double Deltab(double cm, double NCompression, double Nomb);

        /// <summary>
        /// Calculate the moment amplification factor for swaying member in Rectangular Frames
        /// Cl.8.4.4.2(a)
        /// </summary>
        /// <param name="Deltas"></param>
        /// <param name="hs"></param>
        /// <param name="sumNdesign"></param>
        /// <param name="sumVdesign"></param>
        /// <param name="NCompression"></param>
        /// <returns></returns>
        double DeltasRectangularFrames(double Deltas, double hs, double sumNdesign,
                                                      double sumVdesign,
                                                      double NCompression);

        /// <summary>
        /// Calculate the moment amplification factor for swaying member in non-rectangular
        /// Frames Cl.8.4.4.2(b)
        /// </summary>
        /// <param name="Lambdac"></param>
        /// <param name="NCompression"></param>
        /// <returns></returns>
        double DeltasNonRectangularFrames(double Lambdac, double NCompression);

        /// <summary>
        /// Calculate amplified moment for non-sway member
        /// </summary>
        /// <param name="Deltab"></param>
        /// <param name="Moment"></param>
        /// <returns></returns>
        double AmplifiedMomentBracedMember(double Deltab, double Moment);

        /// <summary>
        ///  Calculate amplified moment for sway member
        /// </summary>
        /// <param name="Deltab"></param>
        /// <param name="Deltas"></param>
        /// <param name="Moment"></param>
        /// <returns></returns>
        double AmplifiedMomentSwayMember(double Deltab, double Deltas, double Moment);

        /// <summary>
        /// Perform slenderness limits lookup from Table 8.1
        /// </summary>
        /// <param name="EdgesSupported"></param>
        /// <param name="StressDistribution"></param>
        /// <param name="ResidualStressCategory"></param>
        /// <param name="LambdaLimit"></param>
        void SlendernessLimitsTable8_1(SectionClassifier.EEdgesSupported EdgesSupported,
                                                     EStressDistribution StressDistribution,
                                                     EResidualStressCategory ResidualStressCategory,
                                                     out double LambdaLimit);

        /// <summary>
        /// Maximum axial force in I/H-section is limited to Ns/8 by Cl.8.4.2.2 for Biaxial Bending
        /// Combined action
        /// </summary>
        /// <param name="N"></param>
        /// <param name="phiNs"></param>
        /// <param name="d1"></param>
        /// <param name="t"></param>
        /// <param name="fyw"></param>
        /// <returns></returns>
        bool IsCheck_8_1_5_c_iii_Pass(double N, double phiNs, double d1, double t, double fyw);

        /// <summary>
        /// Function to perform design check for Bending and Axial Tension Design Biaxial Bending
        /// Combined with Tension in Cl.8.4.2
        /// </summary>
        /// <param name="Msx"></param>
        /// <param name="N"></param>
        /// <param name="PhiNs"></param>
        /// <returns></returns>
        double? PhiMrx(double Msx, double N, double PhiNs);

        /// <summary>
        /// Function to perform design check for Alternative Design Provision For Section
        /// Capacity under Bending and Axial Tension
        /// </summary>
        /// <param name="Msx"></param>
        /// <param name="N"></param>
        /// <param name="PhiNs"></param>
        /// <returns></returns>
        double? PhiMrxAlternativeDesignProvision(double Msx, double N, double PhiNs);

        /// <summary>
        /// Function to perform design check for Bending and Axial Tension Design Biaxial Bending
        /// Combined with Tension in Cl.8.4.2
        /// </summary>
        /// <param name="Msy"></param>
        /// <param name="N"></param>
        /// <param name="PhiNs"></param>
        /// <returns></returns>
        double? PhiMry(double Msy, double N, double PhiNs);

        /// <summary>
        /// Function to perform design check for Alternative Design Provision For Section
        /// Capacity under Bending and Axial Tension
        /// </summary>
        /// <param name="Msy"></param>
        /// <param name="N"></param>
        /// <param name="PhiNs"></param>
        /// <returns></returns>
        double? PhiMryAlternativeDesignProvisionForISections(double Msy, double N, double PhiNs);

        /// <summary>
        /// Function to perform design check for Alternative Design Provision For Section
        /// Capacity under Bending and Axial Tension
        /// </summary>
        /// <param name="Msy"></param>
        /// <param name="N"></param>
        /// <param name="PhiNs"></param>
        /// <returns></returns>
        double? PhiMryAlternativeDesignProvisionForHollowSections(double Msy, double N,
                                                                  double PhiNs);

        /// <summary>
        /// Function to perform design check for Biaxial Bending Check for Strength Member Design
        /// </summary>
        /// <param name="N"></param>
        /// <param name="PhiNs"></param>
        /// <param name="Mx"></param>
        /// <param name="PhiMsx"></param>
        /// <param name="My"></param>
        /// <param name="PhiMsy"></param>
        /// <returns></returns>
        double BiaxialBendingSection(double N, double PhiNs,
                                                     double Mx, double PhiMsx,
                                                     double My, double PhiMsy);

        /// <summary>
        /// Function to perform design check for Alternative Design Provision For Section
        /// Capacity under Biaxial Bending
        /// </summary>
        /// <param name="Mx"></param>
        /// <param name="PhiMrx"></param>
        /// <param name="My"></param>
        /// <param name="PhiMry"></param>
        /// <param name="gamma"></param>
        /// <returns></returns>
        double BiaxialBendingAlternativeDesignProvision(double Mx, double PhiMrx,
                                                                        double My, double PhiMry,
                                                                        double gamma);

        /// <summary>
        /// Function to perform design check for Biaxial Bending combined with Compression
        /// in Cl.8.4.3.3
        /// </summary>
        /// <param name="N"></param>
        /// <param name="PhiNs"></param>
        /// <returns></returns>
        double Gamma(double N, double PhiNs);

        /// <summary>
        /// Calculate Design capacity of a member in bending (asumes no overall buckling) according
        /// to Cl.8.3.4.a
        /// </summary>
        /// <param name="Ms"></param>
        /// <param name="N"></param>
        /// <param name="PhiNc"></param>
        /// <returns></returns>
        double? PhiMiCompression(double Ms, double N, double PhiNc);

        /// <summary>
        /// Calculate Design capacity of a member in bending (asumes no overall buckling) for
        /// biaxial bending combined with compression alternative design provision
        /// </summary>
        /// <param name="Ms"></param>
        /// <param name="N"></param>
        /// <param name="PhiNc"></param>
        /// <param name="Betam"></param>
        /// <returns></returns>
        double? PhiMiCompressionAlternativeDesignProvision(double Ms, double N, double PhiNc,
                                                                           double Betam);

        /// <summary>
        /// Calculate the Design capacity of a member in bending (assumes no lateral-torsional
        /// buckling) useful for I-Section only according to Cl.8.3.4
        /// </summary>
        /// <param name="Mbx"></param>
        /// <param name="N"></param>
        /// <param name="PhiNcy"></param>
        /// <returns></returns>
        double? PhiMoxCompression(double Mbx, double N, double PhiNcy);

        /// <summary>
        /// Calculate Design capacity of a member in bending (assumes no lateral-torsional
        /// buckling) for biaxial bending combined with compression alternative design provision
        /// </summary>
        /// <param name="Mbxo"></param>
        /// <param name="N"></param>
        /// <param name="PhiNcy"></param>
        /// <param name="Alphabc"></param>
        /// <param name="PhiNoz"></param>
        /// <returns></returns>
        double? PhiMoxCompressionAlternativeDesignProvision(double Mbxo, double N,
                                                            double PhiNcy,
                                                            double Alphabc,
                                                            double PhiNoz);

        /// <summary>
        /// Calculate the factor for the Combination of Axial Compression and Bending for
        /// Biaxial bending combined with compression alternative design provision
        /// </summary>
        /// <param name="Betam"></param>
        /// <param name="N"></param>
        /// <param name="PhiNcy"></param>
        /// <returns></returns>
        double Alphabc(double Betam, double N, double PhiNcy);

        /// <summary>
        /// Function to perform design check for Biaxial Bending combined with Compression in
        /// Cl.8.4.4.2(b)(i)
        /// </summary>
        /// <param name="G"></param>
        /// <param name="J"></param>
        /// <param name="E"></param>
        /// <param name="Ix"></param>
        /// <param name="Iy"></param>
        /// <param name="Iw"></param>
        /// <param name="A"></param>
        /// <param name="lz"></param>
        /// <returns></returns>
        double PhiNoz(double G, double J, double E, double Ix, double Iy, double Iw, double A,
                                      double lz);

        /// <summary>
        /// Calculate Design capacity of a member in bending (assumes no lateral-torsional
        /// buckling) for biaxial bending combined with tension
        /// </summary>
        /// <param name="Mbx"></param>
        /// <param name="N"></param>
        /// <param name="PhiNt"></param>
        /// <returns></returns>
        double PhiMoxTension(double Mbx, double N, double PhiNt);

        /// <summary>
        /// Perform Design calculation for Biaxial Bending Member with Compression
        /// </summary>
        /// <param name="Mx"></param>
        /// <param name="PhiMcx"></param>
        /// <param name="My"></param>
        /// <param name="PhiMiy"></param>
        /// <returns></returns>
        double BiaxialBendigMemberCompression(double Mx, double PhiMcx, double My,
                                                              double PhiMiy);

        /// <summary>
        /// Perform Design calculation for Biaxial Bending Member with Tension
        /// </summary>
        /// <param name="Mx"></param>
        /// <param name="PhiMtx"></param>
        /// <param name="My"></param>
        /// <param name="PhiMry"></param>
        /// <returns></returns>
        double BiaxialBendigMemberTension(double Mx, double PhiMtx, double My,
                                                          double PhiMry);

        /// <summary>
        /// The capacity factors take no arguments, so each is fixed for an implementation and does
        /// not vary with member, section or load. This one is for bending.
        /// </summary>
        double PhiBending();

        /// <summary>
        /// Fixed capacity factor for axial compression.
        /// </summary>
        double PhiAxialCompression();

        /// <summary>
        /// Fixed capacity factor for axial tension.
        /// </summary>
        double PhiAxialTension();

        /// <summary>
        /// Fixed capacity factor for combined actions.
        /// </summary>
        double PhiCombined();

        /// <summary>
        /// Fixed capacity factor for shear.
        /// </summary>
        double PhiShear();

        /// <summary>
        /// Returns three limits through out parameters, which every implementation must assign on
        /// all paths. The limits are chosen by edge support, stress distribution, residual stress
        /// category and segment type, and IsDoublySymmetricI is the only input about section shape.
        /// </summary>
        void SlendernessLimits(EEdgesSupported EdgesSupported,
                                           EStressDistribution StressDistribution,
                                           EResidualStressCategory ResidualStressCategory,
                                           SteelSectionsLibrary.ESegmentType segment,
                                           bool IsDoublySymmetricI,
                                           out double Lambdaep,
                                           out double Lambdaey,
                                           out double Lambdaed);

        /// <summary>
        /// Circular hollow section version that returns the same three limits. They are chosen by
        /// residual stress category alone, since no edge support or stress distribution is passed.
        /// </summary>
        void SlendernessLimitsCircularHollowSection(
                                       EResidualStressCategory ResidualStressCategory,
                                       out double Lambdaep,
                                       out double Lambdaey,
                                       out double Lambdaed);

        /// <summary>
        /// Element slenderness of one flat segment, from its width, thickness and yield stress, for
        /// comparison with the limits from SlendernessLimits. Width and Thickness must be in the
        /// same length unit.
        /// </summary>
        double SegmentLambdas(double Width, double Thickness, double Fy);

        /// <summary>
        /// Circular hollow section counterpart, using the outside diameter. Compare the result with
        /// the limits from SlendernessLimitsCircularHollowSection, not those for flat elements.
        /// </summary>
        double SegmentLambdasCircularHollowSection(double OutSideDiameter, double Thickness, double Fy);

        /// <summary>
        /// Upper bound on specified yield stress for the ductile category.
        /// </summary>
        double MaximumSpecificYieldStressForSeismic(EMemberDuctileCategory memberDuctileCategory);

        /// <summary>
        /// Upper bound on the ratio of Fy to Fu for the category. Compare the material's ratio
        /// against it, not its separate values.
        /// </summary>
        double MaxRatioFy_by_FuForSeismic(EMemberDuctileCategory memberDuctileCategory);

        /// <summary>
        /// Minimum beam web thickness for the category, from the web depth d1 and yield stress fy.
        /// </summary>
        double CalculateBeamMinWebThk(EMemberDuctileCategory memberDuctileCategory, double d1, double fy);

        /// <summary>
        /// First of three axial force ratio limits, which take different inputs: limit_a takes only
        /// the category, limit_b takes buckling terms, and limit_c takes web geometry.
        /// </summary>
        double AxialForceRatioLimit_a(EMemberDuctileCategory memberDuctileCategory);

        /// <summary>
        /// Moment factor for seismic checks, chosen only by the frame type about the y axis. It is
        /// the Betam input of AxialForceRatioLimit_b.
        /// </summary>
        double BetamForSeismic(EFrameType frameTypeY);

        /// <summary>
        /// Elastic buckling load over length L from E and I. The result is the NoL input of
        /// CalculateLambdaEYC.
        /// </summary>
        double CalculateNoL(double E, double I, double L);

        /// <summary>
        /// Combines the section capacity Ns with NoL. The order is CalculateNoL, then this method,
        /// then AxialForceRatioLimit_b.
        /// </summary>
        double CalculateLambdaEYC(double Ns, double NoL);

        /// <summary>
        /// Needs Betam from BetamForSeismic and LambdaEYC from CalculateLambdaEYC.
        /// </summary>
        double AxialForceRatioLimit_b(double Betam, double LambdaEYC);

        /// <summary>
        /// Third limit, from the category, the web geometry d1 and t, and the yield stress fy.
        /// </summary>
        double AxialForceRatioLimit_c(EMemberDuctileCategory memberDuctileCategory, double d1, double t, double fy);

        /// <summary>
        /// Fabrication is passed as an EResidualStressCategory, so the residual stress category
        /// also stands for how the member was made. Per that enum, LW covers both as-rolled and
        /// as-welded.
        /// </summary>
        bool IsPassAgainstFabricationForSeismic(EMemberDuctileCategory memberDuctileCategory,
                                                EResidualStressCategory fabrication);

        /// <summary>
        /// Seismic counterpart of SlendernessLimits. It adds the ductile category and returns a
        /// single limit instead of three.
        /// </summary>
        void SlendernessLimits_Seismic(EEdgesSupported EdgesSupported,
                          EStressDistribution StressDistribution,
                          EResidualStressCategory ResidualStressCategory,
                          EMemberDuctileCategory memberDuctileCategory,
                          out double LambdaeLimit);

        /// <summary>
        /// Seismic counterpart of SlendernessLimitsCircularHollowSection, returning one limit.
        /// </summary>
        void SlendernessLimitsCircularHollowSection_Seismic(
                                          EResidualStressCategory ResidualStressCategory,
                                          EMemberDuctileCategory memberDuctileCategory,
                                          out double LambdaeLimit);

        /// <summary>
        /// Checks section symmetry against the ductile category, using ESectionSymmetry from the
        /// Member namespace.
        /// </summary>
        bool IsPassSectionSymmetryForSeismic(EMemberDuctileCategory memberDuctileCategory,
                                             ESectionSymmetry sectionSymmetry);

        /// <summary>
        /// Calculate Ms Reduction factor in presence of Shear when V >= 0.6*Vw
        /// </summary>
        /// <param name="V"></param>
        /// <param name="Vw"></param>
        /// <param name="Ms"></param>
        /// <returns></returns>
        double CalculatePhiMsv(double V, double Vw, double Ms);

        // Shear
        double WebPanelSlendernessLimit();

        /// <summary>
        /// Shear buckling factor for an unstiffened web, from yield stress, web depth dp and
        /// thickness tw. Both VbUnstiffenedWeb and AlphaD need its result.
        /// </summary>
        double AlphaVUnstiffenedWeb(double Fy, double dp, double tw);

        /// <summary>
        /// Adds the stiffener spacing s and pairs with VbStiffenedWeb.
        /// </summary>
        double AlphaVStiffenedWeb(double Fy, double dp, double tw, double s);

        /// <summary>
        /// Takes the unstiffened-web factor as input, so AlphaVUnstiffenedWeb must run before this
        /// even for stiffened webs.
        /// </summary>
        double AlphaD(double dp, double s, double AlphaVUnstiffenedWeb);

        /// <summary>
        /// Calculate the Bfo region of the Web for rolled and welded sections.
        /// </summary>
        /// <param name="tf"></param>
        /// <param name="Fy"></param>
        /// <param name="DistanceMidPlaneWebToNearerEdgeFlange"></param>
        /// <param name="ClearDistanceBetwenWebs"></param>
        /// <returns></returns>
        double Bfo(double tf, double Fy, double? DistanceMidPlaneWebToNearerEdgeFlange = null,
                                   double? ClearDistanceBetwenWebs = null);

        /// <summary>
        /// Flange restraint factor from web and flange geometry and bfo, so Bfo must be evaluated
        /// first.
        /// </summary>
        double AlphaFb(double d1, double tw, double tf, double bfo);

        /// <summary>
        /// Takes no inputs, so it returns the same value for every web.
        /// </summary>
        double AlphaFa();

        /// <summary>
        /// Web shear yield capacity from yield stress and shear area. The result is the Vw input of
        /// VbStiffenedWeb, VbUnstiffenedWeb and CalculatePhiMsv.
        /// </summary>
        double Vw(double Fy, double ShearArea);

        /// <summary>
        /// calculate Web Plastic Shear Force per If in CHS in y direction per Cl.5.11.2.2
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="r"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        double VwCirculaHollowSection(double Fy, double r, double t);

        /// <summary>
        /// Returns a value rather than a pass flag, so the caller judges the outcome.
        /// </summary>
        double PanelSlenderness(double Fy, double Length, double Width);

        /// <summary>
        /// Returns a double, not a bool, so the caller judges the outcome of the stiffened-web
        /// check.
        /// </summary>
        double ShearBucklingStiffenedWebCheck(double Fy, double dp, double tw);

        /// <summary>
        /// The flange factor arrives as one AlphaF value, and AlphaFa and AlphaFb are the
        /// interface's sources for it. AlphaD must be computed before this call.
        /// </summary>
        double VbStiffenedWeb(double AlphaVStiffenedWeb, double AlphaD,
                                              double AlphaF, double Vw);

        /// <summary>
        /// Capacity of an unstiffened web needs only AlphaVUnstiffenedWeb and Vw.
        /// </summary>
        double VbUnstiffenedWeb(double AlphaVUnstiffenedWeb, double Vw);

        /// <summary>
        /// calculate Shear capacity reduced factor to consider non-uniform shear stress
        /// distribution along web for a plane web subjected to shear forces Cl.5.11.5.2
        /// </summary>
        /// <param name="StressFactor"></param>
        /// <returns></returns>
        double GetNonUniformShearStressDistributionFactor(double StressFactor);

        /// <summary>
        /// Calculate effective shear capacity
        /// </summary>
        /// <param name="Vv"></param>
        /// <returns></returns>
        double PhiVv(double Vv);

        /// <summary>
        /// Calculate the reduction of moment capacity due to the presence of shear at the cross
        /// section (Cl.5.11.5.3.3)
        /// </summary>
        /// <param name="M"></param>
        /// <param name="PhiMs"></param>
        /// <param name="IsStiffenedWeb"></param>
        /// <returns></returns>
        double ShearBendingInteractionReductionFactor(double M, double PhiMs,
                                                                      bool IsStiffenedWeb);

        /// <summary>
        /// Calculate the effective shear capacity subjected to moderate shear and bending
        /// (Cl.5.11.5.3.2)
        /// </summary>
        /// <param name="ReductionFactor"></param>
        /// <param name="Vv"></param>
        /// <returns></returns>
        double Vvm(double ReductionFactor, double Vv);

        /// <summary>
        /// Calculate the effective shear capacity subjected to moderate shear and bending in
        /// biaxial bending direction (Cl.5.11.5.3.2)
        /// </summary>
        /// <param name="Vvm"></param>
        /// <returns></returns>
        double PhiVvm(double Vvm);

        /// <summary>
        /// Check for shear design for haunched members for Cl.5.11.7
        /// </summary>
        /// <param name="V"></param>
        /// <param name="M"></param>
        /// <param name="y1"></param>
        /// <param name="y2"></param>
        /// <param name="Af1"></param>
        /// <param name="Af2"></param>
        /// <param name="Inertia"></param>
        /// <param name="TanTheta"></param>
        /// <param name="TanPhi"></param>
        /// <returns></returns>
        double HaunchedMemberDesignShearForce(double V, double M, double y1, double y2,
                                              double Af1, double Af2, double Inertia,
                                              double TanTheta, double TanPhi);
    }
}
