/*
 * Computes the corner points of the region where bars may sit inside a concrete section, by moving
 * the section outline inward by the side, top and bottom covers. GetRebarBoundaryPoints reads the
 * dimensions from fixed slots of the SectionProperty array, chosen per section type, and hands
 * them to a private routine for that shape. Coordinates use X across the width and Z up the depth,
 * measured from the bottom of the section and from the left edge of its widest face. Each result
 * gives a top line, a bottom line and side points at flange junctions.
 */
using System;

namespace Bentley.SProStaad.ConcreteDesign.Common.Helpers
{
    using Bentley.SProStaad.ConcreteDesign.Common;
    public static class RebarHelper
    {
        public static FrameDesignInputStructs.RebarBoundaryGeometryInfo GetRebarBoundaryPoints(double SideCover, double TopCover, double BottomCover, double[] SectionProperty, FrameDesignEnums.SectionType SectionType)
        {
            FrameDesignInputStructs.RebarBoundaryGeometryInfo geoInfoObj = new FrameDesignInputStructs.RebarBoundaryGeometryInfo();
            switch (SectionType)
            {
                case FrameDesignEnums.SectionType.Rectangular:
                    {
                        double Breadth = SectionProperty[1];
                        double Depth = SectionProperty[2];
                        // Depth is passed before Breadth to match the parameter order of the
                        // rectangular routine.
                        geoInfoObj = GetRectangularSectionRebarBoundaryPoints(SideCover, TopCover, BottomCover, Depth, Breadth);
                        break;
                    }
                case FrameDesignEnums.SectionType.Tee:
                    {
                        double D = SectionProperty[3];
                        double Bf = SectionProperty[4];
                        double Tf = SectionProperty[5];
                        double Tw = SectionProperty[6];
                        geoInfoObj = GetTeeSectionRebarBoundaryPoints(SideCover, TopCover, BottomCover, D, Bf, Tf, Tw);
                        break;
                    }
                case FrameDesignEnums.SectionType.TrapezoidSection:
                    {
                        double D = SectionProperty[18];
                        double B_Bot = SectionProperty[19];
                        double B_Top = SectionProperty[20];
                        geoInfoObj = GetTrapezoidSectionRebarBoundaryPoints(SideCover, TopCover, BottomCover, D, B_Top, B_Bot);
                        break;
                    }
                case FrameDesignEnums.SectionType.ISection:
                    {
                        // I-section dimensions sit in slots 12 to 17; each shape reads its own
                        // distinct slots of SectionProperty instead of starting again at 0.
                        double D = SectionProperty[12];// D
                        double Bf = SectionProperty[13];// Bf 
                        double Bf1 = SectionProperty[14]; // Bf1
                        double Tf1 = SectionProperty[15];//Tf1
                        double Tf = SectionProperty[16];//Tf
                        double Tw = SectionProperty[17];//Tw
                        geoInfoObj = GetISectionRebarBoundaryPoints(SideCover, TopCover, BottomCover, D, Bf, Bf1, Tf1, Tf, Tw);
                        break;
                    }
            }
            return geoInfoObj;
        }

        /// <summary>
        /// With breadth 300, depth 500, side cover 40, top cover 50 and bottom cover 40, the top
        /// line runs from (40, 450) to (260, 450) and the bottom line from (40, 40) to (260, 40).
        /// Side points are not set and keep their initial values.
        /// </summary>
        private static FrameDesignInputStructs.RebarBoundaryGeometryInfo GetRectangularSectionRebarBoundaryPoints(double sideCover, double topCover, double bottomCover, double depth, double breadth)
        {
            FrameDesignInputStructs.RebarBoundaryGeometryInfo geoInfoObj = new FrameDesignInputStructs.RebarBoundaryGeometryInfo()
            {
                topstartpointXCoord = sideCover,
                topstartpointZCoord = depth - topCover,
                topendpointXCoord = breadth - sideCover,
                topendpointZCoord = depth - topCover,
                bottomstartpointXCoord = sideCover,
                bottomstartpointZCoord = bottomCover,
                bottomendpointXCoord = breadth - sideCover,
                bottomendpointZCoord = bottomCover

            };
            return geoInfoObj;
        }

