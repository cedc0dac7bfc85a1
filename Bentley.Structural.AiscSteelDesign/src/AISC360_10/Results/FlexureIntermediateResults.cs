using System.Runtime.InteropServices;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Results
{
    /// <summary>
    /// The flexure intermediate results for ASIC 360-10.
    /// </summary>
    [ComVisible(true)]
    [Guid("C3046C89-D96D-4F72-9D7B-3164BBAA602D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFlexureIntermediateResults2010 : IFlexureIntermediateResults2005
    {
        #region Nominal flexural strength
        /// <summary>
        /// The limiting buckling for tee stem local buckling in bending results list for the strong axis.
        /// </summary>
        CIntermediateResultList MnTeeStemLocalBucklingr { get; }
        /// <summary>
        /// The critical stress for tee stem local buckling in bending results list for the strong axis.
        /// </summary>
        CIntermediateResultList FcrTeeStemLocalBucklingr { get; }
        /// <summary>
        /// The limiting buckling for tee stem local buckling in bending results list for the weak axis.
        /// </summary>
        CIntermediateResultList MnTeeStemLocalBucklingt { get; }
        /// <summary>
        /// The critical stress for tee stem local buckling in bending results list for the weak axis.
        /// </summary>
        CIntermediateResultList FcrTeeStemLocalBucklingt { get; }
        #endregion
    }

    /// <summary>
    /// The forces result for AISC 360-10.
    /// </summary>
    [ComVisible(true)]
    [Guid("BA26498E-7E13-46ED-9DFF-F6C4ADEF2C8D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IForcesResult2010
    {
        #region Moment modification factor

        /// <summary>
        /// The Cmr moment modification factor result list.
        /// </summary>
        CIntermediateResultList Cmr { get; }
        /// <summary>
        /// The Cmt moment modification factor result list.
        /// </summary>
        CIntermediateResultList Cmt { get; }

        #endregion
    }

    /// <summary>
    /// The seismic provisions intermediate results for ASIC 341-10.
    /// </summary>
    [ComVisible(true)]
    [Guid("0AAC9E85-D858-4178-8ED1-A54E69D155D9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISeismicProvisionsIntermediateResults2010 : ISeismicProvisionsIntermediateResults2005
    {
        #region Slenderness results of unstiffened elements

        /// <summary>
        /// The slenderness classification of the unstiffened element AISC 341-10 result list.
        /// </summary>
        [ComVisible(false)]
        ESeismicClassificationAISC341_10[] UnstiffenedElementClassificationAISC341_10 { get; }
        /// <summary>
        /// The limiting width to thickness ratios for unstiffened elements in moderatly ductile member result list.
        /// </summary>
        CIntermediateResultList UnstiffenedElementLambdamd { get; }
        /// <summary>
        /// The limiting width to thickness ratios for unstiffened elements in highly ductile member result list.
        /// </summary>
        CIntermediateResultList UnstiffenedElementLambdahd { get; }

        #endregion

        #region Slenderness results of stiffened elements

        /// <summary>
        /// The slenderness classification of the stiffened element AISC 341-10 result list.
        /// </summary>
        [ComVisible(false)]
        ESeismicClassificationAISC341_10[] StiffenedElementClassificationAISC341_10 { get; }
        /// <summary>
        /// The limiting width to thickness ratios for stiffened elements in moderatly ductile member result list.
        /// </summary>
        CIntermediateResultList StiffenedElementLambdamd { get; }
        /// <summary>
        /// The limiting width to thickness ratios for stiffened elements in highly ductile member result list.
        /// </summary>
        CIntermediateResultList StiffenedElementLambdahd { get; }

        #endregion
    }
}
