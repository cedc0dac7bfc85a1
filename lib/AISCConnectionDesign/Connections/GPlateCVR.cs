namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The property ids of the chevron brace gusset plate (IGPlateCVR) that GPlateCVR_VM names by
    /// member: PropertyControl names a field, LoadControl its visibility; both name the same field's
    /// id. ALWAYS_ACTIVE is the literal id of LRBrace_Splice_Lev; the splice thickness, double and
    /// eccentricity number on after the view model's highest id (ConstantForPropertyDefinition_12's), in
    /// OrderIndex order.
    /// </summary>
    public static class GPlateCVR
    {
        public static class GPlateCVR_LoadControl
        {
            public const int CVR_GPLATE_ALWAYS_ACTIVE_FOR_RIGHT_BRACES = 490;
            public const int CVR_GPLATE_SPLICE_THICKNESS_ACTIVE_FOR_RIGHT_BRACES = 544;
            public const int CVR_GPLATE_SPLICE_DOUBLE_ACTIVE_FOR_RIGHT_BRACES = 545;
            public const int CVR_GPLATE_SPLICE_ECCENTRICITY_ACTIVE_FOR_RIGHT_BRACES = 546;
        }

        public static class GPlateCVR_PropertyControl
        {
            public const int CVR_GPLATE_BRACE_SPLICE_THICKNESS = 544;
            public const int CVR_GPLATE_BRACE_SPLICE_DOUBLE = 545;
            public const int CVR_GPLATE_SPLICE_ECCENTRICITY = 546;
        }
    }
}
