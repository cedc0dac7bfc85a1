namespace Bentley.Structural.CSASteelDesign.SectionClassifier
{
    /// <summary>
    /// Compression class with a single limit, unlike the flexural case's three.
    /// </summary>
    public interface IAxialCompressionClass: ICompressionClass
    {
        ///<summary>
	    /// Limit obtention.
	    ///</summary>
	    double Limit { get; }

        ///<summary>
	    /// Get the reduction area factor.
	    ///</summary>
	    double ReductionArea { get; }
    }
}
