using System.Runtime.InteropServices;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>
    /// The seismic provisions intermediate results for ASIC 341-05.
    /// </summary>
    [ComVisible(true)]
    [Guid("756EB870-2C46-4B73-9DC6-BB48AB46B0F6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISeismicProvisionsIntermediateResults2005
    {
        #region Slenderness results of unstiffened elements

        /// <summary>
        /// The slenderness classification of the unstiffened element AISC 341-05 result list.
        /// </summary>
        [ComVisible(false)]
        ESeismicClassificationAISC341_05[] UnstiffenedElementClassificationAISC341_05 { get; }
        /// <summary>
        /// The slenderness ratio result list of the unstiffened element.
        /// </summary>
        CIntermediateResultList UnstiffenedElementLambda { get; }
        /// <summary>
        /// The combined width-to thickness ratios for unstiffened elements in compression result list.
        /// </summary>
        CIntermediateResultList UnstiffenedElementLambdaps { get; }

        #endregion

        #region Slenderness results of stiffened elements

        /// <summary>
        /// The slenderness classification of the stiffened element AISC 341-05 result list.
        /// </summary>
        [ComVisible(false)]
        ESeismicClassificationAISC341_05[] StiffenedElementClassificationAISC341_05 { get; }
        /// <summary>
        /// The slenderness ratio result list of the stiffened element.
        /// </summary>
        CIntermediateResultList StiffenedElementLambda { get; }
        /// <summary>
        /// The combined width-to thickness ratios for stiffened elements in compression result list.
        /// </summary>
        CIntermediateResultList StiffenedElementLambdaps { get; }

        #endregion

        #region Others
        /// <summary>
        /// The expected flexural strength result list.
        /// </summary>
        CIntermediateResultList ExpectedFlexuralStrength { get; }
        /// <summary>
        /// The required brace strength result list.
        /// </summary>
        CIntermediateResultList RequiredBraceStrength { get; }
        /// <summary>
        /// The required brace stiffness result list.
        /// </summary>
        CIntermediateResultList RequiredBraceStiffness { get; }
        /// <summary>
        /// The maximum spacing of lateral braces result list.
        /// </summary>
        CIntermediateResultList BraceMaximumSpacing { get; }

        #endregion
    }
}
