using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Results
{
    /// <summary>
    /// Awt and Awr share the same summary, so only their suffixes tell them apart. kvt, kat, Fcrit
    /// and Fcret belong to the tension field case.
    /// </summary>
    public interface IShearIntermediateResults19
    {
        ///<summary>
	    /// Stiffness parameter.
	    ///</summary>
	    CIntermediateResultList Fst { get; }

        ///<summary>
	    /// kv parameter related to tension field action.
	    ///</summary>
	    CIntermediateResultList kvt { get; }

        ///<summary>
	    /// ka parameter related to tension field action.
	    ///</summary>
	    CIntermediateResultList kat { get; }

        ///<summary>
	    /// Buckling stress limit related to tension field action.
	    ///</summary>
	    CIntermediateResultList Fcrit { get; }

        ///<summary>
	    /// Buckling stress related to tension field action.
	    ///</summary>
	    CIntermediateResultList Fcret { get; }

        ///<summary>
	    /// Web area.
	    ///</summary>
	    CIntermediateResultList Awt { get; }

        ///<summary>
	    /// Web area.
	    ///</summary>
	    CIntermediateResultList Awr { get; }
    }
}
