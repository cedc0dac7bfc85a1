namespace AISCConnectionDesign
{
    /// <summary>
    /// The design codes the AISC connections' editors offer, each under the name its drop-down
    /// list gives it (the lists key each entry by the member's number).
    /// </summary>
    public enum AISCDesignCode
    {
        AISC_360_16_ASD = 0,
        AISC_360_16_LRFD = 1,
        AISC_360_10_ASD = 2,
        AISC_360_10_LRFD = 3,
        AISC_341_10_ASD = 4,
        AISC_341_10_LRFD = 5,
        AISC360_16 = 6,
        AISC360_22 = 7,
        AISC341_16 = 8,
        AISC341_22 = 9,
        AISC358_16 = 10,
        AISC358_22 = 11,
        AS_4100_1998 = 12,
        AISC_Manual_2011 = 13,
        AISC_LRFD_2000 = 14,
        EAS_10_ASD = 15,
        EDI_47_Metric_LSD = 16,
        EDI_67_ASD = 17,
        ASD360 = 18,
        LRFD360 = 19,
        ASD325 = 20,
        LRFD325 = 21,
        ASD89 = 22,
        LRFD89 = 23,
        IS_360_16__WSD = 24,
        IS_360_16__LRFD = 25,
        AISC360_10_LRFD = 26,
        AISC360_10_ASD = 27,
        AISC360_05_LRFD = 28,
        AISC360_05_ASD = 29,
        ASD = 30,
        LRFD = 31,
        HSS_Symmetrical = 32,
        Slip_Resistant = 33,
        HSS_Unsymmetrical = 34,
        Hospitals = 35
    }

    /// <summary>
    /// The concrete code of a base plate's anchorage (ACI 318). The editor offers the two keys,
    /// 1 first.
    /// </summary>
    public enum ACIDesignCode
    {
        ACI_318_11 = 0,
        ACI_318_14 = 1
    }

    /// <summary>
    /// The braced frame system of a gusset plate connection (AISC 341): key 0 shares its caption
    /// with the other lists' "none" entry.
    /// </summary>
    public enum BracedFrameType
    {
        None = 0,
        OrdinaryConcentricallyBracedFrame = 1,
        SpecialConcentricallyBracedFrame = 2
    }

    /// <summary>
    /// The flange connector of a partially restrained beam to column flange connection: the top
    /// and seat angles (TopLAngle) or tees (Tee).
    /// </summary>
    public enum PRConnectorType
    {
        Angle = 0,
        Tee = 1
    }

    /// <summary>
    /// ACI 318-11 D.3.3.4.3: how an anchor in tension meets the seismic requirements, (a) to (d),
    /// or none (key 0).
    /// </summary>
    public enum ACI318_11_AnchorTensionSeismicRequirements
    {
        None = 0,
        D_3_3_4_3_a = 1,
        D_3_3_4_3_b = 2,
        D_3_3_4_3_c = 3,
        D_3_3_4_3_d = 4
    }

    /// <summary>
    /// ACI 318-11 D.3.3.5.3: how an anchor in shear meets the seismic requirements, (a) to (c), or
    /// none (key 0).
    /// </summary>
    public enum ACI318_11_AnchorShearSeismicRequirements
    {
        None = 0,
        D_3_3_5_3_a = 1,
        D_3_3_5_3_b = 2,
        D_3_3_5_3_c = 3
    }

    /// <summary>
    /// The limit state an end plate is sized for.
    /// </summary>
    public enum EndPlateLimitingCase
    {
        FacePrying,
        YieldingOfTheEndPlate
    }

    /// <summary>
    /// How a bolt group's eccentric load is shared: elastic method or instantaneous center of
    /// rotation.
    /// </summary>
    public enum BoltGroupAnalysisMethod
    {
        Elastic,
        InstantaneousCenter
    }
}
