/*
 * Presents the gusset plate connection's branch, chord and upper branch inputs to a property
 * editor as zone view models nested in GussetPlateTGB_VM. Each zone reads every property straight
 * from the IGussetPlateTGB connection. A setter writes back only when the value differs and then
 * calls NotifyPropertiesChanged, so the editor hears once per real change. Numeric ids in the
 * attributes tie together a property, its IsVisible flag, its dropdown list and its article list,
 * and the same id goes to mConnection.IsActive to decide visibility. Constructors build article
 * factories over the database sections and materials, and IsAnyDataActive scans a zone's ids to
 * report whether anything in it is active.
 */
using System;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;


namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {

        private partial class GussetPlateTGB_VM_Zone1: ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Id 14 links this toggle to IsVisibleHasLRBranch below. The value lives only on
            /// mConnection, so the zone keeps no copy that could drift from the connection.
            /// </summary>
            [PropertyAttribute(14, "LABEL_SER_0000005B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings)
           , OrderIndex = 5, Html = "TrussBranches", IsLeading = true)]
            public bool HasLRBranch
            {
                get
                {
                    return mConnection.HasLRBranch;
                }
                set
                {
                    // Returning early on an unchanged value keeps NotifyPropertiesChanged from
                    // firing for writes that change nothing.
                    if (mConnection.HasLRBranch == value)
                    {
                        return;
                    }
                    // The connection is updated before the notification, so anything that re-reads
                    // properties in response already sees the new value.
                    mConnection.HasLRBranch = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is worked out again on every read from IsActive(14), so it follows
            /// whatever the connection reports after other inputs change.
            /// </summary>
            [PropertyVisibleAttribute(14)]
            public bool IsVisibleHasLRBranch { get { return mConnection.IsActive(14); } }
        }

        /// <summary>
        /// The group's two numbers span the OrderIndex values 0 to 3 carried by the four chord
        /// properties in this class.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 3)]
        private class GussetPlateTGB_VM_Zone2 : RegionZoneViewModel
        {
            /// <summary>
            /// Set once in the constructor. All reads and writes in this zone go through
            /// mConnection, and mDatabase only feeds the article factory filters.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Both fields are stored before the factories are built, because the filter lambdas
            /// below capture mDatabase and look up each candidate item in it.
            /// </summary>
            public GussetPlateTGB_VM_Zone2( IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The chord list admits sections whose shape is IBeam, Pipe or Rectangular. The
                // lambda indexes mDatabase.Sections by the item key on every call, so each test
                // uses the section's current shape.
                mArticleFactoryChord_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular);
                // Materials offered for the chord are limited to those whose MaterialType is
                // Steel.
                mArticleFactoryChord_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Scans the four chord ids, 15 to 18, and returns true at the first active one. It
            /// returns false only when all four are inactive; if id 15 is active, for example, it
            /// stops after a single IsActive call.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                Int32[] ids = { 15, 16, 17, 18 };
                foreach (Int32 id in ids)
                {
                    if (mConnection.IsActive(id)) return true;
                }

                return false;
            }
            /// <summary>
            /// Built in the constructor with the chord section filter and read only by
            /// Chord_SectionArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryChord_Section;
            /// <summary>
            /// Id 15 matches Chord_Section, so this method supplies the sections offered for that
            /// property.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(15, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] Chord_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria asks for the whole filtered collection with no extra criterion.
                if (Criteria == null)
                {
                    return mArticleFactoryChord_Section.CreateCollection();
                }
                else
                {
                    // One element goes to the single-criterion overload. With two or more, only
                    // the first two are passed and later ones are ignored, so {"A","B","C"} calls
                    // CreateCollection("A","B").
                    if (Criteria.Length <= 1)
                    {
                        return mArticleFactoryChord_Section.CreateCollection(Criteria[0]);
                    }
                    else
                    {
                        return mArticleFactoryChord_Section.CreateCollection(Criteria[0], Criteria[1]);
                    }
                }
            }


            /// <summary>
            /// The chosen section is a string stored on the connection as given. Since string == is
            /// ordinal and case-sensitive, writing "w14x22" over "W14X22" counts as a change and
            /// notifies.
            /// </summary>
            [PropertyAttribute(15, "LABEL_SCR_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "ChordSection", IsLeading = true)]
            public String Chord_Section
            {
                get
                {
                    return mConnection.Chord_Section;
                }
                set
                {
                    if (mConnection.Chord_Section == value)
                    {
                        return;
                    }
                    mConnection.Chord_Section = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Re-evaluated on each read, so the section row shows or hides as soon as the
            /// connection's activity for id 15 changes.
            /// </summary>
            [PropertyVisibleAttribute(15)]
            public Boolean IsVisibleChord_Section { get { return mConnection.IsActive(15); } }

            /// <summary>
            /// Built with the steel-only material filter and used by Chord_MaterialArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryChord_Material;
            /// <summary>
            /// Id 16 ties this list to Chord_Material. Criteria are handled the same way as for the
            /// section list: null for all, one for a single criterion, the first two otherwise.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(16, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] Chord_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryChord_Material.CreateCollection();
                }
                else
                {
                    if (Criteria.Length <= 1)
                    {
                        return mArticleFactoryChord_Material.CreateCollection(Criteria[0]);
                    }
                    else
                    {
                        return mArticleFactoryChord_Material.CreateCollection(Criteria[0], Criteria[1]);
                    }
                }
            }


            /// <summary>
            /// Same write-then-notify pattern as Chord_Section, with the material name compared as
            /// a string.
            /// </summary>
            [PropertyAttribute(16, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public String Chord_Material
            {
                get
                {
                    return mConnection.Chord_Material;
                }
                set
                {
                    if (mConnection.Chord_Material == value)
                    {
                        return;
                    }
                    mConnection.Chord_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(16)]
            public Boolean IsVisibleChord_Material { get { return mConnection.IsActive(16); } }

            
            /// <summary>
            /// The connection stores a BuiltUpIFlangePosition enum while the editor works with
            /// Int32 keys, so the getter converts and the setter casts back.
            /// </summary>
            [PropertyAttribute(17, "LABEL_SER_0000005C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
            public Int32 SupportingMemberFlangePosition
            {
                get
                {
                    return Convert.ToInt32(mConnection.SupportingMemberFlangePosition);
                }
                set
                {
                    // The enum is compared through its Int32 value, so the incoming key needs no
                    // conversion before deciding whether anything changed.
                    if ((Int32)mConnection.SupportingMemberFlangePosition == value)
                    {
                        return;
                    }
                    // The cast maps the key straight onto the enum's underlying value, so key 2
                    // from the list becomes the member whose value is 2.
                    mConnection.SupportingMemberFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers keys 1 and 2 only. A new array is built on every read, so the labels are
            /// fetched from AISCStrings at that moment.
            /// </summary>
            [PropertyValues(17)]
            public DisplayedKeyValuePair<Int32>[] SupportingMemberFlangePositionList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[] {
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000076)
                        ,new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000077)   };
                }
            }
            [PropertyVisibleAttribute(17)]
            public Boolean IsVisibleSupportingMemberFlangePosition { get { return mConnection.IsActive(17); } }

            /// <summary>
            /// Id 18 is the last of the four ids that IsAnyDataActive checks for this zone.
            /// </summary>
            [PropertyAttribute(18, "LABEL_SER_0000005D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
            public Boolean ChordSectionRotated
            {
                get
                {
                    return mConnection.ChordSectionRotated;
                }
                set
                {
                    if (mConnection.ChordSectionRotated == value)
                    {
                        return;
                    }
                    mConnection.ChordSectionRotated = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(18)]
            public Boolean IsVisibleChordSectionRotated { get { return mConnection.IsActive(18); } }
        }

        /// <summary>
        /// Two groups split the upper branch inputs: OrderIndex 0 to 6 covers section through
        /// invert, and 7 to 10 covers the offset and the three gusset lengths.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 7, 10)]
        private class GussetPlateTGB_VM_Zone3 : RegionZoneViewModel
        {
            /// <summary>
            /// As in the chord zone, the connection is the only store for the values shown here.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            public GussetPlateTGB_VM_Zone3(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // A section passes only when its shape is Pipe or Rectangular, so IBeam sections,
                // which the chord list accepts, are not offered for this branch.
                mArticleFactoryURBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Pipe);
                // The material filter matches the chord's and admits Steel only.
                mArticleFactoryURBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
}

            /// <summary>
            /// Checks the eleven upper branch ids, 19 to 29, and stops at the first active one. It
            /// returns false only when none of them is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                Int32[] ids = {     19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29};
                foreach (Int32 id in ids)
                {
                    if (mConnection.IsActive(id)) return true;
                }

                return false;
            }
            /// <summary>
            /// Holds the Pipe-or-Rectangular section filter and serves
            /// URBranch_SectionArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_Section;
            [PropertyArticleItemsValuesAttribute(19, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] URBranch_SectionArticleContent(string[] Criteria)
            {
                // A null Criteria returns the full filtered list. One element uses one criterion,
                // and two or more pass only the first two.
                if (Criteria == null)
                {
                    return mArticleFactoryURBranch_Section.CreateCollection();
                }
                else
                {
                    if (Criteria.Length <= 1)
                    {
                        return mArticleFactoryURBranch_Section.CreateCollection(Criteria[0]);
                    }
                    else
                    {
                        return mArticleFactoryURBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
                    }
                }
            }


            /// <summary>
            /// Uses the same label text as the chord section, but under id 19, so its visibility
            /// and list come from the branch entries.
            /// </summary>
            [PropertyAttribute(19, "LABEL_SCR_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public String URBranch_Section
            {
                get
                {
                    return mConnection.URBranch_Section;
                }
                set
                {
                    if (mConnection.URBranch_Section == value)
                    {
                        return;
                    }
                    mConnection.URBranch_Section = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(19)]
            public Boolean IsVisibleURBranch_Section { get { return mConnection.IsActive(19); } }

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Material;
            /// <summary>
            /// Id 20 pairs this steel-only list with URBranch_Material.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(20, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] URBranch_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryURBranch_Material.CreateCollection();
                }
                else
                {
                    if (Criteria.Length <= 1)
                    {
                        return mArticleFactoryURBranch_Material.CreateCollection(Criteria[0]);
                    }
                    else
                    {
                        return mArticleFactoryURBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
                    }
                }
            }


            [PropertyAttribute(20, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public String URBranch_Material
            {
                get
                {
                    return mConnection.URBranch_Material;
                }
                set
                {
                    if (mConnection.URBranch_Material == value)
                    {
                        return;
                    }
                    mConnection.URBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(20)]
            public Boolean IsVisibleURBranch_Material { get { return mConnection.IsActive(20); } }


            /// <summary>
            /// The slope angle is a Double compared with exact equality, so writing 45.0000001 over
            /// 45.0 counts as a change and notifies.
            /// </summary>
            [PropertyAttribute(21, "LABEL_SER_0000005E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public Double URBranch_SlopeAngle
            {
                get
                {
                    return mConnection.URBranch_SlopeAngle;
                }
                set
                {
                    if (mConnection.URBranch_SlopeAngle == value)
                    {
                        return;
                    }
                    mConnection.URBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(21)]
            public Boolean IsVisibleURBranch_SlopeAngle { get { return mConnection.IsActive(21); } }

            /// <summary>
            /// Keys 0 to 4 from URBranch_RotationList are cast straight onto BraceRotationAngle, so
            /// key 3 stores the member whose underlying value is 3.
            /// </summary>
            [PropertyAttribute(22, "LABEL_SER_0000005F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public Int32 URBranch_Rotation
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBranch_Rotation);
                }
                set
                {
                    // Comparing through the Int32 value keeps the early return cheap when the
                    // editor writes back the same key.
                    if ((Int32)mConnection.URBranch_Rotation == value)
                    {
                        return;
                    }
                    mConnection.URBranch_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(22)]
            public DisplayedKeyValuePair<Int32>[] URBranch_RotationList
            {
                get
                {
                    // Five entries, keys 0 through 4, rebuilt on every read with their labels from
                    // AISCStrings.
                    return new DisplayedKeyValuePair<Int32>[] {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000006E)
                        ,new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000006F)
                        ,new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000070)
                        ,new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000071)
                        ,new DisplayedKeyValuePair<int>(4, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000072)   };
                }
            }
            [PropertyVisibleAttribute(22)]
            public Boolean IsVisibleURBranch_Rotation { get { return mConnection.IsActive(22); } }

            
            /// <summary>
            /// URBranch_OSL and URBranch_LSOG are separate flags on the connection. This zone sets
            /// each one without touching the other.
            /// </summary>
            [PropertyAttribute(23, "LABEL_SER_00000060", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public Boolean URBranch_OSL
            {
                get
                {
                    return mConnection.URBranch_OSL;
                }
                set
                {
                    if (mConnection.URBranch_OSL == value)
                    {
                        return;
                    }
                    mConnection.URBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(23)]
            public Boolean IsVisibleURBranch_OSL { get { return mConnection.IsActive(23); } }

            [PropertyAttribute(24, "LABEL_SER_00000061", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public Boolean URBranch_LSOG
            {
                get
                {
                    return mConnection.URBranch_LSOG;
                }
                set
                {
                    if (mConnection.URBranch_LSOG == value)
                    {
                        return;
                    }
                    mConnection.URBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(24)]
            public Boolean IsVisibleURBranch_LSOG { get { return mConnection.IsActive(24); } }

            /// <summary>
            /// This property sets no Html, unlike its neighbours; it closes the first group at
            /// OrderIndex 6.
            /// </summary>
            [PropertyAttribute(25, "LABEL_SCR_0000015B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, IsLeading = true)]
            public Boolean URBranch_Invert
            {
                get
                {
                    return mConnection.URBranch_Invert;
                }
                set
                {
                    if (mConnection.URBranch_Invert == value)
                    {
                        return;
                    }
                    mConnection.URBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(25)]
            public Boolean IsVisibleURBranch_Invert { get { return mConnection.IsActive(25); } }

            /// <summary>
            /// IsLeading is false for the four length inputs, which fill the second group. The
            /// attribute attaches the specification "8 in" to this quantity.
            /// </summary>
            [PropertyAttribute(26, "LABEL_SER_00000062", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("8 in")]
            public Quantity URBranch_OffsetWP
            {
                get
                {
                    return mConnection.URBranch_OffsetWP;
                }
                set
                {
                    // Quantity values are compared with ==, so whether a write notifies depends on
                    // how Quantity defines equality.
                    if (mConnection.URBranch_OffsetWP == value)
                    {
                        return;
                    }
                    mConnection.URBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(26)]
            public Boolean IsVisibleURBranch_OffsetWP { get { return mConnection.IsActive(26); } }

            /// <summary>
            /// The attribute attaches the specification "0.75 in" to this gusset length, which sits
            /// at OrderIndex 8.
            /// </summary>
            [PropertyAttribute(27, "LABEL_SER_00000063", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.75 in")]
            public Quantity URBranch_GussetPlate_Le
            {
                get
                {
                    return mConnection.URBranch_GussetPlate_Le;
                }
                set
                {
                    if (mConnection.URBranch_GussetPlate_Le == value)
                    {
                        return;
                    }
                    mConnection.URBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(27)]
            public Boolean IsVisibleURBranch_GussetPlate_Le { get { return mConnection.IsActive(27); } }

            /// <summary>
            /// This length and URBranch_GussetPlate_LeI share the Html key "TGBGusset" and the
            /// specification "2 in". They differ in id, label and OrderIndex.
            /// </summary>
            [PropertyAttribute(28, "LABEL_SER_00000064", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecificationsAttribute("2 in")]
            public Quantity URBranch_GussetPlate_LeS
            {
                get
                {
                    return mConnection.URBranch_GussetPlate_LeS;
                }
                set
                {
                    if (mConnection.URBranch_GussetPlate_LeS == value)
                    {
                        return;
                    }
                    mConnection.URBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(28)]
            public Boolean IsVisibleURBranch_GussetPlate_LeS { get { return mConnection.IsActive(28); } }

            /// <summary>
            /// The last branch input, at id 29 and OrderIndex 10, closes both the second group and
            /// the range that IsAnyDataActive checks.
            /// </summary>
            [PropertyAttribute(29, "LABEL_SER_00000065", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecificationsAttribute("2 in")]
            public Quantity URBranch_GussetPlate_LeI
            {
                get
                {
                    return mConnection.URBranch_GussetPlate_LeI;
                }
                set
                {
                    if (mConnection.URBranch_GussetPlate_LeI == value)
                    {
                        return;
                    }
                    mConnection.URBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Like every IsVisible flag here, this one reads IsActive on each access and keeps no
            /// state of its own.
            /// </summary>
            [PropertyVisibleAttribute(29)]
            public Boolean IsVisibleURBranch_GussetPlate_LeI { get { return mConnection.IsActive(29); } }
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 7, 10)]
        private partial class GussetPlateTGB_VM_Zone4 : RegionZoneViewModel
        {
            /// <summary>
            /// Connection and database are held as in the other zones and set once in the
            /// constructor.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Builds the same pair of factories as the upper branch zone, with the same
            /// Pipe-or-Rectangular section filter and Steel material filter.
            /// </summary>
            public GussetPlateTGB_VM_Zone4(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The lambda looks each key up in mDatabase.Sections and accepts it only when its
                // shape is Pipe or Rectangular.
                mArticleFactoryUBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Pipe);
                mArticleFactoryUBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
}

            /// <summary>
            /// Scans ids 30 to 40 and returns true at the first active one, or false when all
            /// eleven are inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                Int32[] ids = {  30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40 };
                foreach (Int32 id in ids)
                {
                    if (mConnection.IsActive(id)) return true;
                }

                return false;
            }
            /// <summary>
            /// Set in the constructor with the Pipe-or-Rectangular filter and typed for sections
            /// and SectionFilter like the other section factories.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryUBranch_Section;

            /// <summary>
            /// Set in the constructor with the Steel-only filter, matching the material factories
            /// of the other zones.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_Material;
        }
    }
}
