using Bentley.SProStaad.ConcreteDesign.Common;

namespace Bentley.SProStaad.ConcreteDesign.Codes.ACI.ACI318_14
{
    /// <summary>
    /// Ids of the input steps of ACI318_14FrameDesignInfo that failed, kept in its ErrorsList.
    /// They are the host's ACI 318-14 error numbers for the same steps.
    /// </summary>
    internal enum FrameDesignInfoErrorConstants
    {
        SET_CONCRETE_MATERIAL_FOR_CURRENT_MEMBER_FAILED = (int)FrameDesignEnums.Aci31814StaadErrors.Aci31814StaadErrorMaterialInput,
        SET_CURRENT_SPAN_DATA_FOR_CURRENT_MEMBER_FAILED = (int)FrameDesignEnums.Aci31814StaadErrors.Aci31814StaadErrorSpanDataInput,
        SET_SPAN_SEGMENT_DATA_FOR_CURRENT_MEMBER_FAILED = (int)FrameDesignEnums.Aci31814StaadErrors.Aci31814StaadErrorSpanSegmentDataInput,
        SET_CURRENT_SPAN_FOR_CURRENT_MEMBER_FAILED = (int)FrameDesignEnums.Aci31814StaadErrors.Aci31814StaadErrorInCreatingSpan,
        SET_CROSS_SECTION_FORCES_FOR_CURRENT_MEMBER_FAILED = (int)FrameDesignEnums.Aci31814StaadErrors.Aci31814StaadErrorInCreatingForces,
        SET_REBAR_NUMBER_FOR_CURRENT_SPAN_FAILED = (int)FrameDesignEnums.Aci31814StaadErrors.Aci31814StaadErrorInCreatingRebar,
        CREATE_FRAME_DATA_OBJECT_FAILED = (int)FrameDesignEnums.Aci31814StaadErrors.Aci31814StaadErrorInCreatingFrame
    }
}
