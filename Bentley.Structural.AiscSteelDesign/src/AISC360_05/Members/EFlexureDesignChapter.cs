/*
 * Lists the four flexure chapters F2 through F5. No value is set explicitly, so they are numbered
 * 0 to 3 by default.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Members
{
    internal enum EFlexureDesignChapter
    {
        F2,
        F3,
        F4,
        F5
    }
}
