namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Member
{
   /// <summary>
   ///    Bahaviour of bolted or welded Built Up Steel Member
   /// </summary>
   internal class CBuiltUpMemberDesignCriteria09 : IBuiltUpMemberDesignCriteria09
   {
      /// <summary>
      ///    Get or Set the distribution mode between bolts and welds for combined member effect
      /// </summary>
      public EBoltsAndWeldsDistribution BoltsAndWeldsDistribution
      {
         get { return mBoltAndWeldDistribution; }
         set { mBoltAndWeldDistribution = value; }
      }
      /// <summary>
      /// Aligned applies until a caller sets another mode. The setter stores any value without
      /// checking it.
      /// </summary>
      private EBoltsAndWeldsDistribution mBoltAndWeldDistribution = EBoltsAndWeldsDistribution.Aligned;
   }
}
