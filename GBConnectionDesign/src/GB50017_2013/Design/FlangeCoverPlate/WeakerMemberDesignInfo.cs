using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;

namespace GBConnectionDesign.GB50017_2013.Design.FlangeCoverPlate
{
    #region Struct Weaker Member Design Info

    /// <summary>
    /// Struct Weaker Member Design Info
    /// </summary>
    internal struct WeakerMemberDesignInfo
    {
        #region Privates

        /// <summary>
        /// Section and material of the weaker member. Unlike MemberDesignInfo, it carries no hole,
        /// slot or gap data.
        /// </summary>
        private readonly SectionIInfo m_section;
        private readonly Material m_material;

        #endregion

        #region Constructor

        public WeakerMemberDesignInfo(SectionIInfo section, Material material)
        {
            m_section = section;
            m_material = material;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Nominal Yield Stress
        /// </summary>
        public double Fyn => m_material.Fy;

        /// <summary>
        /// Modulus of Elasticity
        /// </summary>
        public double E => m_material.E;

        /// <summary>
        /// Depth
        /// </summary>
        public double Depth => m_section.d;

        /// <summary>
        /// Width of Top Flange
        /// </summary>
        public double BfTop => m_section.bfTop;

        /// <summary>
        /// Width of Bottom Flange
        /// </summary>
        public double BfBottom => m_section.bfBot;

        /// <summary>
        /// Thickness of Top Flange
        /// </summary>
        public double TfTop => m_section.tfTop;

        /// <summary>
        /// Thickness of Bottom Flange
        /// </summary>
        public double TfBottom => m_section.tfBot;

        /// <summary>
        /// Area
        /// </summary>
        public double Area => m_section.Area;

        /// <summary>
        /// Section Modulus
        /// </summary>
        public double Zxx => m_section.Zxx;

        /// <summary>
        /// Radius of gyration, rx
        /// </summary>
        public double rx => System.Math.Sqrt(m_section.Ixx / m_section.Area);

        /// <summary>
        /// Radius of gyration, ry
        /// </summary>
        public double ry => System.Math.Sqrt(m_section.Iyy / m_section.Area);

        /// <summary>
        /// Syy for Top part
        /// </summary>
        public double SyyTop => m_section.SyyTop;

        /// <summary>
        /// Syy for Bottom part
        /// </summary>
        public double SyyBot => m_section.SyyBot;

        /// <summary>
        /// Thickest Element
        /// </summary>
        public double ThickestElement => m_section.ThickestElement;

        #endregion
    }

    #endregion
}
