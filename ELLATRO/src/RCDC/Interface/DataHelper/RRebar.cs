/*
 * Holds one reinforcement bar group as a flat record, with no logic beyond storing the
 * constructor's arguments. RebarUse marks the role of the bars.
 */
using ELLATRO.RCDC.Interface.Shared;
using System.Collections.Generic;

namespace ELLATRO.RCDC.Interface.DataHelper
{
    /// <summary>
    /// Values are spaced by ten, and Unset is 0, so a default-initialised field reads as Unset.
    /// </summary>
    public enum RebarUse
    {
        Unset = 0,
        Primary = 10,
        SeismicTie = 20,
        Tie =30
    }

    public class RRebar
    {
        /// <summary>
        /// Arguments are positional and BarSpacing comes before the bundle and bar counts, though
        /// it is assigned after them. Callers must follow this parameter order. Vertices is kept as
        /// the caller's list reference.
        /// </summary>
        public RRebar( int p_ID, int p_ElementID,  int p_BS_MemberNo, int p_ShapeID, double p_BetaAngle, double p_Depth, double p_Width, double p_TopCover, double p_BottomCover, int p_ReinforcementType, double p_BarDia, double p_BarSpacing, int p_NoofBundleBar, int p_NoofBar, int p_NoofLink, string p_BarName, List<double[]> p_Vertices, int p_TypeofSpilce, int p_Zonenumber, int p_Groupnumber, RebarUse p_RebarUse)
        {
            ID = p_ID;
            ElementID = p_ElementID;
            BS_MemberNo = p_BS_MemberNo;
            ShapeID = p_ShapeID;
            BetaAngle = p_BetaAngle;
            Depth = p_Depth;
            Width = p_Width;
            TopCover = p_TopCover;
            BottomCover = p_BottomCover;
            ReinforcementType = p_ReinforcementType;
            BarDia = p_BarDia;
            NoofBundleBar = p_NoofBundleBar;
            NoofBar = p_NoofBar;
            NoofLink = p_NoofLink;
            BarSpacing = p_BarSpacing;
            BarName = p_BarName;
            Vertices = p_Vertices;
            TypeofSpilce = p_TypeofSpilce;
            Zonenumber = p_Zonenumber;
            Groupnumber = p_Groupnumber;
            RebarUse = p_RebarUse;
        }
        /// <summary>
        /// A plain int, unlike the prefixed string IDs of the other model records.
        /// </summary>
        public int ID { get; set; }
        public int ElementID { get; set; }
        public int BS_MemberNo { get; set; }
        public int ShapeID { get; set; }
        public double BetaAngle { get; set; }
        public double Depth { get; set; }
        public double Width { get; set; }
        public double TopCover { get; set; }
        public double BottomCover { get; set; }
        public int ReinforcementType { get; set; }
        public double BarDia { get; set; }
        public double BarSpacing { get; set; }
        public int NoofBundleBar { get; set; }
        public int NoofBar { get; set; }
        public int NoofLink { get; set; }
        public string BarName { get; set; }
        public List<double[]> Vertices { get; set; }
        public int TypeofSpilce { get; set; }
        public int Zonenumber { get; set; }
        public int Groupnumber { get; set; }
        public RebarUse RebarUse { get; set; }
    }
}
