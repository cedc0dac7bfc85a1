namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The checks a connector's design warnings call.
    /// </summary>
    public partial class TConnector
    {
        /// <summary>
        /// The bolt rows on the beam side fit in the beam's usable depth (the beam plate's L).
        /// </summary>
        public bool CheckConnectorFitInBeam()
        {
            return BeamPlate == null || BeamPlate.L <= 0.0 || BeamPlate.BoltedLength <= BeamPlate.L + MathExtensions.MathEx.ZERO;
        }

        /// <summary>
        /// The bolt rows on the support side fit along the support (the support plate's L).
        /// </summary>
        public bool CheckConnectorFitInSupport()
        {
            return SupportPlate == null || SupportPlate.L <= 0.0 || SupportPlate.BoltedLength <= SupportPlate.L + MathExtensions.MathEx.ZERO;
        }

        /// <summary>
        /// At a column's web the beam's flange must pass between the column's flanges.
        /// </summary>
        public bool CheckMembersCompatibility()
        {
            if (BeamPlate == null || SupportPlate == null || BeamPlate.Section == null || SupportPlate.Section == null)
            {
                return true;
            }
            if (SupportPositionType != JointType.BeamToColumnWeb)
            {
                return true;
            }
            return BeamPlate.Section.bf <= SupportPlate.Section.d - 2.0 * SupportPlate.Section.tf + MathExtensions.MathEx.ZERO;
        }

        public bool IsSupportSideBolted()
        {
            return SupportPlate != null && SupportPlate.PlateType == ConnectionTypes.Bolted;
        }
    }
}
