using System;
using System.Linq;
using Bentley.Structural.CSASteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Results;


namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode
{
    /// <summary>
    /// Element kinds used to pick width-to-thickness limits and effective widths in
    /// MaximumWidthToThicknessRatioLimitForAxialCompression,
    /// MaximumWidthToThicknessRatioLimitsForFlexuralCompression and EffectiveWidth. The values take
    /// implicit ints 0 to 9 in declaration order, so inserting or reordering members changes the
    /// number of every later value wherever it is stored or cast.
    /// </summary>
    public enum EElementType
    {
        /// <summary>
        /// One-edge elements are split by symmetric versus unsymmetric axis, so each takes its own
        /// limit.
        /// </summary>
        SupportedAlongOneEdgeSymmetricAxis,
        SupportedAlongOneEdgeUnsymmetricAxis,
        Stem_T,
        /// <summary>
        /// Rectangular hollow flanges and webs are separate values because they take different
        /// limits.
        /// </summary>
        FlangesOfRectangularHollow,
        WebsOfRectangularHollow,
        FlangesOfBox,
        WebsSupportedOnBothEdges,
        PerforatedCoverPlates,
        CircularHollow,
        /// <summary>
        /// The trailing comma is legal C#, so a new value can be appended after Bars without
        /// touching this line.
        /// </summary>
        Bars,
    }

    /// <summary>
    /// The attribute only adds metadata about COM conversion and does not change how the members
    /// are called from .NET. Every member takes and returns plain doubles, enums or out doubles, so
    /// lengths, stresses and forces must already be in one consistent unit system before they are
    /// passed in. Resistance factors are not parameters, so each implementation supplies its own.
    /// The limit methods return through out parameters, and Cf and PhiCy are nullable there, so
    /// implementations must handle null for those two inputs.
    /// </summary>
    [System.Runtime.InteropServices.ComConversionLoss()]
    public interface IDesignCode09
    {
        /// <summary>
        /// Calculates the factored plastic moment resistance.
        /// </summary>
        /// <param name="Z">Plastic Section Modulus.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <returns>Value of the Plastic Moment Resistance.</returns>
        double PlasticMomentResistance(double Z, double Fy);
        
        /// <summary>
        /// Calculates the Factored plastic moment resistance by multiplying
        /// by the resistance Factor for structural steel PhiS.
        /// </summary>
        /// <param name="Mp">Plastic Moment Resistance.</param>
        /// <returns>Value of the Factored plastic moment resistance.</returns>
        double FactoredPlasticMomentResistance(double Mp);


        /// <summary>
        /// Calculates the yield moment.
        /// </summary>
        /// <param name="S">Elastic Section Modulus</param>
        /// <param name="Fy">Section Yield Strength</param>
        /// <returns>Value of the Yield Moment.</returns>
        double YieldMomentResistance(double S, double Fy);

        /// <summary>
        /// Calculates the Factored Yield Moment.
        /// </summary>
        /// <param name="My">Yield Moment Resistance.</param>
        /// <returns>Value of the factored Yield Moment Resistance.</returns>
        double FactoredYieldMomentResistance(double My);

        /// <summary>
        /// Calculates the Factored Effective Yield Moment by multiplying by the resistance factor.
        /// </summary>
        /// <param name="Mye">Effective Yield Moment Resistance.</param>
        /// <returns>Value of the Factored Effective Yield Moment.</returns>
        double FactoredEffectiveYieldMomentResistance(double Mye);

                        
        /// <summary>
        /// Calculates the effective yield moment.
        /// </summary>
        /// <param name="Se">Effective Section Modulus</param>
        /// <param name="Fy">Section Yield Strength</param>
        /// <returns>Value of the Effective Yield Moment.</returns>
        double EffectiveYieldMomentResistance(double Se, double Fy);

        /// <summary>
        /// Calculates the factored yield resistance for compression members.
        /// </summary>
        /// <param name="A">Cross Sectional Area.</param>
        /// <param name="Fy">Section Yield Strength.</param>
        /// <returns>Value of the factored yield resistance for compression members.</returns>
        double PhiCy(double A, double Fy);

        /// <summary>
        /// Coefficient of resistance
        /// </summary>
        double Mr(double Mn);

        /// <summary>
        /// Calculates the elastic lateral torsional buckling moment resistance without warping constraints for singly and doubly symmetric shapes.
        /// </summary>
        /// <param name="omega2">Equivalent moment factor.</param>
        /// <param name="L">Length of the member between restraints against lateral torsional buckling.</param>
        /// <param name="E">Modulus of Elasticity.</param>
        /// <param name="G">Modulus of Rigidity.</param>
        /// <param name="Iy">Moment of Inertia in minor axis.</param>
        /// <param name="J">Torsional Constant.</param>
        /// <param name="Cw">Torsional Warping Constant.</param>
        /// <returns>Value of the elastic lateral torsional buckling moment resistance without warping constraints for singly and doubly symmetric shapes.</returns>
        double MuForDoubleSymmetricSections(double omega2, double L, double E, double G, double Iy, double J, double Cw);

        /// <summary>
        /// Calculate the equivalent moment factor.
        /// </summary>
        /// <param name="Mmax">Maximum bending moment along the length.</param>
        /// <param name="Ma">Bending moment at quarter point.</param>
        /// <param name="Mb">Bending moment at center line.</param>
        /// <param name="Mc">Bending moment at three quarter point</param>
        /// <param name="M1">Smaller Bending moment at end points.</param>
        /// <param name="M2">Larger Bending moment at end points.</param>
        /// <returns>Value of the equivalent moment factor.</returns>
        double Omega2(double Mmax, double Ma, double Mb, double Mc, double M1, double M2);

        /// <summary>
        /// Calculates the effective lateral torsional resistance for Class 1 and 2 doubly symmetric cross-section.
        /// </summary>
        /// <param name="Mu">Elastic lateral torsional resistance.</param>
        /// <param name="Mp">Plastic Bending Moment.</param>
        /// <returns>Value of the effective lateral torsional resistance for Class 1 and 2 doubly symmetric cross-section.</returns>
        double MrForDoubleSymmetricClass1and2Sections(double Mu, double Mp);

        /// <summary>
        /// Calculates the effective lateral torsional resistance for Class 3 and 4 doubly symmetric cross-section.
        /// </summary>
        /// <param name="Mu">Elastic lateral torsional resistance.</param>
        /// <param name="My">Yield Moment Resistance.</param>
        /// <returns>Value of the effective lateral torsional resistance for Class 3 and 4 doubly symmetric cross-section.</returns>
        double MrForDoubleSymmetricClass3and4Sections(double Mu, double My);

        /// <summary>
        /// Calculates the elastic lateral torsional buckling moment resistance for monosymmetric shapes.
        /// </summary>
        /// <param name="omega3">Pollack and Roderick’s monosymmetry factor.</param>
        /// <param name="L">Length of the member between restraints against lateral torsional buckling.</param>
        /// <param name="E">Modulus of Elasticity.</param>
        /// <param name="G">Modulus of Rigidity.</param>
        /// <param name="Iy">Moment of Inertia in minor axis.</param>
        /// <param name="J">Torsional Constant.</param>
        /// <param name="Cw">Torsional Warping Constant.</param>
        /// <param name="Betax">Calfo and Galambos monosymmetry factor.</param>
        /// <returns>Value of the elastic lateral torsional buckling moment resistance for monosymmetric shapes.</returns>
        double MuForMonosymmetricSections(double omega3, double L, double E, double G, double Iy, double J, double Cw, double Betax);

        /// <summary>
        /// Calculates the effective lateral torsional resistance for monosymmetric Class 1, 2 and 3 shape.
        /// </summary>
        /// <param name="Mu">Elastic lateral torsional resistance.</param>
        /// <param name="Mp">Plastic Bending Moment Resistance.</param>
        /// <param name="Myr">Residual Stress Yield Moment Resistance.</param>
        /// <param name="L">Member Spacing.</param>
        /// <param name="Lu">Intermediate Spacing limit of L and Lyr.</param>
        /// <param name="Lyr">Larger Laterally unsupported length.</param>
        /// <returns>Value of the effective lateral torsional resistance for monosymmetric Class 1, 2 and 3 shape.</returns>
        double MrForMonosymmetricSections(double Mu, double Mp, double Myr, double L, double Lu, double Lyr);

        /// <summary>
        /// Calculates the Residual Stress Yield Moment Resistance of monosymmetric Class 1, 2 and 3 shape.
        /// </summary>
        /// <param name="Sx">Elastic Section Modulus about the x axis.</param>
        /// <param name="Fy">Flange Yield Strength.</param>
        /// <returns>Value of the Residual Stress Yield Moment Resistance of monosymmetric Class 1, 2 and 3 shape.</returns>
        double Myr(double Sx, double Fy);

        /// <summary>
        /// Calculates the larger laterally unsupported length parameter of monosymmetric shape.
        /// </summary>
        /// <param name="Myr">Residual Stress Yield Moment Resistance.</param>
        /// <param name="omega3">Pollack and Roderick’s monosymmetry factor.</param>
        /// <param name="E">Modulus of Elasticity.</param>
        /// <param name="G">Modulus of Rigidity.</param>
        /// <param name="Iy">Moment of Inertia in minor axis.</param>
        /// <param name="J">Torsional Constant.</param>
        /// <param name="Cw">Torsional Warping Constant.</param>
        /// <param name="Betax">Calfo and Galambos monosymmetry factor.</param>
        /// <returns>Value of the larger laterally unsupported length parameter of monosymmetric shape.</returns>
        double Lyr(double Myr, double omega3, double E, double G, double Iy, double J, double Cw, double Betax);

        /// <summary>
        /// Calculates the laterally unsupported length parameter of monosymmetric shape.
        /// </summary>
        /// <param name="rt">Radius of gyration.</param>
        /// <param name="E">Modulus of Elasticity.</param>
        /// <param name="Fy">Flange Yield Strength.</param>
        /// <returns>Value of the laterally unsupported length parameter of monosymmetric shape.</returns>
        double Lu(double rt, double E, double Fy);

        /// <summary>
        /// Calculates the effective radius of gyration for lateral torsional buckling of doubly symmetric and monosymmetric shape.
        /// </summary>
        /// <param name="InertiaCompressionElement">Iyc for Singly Symmetric Section; 0.5Iy for Class 1, 2, 3 Doubly Symmetric Section and Iy for Class 4 Doubly Symmetric Section.</param>
        /// <param name="AreaCompressionElement">Ac for Section.</param>
        /// <param name="AreaCompressionWeb">Aw for Section.</param>
        /// <returns>Value of the effective radius of gyration for lateral torsional buckling of doubly symmetric and monosymmetric shape.</returns>
        double rt(double InertiaCompressionElement, double AreaCompressionElement, double AreaCompressionWeb);

        /// <summary>
        /// Calculates the Calfo's monosymmetry factor for monosymmetric cross-section.
        /// </summary>
        /// <param name="ho">Distance between the centroids of the flanges.</param>
        /// <param name="Iyc">Minor axis moment of inertia of the compression flange.</param>
        /// <param name="Iy">Minor axis moment of inertia of section.</param>
        /// <param name="Ix">Major axis moment of inertia of section.</param>
        /// <returns>Value of the Calfo's monosymmetry factor for monosymmetric cross-section.</returns>
        double BetaxForMonosymmetricSections(double ho, double Iyc, double Iy, double Ix);

        /// <summary>
        /// Calculates the Pollack and Roderick’s monosymmetry factor for a monosymmetric cross-section.
        /// </summary>
        /// <param name="omega2">Equivalent moment factor.</param>
        /// <param name="Iyc">Minor axis moment of inertia of the compression flange.</param>
        /// <param name="Iy">Minor axis moment of inertia of the section.</param>
        /// <returns>Value of the Pollack and Roderick’s monosymmetry factor for a monosymmetric cross-section.</returns>
        double omega3(double omega2, double Iyc, double Iy);

        /// <summary>
        /// Calculates the Pollack and Roderick’s monosymmetry factor for a monosymmetric cross-section.
        /// </summary>
        /// <returns>Value of the Pollack and Roderick’s monosymmetry factor for monosymmetric cross-section.</returns>
        double omega3ForTSection();

        /// <summary>
        /// Calculates the Pollack and Roderick’s monosymmetry factor for a monosymmetric cross-section made of two flanges.
        /// </summary>
        /// <param name="omega2">Equivalent moment factor.</param>
        /// <returns>Value of the Pollack and Roderick’s monosymmetry factor for monosymmetric consisting of two flanges.</returns>
        double omega3ForTwoFlangesSection(double omega2);

        /// <summary>
        /// Calculates the height of I shaped member.
        /// </summary>
        /// <param name="d">Depth of the section.</param>
        /// <param name="Tgc">Largest elevation between the center of the flanges.</param>
        /// <param name="tf">Thickness of the flange.</param>
        /// <returns>Calculated height of the I shaped member.</returns>
        double hoIShapedSections(double d, double Tgc, double tf);

        /// <summary>
        /// Calculates the effective width for a flange supported along two edges.
        /// </summary>
        /// <param name="t">Thickness of the flange.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <returns>Value of the Effective width for a flange supported along two edges.</returns>
        double EffectiveWidthForFlangeSupportedAlongTwoEdges(double t, double Fy);

        /// <summary>
        /// Calculates the effective width for a flange supported along one edge.
        /// </summary>
        /// <param name="t">Thickness of the flange.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <returns>Value of the Effective width for a flange supported along one edge.</returns>
        double EffectiveWidthForFlangeSupportedAlongOneEdge(double t, double Fy);

        /// <summary>
        /// Calculates the effective width for a tube.
        /// </summary>
        /// <param name="t">Thickness of the flange.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <returns>Value of the Effective width for a tube.</returns>
        double EffectiveWidthForTube(double t, double Fy);

        /// <summary>
        /// Calculates the thinned wedged resistance for a solid round tube about the major axis.
        /// </summary>
        /// <param name="Mr">Section Factored Moment Resistance.</param>
        /// <param name="Mf">Flange Yield moment Resistance.</param>
        /// <param name="Aw">Web cross-sectional Area.</param>
        /// <param name="Af">Flange cross-sectional Area.</param>
        /// <param name="S">Major Axis Section Modulus.</param>
        /// <param name="h">Distance between Flange Center of Gravity.</param>
        /// <param name="w">Section Width</param>
        /// <param name="Cf">Factored Resistance in Compression.</param>
        /// <param name="PhiCy">Cross-section factored resistance due to squash load.</param>
        /// <returns>Value of the thinned wedged resistance for a solid round tube about the major axis.</returns>
        double ThinWebMomentResistance(double Mr, double Mf, double Aw, double Af, double S, double h, double w, double Cf, double PhiCy);

        /// <summary>
        /// Calculate the moment of inertia of a segment with an axis through the centroid.
        /// </summary>
        /// <param name="b">Width of the segment.</param>
        /// <param name="t">Thickness of the segment.</param>
        /// <returns>Value of the moment of inertia of a segment with an axis through the centroid.</returns>
        double InertiaOfSegment(double b, double t);

        /// <summary>
        /// Calculates the moment of inertia of a segment about any axis parallel to that through
        /// the centroidal axis of a segment.
        /// </summary>
        /// <param name="b">Width of the segment.</param>
        /// <param name="t">Thickness of the segment.</param>
        /// <param name="DistanceToAxis">Perpendicular distance between the centroid of the segment and the axis.</param>
        /// <returns>Value of the moment of inertia of a segment about any axis parallel to that through
        /// the centroidal axis of a segment.</returns>
        double SteinerInertiaOfSegment(double b, double t, double DistanceToAxis);

        /// <summary>
        /// Calculates the moment of inertia of a circular hollow tube.
        /// </summary>
        /// <param name="D">Tube outside diameter.</param>
        /// <param name="t">Thickness of the tube.</param>
        /// <returns>Value of the moment of inertia of a circular hollow tube.</returns>
        double TubeMomentOfInertia(double D, double t);

        /// <summary>
        /// Calculates the inelastic lateral torsional buckling resistance for single unequal angles.
        /// </summary>
        /// <param name="omega2">Equivalent moment factor.</param>
        /// <param name="L">Member Spacing.</param>
        /// <param name="E">Modulus of Elasticity.</param>
        /// <param name="Iy">Minor axis moment of inertia</param>
        /// <param name="rz">Torsional radius of gyration.</param>
        /// <param name="t">Angle thickness</param>
        /// <param name="Betaw">Beta w for Class 1, 2 and 3.</param>
        /// <returns>Inelastic lateral torsional buckling resistance for single unequal angles.</returns>
        double MuForSingleAngles(double omega2, double L, double E, double Iy, double rz, double t, double Betaw);

        /// <summary>
        /// Calculates the effective lateral torsional resistance for single unequal angles.
        /// </summary>
        /// <param name="Mu">Elastic lateral torsional buckling resistance.</param>
        /// <param name="Mp">Section Plastic Bending Moment Resistance.</param>
        /// <param name="My">Yield Moment Resistance.</param>
        /// <returns>Effective lateral torsional resistance for single unequal angles.</returns>
        double MrForSingleAngles(double Mu, double Mp, double My);

        /// <summary>
        /// Calculate the Beta w for single unequal angles.
        /// </summary>
        /// <param name="LateralTorsionalParameter">Lateral torsional Parameter.</param>
        /// <returns>Value of the Beta w for single unequal angles.</returns>
        double Betaw(double LateralTorsionalParameter);


        /// <summary>
        /// Calculates the factored resistance of a Class 1 and 2 cross-section to an axial compression and bending.
        /// </summary>
        /// <param name="Cf">Factored Axial Compression.</param>
        /// <param name="Cr">Factored Compression Resistance.</param>
        /// <param name="U1x">Magnifier factor about major axis.</param>
        /// <param name="Mfx">Factored bending moment acting about major axis.</param>
        /// <param name="Mrx">Factored Major Moment Resistance.</param>
        /// <param name="Beta">Load amplifiers for Bending.</param>
        /// <param name="U1y">Magnifier factor about minor axis.</param>
        /// <param name="Mfy">Factored bending moment acting about minor axis.</param>
        /// <param name="Mry">Factored Minor Moment Resistance.</param>
        /// <returns>Value of the factored resistance of a Class 1 and 2 cross-section to an axial compression and bending.</returns>
        double AxialCompressionAndBendingForClass1AndClass2ISection(double Cf, double Cr, double U1x, double Mfx, double Mrx, double Beta, double U1y, double Mfy, double Mry);

        /// <summary>
        /// Calculates the load amplifiers for biaxial bending of Class 1 and 2 cross-section shapes.
        /// </summary>
        /// <param name="Lambday">Out-plane member slenderness ratio for compression.</param>
        /// <returns>Value of the load amplifiers for biaxial bending of Class 1 and 2 cross-section shapes.</returns>
        double Beta(double Lambday);

        /// <summary>
        /// Calculate the load amplifiers for biaxial bending of Class 1 and 2 cross-section shapes for braced frames.
        /// </summary>
        /// <returns>Value of the load amplifiers for biaxial bending of Class 1 and 2 cross-section shapes for braced frames.</returns>
        double BetaForBracedFramesInCrossSectionalStrength();

        /// <summary>
        /// Calculates the Interaction ratio for bi-axial bending.
        /// </summary>
        /// <param name="Mfx">Factored bending moment acting about major axis.</param>
        /// <param name="Mrx">Factored Major Moment Resistance.</param>
        /// <param name="Mfy">Factored bending moment acting about minor axis.</param>
        /// <param name="Mry">Factored Major Moment Resistance.</param>
        /// <returns>Value of the Interaction ratio for bi-axial bending.</returns>
        double BiaxialBending(double Mfx, double Mrx, double Mfy, double Mry);

        /// <summary>
        /// Calculates the Factored Resistance of a Class 1 and 2 cross-section to an axial compression and bending.
        /// </summary>
        /// <param name="Cf">Factored Axial Compression.</param>
        /// <param name="Cr">Factored Compression Resistance.</param>
        /// <param name="U1x">Magnifier factor about major axis.</param>
        /// <param name="Mfx">Factored bending moment acting about major axis.</param>
        /// <param name="Mrx">Factored Major Moment Resistance.</param>
        /// <param name="U1y">Magnifier factor about minor axis.</param>
        /// <param name="Mfy">Factored bending moment acting about minor axis.</param>
        /// <param name="Mry">Factored Minor Moment Resistance.</param>
        /// <returns>Value of the Factored Resistance of a Class 1 and 2 cross-section to an axial compression and bending.</returns>
        double AxialCompressionAndBendingForClass1AndClass2(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry);

        /// <summary>
        /// Calculate the moment magnifier factor for cross-sectional strength.
        /// </summary>
        /// <param name="Omega1">Equivalent uniform moment factor, omega1.</param>
        /// <param name="Cf">Axial Compression force.</param>
        /// <param name="Ce">Euler buckling load.</param>
        /// <returns>Value of the moment magnifier factor for cross-sectional strength.</returns>
        double U1CrossSection(double Omega1, double Cf, double Ce);

        /// <summary>
        /// Calculates the moment ratio (k) for calculation of omega.
        /// </summary>
        /// <param name="M1">Smaller Bending moment at end points.</param>
        /// <param name="M2">Larger Bending moment at end points.</param>
        /// <returns>Value of the moment ratio (k) for calculation of omega.</returns>
        double MomentRatiok(double M1, double M2);

        /// <summary>
        /// Calculates the equivalent uniform moment factor.
        /// </summary>
        /// <param name="TransverseLoad">Transverse loading on member between its supports in the plane of bending.</param>
        /// <param name="k">Ratio of lesser to greater factored moment at ends of unsupported length of beam or beam-column.</param>
        /// <returns>Value of the equivalent uniform moment factor.</returns>
        double Omega1(ETransverseLoad TransverseLoad, double k);

        /// <summary>
        /// Calculates the Euler buckling load in any plane.
        /// </summary>
        /// <param name="E">Modulus of Elasticity.</param>
        /// <param name="I">Moment of Inertia about axis studied.</param>
        /// <param name="L">Member Spacing.</param>
        /// <returns>Value of the Euler buckling load in any plane.</returns>
        double Ce(double E, double I, double L);

        /// <summary>
        /// Calculates the moment magnifier factor for the second-order effect of lateral displacements between member ends(sway moments) for in-plane stability.
        /// </summary>
        /// <param name="FrameType">Type of Structure</param>
        /// <param name="Omega1">Equivalent uniform moment factor, omega1</param>
        /// <param name="Cf">Factored Compression.</param>
        /// <param name="Ce">Euler buckling load.</param>
        /// <returns>Value of the moment magnifier factor for the second-order effect of lateral displacements between member ends(sway moments) for in-plane stability.</returns>
        double U1Member(EFrameType FrameType, double Omega1, double Cf, double Ce);

        /// <summary>
        /// Calculates the moment magnifier factor for the second-order effect within the unbraced length of a flexural member (P-delta effect) for lateral torsional buckling about major axis.
        /// </summary>
        /// <param name="FrameType">Type of Structure</param>
        /// <param name="Omega1">Equivalent uniform moment factor, omega1.</param>
        /// <param name="Cf">Factored Compression.</param>
        /// <param name="Ce">Euler buckling load.</param>
        /// <returns>Value of the moment magnifier factor for the second-order effect within the unbraced length of a flexural member (P-delta effect) for lateral torsional buckling about major axis.</returns>
        double U1LTBx(EFrameType FrameType, double Omega1, double Cf, double Ce);

        /// <summary>
        /// Calculates the Unity Check for axial tension and bending.
        /// </summary>
        /// <param name="Tf">Factored Tension.</param>
        /// <param name="Tr">Factored Tension resistance.</param>
        /// <param name="Mfx">Factored Moment about major axis.</param>
        /// <param name="Mrx">Factored Moment resistance about major axis.</param>
        /// <param name="Mfy">Factored Moment about minor axis.</param>
        /// <param name="Mry">Factored Moment resistance about minor axis.</param>
        /// <returns>Value of the Unity Check for axial tension and bending.</returns>
        double AxialTensionAndBending(double Tf, double Tr, double Mfx, double Mrx, double Mfy, double Mry);

        /// <summary>
        /// Calculate the Unity check for axial tension and bending of classs 1 and 2.
        /// </summary>
        /// <param name="Tf">Factored Tension.</param>
        /// <param name="Tr">Factored Tension resistance.</param>
        /// <param name="Mf">Factored Moment.</param>
        /// <param name="Mr">Factored Moment resistance.</param>
        /// <param name="Z">Plastic Section modulus.</param>
        /// <param name="A">Cross-section area.</param>
        /// <returns>Value of the Unity check for axial tension and bending of classs 1 and 2.</returns>
        double AxialTensionAndBendingClass1and2UnsupportedMembers(double Tf, double Tr, double Mf, double Mr, double Z, double A);

        /// <summary>
        /// Calculate the Unity check for axial tension and bending of classs 3 and 4.
        /// </summary>
        /// <param name="Tf">Factored Tension.</param>
        /// <param name="Tr">Factored Tension resistance.</param>
        /// <param name="Mf">Factored Moment.</param>
        /// <param name="Mr">Factored Moment resistance.</param>
        /// <param name="S">Elastic Section modulus.</param>
        /// <param name="A">Cross-section area.</param>
        /// <returns>Value of the Unity check for axial tension and bending of classs 3 and 4.</returns>
        double AxialTensionAndBendingClass3and4UnsupportedMembers(double Tf, double Tr, double Mf, double Mr, double S, double A);

        /// <summary>
        /// Calculates the Unity Check for shear and bending.
        /// </summary>
        /// <param name="Mf">Factored Bending Moment</param>
        /// <param name="Mr">Factored Bending Resistance</param>
        /// <param name="Vf">Factored Shear Load</param>
        /// <param name="Vr">Factored Shear Resistance</param>
        /// <returns>Value of the Unity Check for shear and bending.</returns>
        double ShearAndBending(double Mf, double Mr, double Vf, double Vr);

        /// <summary>
        /// Calculates the factored axial compressive resistance for closed, solid, or filled Class 1, 2 or 3 section.
        /// </summary>
        /// <param name="SectionClass">Section Class.</param>
        /// <param name="A">Cross Section Area.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <param name="Gamma"> the coefficient of resistance γ.</param>
        /// <param name="n"> the coefficient study in Cl. 13.3.2 (c).</param>
        /// <returns>Value of the factored axial compressive resistance for closed, solid, or filled Class 1, 2 or 3 section.</returns>
        double FactoredAxialCompressionResistance(ESectionClass SectionClass, double A, double Fy, double Gamma, double n);

        /// <summary>
        /// Calculates the slenderness of the model.
        /// </summary>
        /// <param name="Fy">Yield Strength.</param>
        /// <param name="Fe">Factored Elastic Buckling Resistance.</param>
        /// <returns>Value of the slenderness of the model.</returns>
        double lambda(double Fy, double Fe);

        /// <summary>
        /// Calculates the Coefficient n for factored axial compressive resistance
        /// for closed, solid or filled class 1, 2 and 3 sections for hot-rolled shapes.
        /// </summary>
        double ParameterForCompressiveResistanceForHotRolled();

        /// <summary>
        /// Calculates the Coefficient n for factored axial compressive resistance
        /// for closed, solid or filled class 1, 2 and 3 sections for welded shapes.
        /// </summary>
        /// <returns>Value of the coefficient n for welded sections in compressive resistance.</returns>
        double ParameterForCompressiveResistanceForWelded();

        /// <summary>
        /// Calculates the Coefficient n.
        /// </summary>
        /// <returns>Value of the coefficient n for compressive resistance in torsional buckling.</returns>
        double ParameterForCompressiveResistanceForTorsionalBuckling();

        /// <summary>
        /// Calculates the slenderness ratio.
        /// </summary>
        /// <param name="K">Effective Length Factor.</param>
        /// <param name="L">Member Spacing.</param>
        /// <param name="r">Radius Of Gyration of Stated Axis.</param>
        /// <returns>Value of the slenderness ratio study about any axis.</returns>
        double SlendernessRatio(double K, double L, double r);

        /// <summary>
        /// Calculates the Factored Elastic Buckling Resistance.
        /// </summary>
        /// <param name="E">Modulus of Elasticity.</param>
        /// <param name="SlendernessRatiox">Slenderness Ratio about x-axis owing to Minor-Axis Buckling.</param>
        /// <returns>Value of the Factored Elastic Buckling Resistance.</returns>
        double Fe(double E, double SlendernessRatiox);

        /// <summary>
        /// Calculates the Factored Elastic Torsional Buckling Resistance.
        /// </summary>
        /// <param name="E">Modulus of Elasticity.</param>
        /// <param name="G">Modulus of Rigidity.</param>
        /// <param name="A">Gross Cross-Sectional Area.</param>
        /// <param name="J">Torsional Constant.</param>
        /// <param name="Cw">Warping Constant.</param>
        /// <param name="Kz">Effective Length Factor.</param>
        /// <param name="Lz">Member Spacing.</param>
        /// <param name="ro">Polar Radius of Gyration about Shear Center.</param>
        /// <returns>Value of the Factored Elastic Torsional Buckling Resistance.</returns>
        double Fez(double E, double G, double A, double J, double Cw, double Kz, double Lz, double ro);

        /// <summary>
        /// Combines the flexural buckling stress Fey with the torsional stress Fez for
        /// flexural-torsional buckling. xo, yo and ro carry the meanings documented on AsymmetricFe
        /// below. ro appears in a divisor in the usual form of this equation, so it must be
        /// nonzero.
        /// </summary>
        double Feyz(double Fey, double Fez, double xo, double yo, double ro);

        /// <summary>
        /// Calculates the flexural, torsional, or flexural-torsional buckling load adjusting the slenderness ratio by the maximum value of the slenderness ratio about X, Y or Z.
        /// </summary>
        /// <param name="Fex">Factored Elastic Buckling Resistance about X-axis owing to Minor-Axis Buckling.</param>
        /// <param name="Fey">Factored Elastic Buckling Resistance about Y-axis owing to Major-Axis Buckling.</param>
        /// <param name="Fez">Factored Elastic Torsional Buckling Resistance about the Longitudinal Centroidal Z-Axis.</param>
        /// <param name="xo">x Coordinate of the Shear Center with Respect to the Centroid.</param>
        /// <param name="yo">y Coordinate of the Shear Center with Respect to the Centroid.</param>
        /// <param name="ro">Polar Radius of Gyration about Shear Center.</param>
        /// <returns>Value of the flexural, torsional, or flexural-torsional buckling load.</returns>
        double AsymmetricFe(double Fex, double Fey, double Fez, double xo, double yo, double ro);

        /// <summary>
        /// Calculates the maximum slenderness ratio under axial compression.
        /// </summary>
        /// <returns>Value of the maximum slenderness ratio under axial compression.</returns>
        double AxialCompressionMaximumSlendernessRatio();   

        /// <summary>
        /// Calculates the effective length factor.
        /// </summary>
        /// <param name="FrameType">Frame Type.</param>
        /// <param name="EndConditions">End Conditions.</param>
        /// <param name="EffectiveLengthValueType">Effective Length Type.</param>
        /// <returns>Value of the effective length factor.</returns>
        double EffectiveLengthFactors(EFrameType FrameType, ECompressionEndConditions EndConditions, EEffectiveLengthFactorValueType EffectiveLengthValueType);

        /// <summary>
        /// Calculates the minimum effective slenderness ratio for angles used in planar trusses.
        /// </summary>
        /// <param name="L">Member Spacing.</param>
        /// <param name="rPy">Weak Axis radius of gyration about the plane of trusses.</param>
        /// <returns>Value of the minimum effective slenderness ratio for angles used in planar trusses.</returns>
        double MinimumEffectiveSlendernessRatioForPlanarTrusses(double L, double rPy);

        /// <summary>
        /// Calculates the minimum effective slenderness ratio for angles used in space trusses.
        /// </summary>
        /// <param name="L">Member Spacing.</param>
        /// <param name="rPy">Weak Axis radius of gyration about the plane of trusses.</param>
        /// <returns>Value of the minimum effective slenderness ratio for angles used in space trusses.</returns>
        double MinimumEffectiveSlendernessRatioForSpaceTrusses(double L, double rPy);

        /// <summary>
        /// Calculates the short leg factor for angle members in planar trusses.
        /// </summary>
        /// <param name="bl">Angle Long Leg Length.</param>
        /// <param name="bs">Angle Short Leg Length.</param>
        /// <returns>Value of the short leg factor for angle members in planar trusses.</returns>
        double ShortLegFactorForPlanarTrusses(double bl, double bs);

        /// <summary>
        /// Calculates the short leg factor for angle members in space trusses.
        /// </summary>
        /// <param name="bl">Angle Long Leg Length.</param>
        /// <param name="bs">Angle Short Leg Length.</param>
        /// <returns>Value of the short leg factor for angle members in space trusses.</returns>
        double ShortLegFactorForSpaceTrusses(double bl, double bs);

        /// <summary>
        /// Calculates the effective slenderness ratio for angles members of planar trusses.
        /// </summary>
        /// <param name="K">Effective Length Factor.</param>
        /// <param name="rx">Radius of Gyration of Stated Axis.</param>
        /// <param name="L">Member Spacing.</param>
        /// <param name="ShortLegFactor">Short Leg Factor.</param>
        /// <param name="MinimumEffectiveSlendernessRatioLimit">Minimum Effective Slenderness.</param>
        /// <returns>Value of the effective slenderness ratio for angles members of planar trusses.</returns>
        double EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(double K, double rx, double L, double ShortLegFactor, double MinimumEffectiveSlendernessRatioLimit);

        /// <summary>
        /// Calculates the effective slenderness ratio for angles members of space trusses.
        /// </summary>
        /// <param name="K">Effective Length Factor.</param>
        /// <param name="rx">Radius of Gyration of Stated Axis.</param>
        /// <param name="L">Member Spacing.</param>
        /// <param name="ShortLegFactor">Short Leg Factor.</param>
        /// <param name="MinimumEffectiveSlendernessRatio">Minimum Effective Slenderness.</param>
        /// <returns>Value of the effective slenderness ratio for angles members of space trusses.</returns>
        double EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(double K, double rx, double L, double ShortLegFactor, double MinimumEffectiveSlendernessRatio);

        /// <summary>
        /// Calculates the maximum spacing for staggered connectors for built-up members of I-shaped shapes with individual cover plates.
        /// </summary>
        /// <param name="t">Thickness of the thinner component part.</param>
        /// <param name="Fy">Yield Strength</param>
        /// <returns>Value of the maximum spacing for staggered connectors for built-up members of I-shaped shapes with individual cover plates.</returns>
        double MaximumSpacingForStaggeredConnectorsForIWithCoverPlatesMember(double t, double Fy);

        /// <summary>
        /// Calculates the maximum spacing for non-staggered connectors for built-up members of I-shaped shapes with individual cover plates.
        /// </summary>
        /// <param name="t">Thickness of the thinner component part.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <returns>Value of the maximum spacing for non-staggered connectors for built-up members of I-shaped shapes with individual cover plates.</returns>
        double MaximumSpacingForNonStaggeredConnectorsForIWithCoverPlatesMember(double t, double Fy);

        /// <summary>
        /// Calculates the factored resistance for hot-rolled shape.
        /// </summary>
        /// <param name="MemberSlendernessAsAWhole">Member slenderness according to member slenderness study as a whole.</param>
        /// <param name="ri">Minimum Radius of Gyration (cm) of the individual components.</param>
        /// <returns>Value of the factored resistance for hot-rolled shape.</returns>
        double MaximumSpacingForHotRolledBuiltUpMembers(double MemberSlendernessAsAWhole, double ri);

        /// <summary>
        /// Calculates the equivalent slenderness ratio about the axis of buckling for built-up members.
        /// </summary>
        /// <param name="ro">Overall radius of gyration about the axis of buckling.</param>
        /// <param name="ri">Minimum radius of gyration of the individual components.</param>
        /// <returns>Value of the equivalent slenderness ratio about the axis of buckling for built-up members.</returns>
        double EquivalentSlendernessRatioForBuiltUpmembers(double ro, double ri);

        /// <summary>
        /// Returns the effective slenderness ratio for the individual component part.
        /// </summary>
        /// <param name="SnugTigthBolt">Indicates if the bolts are snug tight at bolted connection.</param>
        /// <returns>Value of the effective slenderness ratio for the individual component part.</returns>
        double ComponentPartEffectiveSlendernessFactor(bool SnugTigthBolt);

        /// <summary>
        /// Calculates the maximum width-to-thickness ratio for element in axial compression for a rectangular slender walled HSS.
        /// </summary>
        /// <param name="ElementType">Type of the element.</param>
        /// <param name="Fy">Yield strength.</param>
        /// <param name="Limit">Resulting Limit</param>
        void MaximumWidthToThicknessRatioLimitForAxialCompression(EElementType ElementType, double Fy, out double Limit);

        /// <summary>
        /// Calculates the maximum width-to-thickness ratio for flexural compression for Class 34 I-shaped fabricated sections.
        /// </summary>
        /// <param name="ElementType">Type of the element.</param>
        /// <param name="Fy">Yield strength.</param>
        /// <param name="Cf">Factored axial compression</param>
        /// <param name="PhiCy">Cross-section factored resistance due to squash load</param>
        /// <param name="Limit1">Resulting limit 1</param>
        /// <param name="Limit2">Resulting limit 2</param>
        /// <param name="Limit3">Resulting limit 3</param>
        void MaximumWidthToThicknessRatioLimitsForFlexuralCompression(EElementType ElementType, double Fy, double? Cf, double? PhiCy, out double Limit1, out double Limit2, out double Limit3);

        /// <summary>
        /// Calculates the effective width.
        /// </summary>
        /// <param name="ElementType">Element Type.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <param name="ElementThickness">Thickness of the element to calculate.</param>
        /// <returns>Value of the effective width.</returns>
        double EffectiveWidth(EElementType ElementType, double Fy, double ElementThickness);

        /// <summary>
        /// Calculates the factored shear resistance.
        /// </summary>
        /// <param name="Aw">Shear area of the section.</param>
        /// <param name="Fs">Critical buckling strength in shear stress.</param>
        /// <returns>Value of the factored shear resistance.</returns>
        double FactoredShearResistance(double Aw, double Fs);

        /// <summary>
        /// Calculates the critical buckling strength for shear, Fs, for unstiffened webs.
        /// </summary>
        /// <param name="h_w">Web Clear Height.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <returns>Value of the critical buckling strength for shear, Fs, for unstiffened webs.</returns>
        double UnstiffenedWebFs(double h_w, double Fy);

        /// <summary>
        /// Calculates the critical buckling strength for shear, Fs, for stiffened webs.
        /// </summary>
        /// <param name="h_w">Web Clear Height.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <param name="kv">Term kv as study in CSA-S16.  kv = 5 + 5 / (a/h)^2</param>
        /// <param name="ka">Term ka as study in AISC 360-10: F2-7.</param>
        /// <param name="Fcri">Factored Elastic Flexural Buckling Resistance ka = lower value of a/h and 3.0, but not more than 260 (w/t)^2.</param>
        /// <param name="Fcre">Factored Elastic Shear Buckling Resistance.</param>
        /// <returns>Value of the critical buckling strength for shear, Fs, for stiffened webs.</returns>
        double StiffenedWebFs(double h_w, double Fy, double kv, double ka, double Fcri, double Fcre);

        /// <summary>
        /// Calculates clear distance ratio Term kv as study in CSA-S16.  kv = 5 + 5 / (a/h)^2.
        /// </summary>
        /// <param name="a_h">Clear Distance Ratio of Transverse Stiffeners.</param>
        /// <returns>Value of the clear distance ratio Term kv as study in CSA-S16.  kv = 5 + 5 / (a/h)^2.</returns>
        double kv(double a_h);

        /// <summary>
        /// Calculates clear distance ratio Term ka as study in AISC 360-10: F2-7.
        /// </summary>
        /// <param name="a_h">Clear Distance Ratio of Transverse Stiffeners.</param>
        /// <returns>Value of the clear distance ratio Term ka as study in AISC 360-10: F2-7.</returns>
        double ka(double a_h);

        /// <summary>
        /// Calculates the factored elastic flexural buckling resistance.
        /// </summary>
        /// <param name="h_w">Web Clear Height.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <param name="kv">Term kv as study in CSA-S16.  kv = 5 + 5 / (a/h)^2.</param>
        /// <returns>Value of the factored elastic flexural buckling resistance.</returns>
        double Fcri(double h_w, double Fy, double kv);

        /// <summary>
        /// Calculates the factored elastic shear buckling resistance.
        /// </summary>
        /// <param name="h_w">Web Clear Height.</param>
        /// <param name="kv">Term kv as study in CSA-S16.  kv = 5 + 5 / (a/h)^2.</param>
        /// <returns>Value of the factored elastic shear buckling resistance.</returns>
        double Fcre(double h_w, double kv);


        /// <summary>
        /// Returns the critical stress that FactoredShearResistanceForTubularMembers takes as Fcr.
        /// D and t carry the meanings documented on TubeMomentOfInertia, and E is the modulus of
        /// elasticity as elsewhere in this interface.
        /// </summary>
        double FcrTubularMembers(double E, double Lv, double D, double t);

        /// <summary>
        /// Calculates the factored shear resistance for tubular members.
        /// </summary>
        /// <param name="A">Cross Sectional Area.</param>
        /// <param name="Fcr">Critical buckling strength in shear stress.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <returns>Value of the factored shear resistance for tubular members.</returns>
        double FactoredShearResistanceForTubularMembers(double A, double Fcr, double Fy);

        /// <summary>
        /// Calculates the factored shear resistance for Solid round bar, W-, M-, S-, HP -shapes, and
        /// Cross-sections not having two planes of symmetry or con-symmetry that do not meet the 
        /// requirements of Clause 14.2.2(f).
        /// </summary>
        /// <param name="A">Cross sectional area.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <returns>Value of the factored shear resistance for Solid round bar, W-, M-, S-, HP -shapes, and
        /// Cross-sections not having two planes of symmetry or con-symmetry that do not meet the 
        /// requirements of Clause 14.2.2(f).</returns>
        double FactoredShearResistanceForCrossSectionsNotHavingTwoFlanges(double A, double Fy);

        /// <summary>
        /// Calculates the plate buckling coefficient for shear.
        /// </summary>
        /// <returns>Value of the plate buckling coefficient for shear.</returns>
        double WebPlateBucklingCoefficient();

        /// <summary>
        /// Like WebPlateBucklingCoefficient, this takes no inputs, so each implementation returns a
        /// value fixed by its code edition for this case.
        /// </summary>
        double WebPlateBucklingCoefficientForWeakAxis();
        /// <summary>
        /// This is the parameterless coefficient for T-shapes. Every implementation must provide it
        /// alongside the weak-axis and L variants.
        /// </summary>
        double WebPlateBucklingCoefficientForT();

        /// <summary>
        /// Calculate the web shear coefficient for webs without provisions for tension field action.
        /// </summary>
        /// <param name="E">Modulus of Elasticity.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <param name="kv">Term kv as study in CSA-S16. kv = 5 + 5 / (a/h)^2</param>
        /// <param name="h_tw">Ratio between web clear height and web thickness.</param>
        /// <returns>Value of the web shear coefficient for webs without provisions for tension field action.</returns>
        double WebShearCoefficient(double E, double Fy, double kv, double h_tw);

        /// <summary>
        /// Calculates the factored shear-buckling resistance for Cross-sections not having two planes
        /// of symmetry or con-symmetry that do not meet the requirements of Clause 14.2.2(f).
        /// </summary>
        /// <param name="Aw">Shear area of the section.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <param name="cv">Web shear coefficient.</param>
        /// <returns>Value of the factored shear-buckling resistance for Cross-sections not having two planes
        /// of symmetry or con-symmetry that do not meet the requirements of Clause 14.2.2(f).</returns>
        double FactoredShearBucklingResistanceForCrossSections(double Aw, double Fy, double cv);

        /// <summary>
        /// This is the parameterless coefficient for L-shapes. It is declared apart from the other
        /// three variants, but implementers must still supply all four.
        /// </summary>
        double WebPlateBucklingCoefficientForL();

        /// <summary>
        /// Calculate the Amplified Moment resulting from P-delta and P-Delta effects.
        /// </summary>
        /// <param name="Mfg">Moment at first-order analysis.</param>
        /// <param name="U2">Magnifier factor.</param>
        /// <param name="Mft">Moment from second order.</param>
        /// <returns>Value of the Amplified Moment resulting from P-delta and P-Delta effects.</returns>
        double AmplifiedDesignMoment(double Mfg, double U2, double Mft);

        /// <summary>
        /// Calculate the Amplified Design Load Moment parameter.
        /// </summary>
        /// <param name="SumCf">Summation of Axial Compression Load.</param>
        /// <param name="SumVf">Summation of Lateral Load.</param>
        /// <param name="Deltaf">Interstory Drift.</param>
        /// <param name="h">Story Height.</param>
        /// <returns>Value of the Amplified Design Load Moment parameter.</returns>
        double U2(double SumCf, double SumVf, double Deltaf, double h); 

        /// <summary>
        /// Calculates the factored tensile yielding resistance.
        /// </summary>
        /// <param name="Ag">Gross area.</param>
        /// <param name="Fy">Yield Strength.</param>
        /// <returns>Value of the factored tensile yielding resistance.</returns>
        double FactoredTensileYieldingResistance(double Ag, double Fy);

        /// <summary>
        /// Calculates the factored tensile rupture resistance.
        /// </summary>
        /// <param name="An">Net area.</param>
        /// <param name="Fu">Ultimate Yield Strength.</param>
        /// <returns>Value of the factored tensile rupture resistance.</returns>
        double FactoredTensileRuptureResistance(double An, double Fu);

        /// <summary>
        /// Calculates the maximum slenderness ratio for members under axial tension.
        /// </summary>
        /// <param name="StructureType">Type of Structure.</param>
        /// <returns>Value of the maximum slenderness ratio for members under axial tension.</returns>
        double AxialTensionMaximumSlendernessRatio(EStructureType StructureType);

        /// <summary>
        /// Calculates the maximum spacing for staggered connectors for built-up in contact in tension.
        /// </summary>
        /// <param name="ri">Minimum radius of gyration of the individual components at the point of shape joining.</param>
        /// <returns>Value of the maximum spacing for staggered connectors for built-up in contact in tension.</returns>
        double MaximumSpacingForInContactHotRolledShapesInTension(double ri);

        /// <summary>
        /// Calculates the maximum spacing for not staggered connectors for built-up not in contact in tension.
        /// </summary>
        /// <param name="ri">Minimum radius of gyration of the individual components at the point of shape joining.</param>
        /// <returns>Value of the maximum spacing for not staggered connectors for built-up not in contact in tension.</returns>
        double MaximumSpacingForNotInContactHotRolledShapesInTension(double ri);

        /// <summary>
        /// Calculates the maximum spacing for connectors for built-up I-shape member with individual cover plates in tension.
        /// </summary>
        /// <param name="t">Thickness of the thinner component part.</param>
        /// <returns>Value of the maximum spacing for connectors for built-up I-shape member with individual cover plates in tension.</returns>
        double MaximumSpacingForIWithCoverPlatesMemberInTension(double t);

        /// <summary>
        /// Calculates the Normal stress due to biaxial bending and torsion.
        /// </summary>
        /// <param name="Mx">Factored moment at Zx = 42 in z-axis.</param>
        /// <param name="Sx">Elastic section modulus of cross section.</param>
        /// <param name="My">Factored moment at Zy = 42 in z-axis.</param>
        /// <param name="Sy">Elastic section modulus of cross section.</param>
        /// <param name="Mfl">Factored lateral flange bending moment.</param>
        /// <param name="Syflange">Elastic section modulus of the flange in the minor axis.</param>
        /// <param name="Beta">Amplifier factor for section class study in CL. 13.5.</param>
        /// <returns>Normal stress due to biaxial bending and torsion.</returns>
        double BendingAndTorsionNormalStresses(double Mx, double Sx, double My, double Sy, double Mfl, double Syflange, double Beta);

        /// <summary>
        /// Calculates the pure-torsion to warping-stiffness ratio.
        /// </summary>
        /// <param name="E">Modulus of Elasticity.</param>
        /// <param name="G">Modulus of Rigidity.</param>
        /// <param name="J">Torsional Constant.</param>
        /// <param name="Cw">Warping Constant.</param>
        /// <returns>Value of the pure-torsion to warping-stiffness ratio.</returns>
        double PureTorsionToWarpingStiffnessRatio(double E, double G, double J, double Cw);

        /// <summary>
        /// Calculates the total stiffness ratio per length.
        /// </summary>
        /// <param name="u">Pure-Torsion to Warping-Stiffness Ratio.</param>
        /// <param name="L">Member Spacing.</param>
        /// <returns>Value of the total stiffness ratio per length.</returns>
        double StiffnessRatioPerLength(double u, double L);

        /// <summary>
        /// Calculates the Beta value for uniform torsion.
        /// </summary>
        /// <param name="uL">Total Stiffness Ratio Per Length.</param>
        /// <returns>Value of Beta for uniform torsion.</returns>
        double BetaUniformTorque(double uL);

        /// <summary>
        /// Calculates the Beta value for single concentrated torque.
        /// </summary>
        /// <param name="a">Distance to Concentrated Torsional Load.</param>
        /// <param name="uL">Total Stiffness Ratio Per Length.</param>
        /// <returns>Value of Beta for single concentrated torque.</returns>
        double BetaConcentratedTorque(double a, double uL);

        /// <summary>
        /// Calculates the flange section modulus for I-shaped sections.
        /// </summary>
        /// <param name="ElasticModulus">Section Modulus at Top or Bottom Flange in Minor Axis.</param>
        /// <returns>Flange section modulus for I-shaped sections.</returns>
        double FlangeSectionModulusForIShapedSections(double ElasticModulus);

        /// <summary>
        /// Calculates the torsion due to lateral shear.
        /// </summary>
        /// <param name="DistanceFromTopFlangeToShearCenter">Distance from top flange to shear center.</param>
        /// <param name="DistanceBetweenFlangeCentroids">Distance between flange centroids for I-shape.</param>
        /// <param name="LateralShear">Shear force in minor axis.</param>
        /// <param name="Torsion">Torsion resistance about major axis.</param>
        /// <param name="Length">Laterally unsupported length to torsion.</param>
        /// <returns>Value of the torsion to lateral shear.</returns>
        double TorsionDueToLateralShear(double DistanceFromTopFlangeToShearCenter, double DistanceBetweenFlangeCentroids, double LateralShear, double Torsion, double Length);
    }
}
