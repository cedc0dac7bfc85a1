namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// Behaviour of a bolted or welded built-up member. Staggered applies until a caller sets
    /// another mode.
    /// </summary>
    internal class CBuiltUpMemberDesignCriteria19 : IBuiltUpMemberDesignCriteria19
    {
        public EBoltsAndWeldsDistribution BoltsAndWeldsDistribution
        {
            get { return mBoltAndWeldDistribution; }
            set { mBoltAndWeldDistribution = value; }
        }

        private EBoltsAndWeldsDistribution mBoltAndWeldDistribution = EBoltsAndWeldsDistribution.Staggered;
    }
}
