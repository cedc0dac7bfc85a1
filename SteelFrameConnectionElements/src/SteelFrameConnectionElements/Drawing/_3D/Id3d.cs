/*
 * Declares the drawing calls that connection geometry code uses for 3D parts: sections, plates,
 * bolts, anchors, welds and simple primitives. Sizes come as plain doubles or as the project's
 * plate, group and weld records, and points come as xyz values. Many calls take only dimensions,
 * and the interface also carries PushMatrix, PopMatrix, Rotate and Translate. Only signatures are
 * fixed here; units, angle conventions and all behaviour belong to the implementing class.
 */
using System.Collections.Generic;
using System.Drawing;
using Bentley.GeometryNET;
using SteelFrameConnectionElements.Plates;
using xyz = MathExtensions.XYZ.xyz;
using SlantAnglesTransformer = MathExtensions.XYZ.SlantAnglesTransformer;
using RWeldInfo = SteelFrameConnectionElements.Definitions.Elements.RWeldInfo;
using RCope = SteelFrameConnectionElements.Definitions.Elements.RCope;

namespace SteelFrameConnectionElements.Drawing._3D;

/// <summary>
/// The truss namespace declares a separate interface with this same name, so which one a reference
/// means depends on the namespace it is resolved in.
/// </summary>
public interface Id3d
{
    void DrawOrigin();

    void DrawOrigin(double X, double Y);

    void Draw3DArrow(xyz p1, xyz p2, double HeadSize, double Radius);

    void DrawAnchorsGroup(RAnchorsGroupData AnchorsGroup);

    void DrawAngle(double a, double b, double t, double k, double Length, AngleType AngleType);

    void DrawBasePlate(TRectangularBasePlate Plate);

    void DrawBentPlate(double a, double b, double t, double BendingRadius, double PlateLength, double Angle);

    void DrawBolt(double Diameter, double Separation);

    /// <summary>
    /// Both bolts-and-welds calls take the same arguments; how the FromInitialPoint form places the
    /// plate is left to implementations.
    /// </summary>
    void DrawBoltsAndWelds(TGenericPlate Plate, bool Invert);

    void DrawBoltsAndWeldsFromInitialPoint(TGenericPlate Plate, bool Invert);

    /// <summary>
    /// Four overloads cover two group record types, RBoltsGroup and BoltsGroup, each alone or as an
    /// array.
    /// </summary>
    void DrawBoltsGroups(RBoltsGroup BoltsGroup);

    void DrawBoltsGroups(RBoltsGroup[] BoltsGroupList);

    void DrawBoltsGroups(BoltsGroup BoltsGroup);

    void DrawBoltsGroups(BoltsGroup[] BoltsGroupList);

    void DrawCircularStiffener(double Length, double Thickness, double Diameter);

    /// <summary>
    /// The fillet weld overloads differ only by the offset they accept: none, an XY separation with
    /// a slant transformer, or a Z separation; DrawFilletWelds applies one size and one Z
    /// separation to a whole point array.
    /// </summary>
    void DrawFilletWeld(xyz Point1, xyz Point2, double Size);

    void DrawFilletWeld(xyz Point1, xyz Point2, double Size, double SeparationXY, SlantAnglesTransformer Transformer);

    void DrawFilletWeld(xyz Point1, xyz Point2, double Size, double SeparationZ);

    void DrawFilletWelds(xyz[] Points, double Size, double SeparationZ);

    void DrawGroutBase(double Length, double Width, double Thickness, double Reduction);

    void DrawGussetPlate(xyz[] Points, double Thickness);

    void DrawHeadedAnchorBolt(double Diameter, double Length, bool LockNutProvided, AnchorHeadTypes HeadType);

    void DrawHookedAnchorBoltJ(double Diameter, double Length, bool LockNutProvided);

    void DrawHookedAnchorBoltL(double Diameter, double Length, bool LockNutProvided);

    /// <summary>
    /// DrawPlate has three forms: the contour form with and without EnableTransparency, and a
    /// length, width, thickness and Color form further down that takes no contour and no
    /// PlateTypes.
    /// </summary>
    void DrawPlate(double Thickness, xyz[] Contour, PlateTypes PlateType);

    void DrawPlate(double Thickness, xyz[] Contour, PlateTypes PlateType, bool EnableTransparency);

    void DrawPlateCenter(double X, double Y, double Z, PlateTypes PlateType);

    void DrawPlateTranslated(double Thickness, xyz[] Contour, PlateTypes PlateType);

    /// <summary>
    /// Points is jagged, so each inner array is its own point run and may have its own length;
    /// WeldSize, PlateThickness and WeldType apply to every run.
    /// </summary>
    void DrawPlateWelds(xyz[][] Points, double WeldSize, double PlateThickness, WeldTypeDraw WeldType);

