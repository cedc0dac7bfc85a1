/*
 * View models for two zones of a gusset-plate connection's property editor. Zone6 exposes the LL
 * brace branch and Zone7 the L brace branch, and each reads and writes its values straight through
 * to one shared IGussetPlateTGB connection object. Each constructor stores the connection and
 * database and builds two article factories that feed the section and material pickers. Every
 * editable property carries an integer index, and a matching PropertyVisible property asks the
 * connection whether that index is active. IsAnyDataActive scans a zone's whole index range, and
 * each setter skips unchanged values and otherwise writes to the connection and then calls
 * NotifyPropertiesChanged.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using System;
using ConNect = AISCConnectionDesign.Connections;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// Takes the connection and database that every property and picker in this zone reads
            /// from. The two factories are built here, once per zone instance, and later picker
            /// requests reuse them.
            /// </summary>
            public GussetPlateTGB_VM_Zone6(ConNect.IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                // The connection is the only store for this zone's values. The view model keeps no
                // copy, so every getter reflects the connection's current state.
                mConnection = Connection;
                mDatabase = Database;
                // Builds the section picker's source from the database's section table. The
                // predicate keeps a section only when its Shape is IBeam, Rectangular, Pipe, Angle
                // or Channel, so other shapes never appear as choices for the brace section.
                mArticleFactoryLLBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Channel || mDatabase.Sections[Item].Shape == SectionShapes.Channel);
                // The material picker source keeps only entries whose MaterialType is Steel.
                mArticleFactoryLLBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Reports whether the connection has at least one of this zone's indices active. It
            /// can tell the editor whether the zone has anything to show.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The list 52 to 62 matches the index arguments on this zone's Property and
                // PropertyVisible attributes. A new property added to the zone also needs its
                // index added here, or the zone could be judged empty while that property is
                // active.
                foreach (int index in new[] { 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62 })
                {
                    // Returns on the first active index, so for example an active 54 stops the
                    // scan before 55 is checked.
                    if (mConnection.IsActive(index))
                    {
                        return true;
                    }
                }
                // Reached only when none of the eleven indices is active.
                return false;
            }

            /// <summary>
            /// Binds this method as the item source for the property with index 52, which is
            /// LLBranch_Section.
            /// </summary>
            [PropertyArticleItemsValues(52, "LABEL_SCR_00000275", typeof(AISCStrings))]

            public NameImagePair[] LLBranch_SectionArticleContent(string[] Criteria)
            {
                // The criteria array selects the factory overload. Null gives the unfiltered
                // collection, one entry passes that single criterion, and two or more entries pass
                // only the first two, so any extra entries are ignored.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Section.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Binds this method as the item source for index 53, which is LLBranch_Material. It
            /// follows the same criteria rules as the section picker but draws on the steel-only
            /// material factory.
            /// </summary>
            [PropertyArticleItemsValues(53, "LABEL_SCR_00000276", typeof(AISCStrings))]

            public NameImagePair[] LLBranch_MaterialArticleContent(string[] Criteria)
            {
                // Null criteria return every steel material the factory holds.
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            //Braces Section
            [Property(index: 52, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LLBranch_Section
            {
                // The value is the section name string held by the connection, as chosen from the
                // section picker.
                get
                {
                    return mConnection.LLBranch_Section;
                }
                set
                {
                    // The early return on an equal value keeps a repeated assignment from writing
                    // to the connection and raising change notifications again.
                    if (mConnection.LLBranch_Section == value)
                        return;
                    mConnection.LLBranch_Section = value;
                    // Notification comes only after the connection holds the new value, so
                    // anything that re-reads properties on this signal sees the update.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility follows the connection's active state for index 52. The same index is
            /// used on the property it controls, and the two must stay in step.
            /// </summary>
            [PropertyVisible(index: 52)]
            public bool IsVisibleLLBranch_Section
            {
                get
                {
                    return mConnection.IsActive(52);
                }
            }

            //Material
            [Property(index: 53, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string LLBranch_Material
            {
                get
                {
                    return mConnection.LLBranch_Material;
                }
                set
                {
                    if (mConnection.LLBranch_Material == value)
                        return;
                    mConnection.LLBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 53)]
            public bool IsVisibleLLBranch_Material
            {
                get
                {
                    return mConnection.IsActive(53);
                }
            }

            //Slope of Braces (°CCW)
            [Property(index: 54, "LABEL_SER_0000005E", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double LLBranch_SlopeAngle
            {
                // Slope angle is a plain double passed through unchanged, with no range check in
                // this view model.
                get
                {
                    return mConnection.LLBranch_SlopeAngle;
                }
                set
                {
                    // The exact double equality means any difference at all, however small, counts
                    // as a change and triggers a write and a notification.
                    if (mConnection.LLBranch_SlopeAngle == value)
                        return;
                    mConnection.LLBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 54)]
            public bool IsVisibleLLBranch_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive(54);
                }
            }

            //Member flip
            [Property(index: 55, "LABEL_SER_0000005F", typeof(AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LLBranch_Rotation
            {
                get
                {
                    // The connection stores the rotation as a BraceRotationAngle enum. The editor
                    // works with ints, so the getter converts the enum to its numeric value to
                    // match the dropdown keys.
                    return Convert.ToInt32(mConnection.LLBranch_Rotation);
                }
                set
                {
                    // The enum is cast to int for the comparison, so the check is against the same
                    // numbers the dropdown uses.
                    if ((int)mConnection.LLBranch_Rotation == value)
                        return;
                    // The int chosen in the editor is cast back to the enum. The dropdown offers
                    // keys 0 to 4, so picking key 2 stores the enum member whose numeric value is
                    // 2.
                    mConnection.LLBranch_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            #region PropDirections


            /// <summary>
            /// Supplies the fixed choices for index 55, the LLBranch_Rotation property.
            /// </summary>
            [PropertyValues(index: 55)]
            public DisplayedKeyValuePair<int>[] LLBranch_RotationList
            {
                get
                {
                    // Builds five key/label pairs with keys 0 through 4, each label a localized
                    // string. A new array is created on every read.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071), new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072) };
                }
            } 
            #endregion
            /// <summary>
            /// The rotation field and its dropdown are both shown or hidden by the active state of
            /// index 55.
            /// </summary>
            [PropertyVisible(index: 55)]
            public bool IsVisibleLLBranch_Rotation
            {
                get
                {
                    return mConnection.IsActive(55);
                }
            }

            //Braces rotation
            [Property(index: 56, "LABEL_SER_00000060", typeof(AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool LLBranch_OSL
            {
                get
                {
                    // OSL is a boolean flag on the connection. This property toggles it, with no
                    // rule here tying it to the other flags.
                    return mConnection.LLBranch_OSL;
                }
                set
                {
                    if (mConnection.LLBranch_OSL == value)
                        return;
                    mConnection.LLBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 56)]
            public bool IsVisibleLLBranch_OSL
            {
                get
                {
                    return mConnection.IsActive(56);
                }
            }

            /// <summary>
            /// Index 57 has the next OrderIndex, 5, so it follows the OSL toggle in the editor.
            /// </summary>
            [Property(index: 57, "LABEL_SER_00000061", typeof(AISCStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool LLBranch_LSOG
            {
                get
                {
                    // Reads the LSOG flag for the LL branch straight from the connection.
                    return mConnection.LLBranch_LSOG;
                }
                set
                {
                    if (mConnection.LLBranch_LSOG == value)
                        return;
                    mConnection.LLBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 57)]
            public bool IsVisibleLLBranch_LSOG
            {
                get
                {
                    return mConnection.IsActive(57);
                }
            }

            //Invert Top/Bottom
            [Property(index: 58, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
            public bool LLBranch_Invert
            {
                get
                {
                    // Reads the invert flag from the connection. Its Property attribute sets no
                    // Html value, unlike its neighbours.
                    return mConnection.LLBranch_Invert;
                }
                set
                {
                    if (mConnection.LLBranch_Invert == value)
                        return;
                    mConnection.LLBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 58)]
            public bool IsVisibleLLBranch_Invert
            {
                get
                {
                    return mConnection.IsActive(58);
                }
            }

            //Offset Work Point to Start of Gusset
            [Property(index: 59, "LABEL_SER_00000062", typeof(AISCStrings), OrderIndex = 7, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LLBranch_OffsetWP
            {
                get
                {
                    // Quantity values are handed over as-is. Units and conversion belong to the
                    // Quantity type and the connection, not to this view model.
                    return mConnection.LLBranch_OffsetWP;
                }
                set
                {
                    // The equality check relies on Quantity's == operator, so what counts as an
                    // unchanged value is whatever that operator decides.
                    if (mConnection.LLBranch_OffsetWP == value)
                        return;
                    mConnection.LLBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 59)]
            public bool IsVisibleLLBranch_OffsetWP
            {
                get
                {
                    return mConnection.IsActive(59);
                }
            }

            //Length of Gusset Plate
            [Property(index: 60, "LABEL_SER_00000063", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBranch_GussetPlate_Le
            {
                get
                {
                    // Its Property attribute sets IsLeading to false, as for the other length
                    // properties in this zone, while the section, material, angle, rotation and
                    // flag properties set it to true.
                    return mConnection.LLBranch_GussetPlate_Le;
                }
                set
                {
                    if (mConnection.LLBranch_GussetPlate_Le == value)
                        return;
                    mConnection.LLBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 60)]
            public bool IsVisibleLLBranch_GussetPlate_Le
            {
                get
                {
                    return mConnection.IsActive(60);
                }
            }

            //Length of Sloped (square) End
            [Property(index: 61, "LABEL_SER_00000064", typeof(AISCStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity LLBranch_GussetPlate_LeS
            {
                get
                {
                    // Indices 61 and 62 share the Html value TGBGusset but have their own labels
                    // and order slots, 9 and 10.
                    return mConnection.LLBranch_GussetPlate_LeS;
                }
                set
                {
                    if (mConnection.LLBranch_GussetPlate_LeS == value)
                        return;
                    mConnection.LLBranch_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 61)]
            public bool IsVisibleLLBranch_GussetPlate_LeS
            {
                get
                {
                    return mConnection.IsActive(61);
                }
            }

            /// <summary>
            /// Index 62 is the last of this zone's indices and the upper end of the range that
            /// IsAnyDataActive scans.
            /// </summary>
            [Property(index: 62, "LABEL_SER_00000065", typeof(AISCStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity LLBranch_GussetPlate_LeI
            {
                get
                {
                    // Reads the connection's LeI length for the LL branch, with the same change
                    // guard and notification as the other lengths.
                    return mConnection.LLBranch_GussetPlate_LeI;
                }
                set
                {
                    if (mConnection.LLBranch_GussetPlate_LeI == value)
                        return;
                    mConnection.LLBranch_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 62)]
            public bool IsVisibleLLBranch_GussetPlate_LeI
            {
                get
                {
                    return mConnection.IsActive(62);
                }
            }
        }


        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 7, 10)]
        private partial class GussetPlateTGB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone7 declares its own readonly fields for the connection and database. They are set
            /// once in the constructor and never reassigned.
            /// </summary>
            private readonly ConNect.IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The factories are assigned only in the constructor, and the picker methods below
            /// reuse them.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Material;

            /// <summary>
            /// Mirrors the Zone6 constructor, but it targets the connection's L-branch members,
            /// with indices 63 onward.
            /// </summary>
            public GussetPlateTGB_VM_Zone7(ConNect.IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Uses the same section-shape filter as Zone6, so both branches offer the same
                // kinds of section for the brace.
                mArticleFactoryLBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Channel || mDatabase.Sections[Item].Shape == SectionShapes.Channel);
                // Uses the same steel-only material filter as Zone6.
                mArticleFactoryLBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Checks indices 63 to 73 with the same early-return scan as Zone6, which covers the
            /// first eleven indices after that zone's range.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // This list must follow the index arguments on Zone7's attributes, in the same way
                // Zone6's list follows its own.
                foreach (int index in new[] { 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73 })
                {
                    if (mConnection.IsActive(index))
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Binds this method as the item source for the property with index 63, which is
            /// LBranch_Section.
            /// </summary>
            [PropertyArticleItemsValues(63, "LABEL_SCR_00000275", typeof(AISCStrings))]

            public NameImagePair[] LBranch_SectionArticleContent(string[] Criteria)
            {
                // Null, one-entry and multi-entry criteria choose the factory overload in the same
                // way as in Zone6, with entries beyond the second ignored.
                if (Criteria == null)
                    return mArticleFactoryLBranch_Section.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_Section.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Binds this method as the material item source for index 64, which is
            /// LBranch_Material.
            /// </summary>
            [PropertyArticleItemsValues(64, "LABEL_SCR_00000276", typeof(AISCStrings))]

            public NameImagePair[] LBranch_MaterialArticleContent(string[] Criteria)
            {
                // Null criteria return every steel material in the L-branch factory.
                if (Criteria == null)
                    return mArticleFactoryLBranch_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLBranch_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            //Braces Section
            [Property(index: 63, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LBranch_Section
            {
                get
                {
                    return mConnection.LBranch_Section;
                }
                set
                {
                    // An unchanged section name returns early, so the connection is not written
                    // and no notification is raised.
                    if (mConnection.LBranch_Section == value)
                        return;
                    mConnection.LBranch_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 63)]
            public bool IsVisibleLBranch_Section
            {
                get
                {
                    // Visibility for the L-branch section depends only on the connection's active
                    // state for index 63.
                    return mConnection.IsActive(63);
                }
            }

            //Material
            [Property(index: 64, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string LBranch_Material
            {
                get
                {
                    return mConnection.LBranch_Material;
                }
                set
                {
                    if (mConnection.LBranch_Material == value)
                        return;
                    mConnection.LBranch_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 64)]
            public bool IsVisibleLBranch_Material
            {
                get
                {
                    return mConnection.IsActive(64);
                }
            }

            //Slope of Braces (°CCW)
            [Property(index: 65, "LABEL_SER_0000005E", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double LBranch_SlopeAngle
            {
                get
                {
                    return mConnection.LBranch_SlopeAngle;
                }
                set
                {
                    // The exact double comparison treats any difference at all as a change.
                    if (mConnection.LBranch_SlopeAngle == value)
                        return;
                    mConnection.LBranch_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 65)]
            public bool IsVisibleLBranch_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive(65);
                }
            }

            //Member flip
            [Property(index: 66, "LABEL_SER_0000005F", typeof(AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LBranch_Rotation
            {
                get
                {
                    // Converts the stored BraceRotationAngle enum to an int so the editor can
                    // match it to the dropdown keys 0 through 4.
                    return Convert.ToInt32(mConnection.LBranch_Rotation);
                }
                set
                {
                    // The comparison is on the enum's numeric value, so choosing the key already
                    // shown changes nothing.
                    if ((int)mConnection.LBranch_Rotation == value)
                        return;
                    // The int from the dropdown is cast to the enum. Key 4 stores the member whose
                    // numeric value is 4.
                    mConnection.LBranch_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            #region PropDirections


            /// <summary>
            /// Supplies the fixed rotation choices for index 66, the LBranch_Rotation property.
            /// </summary>
            [PropertyValues(index: 66)]
            public DisplayedKeyValuePair<int>[] LBranch_RotationList
            {
                get
                {
                    // Holds the same five key/label pairs as the LL branch list, so both branches
                    // offer the same rotation choices.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071), new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072) };
                }
            }
            #endregion
            /// <summary>
            /// Both the rotation field and its dropdown are shown or hidden by the active state of
            /// index 66.
            /// </summary>
            [PropertyVisible(index: 66)]
            public bool IsVisibleLBranch_Rotation
            {
                get
                {
                    return mConnection.IsActive(66);
                }
            }

            //Braces rotation
            [Property(index: 67, "LABEL_SER_00000060", typeof(AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool LBranch_OSL
            {
                get
                {
                    return mConnection.LBranch_OSL;
                }
                set
                {
                    if (mConnection.LBranch_OSL == value)
                        return;
                    mConnection.LBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 67)]
            public bool IsVisibleLBranch_OSL
            {
                get
                {
                    return mConnection.IsActive(67);
                }
            }

            /// <summary>
            /// LSOG for the L branch sits at index 68 with OrderIndex 5, the same slot the LL
            /// branch uses at index 57.
            /// </summary>
            [Property(index: 68, "LABEL_SER_00000061", typeof(AISCStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool LBranch_LSOG
            {
                get
                {
                    return mConnection.LBranch_LSOG;
                }
                set
                {
                    if (mConnection.LBranch_LSOG == value)
                        return;
                    mConnection.LBranch_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 68)]
            public bool IsVisibleLBranch_LSOG
            {
                get
                {
                    return mConnection.IsActive(68);
                }
            }

            //Invert Top/Bottom
            [Property(index: 69, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
            public bool LBranch_Invert
            {
                get
                {
                    return mConnection.LBranch_Invert;
                }
                set
                {
                    // The unchanged-value guard keeps toggling to the current state from raising a
                    // notification.
                    if (mConnection.LBranch_Invert == value)
                        return;
                    mConnection.LBranch_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 69)]
            public bool IsVisibleLBranch_Invert
            {
                get
                {
                    return mConnection.IsActive(69);
                }
            }

            //Offset Work Point to Start of Gusset
            [Property(index: 70, "LABEL_SER_00000062", typeof(AISCStrings), OrderIndex = 7, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LBranch_OffsetWP
            {
                // Reads the L-branch work point offset straight from the connection.
                get
                {
                    return mConnection.LBranch_OffsetWP;
                }
                set
                {
                    // The Quantity == operator decides whether the offset counts as changed.
                    if (mConnection.LBranch_OffsetWP == value)
                        return;
                    mConnection.LBranch_OffsetWP = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 70)]
            public bool IsVisibleLBranch_OffsetWP
            {
                get
                {
                    return mConnection.IsActive(70);
                }
            }

            //Length of Gusset Plate
            [Property(index: 71, "LABEL_SER_00000063", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LBranch_GussetPlate_Le
            {
                get
                {
                    // Reads the L-branch gusset plate length, which the editor places in order
                    // slot 8.
                    return mConnection.LBranch_GussetPlate_Le;
                }
                set
                {
                    if (mConnection.LBranch_GussetPlate_Le == value)
                        return;
                    mConnection.LBranch_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(index: 71)]
            public bool IsVisibleLBranch_GussetPlate_Le
            {
                get
                {
                    return mConnection.IsActive(71);
                }
            }

            //Length of Sloped (square) End
            [Property(index: 72, "LABEL_SER_00000064", typeof(AISCStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity LBranch_GussetPlate_LeS
            {
                get
                {
                    // Reads the L-branch LeS length, index 72, which uses the same write, guard
                    // and notify pattern as the other lengths.
                    return mConnection.LBranch_GussetPlate_LeS;
                }
                set
                {
                    if (mConnection.LBranch_GussetPlate_LeS == value)
                        return;
                    mConnection.LBranch_GussetPlate_LeS = value;
                    // Like every setter here, this notifies only after the connection has taken
                    // the new value.
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