        /// <summary>
        /// Places a top flange of width flangeWidth centred over a web of width webThickness, so
        /// the web faces sit at (flangeWidth − webThickness)/2 and (flangeWidth + webThickness)/2.
        /// The top line spans the flange less side cover, while bottom and bottom-side points
        /// coincide at bottomCover inside the web faces. Top-side points sit at the flange
        /// underside plus bottomCover.
        /// </summary>
        private static FrameDesignInputStructs.RebarBoundaryGeometryInfo GetTeeSectionRebarBoundaryPoints(double sideCover, double topCover, double bottomCover, double depth, double flangeWidth, double flangeThickness, double webThickness)
        {
            // For example flangeWidth 600, webThickness 300, depth 500, flangeThickness 120 and
            // all covers 40 give a top line from (40, 460) to (560, 460), web and bottom lines
            // from x 190 to 410 with bottom Z 40, and top-side Z 500 − 120 + 40 = 420.
            FrameDesignInputStructs.RebarBoundaryGeometryInfo geoInfoObj = new FrameDesignInputStructs.RebarBoundaryGeometryInfo()
            {
                topstartpointXCoord = sideCover, //LH_T
                topstartpointZCoord = depth - topCover, //DT_T
                topendpointXCoord = flangeWidth - sideCover,     //HH_T
                topendpointZCoord = depth - topCover,//DT_T
                sidestarttopX = ((flangeWidth - webThickness) / 2.0) + sideCover, //LH_T1
                sidestarttopZ = depth - flangeThickness + bottomCover,//DT_S
                sideendtopX = ((flangeWidth + webThickness) / 2.0) - sideCover,//HH_T1
                sideendtopZ = depth - flangeThickness + bottomCover,//DT_S
                bottomstartpointXCoord = ((flangeWidth - webThickness) / 2.0) + sideCover,//LH_B
                bottomstartpointZCoord = bottomCover,//BT_T
                bottomendpointXCoord = ((flangeWidth + webThickness) / 2.0) - sideCover,//HH_B
                bottomendpointZCoord = bottomCover,//BT_T
                sidestartbottomX = ((flangeWidth - webThickness) / 2.0) + sideCover,//LH_B1
                sidestartbottomZ = bottomCover,//BT_S
                sideendbottomX = ((flangeWidth + webThickness) / 2.0) - sideCover,//HH_B1
                sideendbottomZ = bottomCover,//BT_S
            };
            return geoInfoObj;
        }

