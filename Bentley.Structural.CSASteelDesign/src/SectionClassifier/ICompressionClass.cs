using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.SectionClassifier
{
    ///<summary>
	/// Information compression class.
	///</summary>
    public interface ICompressionClass
    {
        ///<summary>
	    /// Yielding ratio.
	    ///</summary>
	    double Ratio { get; }

        ///<summary>
	    /// Section class.
	    ///</summary>
	    ESectionClass SectionClass { get; }
    }
}
