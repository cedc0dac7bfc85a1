namespace Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier
{
	/// <summary>
	/// Enumerates the possible IS800 slenderness classifications of a section element
	/// </summary>
	public enum ESlendernessClassification
	{
		/// <summary>IS800:2007 table 2 limits for Class 1 (Plastic) IBeam Section.</summary>
		ClassPlastic = 1,
		/// <summary>IS800:2007 table 2 limits for Class 2 (Compact) IBeam Section.</summary>
		ClassCompact = 2,
		/// <summary>IS800:2007 table 2 limits for Class 3 (Semi-Compact) IBeam Section.</summary>
		ClassSemiCompact = 3,
		/// <summary>IS800:2007 table 2 limits for Class 4 (Slender) IBeam Section.</summary>
		ClassSlender = 4,
	}

	/// <summary>
	/// Represents enough information about an element to produce the slenderness classification according to IS800:2007 table 2.
	/// </summary>
	public interface IElementClassification
	{
		/// <summary> Slenderness classification. </summary>
		ESlendernessClassification SlendernessClassification { get; }

		/// <summary>PlasticLimit- val below which the element (flange/web) is class plastic.</summary>
		double plasticLimit { get; }

		/// <summary>CompactLimit- val below which the element (flange/web) is class compact.</summary>
		double compactLimit { get; }

		/// <summary>Semicompact limit- val below which the element (flange/web) is class semi compact.</summary>
		double semicompactLimit { get; }

		/// <summary>The element Lambda slenderness.</summary>
		double Lambda { get; }

		/// <summary>The computed Ratio for the classification (varies with conn type, loading type, stresses, etc)</summary>
		double Ratio { get; }

        ///<summary>The computed Critical Limit for the classification (varies with conn type, loading type, stresses, etc)</summary>
        double CriticalLimit { get; }
	}
}
