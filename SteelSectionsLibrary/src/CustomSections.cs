using System;
using System.Collections.Generic;
namespace SteelSectionsLibrary
{
    public static class CustomSections
    {
        private static void AddSegment(ISectionCustom Custom, IPoint Pi, IPoint Pf)
        {
            ISectionCustomSegment NewPart = Custom.AddSegment(Pi, Pf, 0.0);
            NewPart.SegmentType = ESegmentType.Web_I_C;
        }
        /// <summary>
        /// Adds a segment of the given thickness, then sets its role (Rigid), its closed flag and
        /// its joint flag. The factories below pass IsJoint = true only for near-zero-thickness
        /// connectors that tie separate parts together.
        /// </summary>
        private static void AddSegment(ISectionCustom Custom, IPoint Pi, IPoint Pf, double Thickness, bool Closed, ESegmentType Rigid, bool IsJoint)
        {
            ISectionCustomSegment NewPart = Custom.AddSegment(Pi, Pf, Thickness);
            NewPart.SegmentType = Rigid;
            NewPart.Closed = Closed;
            NewPart.IsJoin = IsJoint;
        }
        /// <summary>
        /// Crea una sezione personalizzata
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="BuiltUp">TRUE: sezione accoppiata, FALSE: sezione singola</param>
        /// <param name="Type">Tipo di sezione</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateCustom(string Name, bool BuiltUp, ESectionType Type)
        { 
            return new CSectionCustom(Name, BuiltUp, Type);  
        }

