using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.GB50017_2013.Design.DirectlyBolted
{
    /// <summary>
    /// Container for the design fields of gusset plates.
    /// </summary>
    public struct GussetPlateDesignInfo
    {
        /// <summary>
        /// 连接板.
        /// </summary>
        readonly Material m_material;

        /// <summary>
        /// 孔型.
        /// </summary>
        readonly HoleTypes m_holeType;

        /// <summary>
        /// 椭圆孔的走向.
        /// </summary>
        readonly SlotDirection m_slotDirection;

        /// <summary>
        /// 连接板的厚度.
        /// </summary>
        readonly double m_gussetThickness;

        /// <summary>
        /// 纵向端距.
        /// </summary>
        readonly double m_longitudinalEdgeDistance;

        /// <summary>
        /// 切割边与构件方向平行的自由边的端距.
        /// </summary>
        readonly double m_verticalEdgeDistance;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="material">连接板.</param>
        /// <param name="holeType">孔型.</param>
        /// <param name="slotDirection">椭圆孔的走向.</param>
        /// <param name="gussetThickness">连接板的厚度.</param>
        /// <param name="longitudinalEdgeDistance">纵向端距.</param>
        /// <param name="verticalEdgeDistance">切割边与构件方向平行的自由边的端距.</param>
        public GussetPlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double gussetThickness,
            double longitudinalEdgeDistance, double verticalEdgeDistance)
        {
            // Assignment order does not matter, since each field is set from its own parameter and
            // none reads another. Nothing is validated, so thickness and edge distances are stored
            // as given, including zero or negative values.
            this.m_material = material;
            this.m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            this.m_gussetThickness = gussetThickness;
            this.m_verticalEdgeDistance = verticalEdgeDistance;
            this.m_holeType = holeType;
            this.m_slotDirection = slotDirection;
        }

        /// <summary>
        /// 净截面屈服钢材强度.
        /// </summary>
        public double Fyn
        {
            // Fyn, Fun and E are not stored in this struct. Each read goes to the material passed
            // to the constructor, so the plate has no strength or stiffness apart from that
            // material.
            get { return this.m_material.Fy; }
        }

        /// <summary>
        /// 抗拉极限钢材强度.
        /// </summary>
        public double Fun
        {
            get { return this.m_material.Fu; }
        }

        /// <summary>
        /// 弹性模量.
        /// </summary>
        public double E
        {
            get { return this.m_material.E; }
        }

        /// <summary>
        /// <see cref="m_holeType"/>
        /// </summary>
        public HoleTypes HoleType
        {
            // HoleType and SlotDirection are stored independently. Nothing ties the slot direction
            // to a slotted hole type, so the pair is kept as the caller set it.
            get { return this.m_holeType; }
        }

        /// <summary>
        /// <see cref="m_slotDirection"/>
        /// </summary>
        public SlotDirection SlotDirection
        {
            get { return this.m_slotDirection; }
        }

        /// <summary>
        /// The thickness of the gusset plate.
        /// </summary>
        public double Thickness
        {
            get { return this.m_gussetThickness; }
        }

        /// <summary>
        /// The longitudinal edge distance of the gusset plate, <see cref="m_longitudinalEdgeDistance"/>.
        /// </summary>
        public double LongitudinalEdgeDistance
        {
            get { return this.m_longitudinalEdgeDistance; }
        }

        /// <summary>
        /// The vertical edge distance of the gusset plate, <see cref="m_verticalEdgeDistance"/>.
        /// </summary>
        public double VerticalEdgeDistance
        {
            get { return this.m_verticalEdgeDistance; }
        }
    }
}