    void DrawPlateWithCornerClips(double Width, double Length, double PlateThickness, double CornerClipLength1, double CornerClipLength2, bool BothSidesClip, PlateTypes PlateType);

    void DrawPlateXZPlane(double X, double Y, double Z, PlateTypes PlateType);

    void DrawRectangularPlate(TRectangularEndPlate Plate, PlateTypes PlateType);

    void DrawBoltedStaggeredPlate(BoltedStaggeredPlate plate, PlateTypes plateType);

    void DrawCircularPlate(double Diameter, double InternalDiameter, double Thickness, PlateTypes PlateType, bool EnableTransparency);

    void DrawCylinder(double DiameterBase, double DiameterTop, double Heigth, PlateTypes PlateType, bool IncludeCaps, bool EnableTransparency);

    void DrawSectionC(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType);
    /// <summary>
    /// Unlike the short form, this overload takes separate top and bottom flange sizes, skew and
    /// slope angles, dct, ct, dcb, cb, a Flip flag and transparency.
    /// </summary>
    void DrawSectionC(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, bool Flip, bool EnableTransparency);

    void DrawSectionHssC(double d, double t, double Length);

    void DrawSectionRoundHSSFlattened(double d, double t, double Length, double flatteningLength, double flattenedWidth, double flattenedLength, double finalThickness);

    void DrawSectionHSSR(double a, double b, double t, double Length);

