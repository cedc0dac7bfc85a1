using System;
namespace AISCConnectionDesignVM.Connections
{
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFrameworkVM.Database;
    using General.Core;
    using Bentley.LorneRia.DesktopControls;
    using Bentley.LorneRia.DesktopControls.PropertyEditor;
    using Bentley.Structural.Units;
    using SteelFrameConnectionElements;

    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {

            /// <summary>
            /// Id 320 is the claw bolt hole type, whose Property attribute and list are declared
            /// with the end connection inputs of this zone. This flag must keep that same id. Like
            /// every visibility getter here, it calls IsActive on each read and caches nothing.
            /// </summary>
            [PropertyVisible(320)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(320);
                }
            }

            /// <summary>
            /// The row count is a plain int with no unit and no QuantitySpecifications. The setter
            /// stores zero or a negative count as given, because only the equality guard runs
            /// before the write.
            /// </summary>
            [Property(321, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 51, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_Claw_Bolts_nrow
            {
                get
                {
                    return mConnection.URBrace_Claw_Bolts_nrow;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(321)]
            public bool IsVisibleURBrace_Claw_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(321);
                }
            }

            /// <summary>
            /// The QuantitySpecifications string holds both number and unit, here 5.5 inches.
            /// OrderIndex 52 is id 322 minus 270, which continues the sequence begun with the end
            /// connection inputs.
            /// </summary>
            [Property(322, "LABEL_SCR_00000175", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 52, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity URBrace_Claw_Gage
            {
                get
                {
                    return mConnection.URBrace_Claw_Gage;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Gage == value)
                        return;
                    mConnection.URBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(322)]
            public bool IsVisibleURBrace_Claw_Gage
            {
                get
                {
                    return mConnection.IsActive(322);
                }
            }

            /// <summary>
            /// This vertical spacing uses LABEL_SCR_00000083, the same key as the splice horizontal
            /// spacing (333). The splice vertical spacing (334) uses LABEL_SCR_00000082 instead.
            /// Editing either resource string changes every input that shares it.
            /// </summary>
            [Property(323, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.URBrace_Claw_Bolts_spaV;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(323)]
            public bool IsVisibleURBrace_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(323);
                }
            }

            /// <summary>
            /// Shares LABEL_SCR_0000016E with the splice slot direction (338). Both expose
            /// SlotDirection as an int.
            /// </summary>
            [Property(324, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    // Convert.ToInt32 gives the enum's underlying value, which is what the
                    // setter's (int) guard compares. Re-selecting the current entry therefore
                    // stores nothing and raises no notification.
                    return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.URBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    // The cast stores any int, including values other than the keys 0 and 1
                    // offered in the list.
                    mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys and texts are the same as in the splice slot list (338). The keys must stay
            /// equal to SlotDirection values because the setter casts them straight to that enum. A
            /// new array is returned on each read.
            /// </summary>
            [PropertyValues(324)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082) };
                }
            }
            [PropertyVisible(324)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(324);
                }
            }

            /// <summary>
            /// Shares LABEL_SCR_000000DA with the splice Leh (335). The defaults differ: 1.5 in
            /// here, 1.25 in there. Claw Lev (326) does not share a label with splice Lev (336),
            /// which uses LABEL_SCR_000000D9.
            /// </summary>
            [Property(325, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_Claw_Leh
            {
                get
                {
                    return mConnection.URBrace_Claw_Leh;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Leh == value)
                        return;
                    mConnection.URBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(325)]
            public bool IsVisibleURBrace_Claw_Leh
            {
                get
                {
                    return mConnection.IsActive(325);
                }
            }

            [Property(326, "LABEL_SCR_00000176", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_Claw_Lev
            {
                get
                {
                    return mConnection.URBrace_Claw_Lev;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Lev == value)
                        return;
                    mConnection.URBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(326)]
            public bool IsVisibleURBrace_Claw_Lev
            {
                get
                {
                    return mConnection.IsActive(326);
                }
            }

            /// <summary>
            /// Shares label LABEL_SCR_00000177 and Html "ConnEccCBB" with the splice eccentricity
            /// (340), and both default to 0.0 in. Only the id separates their visibility.
            /// </summary>
            [Property(327, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 57, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity URBrace_Claw_Ecc
            {
                get
                {
                    return mConnection.URBrace_Claw_Ecc;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Ecc == value)
                        return;
                    mConnection.URBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(327)]
            public bool IsVisibleURBrace_Claw_Ecc
            {
                get
                {
                    return mConnection.IsActive(327);
                }
            }

            /// <summary>
            /// This is a fourth input on LABEL_SCR_0000002D, with 300, 305 and 317. String ==
            /// compares contents, so an equal string from another instance is skipped. Null and an
            /// empty string are not equal, so switching between them is stored and notifies.
            /// </summary>
            [Property(328, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 58, Html = "Material", IsLeading = false)]
            public string URBrace_Splice_Material
            {
                get
                {
                    return mConnection.URBrace_Splice_Material;
                }
                set
                {
                    if (mConnection.URBrace_Splice_Material == value)
                        return;
                    mConnection.URBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(328)]
            public bool IsVisibleURBrace_Splice_Material
            {
                get
                {
                    return mConnection.IsActive(328);
                }
            }

            /// <summary>
            /// Shares LABEL_SCR_0000007F with the claw bolt (319). The bolt is held as a string,
            /// and the setter stores it without checking it against any list.
            /// </summary>
            [Property(329, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 59, Html = "Bolt", IsLeading = false)]
            public string URBrace_Splice_Bolts_bolt
            {
                get
                {
                    return mConnection.URBrace_Splice_Bolts_bolt;
                }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_bolt == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(329)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(329);
                }
            }

            /// <summary>
            /// The HoleTypes handling matches the claw hole type (320). The getter's
            /// Convert.ToInt32 and the guard's cast agree, and the setter's cast accepts any int.
            /// </summary>
            [Property(330, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.URBrace_Splice_Bolts_bolt_HT == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The four keys and texts repeat the claw hole type list (320). Both lists must change
            /// together if HoleTypes is renumbered, or the same text stores different members.
            /// </summary>
            [PropertyValues(330)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F) };
                }
            }
            [PropertyVisible(330)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(330);
                }
            }

            /// <summary>
            /// The column and row counts (331, 332) are plain ints. A zero or negative count is
            /// stored as given.
            /// </summary>
            [Property(331, "LABEL_SCR_00000178", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 61, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_Splice_Bolts_ncol
            {
                get
                {
                    return mConnection.URBrace_Splice_Bolts_ncol;
                }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_ncol == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(331)]
            public bool IsVisibleURBrace_Splice_Bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(331);
                }
            }

            [Property(332, "LABEL_SCR_00000179", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.URBrace_Splice_Bolts_nrow;
                }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_nrow == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(332)]
            public bool IsVisibleURBrace_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(332);
                }
            }

            [Property(333, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.URBrace_Splice_Bolts_spaH;
                }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_spaH == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(333)]
            public bool IsVisibleURBrace_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(333);
                }
            }

