using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.GeometryWrapper;
using Bentley.Structural.SectionFactory;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.AiscSteelDesign.Rounding;
using Bentley.Structural.GeometryExtensions;
using Bentley.Structural.SteelSections;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    /// <summary>
    /// The members are F2 to F5 with values 0 to 3; F2 is the zero value and so the default of an
    /// unset field.
    /// </summary>
    internal enum EFlexureDesignChapter
    {
        F2,
        F3,
        F4,
        F5
    }
}
