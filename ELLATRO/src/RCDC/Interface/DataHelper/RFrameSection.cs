/*
 * Holds one frame cross-section as received: its number, name, shape code, depth, flange and web
 * dimensions, two start positions and a point list, with an ID built once in the constructor.
 */
using System.Collections.Generic;

namespace ELLATRO.RCDC.Interface.DataHelper
{
    public class RFrameSection
    {
        public RFrameSection(int p_FrameSectionNo, string p_Name, int p_Shape, double p_Depth, double p_WidthTop, double p_ThicknessTop, double p_WebThickness, double p_WidthBottom, double p_ThicknessBottom, double p_WidthTop_1, double p_StartX1, double p_StartX2, List<double[]> p_Pts)
        {
            // Shape codes 1 and 2 give an ID of ParametricSection text plus the section number;
            // every other code, including 0, uses CustomSection text. The ID is not rebuilt if
            // Shape or FrameSectionNo changes later.
            if (p_Shape == 1 || p_Shape == 2)
            {
                ID = ClsISMDataHelper.ObjectType.ParametricSection.ToString() + p_FrameSectionNo.ToString();
            }
            else
            {
                ID = ClsISMDataHelper.ObjectType.CustomSection.ToString() + p_FrameSectionNo.ToString();
            }

            FrameSectionNo = p_FrameSectionNo;
            Name = p_Name;
            Shape = p_Shape;
            Depth = p_Depth;
            WidthTop = p_WidthTop;
            ThicknessTop = p_ThicknessTop;
            WebThickness = p_WebThickness;
            WidthBottom = p_WidthBottom;
            ThicknessBottom = p_ThicknessBottom;
            WidthTop_1 = p_WidthTop_1;
            StartX1 = p_StartX1;
            StartX2 = p_StartX2;
            // Pts keeps the caller's list itself, so later changes to that list show here; null is
            // stored as given.
            Pts = p_Pts;
        }

        public string ID { get; set; }
        public int FrameSectionNo { get; set; }
        public string Name { get; set; }
        public int Shape { get; set; }
        public double Depth { get; set; }
        public double WidthTop { get; set; }
        public double ThicknessTop { get; set; }
        public double WebThickness { get; set; }
        public double WidthBottom { get; set; }
        public double ThicknessBottom { get; set; }
        public double WidthTop_1 { get; set; }
        public double StartX1 { get; set; }
        public double StartX2 { get; set; }
        public List<double[]> Pts { get; set; }
    }
}
