/*
 * Binds two zones of the GPlateBP connection editor to the IGPlateBP model. Each public property
 * reads or writes one model value, skips the write when the value is unchanged, and otherwise
 * calls NotifyPropertiesChanged. Attributes give every property a numeric id, and the matching
 * IsVisible getter passes that same id to mConnection.IsActive. Zone7 here holds the brace splice
 * bolt, splice and eccentricity inputs (ids 218 to 221). Zone8 holds the column connection inputs,
 * whose ids 222 to 270 IsAnyDataActive scans. Zone8's constructor builds one article factory per
 * catalog-backed input, and the ArticleContent methods turn optional criteria into item lists from
 * those factories.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        private partial class GPlateBP_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// The id 218 in this attribute must match the ids in the PropertyValues and
            /// PropertyVisible attributes below, since those three attributes are all that link the
            /// value, its dropdown list and its visibility together.
            /// </summary>
            [Property(218, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 67, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_HT
            {
                // The model stores a HoleTypes enum, but the editor works with int keys, so the
                // getter converts the enum to its underlying integer, which is the key used in the
                // list below.
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT); }
                // The cast back to HoleTypes does no range check, so an int outside the list keys
                // (for example 7) is stored as an undefined enum value. Returning early on an
                // equal value means reselecting the current entry raises no change notification.
                set { if ((int)mConnection.URBrace_Splice_Bolts_bolt_HT == value) return; mConnection.URBrace_Splice_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Keys 0 to 3 must equal the underlying values of HoleTypes, because the selected key
            /// is cast straight to the enum in the setter. A new array is built on every read.
            /// </summary>
            [PropertyValues(218)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)}; } }
            /// <summary>
            /// Visibility is not cached: each read asks the model again, so it follows whatever
            /// other inputs currently make id 219 or its neighbours active.
            /// </summary>
            [PropertyVisible(218)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(218); } }


            [Property(219, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_VertSlot
            {
                // Same enum-to-int bridge as the hole type, here over SlotDirection.
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot); }
                set { if ((int)mConnection.URBrace_Splice_Bolts_bolt_VertSlot == value) return; mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Only keys 0 and 1 are offered. The order of entries in the array puts the string for
            /// key 0 first, though it does not match the numeric order of the string names.
            /// </summary>
            [PropertyValues(219)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) }; } }
            [PropertyVisible(219)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(219); } }

            /// <summary>
            /// Plain bool property; no conversion is needed, unlike the enum-backed inputs above.
            /// </summary>
            [Property(220, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 69, Html = "splatebs", IsLeading = false)]
            public bool URBrace_Splice_Double
            {
                get { return mConnection.URBrace_Splice_Double; }
                // The equality guard keeps a repeated assignment of the same bool from triggering
                // NotifyPropertiesChanged.
                set { if (mConnection.URBrace_Splice_Double == value) return; mConnection.URBrace_Splice_Double = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(220)]
            public bool IsVisibleURBrace_Splice_Double { get { return mConnection.IsActive(220); } }

            /// <summary>
            /// A Quantity value with a unit string in QuantitySpecifications; the getter and setter
            /// pass the Quantity through unchanged.
            /// </summary>
            [Property(221, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 70, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 in")]
            public Quantity URBrace_Splice_Ecc
            {
                get { return mConnection.URBrace_Splice_Ecc; }
                // The comparison uses Quantity's own equality, so only a value that Quantity
                // treats as different triggers the write and notification.
                set { if (mConnection.URBrace_Splice_Ecc == value) return; mConnection.URBrace_Splice_Ecc = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(221)]
            public bool IsVisibleURBrace_Splice_Ecc { get { return mConnection.IsActive(221); } }
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateBP_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Model object that every property in this zone reads from and writes to; also the
            /// source of IsActive answers for visibility.
            /// </summary>
            private readonly IGPlateBP mConnection;
            /// <summary>
            /// Catalog database whose Materials, Bolts, Welds and Sections collections feed the
            /// article factories below.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// One factory per catalog-backed input, kept for the lifetime of the zone so every
            /// ArticleContent call reuses the same filter.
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


            /// <summary>
            /// The factory fields depend on mDatabase, so the constructor sets the two references
            /// first and then creates each factory.
            /// </summary>
            public GPlateBP_VM_Zone8(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // Must be assigned before the factories are built, because each factory
                // constructor reads a collection through mDatabase.
                mDatabase = Database;
                // The delegate looks each material up by name and admits only items whose
                // MaterialType is Steel, so non-steel catalog entries are filtered out of this
                // list.
                mArticleFactoryURColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Bolt and weld factories receive null instead of a filter delegate.
                mArticleFactoryURColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Only sections whose Shape is Angle pass this filter.
                mArticleFactoryURColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle; });
                // Same steel-only material filter as the shear plate material, but a separate
                // factory for the clip angle input.
                mArticleFactoryURColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryURColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Walks the 49 ids 222 to 270 in order and returns true at the first one the model
            /// reports active; false only when none are active. These 49 ids pair with the
            /// OrderIndex values 0 to 48 that the PropertyGroup ranges cover.
            /// </summary>
            public override bool IsAnyDataActive() { foreach (var PropertyId in new int[] { 222, 223, 224, 225, 226, 227, 228, 229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 239, 240, 241, 242, 243, 244, 245, 246, 247, 248, 249, 250, 251, 252, 253, 254, 255, 256, 257, 258, 259, 260, 261, 262, 263, 264, 265, 266, 267, 268, 269, 270 }) if (mConnection.IsActive(PropertyId)) return true; return false; }

            /// <summary>
            /// The id 225 ties this list to the URColCnx_SP_Material property. A null Criteria
            /// gives the unfiltered call, one element is passed alone, and two or more pass only
            /// the first two. An empty array reaches the last branch, where reading Criteria[0]
            /// throws IndexOutOfRangeException.
            /// </summary>
            [PropertyArticleItemsValues(225, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URColCnx_SP_MaterialArticleContent(string[] Criteria) { if (Criteria == null) return mArticleFactoryURColCnx_SP_Material.CreateCollection(); else if (Criteria.Length == 1) return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0]); else return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]); }

            /// <summary>
            /// Same criteria dispatch as the material list, for the bolt input with id 233.
            /// </summary>
            [PropertyArticleItemsValues(233, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria) { if (Criteria == null) return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(); else if (Criteria.Length == 1) return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]); else return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); }

            [PropertyArticleItemsValues(236, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria) { if (Criteria == null) return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(); else if (Criteria.Length == 1) return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]); else return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]); }

            [PropertyArticleItemsValues(239, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria) { if (Criteria == null) return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(); else if (Criteria.Length == 1) return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]); else return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]); }

            /// <summary>
            /// Draws on the angle-only factory, so only Angle sections are offered for id 241.
            /// </summary>
            [PropertyArticleItemsValues(241, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URColCnx_CA_AngleArticleContent(string[] Criteria) { if (Criteria == null) return mArticleFactoryURColCnx_CA_Angle.CreateCollection(); else if (Criteria.Length == 1) return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0]); else return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]); }

            [PropertyArticleItemsValues(242, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URColCnx_CA_MaterialArticleContent(string[] Criteria) { if (Criteria == null) return mArticleFactoryURColCnx_CA_Material.CreateCollection(); else if (Criteria.Length == 1) return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0]); else return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]); }

            [PropertyArticleItemsValues(253, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria) { if (Criteria == null) return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(); else if (Criteria.Length == 1) return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]); else return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); }

            [PropertyArticleItemsValues(256, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria) { if (Criteria == null) return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(); else if (Criteria.Length == 1) return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]); else return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]); }

            /// <summary>
            /// Each bolt and weld input has its own factory instance, even though the factories are
            /// built with the same arguments.
            /// </summary>
            [PropertyArticleItemsValues(265, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria) { if (Criteria == null) return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(); else if (Criteria.Length == 1) return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]); else return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); }

            [PropertyArticleItemsValues(268, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria) { if (Criteria == null) return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(); else if (Criteria.Length == 1) return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]); else return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]); }


            /// <summary>
            /// OrderIndex 0 puts this first in the first property group, whose range is 0 to 1.
            /// </summary>
            [Property(222, "LABEL_SCR_0000017A", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int URColCnx_ClipType
            {
                // Converts the GussetConnectorType enum to int so the editor can match it against
                // the keys listed below.
                get { return Convert.ToInt32(mConnection.URColCnx_ClipType); }
                // The cast to GussetConnectorType is unchecked, so an int that is not in the list
                // is stored unchanged as an enum value.
                set { if ((int)mConnection.URColCnx_ClipType == value) return; mConnection.URColCnx_ClipType = (GussetConnectorType)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Keys start at 1, not 0, so an enum value of 0 read from the model has no matching
            /// entry in this list.
            /// </summary>
            [PropertyValues(222)]
            public DisplayedKeyValuePair<int>[] URColCnx_ClipTypeList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004)}; } }
            [PropertyVisible(222)]
            public bool IsVisibleURColCnx_ClipType { get { return mConnection.IsActive(222); } }

            /// <summary>
            /// OrderIndex 1 is the last index of the first group range.
            /// </summary>
            [Property(223, "LABEL_SCR_0000017B", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false), QuantitySpecifications("1.5 in")]
            public Quantity URBrace_GussetPlate_sC
            {
                get { return mConnection.URBrace_GussetPlate_sC; }
                // Skips writing and notifying when the new Quantity equals the stored one.
                set { if (mConnection.URBrace_GussetPlate_sC == value) return; mConnection.URBrace_GussetPlate_sC = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(223)]
            public bool IsVisibleURBrace_GussetPlate_sC { get { return mConnection.IsActive(223); } }

            /// <summary>
            /// OrderIndex 2 opens the second group range, 2 to 16, which the following shear plate
            /// inputs fill in order.
            /// </summary>
            [Property(224, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false), QuantitySpecifications("0.25 in")]
            public Quantity URColCnx_SP_tp
            {
                get { return mConnection.URColCnx_SP_tp; }
                set { if (mConnection.URColCnx_SP_tp == value) return; mConnection.URColCnx_SP_tp = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(224)]
            public bool IsVisibleURColCnx_SP_tp { get { return mConnection.IsActive(224); } }

            /// <summary>
            /// Free-text material name. The setter checks nothing against the steel-only article
            /// list, so any string reaches the model.
            /// </summary>
            [Property(225, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string URColCnx_SP_Material
            {
                get { return mConnection.URColCnx_SP_Material; }
                set { if (mConnection.URColCnx_SP_Material == value) return; mConnection.URColCnx_SP_Material = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(225)]
            public bool IsVisibleURColCnx_SP_Material { get { return mConnection.IsActive(225); } }

            /// <summary>
            /// Row count passed through as a plain int. The setter accepts zero or negative values
            /// without checking and leaves any limit to the model.
            /// </summary>
            [Property(226, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 4, Html = "Single_plate", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.URColCnx_SP_BP_bolts_nrow; }
                set { if (mConnection.URColCnx_SP_BP_bolts_nrow == value) return; mConnection.URColCnx_SP_BP_bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(226)]
            public bool IsVisibleURColCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(226); } }

            /// <summary>
            /// Column count, handled like the row count, with OrderIndex 5 placing it right after
            /// the rows.
            /// </summary>
            [Property(227, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 5, Html = "Single_plate", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.URColCnx_SP_BP_bolts_ncol; }
                set { if (mConnection.URColCnx_SP_BP_bolts_ncol == value) return; mConnection.URColCnx_SP_BP_bolts_ncol = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(227)]
            public bool IsVisibleURColCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(227); } }

            [Property(228, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 6, Html = "Single_plate", IsLeading = false), QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.URColCnx_SP_BP_bolts_spaH; }
                // Spacing value written through with the same unchanged-value guard and
                // notification as the other Quantity inputs.
                set { if (mConnection.URColCnx_SP_BP_bolts_spaH == value) return; mConnection.URColCnx_SP_BP_bolts_spaH = value; NotifyPropertiesChanged(); }
            }
        }
    }
}