        /// <summary>
        /// Bf sets the top width and Bf1 the bottom width; the web of width Tw is centred on the
        /// wider one, and X is measured from that flange's left edge. Top-side points sit at D − Tf
        /// and bottom-side points at height Tf1, with no cover added.
        /// </summary>
        private static FrameDesignInputStructs.RebarBoundaryGeometryInfo GetISectionRebarBoundaryPoints(double SideCover, double TopCover, double BottomCover, double D, double Bf, double Bf1, double Tf, double Tf1, double Tw)
        {
            FrameDesignInputStructs.RebarBoundaryGeometryInfo geoInfoObj = new FrameDesignInputStructs.RebarBoundaryGeometryInfo();
            // When Bf is less than Bf1 the top line is centred by (Bf1 − Bf)/2. With Bf 400, Bf1
            // 600, Tw 200, D 800, Tf 100, Tf1 150, side cover 40 and top cover 50, the top line
            // runs from x 140 to 460 at Z 750, the top-side points from x 240 to 360 at Z 700, and
            // the bottom line from x 40 to 560.
            if (Bf < Bf1) //If top flange width is larger than bottom flange width
            {
                geoInfoObj.topstartpointXCoord = (Bf1 - Bf) / 2.0 + SideCover; //LH_T
                geoInfoObj.topstartpointZCoord = D - TopCover; //DT_T
                geoInfoObj.topendpointXCoord = (Bf1 + Bf) / 2.0 - SideCover;     //HH_T
                geoInfoObj.topendpointZCoord = D - TopCover;//DT_T
                geoInfoObj.sidestarttopX = (Bf1 - Tw) / 2.0 + SideCover; //LH_T1
                geoInfoObj.sidestarttopZ = D - Tf;//DT_S
                geoInfoObj.sideendtopX = (Bf1 + Tw) / 2.0 - SideCover;//HH_T1
                geoInfoObj.sideendtopZ = D - Tf;//DT_S
                geoInfoObj.bottomstartpointXCoord = SideCover;//LH_B
                geoInfoObj.bottomstartpointZCoord = BottomCover;//BT_T
                geoInfoObj.bottomendpointXCoord = Bf1 - SideCover;//HH_B
                geoInfoObj.bottomendpointZCoord = BottomCover;//BT_T
                geoInfoObj.sidestartbottomX = (Bf1 - Tw) / 2.0 + SideCover;//LH_B1
                geoInfoObj.sidestartbottomZ = Tf1;//BT_S
                geoInfoObj.sideendbottomX = (Bf1 + Tw) / 2.0 - SideCover;//HH_B1
                geoInfoObj.sideendbottomZ = Tf1;//BT_S
            }//If top flange width is smaller than bottom flange width
            // Mirror case: the bottom line is centred by (Bf − Bf1)/2 on the Bf width, and X is
            // measured from the left edge of Bf.
            if (Bf > Bf1)
            {
                geoInfoObj.topstartpointXCoord = SideCover; //LH_T
                geoInfoObj.topstartpointZCoord = D - TopCover; //DT_T
                geoInfoObj.topendpointXCoord = Bf - SideCover;     //HH_T
                geoInfoObj.topendpointZCoord = D - TopCover;//DT_T
                geoInfoObj.sidestarttopX = (Bf - Tw) / 2.0 + SideCover; //LH_T1
                geoInfoObj.sidestarttopZ = D - Tf;//DT_S
                geoInfoObj.sideendtopX = (Bf + Tw) / 2.0 - SideCover;//HH_T1
                geoInfoObj.sideendtopZ = D - Tf;//DT_S
                geoInfoObj.bottomstartpointXCoord = (Bf - Bf1) / 2.0 + SideCover;//LH_B
                geoInfoObj.bottomstartpointZCoord = BottomCover;//BT_T
                geoInfoObj.bottomendpointXCoord = (Bf + Bf1) / 2.0 - SideCover;//HH_B
                geoInfoObj.bottomendpointZCoord = BottomCover;//BT_T
                geoInfoObj.sidestartbottomX = (Bf - Tw) / 2.0 + SideCover;//LH_B1
                geoInfoObj.sidestartbottomZ = Tf1;//BT_S
                geoInfoObj.sideendbottomX = (Bf + Tw) / 2.0 - SideCover;//HH_B1
                geoInfoObj.sideendbottomZ = Tf1;//BT_S
            }
            // Widths within 0.0001 of each other count as equal. The checks are not exclusive, so
            // when Bf exceeds Bf1 by no more than 0.0001 both the previous block and this one run
            // and this one's values remain; exactly equal widths skip the first two blocks.
            if (Math.Abs(Bf - Bf1) <= 0.0001)
            {
                geoInfoObj.topstartpointXCoord = SideCover; //LH_T
                geoInfoObj.topstartpointZCoord = D - TopCover; //DT_T
                geoInfoObj.topendpointXCoord = Bf - SideCover;     //HH_T
                geoInfoObj.topendpointZCoord = D - TopCover;//DT_T
                geoInfoObj.sidestarttopX = (Bf - Tw) / 2.0 + SideCover; //LH_T1
                geoInfoObj.sidestarttopZ = D - Tf;//DT_S
                geoInfoObj.sideendtopX = (Bf + Tw) / 2.0 - SideCover;//HH_T1
                geoInfoObj.sideendtopZ = D - Tf;//DT_S
                geoInfoObj.bottomstartpointXCoord = SideCover;//LH_B
                geoInfoObj.bottomstartpointZCoord = BottomCover;//BT_T
                geoInfoObj.bottomendpointXCoord = Bf - SideCover;//HH_B
                geoInfoObj.bottomendpointZCoord = BottomCover;//BT_T
                geoInfoObj.sidestartbottomX = (Bf - Tw) / 2.0 + SideCover;//LH_B1
                geoInfoObj.sidestartbottomZ = Tf1;//BT_S
                geoInfoObj.sideendbottomX = (Bf + Tw) / 2.0 - SideCover;//HH_B1
                geoInfoObj.sideendbottomZ = Tf1;//BT_S
            }
            return geoInfoObj;
        }

