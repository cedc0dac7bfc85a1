/*
 * Extends the 2004 shear intermediate results with three lists; IMemberDesignResults2016 returns
 * this type as ShearIntermediateResults.
 */
namespace Bentley.Structural.AISISteelDesign.AISI2016.Results
{
	using Bentley.Structural.SteelDesign;
    using Bentley.Structural.AISISteelDesign.AISI2004.Results;
	
    public interface IShearIntermediateResults2016 
		: IShearIntermediateResults2004
    {
        CIntermediateResultList Vy { get; }

        CIntermediateResultList Vcru { get; }

        CIntermediateResultList VntReinforced { get; }
    }
}
