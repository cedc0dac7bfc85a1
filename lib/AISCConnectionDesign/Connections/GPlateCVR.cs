namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The property ids of the chevron brace gusset plate (IGPlateCVR) that GPlateCVR_VM names by
    /// member: PropertyControl names a field, LoadControl its visibility; both name the same field's
    /// id. Each id is the literal id that names the same field elsewhere in the view model; where none
    /// does, the id numbers on from its zone's ids in OrderIndex order, unique within the view model.
    /// </summary>
    public static class GPlateCVR
    {
        public static class GPlateCVR_LoadControl
        {
            public const int CVR_GPLATE_ALWAYS_ACTIVE_FOR_RIGHT_BRACES = 490;
            public const int CVR_GPLATE_SPLICE_THICKNESS_ACTIVE_FOR_RIGHT_BRACES = 491;
            public const int CVR_GPLATE_SPLICE_DOUBLE_ACTIVE_FOR_RIGHT_BRACES = 492;
            public const int CVR_GPLATE_SPLICE_ECCENTRICITY_ACTIVE_FOR_RIGHT_BRACES = 493;
        }

        public static class GPlateCVR_PropertyControl
        {
            public const int CVR_GPLATE_BRACE_SPLICE_THICKNESS = 491;
            public const int CVR_GPLATE_BRACE_SPLICE_DOUBLE = 492;
            public const int CVR_GPLATE_SPLICE_ECCENTRICITY = 493;
        }
    }
}