        /// <summary>
        /// Same as the overload above, with a tolerance factor passed to the section.
        /// </summary>
        public static ISectionCustom CreateCustom(string Name, bool BuiltUp, ESectionType Type, double toleranceFactor)
        {
            return new CSectionCustom(Name, BuiltUp, Type, toleranceFactor);
        }
        /// <summary>
        /// Crea una sezione rettangolare
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="B">Base</param>
        /// <param name="D">Altezza</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateRectSolid(string Name, double B, double D)
        {
            CSectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eSolid);
            // Corners go counterclockwise from the origin over 0..B by 0..D. The segments have
            // zero thickness and only trace the outline.
            IPoint P1 = Custom.AddPoint(0, 0);
            IPoint P2 = Custom.AddPoint(B, 0);
            IPoint P3 = Custom.AddPoint(B, D);
            IPoint P4 = Custom.AddPoint(0, D);
            AddSegment(Custom, P1, P2, 0, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P2, P3, 0, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P3, P4, 0, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P4, P1, 0, false, ESegmentType.Flange_I_C, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione I, con asse di simmetria nel mezzo dell'altezza
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="d">Profondità</param>
        /// <param name="bf">Larghezza dell'ala</param>
        /// <param name="tw">Spessore dell'anima</param>
        /// <param name="tf">Spessore dell'ala</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateSectionI(string Name, double d, double bf, double tw, double tf)
        {
            CSectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            // Flange midlines are at y = d − tf and y = 0, so d is the depth over the outer faces
            // and the bottom flange midline is at the origin. Example: d = 300, tf = 20 puts the
            // top flange midline at 280.
            IPoint P1 = Custom.AddPoint(0, d - tf);
            // Each flange is split at x = bf/2, so the web from P2 to P4 joins each flange at a
            // node of its own.
            IPoint P2 = Custom.AddPoint(0.5 * bf, d - tf);
            IPoint P3 = Custom.AddPoint(bf, d - tf);
            IPoint P4 = Custom.AddPoint(0.5 * bf, 0);
            IPoint P5 = Custom.AddPoint(0, 0);
            IPoint P6 = Custom.AddPoint(bf, 0);
            AddSegment(Custom, P1, P2, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P2, P3, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P2, P4, tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P4, P5, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P4, P6, tf, false, ESegmentType.Flange_I_C, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione I di tipo sralterex (Flange Plate - Web Plate - Flange Plate)
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="d">Profondità</param>
        /// <param name="tw">Spessore dell'anima</param>
        /// <param name="bfTop">Larghezza dell'ala superiore</param>
        /// <param name="bfBot">Larghezza dell'ala inferiore</param>
        /// <param name="tfTop">Spessore dell'ala superiore</param>
        /// <param name="tfBot">Spessore dell'ala inferiore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateBuiltUpI(string Name, double d, double tw, double bfTop, double bfBot, double tfTop, double tfBot)
        {
            CSectionCustom Custom = new CSectionCustom(Name, true, ESectionType.eOpenThinWalled);
            // Flange midlines are d − tfTop/2 − tfBot/2 apart, so d is the depth over the outer
            // faces, with the bottom flange midline at y = 0 and the web on x = 0. Example: d =
            // 500, tfTop = 20, tfBot = 30 put the top flange midline at 475.
            IPoint P1 = Custom.AddPoint(0.0, d - tfTop / 2 - tfBot / 2);
            IPoint P2 = Custom.AddPoint(-0.5 * bfTop, d - tfTop / 2 - tfBot / 2);
            IPoint P3 = Custom.AddPoint(0.5 * bfTop, d - tfTop / 2 - tfBot / 2);
            IPoint P4 = Custom.AddPoint(-0.5 * bfBot, 0);
            IPoint P5 = Custom.AddPoint(0, 0);
            IPoint P6 = Custom.AddPoint(0.5 * bfBot, 0);
            AddSegment(Custom, P1, P2, tfTop, false, ESegmentType.Flange_BuiltUpI, false);
            AddSegment(Custom, P1, P3, tfTop, false, ESegmentType.Flange_BuiltUpI, false);
            AddSegment(Custom, P1, P5, tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P4, P5, tfBot, false, ESegmentType.Flange_BuiltUpI, false);
            AddSegment(Custom, P5, P6, tfBot, false, ESegmentType.Flange_BuiltUpI, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione C con l'asse Z che andrà ad intersecare la faccia posteriore dell'anima
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="d">Profondità</param>
        /// <param name="bf">Larghezza dell'ala</param>
        /// <param name="tw">Spessore dell'anima</param>
        /// <param name="tf">Spessore dell'ala</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateC(string Name, double d, double bf, double tw, double tf)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[4];
            // Flange midlines at ±(d/2 − tf/2) centre the section on mid-depth. The web midline at
            // x = tw/2 puts the web's back face on x = 0, and the tips are at x = bf. Example: d =
            // 200, tf = 10 give flanges at ±95.
            P[0] = Custom.AddPoint(bf, -d / 2.0 + tf / 2.0);
            P[1] = Custom.AddPoint(tw / 2.0, -d / 2.0 + tf / 2.0);
            P[2] = Custom.AddPoint(tw / 2.0, d / 2.0 - tf / 2.0);
            P[3] = Custom.AddPoint(bf, d / 2.0 - tf / 2.0);
            AddSegment(Custom, P[0], P[1], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[1], P[2], tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P[2], P[3], tf, false, ESegmentType.Flange_I_C, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione con due profili C dorso a dorso, collegati da tratti di spessore trascurabile.
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="d">Profondità della sezione I</param>
        /// <param name="bf">Larghezza dell'ala della sezione I</param>
        /// <param name="tw">Larghezza dell'anima della sezione I</param>
        /// <param name="tf">Spessore dell'ala della sezione I</param>
        /// <param name="s">Distanza tra le due anime</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateI2C(string Name, double d, double bf, double tw, double tf, double s)
        {
            ISectionCustom Custom = new CSectionCustom(Name, true, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[8];
            // Web midlines sit at ±(s/2 + tw/2), so s is the clear gap between the backs of the
            // two webs, and the flange tips are at ±(s/2 + bf). Flange midlines at ±(d/2 − tf/2)
            // centre the section on mid-depth. Example: s = 10, tw = 8, bf = 80 give webs at ±9
            // and tips at ±85.
            P[0] = Custom.AddPoint(0.5 * s + bf, -0.5 * d + 0.5 * tf);
            P[1] = Custom.AddPoint(0.5 * s + 0.5 * tw, -0.5 * d + 0.5 * tf);
            P[2] = Custom.AddPoint(0.5 * s + 0.5 * tw, 0.5 * d - 0.5 * tf);
            P[3] = Custom.AddPoint(0.5 * s + bf, 0.5 * d - 0.5 * tf);
            P[4] = Custom.AddPoint(-(0.5 * s + bf), -0.5 * d + 0.5 * tf);
            P[5] = Custom.AddPoint(-(0.5 * s + 0.5 * tw), -0.5 * d + 0.5 * tf);
            P[6] = Custom.AddPoint(-(0.5 * s + 0.5 * tw), 0.5 * d - 0.5 * tf);
            P[7] = Custom.AddPoint(-(0.5 * s + bf), 0.5 * d - 0.5 * tf);
            AddSegment(Custom, P[0], P[1], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[1], P[2], tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P[2], P[3], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[4], P[5], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[5], P[6], tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P[6], P[7], tf, false, ESegmentType.Flange_I_C, false);
            // These two segments, 0.0001 thick and flagged as joints, bridge the gap at the lower
            // and upper web-flange nodes so the two channels form one connected figure. Their
            // thickness is fixed rather than scaled to tw or tf.
            AddSegment(Custom, P[1], P[5], 0.0001, false, ESegmentType.Web_I_C, true);
            AddSegment(Custom, P[2], P[6], 0.0001, false, ESegmentType.Flange_I_C, true);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione con due profili C affacciati, con le ali rivolte verso l'interno.
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="d">Profondità del profilo C</param>
        /// <param name="bf">Larghezza dell'ala del profilo C</param>
        /// <param name="tw">Spessore dell'anima del profilo C</param>
        /// <param name="tf">Spessore dell'ala del profilo C</param>
        /// <param name="s">Distanza tra le estremità delle ali</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom Create2CFaceToFace(string Name, double d, double bf, double tw, double tf, double s)
        {
            ISectionCustom Custom = new CSectionCustom(Name, true, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[8];
            // Flange tips are at ±s/2, so s is the clear gap between tips. Each web midline is at
            // s/2 + bf − tw/2, which puts the web's outer face at s/2 + bf.
            P[0] = Custom.AddPoint(0.5 * s, -0.5 * d + 0.5 * tf);
            P[1] = Custom.AddPoint(0.5 * s + bf - 0.5 * tw, -0.5 * d + 0.5 * tf);
            P[2] = Custom.AddPoint(0.5 * s + bf - 0.5 * tw, 0.5 * d - 0.5 * tf);
            P[3] = Custom.AddPoint(0.5 * s, 0.5 * d - 0.5 * tf);
            P[4] = Custom.AddPoint(-(0.5 * s), -0.5 * d + 0.5 * tf);
            P[5] = Custom.AddPoint(-(0.5 * s + bf - 0.5 * tw), -0.5 * d + 0.5 * tf);
            P[6] = Custom.AddPoint(-(0.5 * s + bf - 0.5 * tw), 0.5 * d - 0.5 * tf);
            P[7] = Custom.AddPoint(-(0.5 * s), 0.5 * d - 0.5 * tf);
            // No joint segments link the two channels here, unlike CreateI2C.
            AddSegment(Custom, P[0], P[1], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[1], P[2], tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P[2], P[3], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[4], P[5], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[5], P[6], tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P[6], P[7], tf, false, ESegmentType.Flange_I_C, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione costituita da due angolari (T2L) di spessore t
        /// NOTA: Non si considerano i raccordi dell'angolare ma le intersezioni avvengono tra gli assi degli elementi
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="a">Altezza dell'angolare</param>
        /// <param name="b">Larghezza dell'angolare</param>
        /// <param name="s">Distanza tra le due ali dell'angolare</param>
        /// <param name="t">Spessore dell'angolare</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateT2L(string Name, double a, double b, double s, double t)
        {
            CSectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            // Vertical legs run on x = ±(s/2 + t/2), so s is the gap between the backs of the two
            // angles. The horizontal legs' midline at a − t/2 puts their top faces at y = a. The
            // vertical legs start at y = 0, and the horizontal legs reach x = ±(s/2 + b).
            IPoint Pa = Custom.AddPoint(0.5 * s + 0.5 * t, 0);
            IPoint Pb = Custom.AddPoint(0.5 * s + 0.5 * t, a - 0.5 * t);
            IPoint Pc = Custom.AddPoint(0.5 * s + b, a - 0.5 * t);
            IPoint Pd = Custom.AddPoint(-(0.5 * s + 0.5 * t), 0);
            IPoint Pe = Custom.AddPoint(-(0.5 * s + 0.5 * t), a - 0.5 * t);
            IPoint Pf = Custom.AddPoint(-(0.5 * s + b), a - 0.5 * t);
            AddSegment(Custom, Pa, Pb, t, false, ESegmentType.Long_Leg_Angle, false);
            AddSegment(Custom, Pb, Pc, t, false, ESegmentType.Short_Leg_Angle, false);
            AddSegment(Custom, Pd, Pe, t, false, ESegmentType.Long_Leg_Angle, false);
            AddSegment(Custom, Pe, Pf, t, false, ESegmentType.Short_Leg_Angle, false);
            // This joint segment, t/1 000 000 thick, crosses the gap between the heel nodes so the
            // two angles form one figure.
            AddSegment(Custom, Pb, Pe, t / 1000000.0, false, ESegmentType.Flange_I_C, true);
            return Custom;
        }
        /// <summary>
        /// Crea una croce formata da due angolari
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="a">Altezza dell'angolare</param>
        /// <param name="t">Spessore dell'angolare</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateX2L(string Name, double a, double t)
        {
            CSectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            // The first angle lies in the positive quadrant and the second in the negative one.
            // Corner midlines at (±t/2, ±t/2) put both backs on the axes, so the angles touch only
            // at the origin. Each leg reaches a from the axis, and no joint segment connects the
            // two.
            IPoint P1 = Custom.AddPoint(a, t / 2);
            IPoint P2 = Custom.AddPoint(t / 2, t / 2);
            IPoint P3 = Custom.AddPoint(t / 2, a);
            IPoint P4 = Custom.AddPoint(-a, -t / 2);
            IPoint P5 = Custom.AddPoint(-t / 2, -t / 2);
            IPoint P6 = Custom.AddPoint(-t / 2, -a);
            AddSegment(Custom, P1, P2, t, false, ESegmentType.Short_Leg_Angle, false);
            AddSegment(Custom, P2, P3, t, false, ESegmentType.Long_Leg_Angle, false);
            AddSegment(Custom, P4, P5, t, false, ESegmentType.Short_Leg_Angle, false);
            AddSegment(Custom, P5, P6, t, false, ESegmentType.Long_Leg_Angle, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione I saldata con dei triangle di rinforzo alla base delle ali
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="bf">Larghezza dell'ala</param>
        /// <param name="tw">Larghezza dell'anima</param>
        /// <param name="tf">Spessore dell'ala</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateISV(string Name, double bf, double tw, double tf)
        {
            ISectionCustom Custom = new CSectionCustom(Name, true, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[8];
            P[0] = Custom.AddPoint(0.0, 0.0);
            P[1] = Custom.AddPoint(0.5 * bf, 0.0);
            P[2] = Custom.AddPoint(bf, 0.0);
            // Flange midlines are bf − tf apart, so the overall depth over the outer faces equals
            // bf.
            P[3] = Custom.AddPoint(bf, bf - tf);
            P[4] = Custom.AddPoint(0.5 * bf, bf - tf);
            P[5] = Custom.AddPoint(0.0, bf - tf);
            P[6] = Custom.AddPoint(0.5 * bf, 0.5 * tf);
            // The web stops at the flanges' inner faces, tf/2 above the bottom midline and tf/2
            // below the top one. Example: bf = 200, tf = 20 put the flanges at y = 0 and 180 and
            // run the web from 10 to 170.
            P[7] = Custom.AddPoint(0.5 * bf, bf - 1.5 * tf);
            AddSegment(Custom, P[0], P[1], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[1], P[2], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[5], P[4], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[4], P[3], tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P[7], P[6], tw, false, ESegmentType.Web_I_C, false);
            // Two stubs 0.001·tw thick bridge the tf/2 gap between each web end and the flange
            // node at x = bf/2. They are not flagged as joints.
            AddSegment(Custom, P[4], P[7], 0.001 * tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P[1], P[6], 0.001 * tw, false, ESegmentType.Web_I_C, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione di tipo L invertita, con asse z che va intersecare la faccia posteriore del lato corto
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="a">Altezza dell'angolare</param>
        /// <param name="b">Larghezza dell'angolare</param>
        /// <param name="t">Spessore dell'angolare</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateLU(string Name, double a, double b, double t)
        {
            CSectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            // The horizontal leg's midline is y = 0, starting from its tip at the origin. The
            // vertical leg's midline at x = −b + t/2 puts its outer face at x = −b. Its top at a −
            // t/2 gives an overall height of a, measured from the horizontal leg's lower face at
            // −t/2.
            IPoint P1 = Custom.AddPoint(0, 0);
            IPoint P2 = Custom.AddPoint(-b + 0.5 * t, 0);
            IPoint P3 = Custom.AddPoint(-b + 0.5 * t, a - 0.5 * t);
            AddSegment(Custom, P1, P2, t, false, ESegmentType.Short_Leg_Angle, false);
            AddSegment(Custom, P2, P3, t, false, ESegmentType.Long_Leg_Angle, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione a contorno tubolare circolare
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="D">Diametro esterno</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreatePipe(string Name, double D, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eClosedThinWalled);
            // There are 36 chords of 10° each; the polygon's perimeter is about 0.13% shorter than
            // the midline circle.
            int NumSeg = 36;
            // Points lie on the wall midline, radius (D − t)/2, centred on the origin; D = 100, t
            // = 10 gives R = 45.
            double R = ((D - t) / 2);
            IPoint[] P = new IPoint[NumSeg];
            for (int i = 0; i < NumSeg; i++)
            {
                P[i] = Custom.AddPoint(Math.Cos(2 * i * Math.PI / NumSeg) * R, Math.Sin(2 * i * Math.PI / NumSeg) * R);
            }

            for (int i = 0; i < NumSeg; i++)
            {
                // The last index wraps to P[0] to close the ring, and every segment is marked
                // closed.
                AddSegment(Custom, P[i], P[i == NumSeg - 1 ? 0 : i + 1], t, true, ESegmentType.Wall_CircularHSS, false);
            }
            return Custom;
        }
        /// <summary>
        /// Crea una sezione circolare piena
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="D">Diametro</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateCirc(string Name, double D)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eSolid);
            int NumSeg = 36;
            IPoint[] P = new IPoint[NumSeg];
            for (int i = 0; i < NumSeg; i++)
            {
                // Vertices lie on the outer circle, so the 36-gon encloses about 0.5% less area
                // than a disc of diameter D: 18·sin 10° ≈ 3.126 against π ≈ 3.142, times R².
                P[i] = Custom.AddPoint(Math.Cos(2 * i * Math.PI / NumSeg) * D / 2, Math.Sin(2 * i * Math.PI / NumSeg) * D / 2);
            }
            for (int i = 0; i < NumSeg; i++)
            {
                // Zero thickness: the segments only trace the outline, and the last one wraps to
                // P[0].
                AddSegment(Custom, P[i], P[i == NumSeg - 1 ? 0 : i + 1], 0, true, ESegmentType.Flange_I_C, false);
            }
            return Custom;
        }
        /// <summary>
        /// Crea una sezione piena formata da due rettangoli b x d posti a distanza b2
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="b">Larghezza di ciascun rettangolo</param>
        /// <param name="b2">Distanza tra i due rettangoli</param>
        /// <param name="d">Altezza</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateSPCa(string Name, double b, double b2, double d)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eSolid);
            // Points are created from P[11] down to P[0], but the loop below joins them in
            // ascending index order. The outline therefore runs (b,0) → (b,d/2) → (b+b2,d/2) →
            // right rectangle → (b+b2,d/2) → (b,d/2) → left rectangle → back to (b,0).
            IPoint[] P = new IPoint[12];
            P[11] = Custom.AddPoint(0, 0);
            P[10] = Custom.AddPoint(0, d);
            P[9] = Custom.AddPoint(b, d);
            P[8] = Custom.AddPoint(b, 0.5 * d);
            P[7] = Custom.AddPoint(b + b2, 0.5 * d);
            P[6] = Custom.AddPoint(b + b2, d);
            P[5] = Custom.AddPoint(2 * b + b2, d);
            P[4] = Custom.AddPoint(2 * b + b2, 0);
            P[3] = Custom.AddPoint(b + b2, 0);
            P[2] = Custom.AddPoint(b + b2, 0.5 * d);
            P[1] = Custom.AddPoint(b, 0.5 * d);
            P[0] = Custom.AddPoint(b, 0);
            // Both rectangles are traced counterclockwise, and the mid-height bridge between x = b
            // and x = b + b2 is walked once in each direction. The bridge encloses no area and
            // lets the two rectangles form a single closed outline. P[1] and P[8], and P[2] and
            // P[7], are separate points at the same coordinates.
            for (int i = 0; i < P.Length; i++)
            {
                AddSegment(Custom, P[i], P[i == P.Length - 1 ? 0 : i + 1], 0, true, ESegmentType.Flange_I_C, false);
            }
            return Custom;
        }
        /// <summary>
        /// Crea una sezione quadrata cava
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="B">Base</param>
        /// <param name="D">Altezza</param>
        /// <param name="t">Spessore</param>
        /// <param name="Smooth">TRUE: generata una mesh più fitta in corrispondenza dei raccordi</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateHSSRect(string Name, double B, double D, double t, bool Smooth)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eClosedThinWalled);
            IPoint[] P = new IPoint[4];
            P[0] = Custom.AddPoint(0, 0);
            // Points lie on the wall midline, a (B − t) by (D − t) rectangle with one corner at
            // the origin.
            P[1] = Custom.AddPoint(B - t, 0);
            P[2] = Custom.AddPoint(B - t, D - t);
            P[3] = Custom.AddPoint(0, D - t);
            for (int i = 0; i < 4; i++)
            {
                // The midline corners get a radius of 1.5·t. Example: B = 200, D = 100, t = 10
                // give a 190 × 90 midline with corners of radius 15.
                P[i].FilletRadious = 1.5 * t;
            }
            AddSegment(Custom, P[0], P[1], t, true, ESegmentType.Flange_RectangularHSS, false);
            AddSegment(Custom, P[1], P[2], t, true, ESegmentType.Web_RectangularHSS, false);
            AddSegment(Custom, P[2], P[3], t, true, ESegmentType.Flange_RectangularHSS, false);
            AddSegment(Custom, P[3], P[0], t, true, ESegmentType.Web_RectangularHSS, false);
            // Smooth runs last, after the closed outline and its fillet radii are in place.
            if (Smooth)
            { Custom.Smooth(5); }
            return Custom;

        }
        /// <summary>
        /// Crea una sezione tee, asse Y passante per il centro dello spessore dell'anima
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="d">Profondità</param>
        /// <param name="bf">Larghezza dell'ala</param>
        /// <param name="tw">Spessore dell'anima</param>
        /// <param name="tf">Spessore dell'ala</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateWT(string Name, double d, double bf, double tw, double tf)
        {
            CSectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            // A flange midline at d − tf/2 and a stem tip at y = 0 make d the overall depth, with
            // the stem on x = bf/2. Example: d = 150, tf = 12 put the flange at 144.
            IPoint P1 = Custom.AddPoint(0, d - 0.5 * tf);
            IPoint P2 = Custom.AddPoint(0.5 * bf, d - 0.5 * tf);
            IPoint P3 = Custom.AddPoint(bf, d - 0.5 * tf);
            IPoint P4 = Custom.AddPoint(0.5 * bf, 0);
            AddSegment(Custom, P1, P2, tf, false, ESegmentType.Flange_Tee, false);
            AddSegment(Custom, P2, P3, tf, false, ESegmentType.Flange_Tee, false);
            AddSegment(Custom, P2, P4, tw, false, ESegmentType.Stem_Tee, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione I (asse x è l'asse di simmetria) di tipo sralterex e con l'anima centrale non ortogonale rispetto le due ali
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="d">Profondità</param>
        /// <param name="dBot">Profondità centrale</param>
        /// <param name="tw">Spessore dell'anima superiore</param>
        /// <param name="twBot">Spessori dell'anima inferiore</param>
        /// <param name="bfTop">Larghezza dell'ala superiore (la bisettrice dell'ala superiore e inferire coincidono)</param>
        /// <param name="bfBot">Larghezza dell'ala inferiore (la bisettrice dell'ala superiore e inferire coincidono)</param>
        /// <param name="tfTop">Spessore dell'ala superiore</param>
        /// <param name="tfBot">Spessore dell'ala inferiore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateBuiltUpHaunchedI(string Name, double d, double dBot, double tw, double twBot, double bfTop, double bfBot, double tfTop, double tfBot)
        {
            CSectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            // Two webs are stacked. The upper one, tw thick, runs from the top flange midline at d
            // + dBot − tfTop down to an intermediate flange at y = dBot. The lower one, twBot
            // thick, runs from there to the bottom flange at y = 0.
            IPoint P1 = Custom.AddPoint(0.0, d + dBot - tfTop);
            IPoint P2 = Custom.AddPoint(-0.5 * bfTop, d + dBot - tfTop);
            IPoint P3 = Custom.AddPoint(0.5 * bfTop, d + dBot - tfTop);
            IPoint P4 = Custom.AddPoint(-0.5 * bfBot, dBot);
            IPoint P5 = Custom.AddPoint(0.0, dBot);
            IPoint P6 = Custom.AddPoint(0.5 * bfBot, dBot);
            IPoint P7 = Custom.AddPoint(-0.5 * bfBot, 0);
            IPoint P8 = Custom.AddPoint(0, 0);
            IPoint P9 = Custom.AddPoint(0.5 * bfBot, 0);
            AddSegment(Custom, P1, P2, tfTop, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P1, P3, tfTop, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P1, P5, tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P4, P5, tfBot, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P5, P6, tfBot, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P5, P8, twBot, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P7, P8, tfBot, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P8, P9, tfBot, false, ESegmentType.Flange_I_C, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione I con piastre di rinforzo
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="d">Profondità</param>
        /// <param name="bf">Larghezza dell'ala</param>
        /// <param name="tw">Spessore dell'anima</param>
        /// <param name="tf">Spessore dell'ala</param>
        /// <param name="b1">Larghezza della prima piastra</param>
        /// <param name="t1">Spessore della prima piastra</param>
        /// <param name="b2">Larghezza della seconda piastra</param>
        /// <param name="t2">Spessore della seconda piastra</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateSectionIWithCoverPlates(string Name, double d, double bf, double tw, double tf, double b1, double t1, double b2, double t2)
        {
            CSectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint P1 = Custom.AddPoint(0, d - tf);
            IPoint P2 = Custom.AddPoint(0.5 * bf, d - tf);
            IPoint P3 = Custom.AddPoint(bf, d - tf);
            IPoint P4 = Custom.AddPoint(0.5 * bf, 0);
            IPoint P5 = Custom.AddPoint(0, 0);
            IPoint P6 = Custom.AddPoint(bf, 0);
            // The top plate midline at d − tf/2 + t1/2 puts its lower face on the top flange's
            // upper face, d − tf/2. The bottom plate at −(tf/2 + t2/2) sits under the bottom
            // flange the same way. Both plates are centred on the web at x = bf/2; bf = 200, b1 =
            // 300 spans −50 to 250.
            IPoint P7 = Custom.AddPoint(-(b1 - bf) / 2, d - tf / 2 + t1 / 2);
            IPoint P8 = Custom.AddPoint((b1 + bf) / 2, d - tf / 2 + t1 / 2);
            IPoint P9 = Custom.AddPoint(-(b2 - bf) / 2, -(tf / 2 + t2 / 2));
            IPoint P10 = Custom.AddPoint((b2 + bf) / 2, -(tf / 2 + t2 / 2));
            AddSegment(Custom, P1, P2, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P2, P3, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P2, P4, tw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P4, P5, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P4, P6, tf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P7, P8, t1, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P9, P10, t2, false, ESegmentType.Flange_I_C, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione I saldata con post_weld rinforzage mediante piastre di rinforzo
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="d">Profondità sezione saldata</param>
        /// <param name="bft">Larghezza dell'ala superiore</param>
        /// <param name="bfb">Larghezza dell'ala inferiore</param>
        /// <param name="tw">Spessore dell'anima</param>
        /// <param name="tft">Spessore dell'ala superiore</param>
        /// <param name="tfb">Spessore dell'ala inferiore</param>
        /// <param name="topFlangeOffsetR">Posizione asse z nelle coordinate del ruolo (coincidente con il centroide)</param>
        /// <param name="bottomFlangeOffsetR">Posizione asse z nelle coordinate del ruolo (coincidente con il centroide)</param>
        /// <param name="topCoverPlates">Secondo ali superiore: lista di piastre</param>
        /// <param name="bottomCoverPlates">Secondo ali inferiore: lista di piastre</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateSectionIWeldedWithCoverPlates(string Name, double d, double bft, double bfb, double tw, double tft, double tfb, double topFlangeOffsetR, double bottomFlangeOffsetR, IList<ISectionCover> topCoverPlates, IList<ISectionCover> bottomCoverPlates)

        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);

            //Create the array of points
            IPoint[] P = new IPoint[6 + 2 * topCoverPlates.Count + 2 * bottomCoverPlates.Count];


            // corner point coordinates the in section-custom root axis coordinate system
            P[0] = Custom.AddPoint(0, 0);
            // The web runs on x = 0 from y = 0 to y = d, and each flange midline sits half its
            // thickness beyond a web end. So d is the web depth between the flanges' inner faces.
            // Example: d = 600, tfb = 20, tft = 16 put the bottom flange at y = −10 and the top
            // one at y = 608.
            P[1] = Custom.AddPoint(-0.5 * bfb, -0.5 * tfb);
            P[2] = Custom.AddPoint(0.5 * bfb, -0.5 * tfb);
            P[3] = Custom.AddPoint(0, d);
            P[4] = Custom.AddPoint(-0.5 * bft, d + 0.5 * tft);
            P[5] = Custom.AddPoint(0.5 * bft, d + 0.5 * tft);


            //Create the segments of the flanges and the web
            AddSegment(Custom, P[1], P[2], tfb, false, ESegmentType.Flange_BuiltUpI, false);
            AddSegment(Custom, P[4], P[5], tft, false, ESegmentType.Flange_BuiltUpI, false);
            AddSegment(Custom, P[0], P[3], tw, false, ESegmentType.Web_I_C, false);


            //Top cover plates
            int j = 6;
            // tt starts at the top face of the top flange, y = d + tft. th is the thickness of the
            // plate placed before, zero for the first. The first plate's midline is therefore half
            // its thickness above that face.
            double tt = d + tft;
            double th = 0;
            foreach (var topCoverPlate in topCoverPlates)
            {
                tt = tt + 0.5 * th + 0.5 * topCoverPlate.Thickness;
                P[j] = Custom.AddPoint(-0.5 * topCoverPlate.Width, tt);
                P[++j] = Custom.AddPoint(0.5 * topCoverPlate.Width, tt);
                // Points are added even when width or thickness is zero, so j keeps advancing by
                // two per plate and stays inside the array sized above; only the segment is
                // skipped.
                if (topCoverPlate.Width > 0 && topCoverPlate.Thickness > 0)
                    AddSegment(Custom, P[j - 1], P[j], topCoverPlate.Thickness, false, ESegmentType.Cover_Plate, false);
                // th is updated even when the segment was skipped. A zero-width plate with nonzero
                // thickness still moves the plates placed after it.
                th = topCoverPlate.Thickness;
                j++;
            }


            //Bottom cover plates
            tt = -tfb;
            th = 0;
            foreach (var bottomCoverPlate in bottomCoverPlates)
            {
                tt = tt - 0.5 * th - 0.5 * bottomCoverPlate.Thickness;
                P[j] = Custom.AddPoint(-0.5 * bottomCoverPlate.Width, tt);
                P[++j] = Custom.AddPoint(0.5 * bottomCoverPlate.Width, tt);
                if (bottomCoverPlate.Width > 0 && bottomCoverPlate.Thickness > 0)
                    AddSegment(Custom, P[j - 1], P[j], bottomCoverPlate.Thickness, false, ESegmentType.Cover_Plate, false);
                th = bottomCoverPlate.Thickness;
                j++;

            }
            return Custom;
        }
        /// <summary>
        /// Crea una sezione I saldata con post_weld rinforzage mediante piastre di rinforzo
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="d">Profondità sezione saldata</param>
        /// <param name="bft">Larghezza dell'ala superiore</param>
        /// <param name="bfb">Larghezza dell'ala inferiore</param>
        /// <param name="tw">Spessore dell'anima</param>
        /// <param name="tft">Spessore dell'ala superiore</param>
        /// <param name="tfb">Spessore dell'ala inferiore</param>
        /// <param name="topFlangeOffsetR">Posizione asse z nelle coordinate del ruolo (coincidente con il centroide)</param>
        /// <param name="bottomFlangeOffsetR">Posizione asse z nelle coordinate del ruolo (coincidente con il centroide)</param>
        /// <param name="topCoverPlates">Secondo ali superiore: lista di piastre</param>
        /// <param name="bottomCoverPlates">Secondo ali inferiore: lista di piastre</param>
        /// <param name="slabWidth">Larghezza soletta</param>
        /// <param name="slabThickness">Spessore soletta</param>
        /// <param name="slabCGLocationFromTopOfWeb">Distanza del baricentro della soletta dalla sommità dell'anima</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateSectionIWeldedWithCoverPlatesAndDeckSlab(string Name, double d, double bft, double bfb, double tw, double tft, double tfb, double topFlangeOffsetR, double bottomFlangeOffsetR
            , IList<ISectionCover> topCoverPlates, IList<ISectionCover> bottomCoverPlates, double slabWidth, double slabThickness, double slabCGLocationFromTopOfWeb)

        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);

            //Create the array of points
            IPoint[] P = new IPoint[6 + 2 * topCoverPlates.Count + 2 * bottomCoverPlates.Count + 2];


            // corner point coordinates the in section-custom root axis coordinate system
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(-0.5 * bfb, -0.5 * tfb);
            P[2] = Custom.AddPoint(0.5 * bfb, -0.5 * tfb);
            P[3] = Custom.AddPoint(0, d);
            P[4] = Custom.AddPoint(-0.5 * bft, d + 0.5 * tft);
            P[5] = Custom.AddPoint(0.5 * bft, d + 0.5 * tft);
            // The slab midline is placed slabCGLocationFromTopOfWeb above the top of the web (y =
            // d), not above the top flange.
            P[6] = Custom.AddPoint(-0.5 * slabWidth, d + slabCGLocationFromTopOfWeb);
            P[7] = Custom.AddPoint(0.5 * slabWidth, d + slabCGLocationFromTopOfWeb);


            //Create the segments of the flanges and the web
            AddSegment(Custom, P[1], P[2], tfb, false, ESegmentType.Flange_BuiltUpI, false);
            AddSegment(Custom, P[4], P[5], tft, false, ESegmentType.Flange_BuiltUpI, false);
            AddSegment(Custom, P[0], P[3], tw, false, ESegmentType.Web_I_C, false);

            //Create the segment of the slab
            AddSegment(Custom, P[6], P[7], slabThickness, false, ESegmentType.Cover_Plate, false);

            //Top cover plates
            int j = 6;
            // tt starts at the top face of the top flange. th holds the thickness of the previous
            // plate (zero for the first), so the first plate's midline is half its thickness above
            // that face.
            double tt = d + tft;
            double th = 0;
            foreach (var topCoverPlate in topCoverPlates)
            {
                tt = tt + 0.5 * th + 0.5 * topCoverPlate.Thickness;
                P[j] = Custom.AddPoint(-0.5 * topCoverPlate.Width, tt);
                P[++j] = Custom.AddPoint(0.5 * topCoverPlate.Width, tt);
                // Points are added even for a plate of zero width or thickness, so j always
                // advances by two per plate; only the segment is skipped.
                if (topCoverPlate.Width > 0 && topCoverPlate.Thickness > 0)
                    AddSegment(Custom, P[j - 1], P[j], topCoverPlate.Thickness, false, ESegmentType.Cover_Plate, false);
                th = topCoverPlate.Thickness;
                j++;
            }


            //Bottom cover plates
            tt = -tfb;
            th = 0;
            foreach (var bottomCoverPlate in bottomCoverPlates)
            {
                tt = tt - 0.5 * th - 0.5 * bottomCoverPlate.Thickness;
                P[j] = Custom.AddPoint(-0.5 * bottomCoverPlate.Width, tt);
                P[++j] = Custom.AddPoint(0.5 * bottomCoverPlate.Width, tt);
                if (bottomCoverPlate.Width > 0 && bottomCoverPlate.Thickness > 0)
                    AddSegment(Custom, P[j - 1], P[j], bottomCoverPlate.Thickness, false, ESegmentType.Cover_Plate, false);
                th = bottomCoverPlate.Thickness;
                j++;

            }
            return Custom;
        }
        /// <summary>
        /// Crea una sezione I saldata con l'anima rettilinea e le ali aventi la bisettrice verticale, con un profilo C
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="Wd">Profondità della sezione I</param>
        /// <param name="Wbf">Larghezza dell'ala superiore della sezione I</param>
        /// <param name="Wtw">Spessore dell'anima della sezione I</param>
        /// <param name="Wtf">Spessore dell'ala superiore della sezione I</param>
        /// <param name="Cd">Profondità del profilo C</param>
        /// <param name="Cbf">Larghezza dell'ala del profilo C</param>
        /// <param name="Ctw">Spessore dell'anima del profilo C</param>
        /// <param name="Ctf">Spessore dell'ala del profolo C</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateSectionIWithChannelCap(string Name, double Wd, double Wbf, double Wtw, double Wtf, double Cd, double Cbf, double Ctw, double Ctf)

        {
            CSectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint P1 = Custom.AddPoint(0, 0);
            IPoint P2 = Custom.AddPoint(0.5 * Wbf, 0);
            IPoint P3 = Custom.AddPoint(Wbf, 0);
            IPoint P4 = Custom.AddPoint(Wbf, Wd - Wtf);
            IPoint P5 = Custom.AddPoint(0.5 * Wbf, Wd - Wtf);
            IPoint P6 = Custom.AddPoint(0, Wd - Wtf);
            // The channel lies on its back over the top flange. Its web midline is Ctw/2 above
            // that flange's top face at Wd − Wtf/2, and its flanges hang down.
            IPoint P7 = Custom.AddPoint(0.5 * Wbf - 0.5 * Cd + 0.5 * Ctf, Wd - 0.5 * Wtf + 0.5 * Ctw);
            // The channel flanges end Cbf below the outer face of the channel web, Wd − Wtf/2 +
            // Ctw.
            IPoint P8 = Custom.AddPoint(0.5 * Wbf - 0.5 * Cd + 0.5 * Ctf, Wd - 0.5 * Wtf + Ctw - Cbf);
            IPoint P9 = Custom.AddPoint(0.5 * Wbf + 0.5 * Cd - 0.5 * Ctf, Wd - 0.5 * Wtf + Ctw - Cbf);
            IPoint P10 = Custom.AddPoint(0.5 * Wbf + 0.5 * Cd - 0.5 * Ctf, Wd - 0.5 * Wtf + 0.5 * Ctw);
            IPoint P11 = Custom.AddPoint(0, Wd - 0.5 * Wtf + 0.5 * Ctw);
            IPoint P12 = Custom.AddPoint(Wbf, Wd - 0.5 * Wtf + 0.5 * Ctw);
            AddSegment(Custom, P1, P2, Wtf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P2, P3, Wtf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P6, P5, Wtf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P5, P4, Wtf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P5, P2, Wtw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P8, P7, Ctf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P7, P11, Ctw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P11, P12, Ctw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P12, P10, Ctw, false, ESegmentType.Web_I_C, false);
            AddSegment(Custom, P10, P9, Ctf, false, ESegmentType.Flange_I_C, false);
            AddSegment(Custom, P6, P11, Wtf / 1000000.0, false, ESegmentType.Flange_I_C, true);
            AddSegment(Custom, P4, P12, Wtf / 1000000.0, false, ESegmentType.Flange_I_C, true);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione L formata a freddo, la dimensione B è riferita all'ala lunga e la dimensione a riferita all'ala corta
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="a">Dimensione dell'ala corta</param>
        /// <param name="B">Dimensione dell'ala lunga</param>
        /// <param name="D">Profondità</param>
        /// <param name="r">Raccordo esterno</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedLS(string Name, double a, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[5];
            // Midline lengths: the leg from (0,0) to (B − t, 0) is the outer size B less t/2 at
            // each 90° corner. Each lip reaches a − t/2 from the leg midline, and the upright is D
            // − t long.
            P[0] = Custom.AddPoint(B - t, a - t / 2);
            P[1] = Custom.AddPoint(B - t, 0);
            P[2] = Custom.AddPoint(0, 0);
            P[3] = Custom.AddPoint(0, D - t);
            P[4] = Custom.AddPoint(a - t / 2, D - t);
            for (int i = 1; i < 4; i++)
            {
                // A midline radius of r + t/2 means r is taken as the radius of the bend's inner
                // face; r = 3, t = 2 gives 4. Only the three bends P[1]..P[3] get it; the lip tips
                // stay sharp.
                P[i].FilletRadious = r + t / 2;
            }
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[3], P[4], t, false, ESegmentType.CF_RIGID_LIP, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione L invertita formata a freddo, la dimensione B è riferita all'ala lunga e la dimensione D è la profondità
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="B">Dimensione dell'ala lunga</param>
        /// <param name="D">Profondità</param>
        /// <param name="r">Raccordo esterno</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedLU(string Name, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[3];
            // Legs reach B − t/2 and D − t/2 from the corner midline at the origin, so B and D are
            // outer sizes over the back faces.
            P[0] = Custom.AddPoint(B - t / 2, 0);
            P[1] = Custom.AddPoint(0, 0);
            P[2] = Custom.AddPoint(0, D - t / 2);
            P[1].FilletRadious = r + t / 2;
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione Z formata a freddo
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="B">Dimensione in orizzontale</param>
        /// <param name="D">Profondità</param>
        /// <param name="r">Raccordo esterno</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedZU(string Name, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[4];
            P[0] = Custom.AddPoint(0, 0);
            // Each flange midline runs B − t/2 from the web, with the two flanges pointing
            // opposite ways; the web midline is D − t long.
            P[1] = Custom.AddPoint(B - 0.5 * t, 0);
            P[2] = Custom.AddPoint(B - 0.5 * t, D - t);
            P[3] = Custom.AddPoint(2 * B - t, D - t);
            P[1].FilletRadious = r + t / 2;
            P[2].FilletRadious = r + t / 2;
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione Z formata a freddo
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="a">Dimensione orizzontale dello spigolo sporgente del bordo</param>
        /// <param name="B">Dimensione in orizzontale</param>
        /// <param name="D">Profondità</param>
        /// <param name="r">Raccordo inferiore</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedZS(string Name, double a, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[6];
            // The lips turn 50° into the flanges, as the cosine and sine below show. For a turn of
            // φ, the wall midline corner sits (t/2)·tan(φ/2) back from the outer-face corner along
            // each arm. That gives t/2 at the 90° corners and t_mezzi at the lip bends, so the lip
            // midline is a − t_mezzi long. With t = 2, t_mezzi ≈ 0.466.
            double t_mezzi = t / 2 * Math.Tan(25 * Math.PI / 180);
            // HO and VO are the horizontal and vertical projections of the lip midline. With a =
            // 20 and t = 2 the lip midline is about 19.53, so HO ≈ 12.56 and VO ≈ 14.96.
            double HO = (a - t_mezzi) * Math.Cos(50 * Math.PI / 180);
            double VO = (a - t_mezzi) * Math.Sin(50 * Math.PI / 180);
            P[0] = Custom.AddPoint(0, VO);
            P[1] = Custom.AddPoint(HO, 0);
            // The bottom flange midline is B less t/2 for the 90° web corner and less t_mezzi for
            // the 50° lip corner.
            P[2] = Custom.AddPoint(HO + B - 0.5 * t - t_mezzi, 0);
            P[3] = Custom.AddPoint(HO + B - 0.5 * t - t_mezzi, D - t);
            // P[4] lies B − t/2 − t_mezzi to the right of P[3], so the top flange matches the
            // bottom one in length and points the opposite way.
            P[4] = Custom.AddPoint(2 * (HO + B) - t - HO - 2 * t_mezzi, D - t);
            // P[5] is P[4] moved by (HO, −VO). The top lip is therefore the bottom lip reflected
            // through the centre of the web, turning down where the bottom one turns up.
            P[5] = Custom.AddPoint(2 * (HO + B) - t - 2 * t_mezzi, D - t - VO);

            // Only the four bends get a fillet; the lip tips P[0] and P[5] stay sharp.
            for (int i = 1; i < 5; i++)
            {
                P[i].FilletRadious = r + t / 2;
            }
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[4], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_LIP, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione C formata a freddo
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="a">Dimensione verticale dell'anima</param>
        /// <param name="B">Dimensione dell'ala corta</param>
        /// <param name="D">Profondità</param>
        /// <param name="r">Raccordo esterno</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedCS(string Name, double a, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[6];
            // Lipped channel on midlines: web D − t, flanges B − t, lips a − t/2. Example: D =
            // 200, B = 75, a = 20, t = 2 give 198, 73 and 19.
            P[0] = Custom.AddPoint(B - t, a - t / 2);
            P[1] = Custom.AddPoint(B - t, 0);
            P[2] = Custom.AddPoint(0, 0);
            P[3] = Custom.AddPoint(0, D - t);
            P[4] = Custom.AddPoint(B - t, D - t);
            P[5] = Custom.AddPoint(B - t, D - t - a + t / 2);
            for (int i = 1; i < 5; i++)
            {
                P[i].FilletRadious = r + t / 2;
            }
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[4], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_LIP, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione C formata a freddo con l'ala corta superiore
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="B">Dimensione dell'ala corta</param>
        /// <param name="D">Profondità</param>
        /// <param name="r">Raccordo esterno</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedCU(string Name, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[4];
            // Plain channel: flanges run B − t/2 from the web midline at x = 0, and the web is D −
            // t long.
            P[0] = Custom.AddPoint(B - t / 2, 0);
            P[1] = Custom.AddPoint(0, 0);
            P[2] = Custom.AddPoint(0, D - t);
            P[3] = Custom.AddPoint(B - t / 2, D - t);
            P[1].FilletRadious = r + t / 2;
            P[2].FilletRadious = r + t / 2;
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione C formata a freddo come due sezioni C; le anime sono ruotate di 90° in senso antiorario
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="a">Dimensione dell'anima della sezione C</param>
        /// <param name="B">Dimensione dell'ala della sezione C</param>
        /// <param name="D">Profondità</param>
        /// <param name="r">Raccordo esterno</param>
        /// <param name="t">Spessore</param>
        /// <param name="conversionFactor">Fattore di tolleranza della sezione</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedHU(string Name, double a, double B, double D, double r, double t, double conversionFactor)
        {
            // conversionFactor goes to the constructor that takes a tolerance factor; the shorter
            // overload below passes 1.0.
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled, conversionFactor);
            IPoint[] P = new IPoint[6];
            P[0] = Custom.AddPoint(0, 0);
            // Hat shape on midlines: base lips a − t/2 long, webs D − t, and the top B − t between
            // web midlines. P[5] mirrors P[0] about the centre line x = a + B/2 − t.
            P[1] = Custom.AddPoint(a - t / 2, 0);
            P[2] = Custom.AddPoint(a - t / 2, D - t);
            P[3] = Custom.AddPoint(a + B - t - t / 2, D - t);
            P[4] = Custom.AddPoint(a + B - t - t / 2, 0);
            P[5] = Custom.AddPoint(2 * a + B - 2 * t, 0);
            for (int i = 1; i < 5; i++)
            {
                P[i].FilletRadious = r + t / 2;
            }
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[4], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_LIP, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione C formata a freddo come due sezioni C; le anime sono ruotate di 90° in senso antiorario
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="a">Dimensione dell'anima della sezione C</param>
        /// <param name="B">Dimensione dell'ala della sezione C</param>
        /// <param name="D">Profondità</param>
        /// <param name="r">Raccordo esterno</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedHU(string Name, double a, double B, double D, double r, double t)
        { return CreateColdFormedHU(Name, a, B, D, r, t, 1.0); }
        /// <summary>
        /// Crea una sezione double angolare formata a freddo come due sezioni C, con la parte centrale delle due ali rititata; le anime sono ruotate di 90° in senso antiorario
        /// </summary>
        /// <param name="Name">Nome della sezione</param>
        /// <param name="a">Dimensione dell'anima della sezione C</param>
        /// <param name="B">Dimensione dell'ala della sezione C</param>
        /// <param name="D">Profondità</param>
        /// <param name="c">Offset verticale rispetto l'asse della sezioe C</param>
        /// <param name="r">Raccordo esterno</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedFurring(string Name, double a, double B, double D, double c, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(Name, false, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[6];
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(a - (t / 2), 0);
            // Each web shifts c horizontally between its ends, so the web feet are 2c further
            // apart than the top corners. The top runs B − t/2 between web midlines, and each base
            // lip is a − t/2 long.
            P[2] = Custom.AddPoint(a - (t / 2) + c, D - t);
            P[3] = Custom.AddPoint(a - t + c + B, D - t);
            P[4] = Custom.AddPoint(a - t + 2 * c + B, 0);
            P[5] = Custom.AddPoint(2 * a - 1.5 * t + 2 * c + B, 0);
            for (int i = 1; i < 5; i++)
            {
                P[i].FilletRadious = r + t / 2;
            }
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[4], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_LIP, false);
            return Custom;
        }

        /// <summary>
        /// Crea una sezione tubolare formata a freddo
        /// </summary>
        /// <param name="name">Nome della sezione</param>
        /// <param name="D">Diametro esterno</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedPipe(string name, double D, double t)
        {
            ISectionCustom Custom = new CSectionCustom(name, false, ESectionType.eClosedThinWalled);
            int NumSeg = 36;
            // This is the same midline ring as CreatePipe; only the segment role differs.
            double R = ((D - t) / 2);
            IPoint[] P = new IPoint[NumSeg];
            for (int i = 0; i < NumSeg; i++)
            {
                P[i] = Custom.AddPoint(Math.Cos(2 * i * Math.PI / NumSeg) * R, Math.Sin(2 * i * Math.PI / NumSeg) * R);
            }

            for (int i = 0; i < NumSeg; i++)
            {
                AddSegment(Custom, P[i], P[i == NumSeg - 1 ? 0 : i + 1], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            }
            return Custom;
        }

        /// <summary>
        /// Crea una scatola
        /// </summary>
        /// <param name="name">Nome della sezione</param>
        /// <param name="a">Larghezza</param>
        /// <param name="b">Altezza</param>
        /// <param name="r">Raccordo</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedBox(string name, double a, double b, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(name, false, ESectionType.eClosedThinWalled);
            IPoint[] P = new IPoint[4];
            // Midline rectangle (a − t) by (b − t), walked from (a − t, 0) through the origin. All
            // four corners get the r + t/2 midline radius.
            P[0] = Custom.AddPoint(a - t, 0);
            P[1] = Custom.AddPoint(0, 0);
            P[2] = Custom.AddPoint(0, b - t);
            P[3] = Custom.AddPoint(a - t, b - t);
            for (int i = 0; i <= 3; i++)
            {
                P[i].FilletRadious = r + t / 2;
            }
            AddSegment(Custom, P[0], P[1], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[1], P[2], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[2], P[3], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[0], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            return Custom;
        }

        /// <summary>
        /// Crea una sezione I formata a freddo accoppiata
        /// </summary>
        /// <param name="name">Nome della sezione</param>
        /// <param name="B">Dimensione orizzontale</param>
        /// <param name="D">Profondità</param>
        /// <param name="r">Raccordo esterno</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedBuiltUpIU(string name, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(name, true, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[8];
            P[0] = Custom.AddPoint(0, 0);
            // Web midlines at x = B − t/2 and B + t/2 are t apart, so the two webs' backs touch at
            // x = B. The flanges run out to x = 0 and x = 2B, and no joint segment links the two
            // channels.
            P[1] = Custom.AddPoint(B - 0.5 * t, 0);
            P[2] = Custom.AddPoint(B - 0.5 * t, D - t);
            P[3] = Custom.AddPoint(0, D - t);
            P[4] = Custom.AddPoint(2 * B, D - t);
            P[5] = Custom.AddPoint(B + 0.5 * t, D - t);
            P[6] = Custom.AddPoint(B + 0.5 * t, 0);
            P[7] = Custom.AddPoint(2 * B, 0);
            P[1].FilletRadious = r + t / 2;
            P[2].FilletRadious = r + t / 2;
            P[5].FilletRadious = r + t / 2;
            P[6].FilletRadious = r + t / 2;
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            AddSegment(Custom, P[5], P[6], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[6], P[7], t, false, ESegmentType.CF_RIGID_UNSTIFFENED, false);
            return Custom;

        }
        /// <summary>
        /// Crea una sezione I formata a freddo mediante un profilo C e due piastre piane
        /// </summary>
        /// <param name="name">Nome della sezione</param>
        /// <param name="a">Distanza della piastra rispetto all'asse del C</param>
        /// <param name="B">Dimensione piastre</param>
        /// <param name="D">Profondità</param>
        /// <param name="r">Raccordo esterno</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedBuiltUpIS(string name, double a, double B, double D, double r, double t)
        {
            ISectionCustom Custom = new CSectionCustom(name, true, ESectionType.eOpenThinWalled);
            IPoint[] P = new IPoint[12];
            // Two lipped channels sit back to back. Web midlines at x = B − t and x = B are t
            // apart, so the backs meet at x = B − t/2. Flange midlines at −a + t/2 and D − a − t/2
            // are D − t apart. Lip tips at y = 0 and D − 2a make each lip a − t/2 long, with the
            // origin at the first channel's lower lip tip.
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(0, -a + 0.5 * t);
            P[2] = Custom.AddPoint(B - t, -a + 0.5 * t);
            P[3] = Custom.AddPoint(B - t, D - a - 0.5 * t);
            P[4] = Custom.AddPoint(0, D - a - 0.5 * t);
            P[5] = Custom.AddPoint(0, D - 2 * a);
            P[6] = Custom.AddPoint(2 * B - t, D - 2 * a);
            P[7] = Custom.AddPoint(2 * B - t, D - a - 0.5 * t);
            P[8] = Custom.AddPoint(B, D - a - 0.5 * t);
            P[9] = Custom.AddPoint(B, -a + 0.5 * t);
            P[10] = Custom.AddPoint(2 * B - t, -a + 0.5 * t);
            P[11] = Custom.AddPoint(2 * B - t, 0);

            // Only the eight bends get the midline radius; P[0], P[5], P[6] and P[11] are lip
            // tips. No joint segment links the two channels.
            P[1].FilletRadious = r + t / 2;
            P[2].FilletRadious = r + t / 2;
            P[3].FilletRadious = r + t / 2;
            P[4].FilletRadious = r + t / 2;
            P[7].FilletRadious = r + t / 2;
            P[8].FilletRadious = r + t / 2;
            P[9].FilletRadious = r + t / 2;
            P[10].FilletRadious = r + t / 2;
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[2], P[3], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[4], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[6], P[7], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[7], P[8], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[8], P[9], t, false, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[9], P[10], t, false, ESegmentType.CF_RIGID_WITH_EDGE_STIFFENER, false);
            AddSegment(Custom, P[10], P[11], t, false, ESegmentType.CF_RIGID_LIP, false);
            return Custom;
        }
        /// <summary>
        /// Crea una sezione scatolata accoppiata (due C)
        /// </summary>
        /// <param name="name">Nome della sezione</param>
        /// <param name="a">Altezza dell'anima</param>
        /// <param name="B">Larghezza</param>
        /// <param name="D">Profondità</param>
        /// <param name="r">Raccordo esterno</param>
        /// <param name="t">Spessore</param>
        /// <returns>Sezione personalizzata</returns>
        public static ISectionCustom CreateColdFormedBuiltUpBoxCLips(string name, double a, double B, double D, double r, double t)
        {
            // CreateCustom builds the same object as new CSectionCustom with these arguments.
            ISectionCustom Custom = CreateCustom(name, true, ESectionType.eClosedThinWalled);
            Custom.ComponentShapes = EShape.BuiltUpClosedBoxMadeWithChannels;
            IPoint[] P = new IPoint[12];
            // Two lipped channels face each other with their lips side by side, t apart at x = 0
            // and x = t. The webs at x = −B + t and x = B give a midline width of 2B − t.
            P[0] = Custom.AddPoint(0, 0);
            P[1] = Custom.AddPoint(0, -a + 0.5 * t);
            P[2] = Custom.AddPoint(-B + t, -a + 0.5 * t);
            P[3] = Custom.AddPoint(-B + t, D - a - 0.5 * t);
            P[4] = Custom.AddPoint(0, D - a - 0.5 * t);
            P[5] = Custom.AddPoint(0, D - 2 * a);
            P[6] = Custom.AddPoint(t, D - 2 * a);
            P[7] = Custom.AddPoint(t, D - a - 0.5 * t);
            P[8] = Custom.AddPoint(B, D - a - 0.5 * t);
            P[9] = Custom.AddPoint(B, -a + 0.5 * t);
            P[10] = Custom.AddPoint(t, -a + 0.5 * t);
            P[11] = Custom.AddPoint(t, 0);

            P[1].FilletRadious = r + t / 2;
            P[2].FilletRadious = r + t / 2;
            P[3].FilletRadious = r + t / 2;
            P[4].FilletRadious = r + t / 2;
            P[7].FilletRadious = r + t / 2;
            P[8].FilletRadious = r + t / 2;
            P[9].FilletRadious = r + t / 2;
            P[10].FilletRadious = r + t / 2;
            // Flanges and webs are marked closed; the lips are not.
            AddSegment(Custom, P[0], P[1], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[1], P[2], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[2], P[3], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[3], P[4], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[4], P[5], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[6], P[7], t, false, ESegmentType.CF_RIGID_LIP, false);
            AddSegment(Custom, P[7], P[8], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[8], P[9], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[9], P[10], t, true, ESegmentType.CF_RIGID_STIFFENED, false);
            AddSegment(Custom, P[10], P[11], t, false, ESegmentType.CF_RIGID_LIP, false);
            // These two joint segments, 0.0001·t thick, link the lip tips. With them, P[0] through
            // P[11] and back to P[0] form one path that runs through both lips.
            AddSegment(Custom, P[5], P[6], 0.0001 * t, false, ESegmentType.CF_RIGID_NOT_DEFINED, true);
            AddSegment(Custom, P[11], P[0], 0.0001 * t, false, ESegmentType.CF_RIGID_NOT_DEFINED, true);
            return Custom;
        }
    }
}
