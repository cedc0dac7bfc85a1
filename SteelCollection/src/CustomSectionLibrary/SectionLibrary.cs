using System;
using SteelCollection;

namespace CustomSectionLibrary
{
    /// <summary>
    /// Static builders for section outlines. Each call creates a new section, and all coordinates
    /// are in the units of the dimensions passed in. Thin-walled shapes are drawn on the
    /// mid-thickness line with a thickness per segment. Solid shapes are drawn as an outer boundary
    /// with zero-thickness segments.
    /// </summary>
    public static class SectionLibrary
    {
        private static void AddSegment(ISteelCustomSection Custom, IPoint Pi, IPoint Pf)
        {
            Custom.AddSegment(Pi, Pf, 0).Rigid = ERigid.eRigid4;
        }

        /// <summary>
        /// Creates one segment and sets its Rigid and Closed flags. Thickness 0 is what the solid
        /// builders pass, since their area comes from the enclosed outline. IsJoint is never read
        /// here.
        /// </summary>
        private static void AddSegment(ISteelCustomSection Custom, IPoint Pi, IPoint Pf, double Thickness, bool Closed, ERigid Rigid, bool IsJoint)
        {
            SteelCollection.ICustomSectionSegment segment = Custom.AddSegment(Pi, Pf, Thickness);
            segment.Rigid = Rigid;
            segment.Closed = Closed;
        }
        /// <summary>
        /// Creates a custom section which represents a perfect rectangle
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="B"></param>
        /// <param name="D"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddRectSolid(string Name, double B, double D)
        {
            // Corners run anticlockwise from the origin, so the outline covers 0..B by 0..D and
            // the area is B·D.
            SteelCollection.CSteelCustomSection rect = new CSteelCustomSection(Name, false, ESectionType.eSolid);
            SteelCollection.IPoint p1 = rect.AddPoint(0, 0);
            SteelCollection.IPoint p2 = rect.AddPoint(B, 0);
            SteelCollection.IPoint p3 = rect.AddPoint(B, D);
            SteelCollection.IPoint p4 = rect.AddPoint(0, D);
            AddSegment(rect, p1, p2, 0, false, ERigid.eRigid0, false);
            AddSegment(rect, p2, p3, 0, false, ERigid.eRigid0, false);
            AddSegment(rect, p3, p4, 0, false, ERigid.eRigid4, false);
            AddSegment(rect, p4, p1, 0, false, ERigid.eRigid0, false);
            return rect;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to a perfect I shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="d"></param>
        /// <param name="bf"></param>
        /// <param name="tw"></param>
        /// <param name="tf"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddISection(string Name, double d, double bf, double tw, double tf)
        {
            // Flange centrelines sit at y = 0 and y = d - tf, so the outer faces are d apart. For
            // example, d = 300 and tf = 10 put the top flange at y = 290 with a web 290 long. Each
            // flange is split at its midpoint so the web shares a node with both flanges.
            SteelCollection.CSteelCustomSection I = new SteelCollection.CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            SteelCollection.IPoint p1 = I.AddPoint(0, d - tf);
            SteelCollection.IPoint p2 = I.AddPoint(0.5 * bf, d - tf);
            SteelCollection.IPoint p3 = I.AddPoint(bf, d - tf);
            SteelCollection.IPoint p4 = I.AddPoint(0.5 * bf, 0);
            SteelCollection.IPoint p5 = I.AddPoint(0, 0);
            SteelCollection.IPoint p6 = I.AddPoint(bf, 0);
            AddSegment(I, p1, p2, tf, false, ERigid.eRigid0, false);
            AddSegment(I, p2, p3, tf, false, ERigid.eRigid0, false);
            AddSegment(I, p2, p4, tw, false, ERigid.eRigid4, false);
            AddSegment(I, p4, p5, tf, false, ERigid.eRigid0, false);
            AddSegment(I, p4, p6, tf, false, ERigid.eRigid0, false);
            return I;
        }

        /// <summary>
        /// Copy valid steel proeprties between sections.
        /// Does not copy some properties which would normaly be set during section analysis
        /// <para/>eg
        /// ReferenceSection.Section.E, ReferenceSection.Section.C.. (Coords other than 0,0)
        /// </summary>
        /// <param name="SourceSection"></param>
        /// <param name="TargetSection"></param>
        public static void CopySteelSectionProperties(ISteelSection SourceSection, ISteelSection TargetSection)
        {
            // Each property is copied by plain assignment, with no check or recalculation.
            // Anything not listed keeps the target's own value, including any property added to
            // ISteelSection later. A null source or target throws NullReferenceException on the
            // first line.
            TargetSection.AngleP = SourceSection.AngleP;
            TargetSection.Area = SourceSection.Area;
            TargetSection.Awr = SourceSection.Awr;
            TargetSection.Awt = SourceSection.Awt;
            TargetSection.Cw = SourceSection.Cw;
            TargetSection.Irr = SourceSection.Irr;
            TargetSection.IrrP = SourceSection.IrrP;
            TargetSection.Irt = SourceSection.Irt;
            TargetSection.Itt = SourceSection.Itt;
            TargetSection.IttP = SourceSection.IttP;
            TargetSection.J = SourceSection.J;
            TargetSection.JrrP = SourceSection.JrrP;
            TargetSection.JttP = SourceSection.JttP;
            TargetSection.r0 = SourceSection.r0;
            TargetSection.Rgc = SourceSection.Rgc;
            TargetSection.RscP = SourceSection.RscP;
            TargetSection.SrrNeg = SourceSection.SrrNeg;
            TargetSection.SrrPNeg = SourceSection.SrrPNeg;
            TargetSection.SrrPos = SourceSection.SrrPos;
            TargetSection.SrrPPos = SourceSection.SrrPPos;
            TargetSection.SttNeg = SourceSection.SttNeg;
            TargetSection.SttPNeg = SourceSection.SttPNeg;
            TargetSection.SttPos = SourceSection.SttPos;
            TargetSection.SttPPos = SourceSection.SttPPos;
            TargetSection.Tgc = SourceSection.Tgc;
            TargetSection.Tormod = SourceSection.Tormod;
            TargetSection.TscP = SourceSection.TscP;
            TargetSection.Zrr = SourceSection.Zrr;
            TargetSection.ZrrP = SourceSection.ZrrP;
            TargetSection.Ztt = SourceSection.Ztt;
            TargetSection.ZttP = SourceSection.ZttP;
        }
        public static ISteelCustomSection AddBuiltUpISection(string Name, double d, double tw, double bfTop, double bfBot, double tfTop, double tfBot)
        {
            // Centred on x = 0, unlike AddISection, which starts at x = 0. The centreline spacing
            // d - tfTop/2 - tfBot/2 keeps the outer faces d apart. For example, d = 500, tfTop =
            // 20 and tfBot = 30 put the top flange at y = 475.
            SteelCollection.CSteelCustomSection I = new SteelCollection.CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            SteelCollection.IPoint p1 = I.AddPoint(0, d-tfTop/2-tfBot/2);
            SteelCollection.IPoint p2 = I.AddPoint(-0.5 * bfTop, d - tfTop / 2 - tfBot / 2);
            SteelCollection.IPoint p3 = I.AddPoint(0.5 * bfTop, d - tfTop / 2 - tfBot / 2);
            SteelCollection.IPoint p4 = I.AddPoint(-0.5 * bfBot, 0);
            SteelCollection.IPoint p5 = I.AddPoint(0, 0);
            SteelCollection.IPoint p6 = I.AddPoint(0.5 * bfBot, 0);
            AddSegment(I, p1, p2, tfTop, false, ERigid.eRigid1, false);
            AddSegment(I, p1, p3, tfTop, false, ERigid.eRigid1, false);
            AddSegment(I, p1, p5, tw, false, ERigid.eRigid4, false);
            AddSegment(I, p4, p5, tfBot, false, ERigid.eRigid1, false);
            AddSegment(I, p5, p6, tfBot, false, ERigid.eRigid1, false);
            return I;
        }
        /// <summary>
        /// Creates a custom section where the area is equal to a perfect C shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="d"></param>
        /// <param name="bf"></param>
        /// <param name="tw"></param>
        /// <param name="tf"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddCSection(string Name, double d, double bf, double tw, double tf)
        {
            // The web centreline is at x = tw/2, so its back face lies on x = 0, and the flanges
            // open towards +x with their tips at x = bf. Flange centrelines at ±(d/2 - tf/2) keep
            // the overall depth d, centred on y = 0.
            SteelCollection.ISteelCustomSection C = new SteelCollection.CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            SteelCollection.IPoint[] p = new SteelCollection.IPoint[4];
            p[0] = C.AddPoint(bf, -d / 2 + tf / 2);
            p[1] = C.AddPoint(tw / 2, -d / 2 + tf / 2);
            p[2] = C.AddPoint(tw / 2, d / 2 - tf / 2);
            p[3] = C.AddPoint(bf, d / 2 - tf / 2);

            AddSegment(C, p[0], p[1], tf, false, ERigid.eRigid0, false);
            AddSegment(C, p[1], p[2], tw, false, ERigid.eRigid4, false);
            AddSegment(C, p[2], p[3], tf, false, ERigid.eRigid0, false);
            return C;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to an I2 shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="d"></param>
        /// <param name="bf"></param>
        /// <param name="tw"></param>
        /// <param name="tf"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddI2CSection(string Name, double d, double bf, double tw, double tf, double s)
        {
            // Two channels back to back, mirrored about x = 0 with toes outward. The web
            // centrelines at ±(s/2 + tw/2) leave a clear gap s between the web backs. For example,
            // s = 10 and tw = 6 give webs at x = ±8. No segment joins the two channels.
            SteelCollection.ISteelCustomSection I2 = new SteelCollection.CSteelCustomSection(Name, true, ESectionType.eOpenThinWalled);
            SteelCollection.IPoint[] p = new SteelCollection.IPoint[8];
            p[0] = I2.AddPoint(0.5 * s + bf, -0.5 * d + 0.5 * tf);
            p[1] = I2.AddPoint(0.5 * s + 0.5 * tw, -0.5 * d + 0.5 * tf);
            p[2] = I2.AddPoint(0.5 * s + 0.5 * tw, 0.5 * d - 0.5 * tf);
            p[3] = I2.AddPoint(0.5 * s + bf, 0.5 * d - 0.5 * tf);
            p[4] = I2.AddPoint(-0.5 * s - bf, -0.5 * d + 0.5 * tf);
            p[5] = I2.AddPoint(-0.5 * s - 0.5 * tw, -0.5 * d + 0.5 * tf);
            p[6] = I2.AddPoint(-0.5 * s - 0.5 * tw, 0.5 * d - 0.5 * tf);
            p[7] = I2.AddPoint(-0.5 * s - bf, 0.5 * d - 0.5 * tf);
            AddSegment(I2, p[0], p[1], tf, false, ERigid.eRigid0, false);
            AddSegment(I2, p[1], p[2], tw, false, ERigid.eRigid4, false);
            AddSegment(I2, p[2], p[3], tf, false, ERigid.eRigid0, false);
            AddSegment(I2, p[4], p[5], tf, false, ERigid.eRigid0, false);
            AddSegment(I2, p[5], p[6], tw, false, ERigid.eRigid4, false);
            AddSegment(I2, p[6], p[7], tf, false, ERigid.eRigid0, false);
            return I2;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to a T2L shape
        /// </summary>
        /// <param name="Name">Section name</param>
        /// <param name="a">Height of the section</param>
        /// <param name="b">Deepth of the southern flangefrom the centre of the web</param>
        /// <param name="t">Thickness of the flange</param>
        /// <param name="s">Width of the web</param>
        /// <returns></returns>
        public static ISteelCustomSection AddT2LSection(string Name, double a, double b, double s, double t)
        {
            SteelCollection.CSteelCustomSection T2 = new SteelCollection.CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            // The vertical legs sit at ±(s/2 + t/2), so their inner faces are s apart. The
            // horizontal legs run at the top, outward to ±(s/2 + b).
            SteelCollection.IPoint p1 = T2.AddPoint(.5 * s + .5 * t, 0);
            SteelCollection.IPoint p2 = T2.AddPoint(.5 * s + .5 * t, a - .5 * t);
            SteelCollection.IPoint p3 = T2.AddPoint(.5 * s + b, a - .5 * t);
            SteelCollection.IPoint p4 = T2.AddPoint(-.5 * s - .5 * t, 0);
            SteelCollection.IPoint p5 = T2.AddPoint(-.5 * s - .5 * t, a - .5 * t);
            SteelCollection.IPoint p6 = T2.AddPoint(-.5 * s - b, a - .5 * t);
            AddSegment(T2, p1, p2, t, false, ERigid.eRigid2, false);
            AddSegment(T2, p2, p3, t, false, ERigid.eRigid2, false);
            AddSegment(T2, p4, p5, t, false, ERigid.eRigid2, false);
            AddSegment(T2, p5, p6, t, false, ERigid.eRigid2, false);
            // The thickness t/1000000 keeps the added area negligible. With s = 10 and t = 10 the
            // link is 20 long and adds 0.0002.
            AddSegment(T2, p2, p5, t / 1000000, false, ERigid.eRigid0, false);//Connects webs to form a built up section
            return T2;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to an X2L shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="a"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddX2LSection(string Name, double a, double t)
        {
            // The two angles are point-symmetric about the origin. Their legs lie t/2 off the
            // axes, so the outer faces of both heels meet at the origin. Each leg runs from the
            // origin out to a. No segment joins the two angles.
            SteelCollection.CSteelCustomSection X2 = new SteelCollection.CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            SteelCollection.IPoint p1 = X2.AddPoint(a, t / 2);
            SteelCollection.IPoint p2 = X2.AddPoint(t / 2, t / 2);
            SteelCollection.IPoint p3 = X2.AddPoint(t / 2, a);
            SteelCollection.IPoint p4 = X2.AddPoint(-a, -t / 2);
            SteelCollection.IPoint p5 = X2.AddPoint(-t / 2, -t / 2);
            SteelCollection.IPoint p6 = X2.AddPoint(-t / 2, -a);
            AddSegment(X2, p1, p2, t, false, ERigid.eRigid2, false);
            AddSegment(X2, p2, p3, t, false, ERigid.eRigid2, false);
            AddSegment(X2, p4, p5, t, false, ERigid.eRigid2, false);
            AddSegment(X2, p5, p6, t, false, ERigid.eRigid2, false);
            return X2;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to an ISV shape (Flare Groove)
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="bf"></param>
        /// <param name="tw"></param>
        /// <param name="tf"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddISVSection(string Name, double bf, double tw, double tf)
        {
            // The flange centrelines are at y = 0 and y = bf - tf, so the outer faces are bf apart
            // and the outline is bf square.
            SteelCollection.ISteelCustomSection ISV = new SteelCollection.CSteelCustomSection(Name, true, ESectionType.eOpenThinWalled);
            SteelCollection.IPoint[] p = new SteelCollection.IPoint[8];
            p[0] = ISV.AddPoint(0, 0);
            p[1] = ISV.AddPoint(.5 * bf, 0);
            p[2] = ISV.AddPoint(bf, 0);
            p[3] = ISV.AddPoint(bf, bf - tf);
            p[4] = ISV.AddPoint(.5 * bf, bf - tf);
            p[5] = ISV.AddPoint(0, bf - tf);
            // The web stops half a flange thickness short of each flange centreline, ending at the
            // flange faces. For example, bf = 200 and tf = 10 give flanges at y = 0 and 190 and a
            // web from 5 to 185.
            p[6] = ISV.AddPoint(.5 * bf, .5 * tf);
            p[7] = ISV.AddPoint(.5 * bf, bf - 1.5 * tf);
            AddSegment(ISV, p[0], p[1], tf, false, ERigid.eRigid0, false);
            AddSegment(ISV, p[1], p[2], tf, false, ERigid.eRigid4, false);
            AddSegment(ISV, p[5], p[4], tf, false, ERigid.eRigid0, false);
            AddSegment(ISV, p[4], p[3], tf, false, ERigid.eRigid0, false);
            AddSegment(ISV, p[7], p[6], tw, false, ERigid.eRigid4, false);
            // These links span the tf/2 gaps between the web ends and the flange centrelines. The
            // thickness 0.001·tw adds only tf/2 · 0.001·tw of area each.
            AddSegment(ISV, p[4], p[7], .001 * tw, false, ERigid.eRigid0, true);//Connects web to flange
            AddSegment(ISV, p[1], p[6], .001 * tw, false, ERigid.eRigid4, true);//Connects web to flange
            return ISV;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to a LU shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddLUSection(string Name, double a, double b, double t)
        {
            SteelCollection.CSteelCustomSection LU = new SteelCollection.CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            // The vertical leg's centreline is at x = -b + t/2, so its outer face is at x = -b and
            // the width to the horizontal tip at x = 0 is b. The horizontal leg's outer face is at
            // y = -t/2, so the height to the vertical tip is a.
            SteelCollection.IPoint p1 = LU.AddPoint(0, 0);
            SteelCollection.IPoint p2 = LU.AddPoint(-b + .5 * t, 0);
            SteelCollection.IPoint p3 = LU.AddPoint(-b + .5 * t, a - .5 * t);
            AddSegment(LU, p1, p2, t, false, ERigid.eRigid2, false);
            AddSegment(LU, p2, p3, t, false, ERigid.eRigid2, false);
            return LU;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to an AISI LS shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="a"></param>
        /// <param name="B"></param>
        /// <param name="D"></param>
        /// <param name="r"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddaisiLSSection(string Name, double a, double B, double D, double r, double t)
        {
            ISteelCustomSection AISILS = new CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] p = new IPoint[5];
            // The corners lie on a (B - t) by (D - t) centreline box, so the outer faces are B by
            // D. Each lip ends at a - t/2 from the flange centreline, giving a lip height of a to
            // the outer face.
            p[0] = AISILS.AddPoint(B - t, a - t / 2.0);
            p[1] = AISILS.AddPoint(B - t, 0.0);
            p[2] = AISILS.AddPoint(0.0, 0.0);
            p[3] = AISILS.AddPoint(0.0, D - t);
            p[4] = AISILS.AddPoint(a - t / 2, D - t);
            // r is taken as the inside bend radius, and r + t/2 is the radius at mid-thickness.
            // Only bend points get a fillet. The free ends p[0] and p[4] get none.
            p[1].FilletRadious = r + t / 2;
            p[2].FilletRadious = r + t / 2;
            p[3].FilletRadious = r + t / 2;
            // This joins consecutive points into an open chain, with no segment from the last
            // point back to p[0].
            for (int i = 0; i < p.GetLength(0) - 1; i++)
            {
                AddSegment(AISILS, p[i], p[i + 1], t, false, ERigid.eRigid0, false);
            }
            return AISILS;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to an AISI LU shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="B"></param>
        /// <param name="D"></param>
        /// <param name="r"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddaisiLUSection(string Name, double B, double D, double r, double t)
        {
            ISteelCustomSection AISILU = new CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] p = new IPoint[3];
            // A plain angle with legs B and D to the outer faces. Only the heel is filleted.
            p[0] = AISILU.AddPoint(B - t, 0.0);
            p[1] = AISILU.AddPoint(0.0, 0.0);
            p[2] = AISILU.AddPoint(0.0, D - t);
            p[1].FilletRadious = r + t / 2;
            for (int i = 0; i < p.GetLength(0) - 1; i++)
            {
                AddSegment(AISILU, p[i], p[i + 1], t, false, ERigid.eRigid0, false);
            }
            return AISILU;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to an AISI ZU shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="B"></param>
        /// <param name="D"></param>
        /// <param name="r"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddaisiZUSection(string Name, double B, double D, double r, double t)
        {
            ISteelCustomSection AISIZU = new CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] p = new IPoint[4];
            // The bottom flange runs from its tip at x = 0 to the web centreline at B - t/2, which
            // is B to the web's far face. The top flange starts at the web's near face, B - t, and
            // runs B further to 2B - t. The depth is D between outer faces.
            p[0] = AISIZU.AddPoint(0.0, 0.0);
            p[1] = AISIZU.AddPoint(B - .5 * t,  0.0);
            p[2] = AISIZU.AddPoint(B - .5 * t,  D - t);
            p[3] = AISIZU.AddPoint(2*B - t, D - t);
            p[1].FilletRadious = r + t / 2;
            p[2].FilletRadious = r + t / 2;
            for (int i = 0; i < p.GetLength(0) - 1; i++)
            {
                AddSegment(AISIZU, p[i], p[i + 1], t, false, ERigid.eRigid0, false);
            }
            return AISIZU;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to an AISI ZS shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="a"></param>
        /// <param name="B"></param>
        /// <param name="D"></param>
        /// <param name="r"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddaisiZSSection(string Name,double a, double B, double D, double r, double t)
        {
            ISteelCustomSection AISIZS = new CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] p = new IPoint[6];
            // The lips are bent 50° from the flanges. The lip length a is reduced by x = (t/2)·tan
            // 25°, half the bend angle, which is the shift along the lip between the centreline
            // and face intersections of that bend. For example, a = 20 and t = 2 give x ≈ 0.466,
            // xt ≈ 12.56 and y ≈ 14.96.
            double x = t / 2 * Math.Tan(Math.PI / 180 * 25);
            double xt = (a - x) * Math.Cos(Math.PI / 180 * 50.0);
            double y = (a - x) * Math.Sin(Math.PI / 180 * 50.0);
            p[0] = AISIZS.AddPoint(0.0, y);
            p[1] = AISIZS.AddPoint(xt, 0.0);
            p[2] = AISIZS.AddPoint(xt + B - .5 * t - x, 0.0);
            p[3] = AISIZS.AddPoint(xt + B - .5 * t - x, D - t);
            // These two points are p[1] and p[2] reflected through the web's mid-point ((xt + B -
            // t/2 - x), (D - t)/2), which makes the Z point-symmetric.
            p[4] = AISIZS.AddPoint(2 * (xt + B) - t - xt - 2 * x, D - t);
            p[5] = AISIZS.AddPoint(2 * (xt + B) - t - 2 * x, D - t - y);
            // Fillets go on p[1]..p[4] only. The lip ends p[0] and p[5] stay sharp.
            for (int i = 1; i < p.GetLength(0) - 1; i++)
            {
                p[i].FilletRadious = r + t / 2;
            }
            for (int i = 0; i < p.GetLength(0) - 1; i++)
            {
                AddSegment(AISIZS, p[i], p[i + 1], t, false, ERigid.eRigid0, false);
            }
            return AISIZS;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to an AISI CS shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="a"></param>
        /// <param name="B"></param>
        /// <param name="D"></param>
        /// <param name="r"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddaisiCSSection(string Name,double a, double B, double D, double r, double t)
        {
            ISteelCustomSection AISICS = new CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] p = new IPoint[6];
            // Both lips turn inward, towards the other flange. The lip ends at a - t/2 from each
            // flange centreline give a lip height of a. Web and flanges together fit a B by D
            // outer box.
            p[0] = AISICS.AddPoint(B - t, a - t / 2);
            p[1] = AISICS.AddPoint(B - t, 0.0);
            p[2] = AISICS.AddPoint(0.0, 0.0);
            p[3] = AISICS.AddPoint(0.0, D - t);
            p[4] = AISICS.AddPoint(B - t, D - t);
            p[5] = AISICS.AddPoint(B - t, D - t - a + t/2);
            for (int i = 1; i < p.GetLength(0) - 1; i++)
            {
                p[i].FilletRadious = r + t / 2;
            }
            for (int i = 0; i < p.GetLength(0) - 1; i++)
            {
                AddSegment(AISICS, p[i], p[i + 1], t, false, ERigid.eRigid0, false);
            }
            return AISICS;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to an AISI CU shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="B"></param>
        /// <param name="D"></param>
        /// <param name="r"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddaisiCUSection(string Name, double B, double D, double r, double t)
        {
            ISteelCustomSection AISICU = new CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] p = new IPoint[4];
            // The flange tips at B - t/2 are measured from the web centreline at x = 0. Adding the
            // web's outer half thickness gives an overall width of B.
            p[0] = AISICU.AddPoint(B - t/2, 0.0);
            p[1] = AISICU.AddPoint(0.0, 0.0);
            p[2] = AISICU.AddPoint(0.0, D - t);
            p[3] = AISICU.AddPoint(B - t/2, D - t);
            p[1].FilletRadious = r + t/2 ;
            p[2].FilletRadious = r + t/2 ;
            for (int i = 0; i < p.GetLength(0) - 1; i++)
            {
                AddSegment(AISICU, p[i], p[i + 1], t, false, ERigid.eRigid0, false);
            }
            return AISICU;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to a Cylindrical hollow section
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="D"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddPipeSection(string Name, double D, double t)
        {
            // The pipe is a closed 36-gon with 10° steps between vertices. Its perimeter is
            // 36·sin(5°)/π ≈ 0.9987 of the true circle, so the area comes out slightly low.
            SteelCollection.ISteelCustomSection pipe = new CSteelCustomSection(Name, false, ESectionType.eClosedThinWalled);
            int n = 36;
            // The vertices lie on the mid-thickness radius. For example, D = 100 and t = 5 give r
            // = 47.5.
            double r = (D - t) / 2;
            SteelCollection.IPoint[] p = new SteelCollection.IPoint[n];
            for (int i = 0; i < n; i++)
            {
                p[i] = pipe.AddPoint(Math.Cos(2 * i * Math.PI / n) * r, Math.Sin(2 * i * Math.PI / n) * r);
            }
            for (int i = 0; i < n; i++)
            {
                // The last segment returns to p[0] to close the ring.
                AddSegment(pipe, p[i], p[i == n - 1 ? 0 : i + 1], t, true, ERigid.eRigid0, false);
            }
            return pipe;
        }
        /// <summary>
        /// Creates a custom section which represents a perfect circle
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="D"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddCircSection(string Name, double D)
        {
            // The vertices lie on the outer radius D/2. The 36-gon's area is 18·sin 10°·r² ≈
            // 3.1257·r², about 0.995 of a true circle.
            ISteelCustomSection Circ = new CSteelCustomSection(Name, false, ESectionType.eSolid);
            int n = 36;
            IPoint[] p = new IPoint[n];
            for (int i = 0; i < n; i++)
            {
                p[i] = Circ.AddPoint(Math.Cos(2 * i * Math.PI / n) * D / 2, Math.Sin(2 * i * Math.PI / n) * D / 2);
            }
            for (int i = 0; i < n; i++)
            {
                AddSegment(Circ, p[i], p[i == n - 1 ? 0 : i + 1], 0, true, ERigid.eRigid0, false);
            }
            return Circ;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to an SP Ca shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="b"></param>
        /// <param name="b2"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddSPCaSection(string Name, double b, double b2, double d)
        {
            ISteelCustomSection SPC = new CSteelCustomSection(Name, false, ESectionType.eSolid);
            IPoint[] p = new IPoint[12];
            // Points are created from p[11] down to p[0], but the segments follow the array index.
            p[11] = SPC.AddPoint(0, 0);
            p[10] = SPC.AddPoint(0, d);
            p[9] = SPC.AddPoint(b, d);
            p[8] = SPC.AddPoint(b, .5 * d);
            p[7] = SPC.AddPoint(b + b2, .5 * d);
            p[6] = SPC.AddPoint(b + b2, d);
            p[5] = SPC.AddPoint(2 * b + b2, d);
            p[4] = SPC.AddPoint(2 * b + b2, 0);
            p[3] = SPC.AddPoint(b + b2, 0);
            p[2] = SPC.AddPoint(b + b2, .5 * d);
            p[1] = SPC.AddPoint(b, .5 * d);
            p[0] = SPC.AddPoint(b, 0);
            // The loop closes back to p[0]. The runs p1→p2 and p7→p8 trace the same line at y =
            // d/2 in opposite directions, so the enclosed area is two b by d blocks with a gap b2
            // between them. For example, b = 10, b2 = 5 and d = 20 give an area of 400.
            for (int i = 0; i < p.GetLength(0); i++)
            {
                AddSegment(SPC, p[i], p[i == p.GetLength(0) - 1 ? 0 : i + 1], 0, true, ERigid.eRigid0, false);
            }
            return SPC;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to a smoothed Rectangular hollow section
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="B"></param>
        /// <param name="D"></param>
        /// <param name="t"></param>
        /// <param name="Smooth"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddHSSRectSection(string Name, double B, double D, double t, bool Smooth)
        {
            ISteelCustomSection RecTube = new CSteelCustomSection(Name, false, ESectionType.eClosedThinWalled);
            IPoint[] p = new IPoint[4];
            // The centreline rectangle is (B - t) by (D - t), so the outer faces are B by D.
            p[0] = RecTube.AddPoint(0, 0);
            p[1] = RecTube.AddPoint(B - t, 0);
            p[2] = RecTube.AddPoint(B - t, D - t);
            p[3] = RecTube.AddPoint(0, D - t);
            for (int i = 0; i < 4; i++)
            {
                // A mid-thickness corner radius of 1.5·t puts the inside radius at t and the
                // outside radius at 2·t.
                p[i].FilletRadious = 1.5 * t;
            }
            for (int i = 0; i < 4; i++)
            {
                AddSegment(RecTube, p[i], p[i == 3 ? 0 : i + 1], t, true, ERigid.eRigid0, false);
            }
            // Smooth runs only when asked for. Otherwise the fillets stay as point radii.
            if (Smooth)
                RecTube.Smooth(5);
            return RecTube;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to a WT shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="d"></param>
        /// <param name="bf"></param>
        /// <param name="tw"></param>
        /// <param name="tf"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddWTSection(string Name, double d, double bf, double tw, double tf)
        {
            SteelCollection.CSteelCustomSection wt = new SteelCollection.CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            // The flange centreline at d - tf/2 and the stem tip at y = 0 give an overall depth of
            // d. The flange is split at bf/2 so the stem shares its node.
            SteelCollection.IPoint pi = wt.AddPoint(0, d - .5 * tf);
            SteelCollection.IPoint p2 = wt.AddPoint(.5 * bf, d - .5 * tf);
            SteelCollection.IPoint p3 = wt.AddPoint(bf, d - .5 * tf);
            SteelCollection.IPoint p4 = wt.AddPoint(.5 * bf, 0);
            AddSegment(wt, pi, p2, tf, false, ERigid.eRigid0, false);
            AddSegment(wt, p2, p3, tf, false, ERigid.eRigid0, false);
            AddSegment(wt, p2, p4, tw, false, ERigid.eRigid4, false);
            return wt;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to an AISI HU shape
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="a"></param>
        /// <param name="B"></param>
        /// <param name="D"></param>
        /// <param name="r"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddaisiHUSection(string Name, double a,double B,double D,double r,double t)
        {
            ISteelCustomSection AISIHU = new CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] p = new IPoint[6];
            // The bottom flanges are at y = 0 and the top at D - t, giving a depth of D. Each
            // flange runs a from its tip to the far face of its web, and the top is B wide between
            // the outer web faces. For example, a = 20, B = 50 and t = 2 give a tip-to-tip width
            // of 86.
            p[0] = AISIHU.AddPoint(0, 0);
            p[1] = AISIHU.AddPoint(a - t/2, 0);
            p[2] = AISIHU.AddPoint(a - t/2, D - t);
            p[3] = AISIHU.AddPoint(a + B - t - t/2, D - t);
            p[4] = AISIHU.AddPoint(a + B - t - t/2, 0);
            p[5] = AISIHU.AddPoint(2*a + B - 2*t, 0);
            for (int i = 1; i < p.GetLength(0) - 1; i++)
            {
                p[i].FilletRadious = r + t / 2;
            }
            for (int i = 0; i < p.GetLength(0) - 1; i++)
            {
                AddSegment(AISIHU, p[i], p[i + 1], t, false, ERigid.eRigid0, false);
            }
            return AISIHU;
        }

        /// <summary>
        /// Creates a custom section where the area is equal to an AISI Furring hat section 
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="a"></param>
        /// <param name="B"></param>
        /// <param name="D"></param>
        /// <param name="c"></param>
        /// <param name="r"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static ISteelCustomSection AddaisiFurringSection(string Name, double a, double B, double D, double c, double r, double t)
        {
            ISteelCustomSection AISIF = new CSteelCustomSection(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] p = new IPoint[6];
            // Each web shifts c horizontally as it rises D - t. The outline is symmetric about
            // mid-width, and the tip-to-tip width is 2a - 1.5t + 2c + B. For example, a = 20, B =
            // 50, c = 5 and t = 2 give 97.
            p[0] = AISIF.AddPoint(0, 0);
            p[1] = AISIF.AddPoint(a - t / 2, 0);
            p[2] = AISIF.AddPoint(a - t / 2 + c, D - t);
            p[3] = AISIF.AddPoint(a - t + c + B, D - t);
            p[4] = AISIF.AddPoint(a - t + 2*c + B, 0);
            p[5] = AISIF.AddPoint(2*a - 1.5*t + 2*c + B, 0);
            for (int i = 1; i < p.GetLength(0) - 1; i++)
            {
                p[i].FilletRadious = r + t / 2;
            }
            for (int i = 0; i < p.GetLength(0) - 1; i++)
            {
                AddSegment(AISIF, p[i], p[i + 1], t, false, ERigid.eRigid0, false);
            }
            return AISIF;
        }
    }
}
