/*
 * Computes approximate shear areas and torsion constants for standard section shapes from their
 * plate dimensions, each method returning a new SectionProperties with only the fields its formula
 * covers. Null fields read as zero. When SectionPropertiesCalculator is given such an object, it
 * fills the null areas, inertias and RVV1 from the geometry but keeps the fields set here.
 */
using System;
using System.Linq;

namespace Bentley.Staad.SectionDbInterface
{
    class PropertiesByShape
    {
        internal static SectionProperties WideFlange(double D, double BF, double TF, double TW, double BF1, double TF1)
        {
            // b is the web clear height; IX1 sums length·thickness³/3 over the web and both
            // flanges, and AZ1 is two thirds of the total flange area.
            double b = D - (TF + TF1);
            SectionProperties p = new SectionProperties();
            p.AY1 = D * TW;
            p.AZ1 = 2.0 / 3.0 * (BF * TF + BF1 * TF1);
            p.IX1 = ((b * Math.Pow(TW, 3) + BF * (Math.Pow(TF, 3)) + BF1 * (Math.Pow(TF1, 3))) / 3.0);
            return p;
        }

        internal static SectionProperties Channel(double D, double BF, double TF, double TW)
        {
            // The flanges are equal, so TF is subtracted twice and the flange terms are doubled;
            // 4/3·BF·TF equals two thirds of both flange areas.
            double b = D - 2 * TF;
            SectionProperties p = new SectionProperties();
            p.AY1 = D * TW;
            p.AZ1 = 4.0 / 3.0 * (BF * TF);
            p.IX1 = (b * Math.Pow(TW, 3) + 2.0 * BF * Math.Pow(TF, 3)) / 3.0;
            return p;
        }

        internal static SectionProperties Tee(double YD, double ZD, double YB, double ZB)
        {
            double b = YD - YB;
            SectionProperties p = new SectionProperties();
            p.AY1 = YD * ZB;
            p.AZ1 = ZD * b;
            p.IX1 = (YB * Math.Pow(ZB, 3) + ZD * Math.Pow(b, 3)) / 3.0;
            return p;
        }

        internal static SectionProperties Angle(double D, double B, double T)
        {
            SectionProperties p = new SectionProperties();
            p.AY1 = 2.0 / 3.0 * D * T;
            p.AZ1 = 2.0 / 3.0 * B * T;
            p.IX1 = (D + B) * Math.Pow(T, 3) / 3.0;
            return p;
        }

        internal static SectionProperties DoubleAngle(double D, double B, double T, double S)
        {
            SectionProperties p = new SectionProperties();
            p.AY1 = 2.0 * D * T;
            p.AZ1 = 2.0 * B * T;
            p.IX1 = 2.0 * (D + B - T) * Math.Pow(T, 3) / 3.0;
            // Zero rather than null, so SectionPropertiesCalculator keeps it instead of computing
            // a radius of gyration.
            p.RVV1 = 0;
            return p;
        }

        internal static SectionProperties Rectangle(double YD, double ZD)
        {
            // b becomes half the longer side and p half the shorter; for YD=4, ZD=2 this gives
            // b=2, p=1, AY1=AZ1=6.8 and IX1 = 2·(16/3 − 1.68·(1 − 1/192)) ≈ 7.324.
            double b = 0.5 * YD;
            double p = 0.5 * ZD;
            if (p > b)
            {
                b = 0.5 * ZD;
                p = 0.5 * YD;
            }

            SectionProperties s = new SectionProperties();
            s.AY1 = 0.85 * YD * ZD;
            s.AZ1 = 0.85 * YD * ZD;
            s.IX1 = b * Math.Pow(p, 3) * (16.0 / 3.0 - 3.36 * p / b * (1 - Math.Pow(p, 4) / (12 * Math.Pow(b, 4))));
            return s;
        }

        internal static SectionProperties Circle(double YD)
        {
            double b = YD / 2.0;
            double p = Math.PI * Math.Pow(b, 2);
            double s = Math.PI * Math.Pow(b, 4) / 4.0;
            SectionProperties t = new SectionProperties();
            t.AX1 = p;
            t.AY1 = 0.75 * p;
            t.AZ1 = 0.75 * p;
            // IX1 doubles the diametral moment s, giving the polar moment πr⁴/2.
            t.IX1 = 2 * s;
            t.IY1 = s;
            t.IZ1 = s;
            return t;
        }

        internal static SectionProperties Pipe(double OD, double TW)
        {
            // b and p are the outer and inner radii; for OD=10, TW=1 they are 5 and 4, the area is
            // 9π ≈ 28.27, and half of it goes to each shear area.
            double b = OD / 2.0;
            double p = (OD - 2.0 * TW) / 2.0;
            double s = Math.PI * (Math.Pow(b, 2) - Math.Pow(p, 2));
            double t = Math.PI * (Math.Pow(b, 4) - Math.Pow(p, 4)) / 4.0;
            SectionProperties v = new SectionProperties();
            v.AX1 = s;
            v.AY1 = s * 0.50000000;
            v.AZ1 = s * 0.50000000;
            v.IX1 = 2.0 * t;
            v.IY1 = t;
            v.IZ1 = t;
            return v;
        }

        internal static SectionProperties Tube(double D, double B, double T)
        {
            SectionProperties p = new SectionProperties();
            p.AY1 = 2.0 * D * T;
            p.AZ1 = 2.0 * B * T;
            // 4A²T over the midline perimeter 2(D+B−2T), where A=(D−T)(B−T) is the area enclosed
            // by the wall midline.
            p.IX1 = 2.0 * Math.Pow(((D - T) * (B - T)), 2) * T / (D + B - 2.0 * T);
            return p;
        }
        internal static SectionProperties Trapezoidal(double YD, double ZD, double ZB)
        {
            double b = YD * (ZD + ZB) / 2.0;
            double p = 0;
            double s = 0;

            // Widths equal within 1e-8 fall back to the Rectangle formula on YD by the mean width;
            // otherwise the shear area is 0.425 times the trapezoid area plus the rectangle on the
            // narrower width.
            if (Math.Abs(ZD - ZB) < 1E-08)
            {
                double t = 0.5 * YD;
                double v = 0.25 * (ZD + ZB);
                if (v > t)
                {
                    t = 0.25 * (ZD + ZB);
                    v = 0.5 * YD;
                }
                p = 0.85 * b;
                s = t * Math.Pow(v, 3) * (16.0 / 3.0 - 3.36 * v / t * (1 - Math.Pow(v, 4) / (12 * Math.Pow(t, 4))));

            }
            else
            {
                p = 0.425 * (b + YD * Math.Min(ZD, ZB));
                double x = Math.Min(ZB, ZD);
                double y = Math.Max(ZB, ZD);
                double z = (y - x) / YD;
                double cons1 = -0.1 * z + 0.0848 * Math.Pow(z, 2) - 0.06746 * Math.Pow(z, 3) + 0.0515 * Math.Pow(z, 4);
                double cons2 = 0.1 * z + 0.0848 * Math.Pow(z, 2) + 0.06746 * Math.Pow(z, 3) + 0.0515 * Math.Pow(z, 4);

                s = YD / 12.0 * (ZB + ZD) * (ZB * ZB + ZD * ZD) - 0.10504 * ((Math.Pow(ZB, 4)) + (Math.Pow(ZD, 4))) - cons1 * (Math.Pow(y, 4)) - cons2 * (Math.Pow(x, 4));
                // Kept non-negative whatever sign the polynomial corrections leave.
                s = Math.Abs(s);
            }
            return new SectionProperties() { AY1 = p, AZ1 = p, IX1 = s };
        }
}
}
