namespace Bentley.Structural.AISISteelDesign.AISI2016.Member
{
    using Bentley.Structural.SteelDesign;

    /// <summary>
    /// The explicit 0 and 1 matter wherever the value is stored or passed as an int, because
    /// renumbering would change what saved criteria mean. Any other int cast to this enum matches
    /// neither member.
    /// </summary>
    public enum AnalysisType : int
    {
        /// <summary>
        /// First order analysis
        /// </summary>
        FirstOrderElastic = 0,

        /// <summary>
        /// Second order analysis
        /// </summary>
        SecondOrderElastic = 1
    }


    /// <summary>
    /// Defines the interface of spec-setting needed for (AISI_2016) designing a member composed of
    /// 'ISection' Cold formed steel section.
    /// </summary>
    public interface IMemberDesignCriteria2016
        : AISI2012.Member.IMemberDesignCriteria2012, AISI2007.Member.IMemberDesignCriteria2007, AISI2004.Member.IMemberDesignCriteria2004, IMemberDesignCriteria
    {

        /// <summary>
        /// analysis type
        /// </summary>
        AnalysisType AnalysisType { get; set; }

        /// <summary>
        /// Amplifierd first order analysis amplifier
        /// </summary>
        bool AmplifiedFirstOrderAnalysisMethod { get; set; }

        /// <summary>
        /// Story height
        /// </summary>
        double StoryHeight { get; set; }
    }
}