        /// <summary>
        /// Handles horizontal top and bottom faces joined by two equally sloped sides, X measured
        /// from the left end of the wider face. The case depends on whether the bottom is wider,
        /// narrower or equal to the top. Side points copy the top and bottom points because there
        /// is no flange.
        /// </summary>
        private static FrameDesignInputStructs.RebarBoundaryGeometryInfo GetTrapezoidSectionRebarBoundaryPoints(double SideCover, double TopCover, double BottomCover, double D, double B_Bot, double B_Top)
        {
            FrameDesignInputStructs.RebarBoundaryGeometryInfo geoInfoObj = new FrameDesignInputStructs.RebarBoundaryGeometryInfo();
            if (B_Bot > B_Top)
            {
                // theta is the side's angle from vertical and m1 the slope of the left face as Z
                // over X, so a point at height z on that face lies at x = z/m1; m2 mirrors it for
                // the right face. K is the inward shift along X, and Math.Sign(theta) is 1 here
                // for positive D.
                double theta = Math.Atan(((B_Bot - B_Top) / (2.0 * D)));
                double K = SideCover * (Math.Cos(theta) + (Math.Sign(theta) * Math.Tan(theta)));
                double m1 = 2.0 * D / (B_Bot - B_Top);
                double m2 = -1.0 * m1;
                // With B_Bot 400, B_Top 200, D 500, side cover 40, top cover 50 and bottom cover
                // 40: theta = atan(0.2), K = 40 × (0.9806 + 0.2) ≈ 47.22, m1 = 5, giving bottom X
                // 55.22 to 344.78 and top X 137.22 to 262.78, symmetric about 200.
                double BottomStartPointXCoord = (BottomCover / m1) + K;
                double TopStartPointXCoord = ((D - TopCover) / m1) + K;
                double BottomStartPointZCoord = BottomCover;
                double TopStartPointZCoord = (D - TopCover);//DT
                double BottomEndPointXCoord = (BottomCover / m2) + (B_Bot - K); //HH_B
                double TopEndPointXCoord = ((D - TopCover) / m2) + (B_Bot - K);//HH_T
                double BottomEndPointZCoord = BottomCover;//BT
                double TopEndPointZCoord = (D - TopCover);//DT
                                                          //Values for c/s check sections require different equations with modified equation constants.
                geoInfoObj.bottomstartpointXCoord = BottomStartPointXCoord;//LH_B
                geoInfoObj.bottomstartpointZCoord = BottomStartPointZCoord;//BT
                geoInfoObj.bottomendpointXCoord = BottomEndPointXCoord;
                geoInfoObj.bottomendpointZCoord = BottomEndPointZCoord;
                geoInfoObj.topstartpointXCoord = TopStartPointXCoord;
                geoInfoObj.topstartpointZCoord = TopStartPointZCoord;
                geoInfoObj.topendpointXCoord = TopEndPointXCoord;
                geoInfoObj.topendpointZCoord = TopEndPointZCoord;
                //Flange is zero Value no need to change
                geoInfoObj.sidestartbottomX = BottomStartPointXCoord;//LH_B1 & BT_S same as the co-ordinates above where the flange thickness is zero
                geoInfoObj.sidestartbottomZ = BottomStartPointZCoord;//LH_T & HH_B same as the co-ordinates above where the flange thickness is zero
                geoInfoObj.sidestarttopX = TopStartPointXCoord;//HH_T same as the co-ordinates above where the flange thickness is zero
                geoInfoObj.sidestarttopZ = TopStartPointZCoord;
                geoInfoObj.sideendbottomX = BottomEndPointXCoord;
                geoInfoObj.sideendbottomZ = BottomEndPointZCoord;
                geoInfoObj.sideendtopX = TopEndPointXCoord;
                geoInfoObj.sideendtopZ = TopEndPointZCoord;
            }
            if (B_Bot < B_Top)
            {
                // Here m1 = 2D/(B_Bot − B_Top) is negative, so x moves left as z rises, and each
                // face is offset by (B_Top − B_Bot)/2 to start from the left end of the top.
                // Swapping the widths above gives K ≈ 47.22, m1 = −5, bottom X from 139.22 to
                // 260.78 and top X from 57.22 to 342.78.
                double theta = Math.Atan(((B_Top - B_Bot) / (2.0 * D)));
                double K = SideCover * (Math.Cos(theta) + (Math.Sign(theta) * Math.Tan(theta)));
                double m1 = 2.0 * D / (B_Bot - B_Top);
                double m2 = -1.0 * m1;
                double BottomStartPointXCoord = (BottomCover / m1) + ((B_Top - B_Bot) / (2.0) + K); //LH_B
                double TopStartPointXCoord = ((D - TopCover) / m1) + ((B_Top - B_Bot) / (2.0) + K);//LH_T
                double BottomStartPointZCoord = BottomCover;//BT
                double TopStartPointZCoord = (D - TopCover);//DT
                double BottomEndPointXCoord = (BottomCover / m2) + ((B_Top + B_Bot) / 2.0 - K); //HH_B
                double TopEndPointXCoord = ((D - TopCover) / m2) + ((B_Top + B_Bot) / 2.0 - K);//HH_T
                double BottomEndPointZCoord = BottomCover;//BT
                double TopEndPointZCoord = (D - TopCover);//DT
                                                          //Values for c/s check sections require different equations with modified equation constants.
                geoInfoObj.bottomstartpointXCoord = BottomStartPointXCoord;//LH_B
                geoInfoObj.bottomstartpointZCoord = BottomStartPointZCoord;//BT
                geoInfoObj.bottomendpointXCoord = BottomEndPointXCoord;
                geoInfoObj.bottomendpointZCoord = BottomEndPointZCoord;
                geoInfoObj.topstartpointXCoord = TopStartPointXCoord;
                geoInfoObj.topstartpointZCoord = TopStartPointZCoord;
                geoInfoObj.topendpointXCoord = TopEndPointXCoord;
                geoInfoObj.topendpointZCoord = TopEndPointZCoord;
                geoInfoObj.sidestartbottomX = BottomStartPointXCoord;//LH_B1 & BT_S same as the co-ordinates above where the flange thickness is zero
                geoInfoObj.sidestartbottomZ = BottomStartPointZCoord;//LH_T & HH_B same as the co-ordinates above where the flange thickness is zero
                geoInfoObj.sidestarttopX = TopStartPointXCoord;//HH_T same as the co-ordinates above where the flange thickness is zero
                geoInfoObj.sidestarttopZ = TopStartPointZCoord;
                geoInfoObj.sideendbottomX = BottomEndPointXCoord;
                geoInfoObj.sideendbottomZ = BottomEndPointZCoord;
                geoInfoObj.sideendtopX = TopEndPointXCoord;
                geoInfoObj.sideendtopZ = TopEndPointZCoord;
            }
            // Widths within 0.0001 are treated as rectangular; because the checks are not
            // exclusive, a tiny nonzero difference runs a sloped branch first and this block then
            // overwrites every field.
            if (Math.Abs(B_Bot - B_Top) <= 0.0001)
            {
                geoInfoObj.topstartpointXCoord = SideCover;//LH_T & LH_B1
                geoInfoObj.topstartpointZCoord = D - TopCover;//DT_T & DT_S
                geoInfoObj.topendpointXCoord = B_Top - SideCover;//HH_T & HH_B1
                geoInfoObj.topendpointZCoord = D - TopCover;//DT_T & DT_S
                geoInfoObj.sidestarttopX = SideCover;//LH_T
                geoInfoObj.sidestarttopZ = D - TopCover;//DT_T
                geoInfoObj.sideendtopX = B_Top - SideCover; //HH_T
                geoInfoObj.sideendtopZ = D - TopCover;//DT_T
                geoInfoObj.bottomstartpointXCoord = SideCover; //LH_B & LH_T1
                geoInfoObj.bottomstartpointZCoord = BottomCover; //BT_B & BT_S
                geoInfoObj.bottomendpointXCoord = B_Bot - SideCover;//HH_B & HH_T1
                geoInfoObj.bottomendpointZCoord = BottomCover;//BT_B & BT_S
                geoInfoObj.sidestartbottomX = SideCover;//LH_B
                geoInfoObj.sidestartbottomZ = BottomCover;//BT_B
                geoInfoObj.sideendbottomX = B_Bot - SideCover; //HH_B
                geoInfoObj.sideendbottomZ = BottomCover;//BT_B
            }
            return geoInfoObj;
        }

    }
}