            [Property(334, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 64, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.URBrace_Splice_Bolts_spaV;
                }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_spaV == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(334)]
            public bool IsVisibleURBrace_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(334);
                }
            }

            [Property(335, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 65, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBrace_Splice_Leh
            {
                get
                {
                    return mConnection.URBrace_Splice_Leh;
                }
                set
                {
                    if (mConnection.URBrace_Splice_Leh == value)
                        return;
                    mConnection.URBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(335)]
            public bool IsVisibleURBrace_Splice_Leh
            {
                get
                {
                    return mConnection.IsActive(335);
                }
            }

            [Property(336, "LABEL_SCR_000000D9", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 66, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBrace_Splice_Lev
            {
                get
                {
                    return mConnection.URBrace_Splice_Lev;
                }
                set
                {
                    if (mConnection.URBrace_Splice_Lev == value)
                        return;
                    mConnection.URBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(336)]
            public bool IsVisibleURBrace_Splice_Lev
            {
                get
                {
                    return mConnection.IsActive(336);
                }
            }

            /// <summary>
            /// The thickness defaults to 0.375 in. Html "splatebs" is shared with the double splice
            /// checkbox (339).
            /// </summary>
            [Property(337, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 67, Html = "splatebs", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity URBrace_Splice_t
            {
                get
                {
                    return mConnection.URBrace_Splice_t;
                }
                set
                {
                    if (mConnection.URBrace_Splice_t == value)
                        return;
                    mConnection.URBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(337)]
            public bool IsVisibleURBrace_Splice_t
            {
                get
                {
                    return mConnection.IsActive(337);
                }
            }

            [Property(338, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.URBrace_Splice_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(338)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082) };
                }
            }
            [PropertyVisible(338)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(338);
                }
            }

            [Property(339, "LABEL_SCR_000000CF", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 69, Html = "splatebs", IsLeading = false)]
            public bool URBrace_Splice_Double
            {
                get
                {
                    return mConnection.URBrace_Splice_Double;
                }
                set
                {
                    if (mConnection.URBrace_Splice_Double == value)
                        return;
                    mConnection.URBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(339)]
            public bool IsVisibleURBrace_Splice_Double
            {
                get
                {
                    return mConnection.IsActive(339);
                }
            }

            [Property(340, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 70, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity URBrace_Splice_Ecc
            {
                get
                {
                    return mConnection.URBrace_Splice_Ecc;
                }
                set
                {
                    if (mConnection.URBrace_Splice_Ecc == value)
                        return;
                    mConnection.URBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(340)]
            public bool IsVisibleURBrace_Splice_Ecc
            {
                get
                {
                    return mConnection.IsActive(340);
                }
            }

        }
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {

            /// <summary>
            /// Both references are readonly, so they can be assigned only in a declaration or a
            /// constructor of this nested class. The factory fields below are not readonly and can
            /// be replaced later. The PropertyGroup ranges on this class run 0–1, 2–16, 17–18,
            /// 19–22, 23–35 and 36–48. Each range starts one past the previous end, with no gap or
            /// overlap.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each factory field is typed by its article and filter pair. The compiler rejects a
            /// Weld factory in a Bolt field, but not a swap between two fields of the same pair,
            /// such as the SP_SP and DW_BP weld factories.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_SP_Material;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_SP_BP_bolts_bolt;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_SP_SP_welds_Weld;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_DW_BP_welds_Weld;

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURColCnx_CA_Angle;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_CA_Material;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_SP_bolts_bolt;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_SP_welds_Weld;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_BP_bolts_bolt;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_BP_welds_Weld;

        }
    }
}
