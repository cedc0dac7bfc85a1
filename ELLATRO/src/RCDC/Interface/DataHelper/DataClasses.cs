/*
 * Defines the plain data records of the model: materials, rebar materials, line members and
 * surface members, along with the enums that classify them. The RMaterial, RRebarMaterial and
 * RMember constructors each build a string ID by putting the string form of a
 * ClsISMDataHelper.ObjectType value in front of the record's number. Members refer to sections,
 * materials and nodes by number only, and the records hold no references to one another. The one
 * exception is RSurfaceMember, which wraps an RMember instead of having its own ID.
 */
using ELLATRO.RCDC.Interface.Shared;
using System.Collections.Generic;

namespace ELLATRO.RCDC.Interface.DataHelper
{
    public class RMaterial
    {
        public RMaterial(int p_MaterialNo, MaterialType p_MaterialType, string p_MaterialName, double p_Strength, double p_Sigma)
        {
            // Any type other than Steel takes the Concrete prefix, so material 2 of type Concrete
            // gets the Concrete prefix followed by "2".
            if (p_MaterialType == MaterialType.Steel)
            {
                ID = ClsISMDataHelper.ObjectType.Steel.ToString() + p_MaterialNo.ToString();
            }
            else
            {
                ID = ClsISMDataHelper.ObjectType.Concrete.ToString() + p_MaterialNo.ToString();
            }
            MaterialNo = p_MaterialNo;
            MaterialType = p_MaterialType;
            MaterialName = p_MaterialName;
            Strength = p_Strength;
            Sigma = p_Sigma;
        }

        public string ID { get; set; }
        public int MaterialNo { get; set; }
        public MaterialType MaterialType { get; set; }
        public string MaterialName { get; set; }
        public double Strength { get; set; }
        public double Sigma { get; set; }
    }

    /// <summary>
    /// No explicit values are given, so Concrete is 0 and Steel is 1.
    /// </summary>
    public enum MaterialType
    {
        Concrete,
        Steel
    }

    public enum MemberType
    {
        Column = 0,
        Beam = 1,
        Other = 2
    }

    public enum SurfaceType
    {
        TankWall = 0,
        TankSlab = 1,
        Slab = 2
    }

    public class RRebarMaterial
    {
        public RRebarMaterial(int p_RebarMaterialNo, string p_Mark, RebarDetailingCode p_DetailingCode, double p_Dia, int p_Nos, double p_Area, double p_Kfactor, double p_HookAllowance, double p_Strength)
        {
            // Unlike RMaterial, the prefix here does not depend on any argument; only the number
            // changes.
            ID = ClsISMDataHelper.ObjectType.RebarMaterial.ToString() + p_RebarMaterialNo.ToString();
            RebarMaterialNo = p_RebarMaterialNo;
            Mark = p_Mark;
            DetailingCode = p_DetailingCode;
            Dia = p_Dia;
            Nos = p_Nos;
            Area = p_Area;
            Kfactor = p_Kfactor;
            HookAllowance = p_HookAllowance;
            Strength = p_Strength;
        }

        public string ID { get; set; }
        public int RebarMaterialNo { get; set; }
        public string Mark { get; set; }
        public RebarDetailingCode DetailingCode { get; set; }
        public double Dia { get; set; }
        public int Nos { get; set; }
        public double Area { get; set; }
        public double Kfactor { get; set; }
        public double HookAllowance { get; set; }
        public double Strength { get; set; }

    }

    public class RMember
    {
        public RMember(int p_MemberNo, int p_FrameSectionNo, int p_MaterialNo, int p_StNodeNo, int p_EndNodeNo, int p_BetaAngle, MemberType p_MemberType)
        {
            // Other takes the SurfaceMember prefix, and Column and Beam share the CurveMember
            // prefix. Only the number then tells a column from a beam in the ID. A value outside
            // these three cases leaves ID null.
            switch (p_MemberType)
            {
                case MemberType.Other:
                    ID = ClsISMDataHelper.ObjectType.SurfaceMember.ToString() + p_MemberNo.ToString();
                    break;
                case MemberType.Column:
                    ID = ClsISMDataHelper.ObjectType.CurveMember.ToString() + p_MemberNo.ToString();
                    break;
                case MemberType.Beam:
                    ID = ClsISMDataHelper.ObjectType.CurveMember.ToString() + p_MemberNo.ToString();
                    break;
            }
            MemberNo = p_MemberNo;
            FrameSectionNo = p_FrameSectionNo;
            MaterialNo = p_MaterialNo;
            StNodeNo = p_StNodeNo;
            EndNodeNo = p_EndNodeNo;
            BetaAngle = p_BetaAngle;
            MemberType = p_MemberType;
        }

        public string ID { get; set; }
        public int MemberNo { get; set; }
        public int FrameSectionNo { get; set; }
        public int MaterialNo { get; set; }
        public int StNodeNo { get; set; }
        public int EndNodeNo { get; set; }
        public int BetaAngle { get; set; }
        public MemberType MemberType { get; set; }
    }

    public class RSurfaceMember
    {
        /// <summary>
        /// The lists and the member are stored as the same references, not copied, so later changes
        /// made by the caller show up here. ID, Member and the node data come only from the caller.
        /// </summary>
        public RSurfaceMember(RMember p_Member, List<int> p_NodeNos, List<string> p_Coordinates, double p_Thickness, bool p_StartLD, bool p_EndLD, bool p_StartHook, bool p_EndHook, double p_StartDist, double p_EndDist, double p_ExtendStartDist, double p_ExtendEndDist, SurfaceType p_Surface, bool p_BaseSlab)
        {
            Member = p_Member;
            NodeNos = p_NodeNos;
            Thickness = p_Thickness;
            Surface = p_Surface;
            BaseSlab = p_BaseSlab;
            Coordinates = p_Coordinates;
            StartLD = p_StartLD;
            EndLD = p_EndLD;
            StartHook = p_StartHook;
            EndHook = p_EndHook;
            StartDist = p_StartDist;
            EndDist = p_EndDist;
            ExtendStartDist = p_ExtendStartDist;
            ExtendEndDist = p_ExtendEndDist;

        }

        public RMember Member { get; set; }
        public List<int> NodeNos { get; set; }
        public List<string> Coordinates { get; set; }
        public double Thickness { get; set; }
        public bool BaseSlab { get; set; }
        public SurfaceType Surface { get; set; }
        public bool StartLD { get; set; }
        public bool EndLD { get; set; }
        public bool StartHook { get; set; }
        public bool EndHook { get; set; }
        public double StartDist { get; set; }
        public double EndDist { get; set; }
        public double ExtendStartDist { get; set; }
        public double ExtendEndDist { get; set; }
    }
}
