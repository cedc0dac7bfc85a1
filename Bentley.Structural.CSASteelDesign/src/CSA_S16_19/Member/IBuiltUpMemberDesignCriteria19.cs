namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// IBuiltUpMemberDesignCriteria
    /// </summary>
    public interface IBuiltUpMemberDesignCriteria19
    {
        /// <summary>
        /// <see cref="IBuiltUpMemberDesignCriteria19.BoltsAndWeldsDistribution"/>
        /// </summary>
        EBoltsAndWeldsDistribution BoltsAndWeldsDistribution { get; set; }
    }
}