    void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length);

    /// <summary>
    /// RBSa, RBSb and RBSc appear in the two longer DrawSectionI overloads, and only this one adds
    /// dct, ct, dcb, cb and transparency; DrawRBSBeam takes this same list without
    /// EnableTransparency.
    /// </summary>
    void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc, bool EnableTransparency);

    void DrawSectionI(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double RBSa, double RBSb, double RBSc);

    void DrawRBSBeam(double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot, double kTop, double kBot, double Length, double SkewAngle, double SlopeAngle, double dct, double ct, double dcb, double cb, double RBSa, double RBSb, double RBSc);

    void DrawSectionT(double d, double bf, double tw, double tf, double k, double Length, SectionType SectionType);

    void DrawSectionRoundBar(double D, double Length);

    void DrawShearLug(TShearLugPlate Plate);

    void DrawSlantedAngle(double a, double b, double t, double k, double Length, double Angle);

    /// <summary>
    /// The slanted box, piece and angle methods order their angles SlopeAngle then SkewAngle, the
    /// reverse of the section methods above, so arguments must not be passed positionally by
    /// analogy.
    /// </summary>
    void DrawSlantedBox(double Width, double Height, double Length, double RBSa, double RBSb, double RBSc, double SlopeAngle, double SkewAngle);

    void DrawSlantedBox(double Width, double Height, double Length, double SlopeAngle, double SkewAngle);

    void DrawSlantedPiece(double Width, double Height, double Length, double SlopeAngle, double SkewAngle, PiceType PieceType);

    void DrawSlantedPlate(double Thickness, double Width, double Length, SlantAnglesTransformer Transformer);

    void DrawSlantedTrapecio(double LongSide, double ShortSide, double BaseL, double L, double Thickness, double SkewAngle, double HorizontalEccentricity);

    void DrawTaperedBuiltUpI(xyz[] Coordinates, double TopTf, double TopBf, double BotTf, double BotBf, double WebTw, bool EnableTransparency);

    void DrawTaperedBuiltUpT(xyz[] Coordinates, double BotTf, double BotBf, double WebTw, bool EnableTransparency);

    /// <summary>
    /// DrawWeld takes one size, one size with a transformer, or SizeA and SizeB with a transformer;
    /// the DrawWelds overloads below follow the same pattern over a point array.
    /// </summary>
    void DrawWeld(xyz Point1, xyz Point2, double Size, WeldTypeDraw WeldType);

    void DrawWeld(xyz Point1, xyz Point2, double Size, WeldTypeDraw WeldType, SlantAnglesTransformer Transformer);

    void DrawWeld(xyz Point1, xyz Point2, double SizeA, double SizeB, WeldTypeDraw WeldType, SlantAnglesTransformer Transformer);

    void DrawWeldFillet(double a, double b, double Length);

    void DrawWeldFillet(double Size, double Length, double Separation, bool Invert);

    void DrawWeldGroups(RWeldGroups WeldsGroups, Rotation Rotation);

    void DrawWeldGroups(RWeldGroups WeldsGroups, Rotation Rotation, bool Symmetrical);

    void DrawWeldGroups(RWeldGroups[] WeldsGroupList, Rotation Rotation);

    void DrawWeldGroups(RWeldGroups[] WeldsGroupList, Rotation Rotation, bool Symetrical);

    void DrawWelds(xyz[] Points, double Size);

    void DrawWelds(xyz[] Points, double Size, WeldTypeDraw WeldType);

    void DrawWelds(xyz[] Points, double Size, WeldTypeDraw WeldType, SlantAnglesTransformer Transformer);

    void DrawWelds(xyz[] Points, double SizeA, double SizeB, WeldTypeDraw WeldType);

    void DrawWelds(xyz[] Points, double SizeA, double SizeB, WeldTypeDraw WeldType, SlantAnglesTransformer Transformer);

    /// <summary>
    /// Push and pop are independent void calls, so nothing in this contract pairs them; keeping
    /// them balanced is up to callers.
    /// </summary>
    void PopMatrix();

    void PushMatrix();

    /// <summary>
    /// An angle is given either about an arbitrary xyz vector or about one of the three axes; the
    /// angle unit is not fixed here.
    /// </summary>
    void Rotate(double Angle, xyz Vector);

    void RotateAboutX(double Angle);

    void RotateAboutY(double Angle);

    void RotateAboutZ(double Angle);

    void Translate(xyz P);

    void Translate(double X, double Y);

    void Translate(double X, double Y, double Z);
    /// <summary>
    /// The HSS welded forms accept either an RWeldInfo record or one plain weld size; the I-section
    /// forms take RWeldInfo only.
    /// </summary>
    void SectionHSSCircWelded(double d, RWeldInfo Weld);
    void SectionHSSCircWelded(double d, double weldSize);
    void SectionHSSRectWelded(RSectionHssRect SectionHssRect, RWeldInfo Weld);
    void SectionHSSRectWelded(RSectionHssRect SectionHssRect, double weldSize);
    void SectionIHaunchWelded(RSectionIDimensions HaucnhSection, RWeldInfo Flange, RWeldInfo Web, double HaunchDepth, double RafterDepth, SlantAnglesTransformer TopTransformer, SlantAnglesTransformer BottomTransformer);
    void SectionITaperedWelded(RSectionIDimensions Section, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, SlantAnglesTransformer TopTransformer, SlantAnglesTransformer BottomTransformer);
    void SectionIWelded(RSectionIDimensions Section, RCope Cope, RWeldInfo Flanges, RWeldInfo Web, SlantAnglesTransformer Transformer, double TopWeldReduction, double BottomWeldReduction);
    void SectionIWelded(RSectionIDimensions Section, RCope Cope, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, SlantAnglesTransformer Transformer, double TopWeldReduction, double BottomWeldReduction);
    /// <summary>
    /// The SectionIWelded overloads range from a single record for all welds up to this one, which
    /// adds web weld reductions and switches to leave out either flange; its web reductions come
    /// bottom first, while the flange reductions come top first.
    /// </summary>
    void SectionIWelded(RSectionIDimensions Section, RCope Cope, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, SlantAnglesTransformer Transformer, double TopWeldReduction, double BottomWeldReduction, double WebWeldReductionBottom, double WebWeldReductionTop, bool drawTopFlange, bool drawBottomFlange);
    void SectionIWelded(RSectionIDimensions Section, RWeldInfo TopFlange, RWeldInfo BottomFlange, RWeldInfo Web, SlantAnglesTransformer Transformer);
    void SectionIWelded(RSectionIDimensions Section, RWeldInfo Weld);
    void SectionIWithFlangeExtension(RSectionIDimensions BeamSection, double BeamCopedDc1, double BeamCopedCt, double Length, double SkewAngle, double SlopeAngle);
    void VerticalWebStiffener(double Depth, double Length, double CornerClipDepth, double TopCopedDepth, double BottomCopedDepth, double CopedLength, double Thickness, double WeldSize, double BeamDepth, double ExtensionPlateThickness, double ExtensionPlateLength, SlantAnglesTransformer Transformer);
    /// <summary>
    /// DrawMemberSegment, this DrawWeld and Color use Bentley DPoint3d and System.Drawing Color,
    /// with the same signatures as in the truss-side Id3d.
    /// </summary>
    void DrawMemberSegment(IReadOnlyList<DPoint3d> points);
    void DrawWeld(DPoint3d p1, DPoint3d p2, double size);
    void DrawPlate(double length, double width, double thickness, Color color);
    void Color(Color Value);
    /// <summary>
    /// MathExtensions.XYZ.xyz written out here is the same type as the xyz alias used elsewhere in
    /// this interface.
    /// </summary>
    void Point(MathExtensions.XYZ.xyz Coord, double Size);
    void Line(MathExtensions.XYZ.xyz Point1, MathExtensions.XYZ.xyz Point2);
}
