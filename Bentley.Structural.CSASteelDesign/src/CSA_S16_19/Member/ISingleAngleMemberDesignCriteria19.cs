namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Member
{
    /// <summary>
    /// Single-angle options, reached through
    /// IMemberDesignCriteria19.SingleAngleMemberDesignCriteria.
    /// </summary>
    public interface ISingleAngleMemberDesignCriteria19
    {
        ///<summary>
	    /// Consider Eccentricity.
	    ///</summary>
	    bool ConsiderEccentricity { get; set; }

        ///<summary>
	    /// Is planar truss.
	    ///</summary>
	    bool IsPlanarTruss { get; set; }

        ///<summary>
	    /// Is shortleg connected.
	    ///</summary>
	    bool IsShortLegConnected { get; set; }
    }
}
