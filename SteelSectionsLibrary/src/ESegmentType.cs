namespace SteelSectionsLibrary
{
    /// <summary>
    /// Role of a custom-section segment, read by the design codes to pick the slenderness rule.
    /// </summary>
    public enum ESegmentType
    {
        Web_I_C,
        Flange_I_C,
        Flange_BuiltUpI,
        Long_Leg_Angle,
        Short_Leg_Angle,
        Flange_Tee,
        Stem_Tee,
        Wall_CircularHSS,
        Flange_RectangularHSS,
        Web_RectangularHSS,
        Cover_Plate,
        CF_RIGID_NOT_DEFINED,
        CF_RIGID_STIFFENED,
        CF_RIGID_UNSTIFFENED,
        CF_RIGID_WITH_EDGE_STIFFENER,
        CF_RIGID_LIP
    }
}
