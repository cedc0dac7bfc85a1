/*
 * Exposes gusset plate connection inputs to a property editor through zone view models nested in
 * GussetPlateTGB_VM. Each zone is a RegionZoneViewModel that wraps an IGussetPlateTGB. Every
 * editable property reads straight from the connection and, on a real change, writes back and then
 * calls NotifyPropertiesChanged, so the connection holds the state and the zones keep only lookup
 * factories. Attributes tie each property to an integer index, and the paired IsVisible property
 * and IsAnyDataActive ask the connection's IsActive with those same indices. A property and its
 * visibility therefore stay in step only while their numbers match. The zone 8 and zone 9
 * constructors build article factories that filter the database's sections, materials and welds
 * for the pick lists.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System;

namespace AISCConnectionDesignVM.Connections
{
    //-------------------------------------------------------------------
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    //-------------------------------------------------------------------
    {


        //-------------------------------------------------------------------
        private partial class GussetPlateTGB_VM_Zone7 : RegionZoneViewModel
        //-------------------------------------------------------------------
        {
            //-------------------------------------------------------------------
            [PropertyVisible(72)]
            public bool IsVisibleLBranch_GussetPlate_LeS { get => mConnection.IsActive(72); }
            /// <summary>
            /// Index 73 is the key shared with IsVisibleLBranch_GussetPlate_LeI below. OrderIndex
            /// 10 places it after the other entries of its zone. It reuses the label key and the 2
            /// in quantity specification of the right-branch LeI property at index 84, but it
            /// writes to a different connection property.
            /// </summary>
            [PropertyAttribute(73, "LABEL_SER_00000065", typeof(AISCStrings), OrderIndex =10, Html = "TGBGusset", IsLeading=false)]
            [QuantitySpecifications("2 in")]
            public Quantity LBranch_GussetPlate_LeI
            //-------------------------------------------------------------------
            {
                // Reads from the connection on every get and keeps no local copy, so the editor
                // always shows what the connection currently holds, even after the connection is
                // changed elsewhere.
                get => mConnection.LBranch_GussetPlate_LeI;
                // Follows the read, compare, write, notify sequence used by every editable
                // property in these zones.
                set
                {
                    // Returns early when the incoming Quantity compares equal to the stored one,
                    // so entering the same value again neither writes nor raises change
                    // notification.
                    if (mConnection.LBranch_GussetPlate_LeI == value) return;
                    // Writes to the connection before notifying, so anything that reacts to
                    // NotifyPropertiesChanged reads the new value back rather than the old one.
                    mConnection.LBranch_GussetPlate_LeI = value;
                    // Reached only after a real change, because the early return above filters out
                    // repeated identical edits.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is asked of the connection with the same index 73 as the property
            /// attribute. If one number changes without the other, the field shows or hides by
            /// another property's rule.
            /// </summary>
            [PropertyVisible(73)]
            public bool IsVisibleLBranch_GussetPlate_LeI { get => mConnection.IsActive(73); }


            //-------------------------------------------------------------------
        }
        //-------------------------------------------------------------------



        //-------------------------------------------------------------------
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 7, 10)]
        private class GussetPlateTGB_VM_Zone8 : RegionZoneViewModel
        //-------------------------------------------------------------------
        {
            //-------------------------------------------------------------------
            readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Captured, through the instance, by the filter lambdas built in the constructor.
            /// Those lambdas read mDatabase.Sections and mDatabase.Materials again each time they
            /// test an item, not only once at construction.
            /// </summary>
            readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Supplies the section pick list returned by LRBranch_SectionArticleContent. In this
            /// code it is assigned only in the constructor.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBranch_Section;
            /// <summary>
            /// Supplies the material pick list returned by LRBranch_MaterialArticleContent, limited
            /// to articles whose MaterialType is Steel by the predicate given in the constructor.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_Material;
            //-------------------------------------------------------------------


            //-------------------------------------------------------------------
            public GussetPlateTGB_VM_Zone8(IGussetPlateTGB Connection, IConnectionDatabase Database)
            //-------------------------------------------------------------------
            {
                //---------------------------------------------------------------
                mConnection = Connection;
                // Must be assigned before the factories are built, because both factory
                // constructor calls read mDatabase.Sections and mDatabase.Materials at once and
                // cast them to TArticleList. If a list's runtime type does not match, the cast
                // throws InvalidCastException. The section predicate accepts an article whose
                // Shape is Rectangular, Pipe, Channel, IBeam or Tee and rejects every other shape.
                // Each test casts the list again and indexes it by the Item key the factory
                // passes, so Item must be a valid key of mDatabase.Sections.
                mDatabase = Database;
                //---------------------------------------------------------------
                mArticleFactoryLRBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>((TArticleList<Section, SectionFilter>)mDatabase.Sections,
                    Item => { return (((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.Rectangular
                                  || ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.Pipe
                                  || ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.Rectangular
                                  || ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.Pipe
                                  || ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.Channel
                                  || ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.IBeam
                                  || ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.Tee
                                  || ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.Tee); });
                //-------------------------------------------------------------
                mArticleFactoryLRBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>((TArticleList<Material, MaterialFilter>)mDatabase.Materials,
                    Item => { return (((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel); });
                //---------------------------------------------------------------
            }
            //-------------------------------------------------------------------


            //-------------------------------------------------------------------
            public override bool IsAnyDataActive()
            //-------------------------------------------------------------------
            {
                //---------------------------------------------------------------
                int[] indices = new int[] { 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84 };
                // Walks indices 74 through 84, which are exactly the indices of this zone's
                // property attributes. A property added here without adding its index to this
                // array is left out of the check.
                foreach (int i in indices)
                {
                    // Stops at the first active index. For example, if only 80 (LRBranch_Invert)
                    // is active, the loop checks 74 to 79, returns true at 80 and never asks about
                    // 81 to 84. It returns false only when all eleven indices are inactive.
                    if (mConnection.IsActive(i))
                        return true;
                }
                //---------------------------------------------------------------
                return false;
                //---------------------------------------------------------------
            }

            //-------------------------------------------------------------------
            [PropertyArticleItemsValues(74, "LABEL_SCR_00000275", typeof(AISCStrings))]
            //-------------------------------------------------------------------
            public NameImagePair[] LRBranch_SectionArticleContent(string[] Criteria)
            //-------------------------------------------------------------------
            {
                //---------------------------------------------------------------
                if (Criteria == null) return mArticleFactoryLRBranch_Section.CreateCollection();
                else if (Criteria.Length == 1) { return mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0], Criteria[1]); }
                //---------------------------------------------------------------
            }

            //-------------------------------------------------------------------
            [PropertyArticleItemsValues(75, "LABEL_SCR_00000276", typeof(AISCStrings))]
            //-------------------------------------------------------------------
            public NameImagePair[] LRBranch_MaterialArticleContent(string[] Criteria)
            //-------------------------------------------------------------------
            {
                //---------------------------------------------------------------
                if (Criteria == null) return mArticleFactoryLRBranch_Material.CreateCollection();
                else if (Criteria.Length == 1) { return mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0], Criteria[1]); }
                //---------------------------------------------------------------
            }

            //-------------------------------------------------------------------
            [PropertyAttribute(74, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string LRBranch_Section
            //-------------------------------------------------------------------
            {
                // Returns the section name as the connection stores it. The candidate names come
                // from LRBranch_SectionArticleContent, which is linked to this property by index
                // 74.
                get => mConnection.LRBranch_Section;
                // The setter does not check the name against the filtered section list, so any
                // string that reaches it is stored.
                set
                {
                    // String == compares ordinally and is case-sensitive, so a name that differs
                    // only in letter case counts as a change and is written.
                    if (mConnection.LRBranch_Section == value) return;
                    // The new section is stored on the connection before notification, in the same
                    // order as every other setter here.
                    mConnection.LRBranch_Section = value;
                    // Fires only for a different name, so picking the already-selected section
                    // from the list raises nothing.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(74)]
            public bool IsVisibleLRBranch_Section { get => mConnection.IsActive(74); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(75, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string LRBranch_Material
            //-------------------------------------------------------------------
            {
                // Index 75 links this property to LRBranch_MaterialArticleContent, whose factory
                // offers only steel materials.
                get => mConnection.LRBranch_Material;
                // Like the section setter, this setter stores whatever string it receives without
                // checking it against the steel-only list.
                set
                {
                    // Comparing equal strings returns before any write, so reselecting the current
                    // material costs nothing.
                    if (mConnection.LRBranch_Material == value) return;
                    // The connection keeps the material name; this zone holds no copy of it.
                    mConnection.LRBranch_Material = value;
                    // Runs after the write, so listeners see the new material when they read
                    // LRBranch_Material.
                    NotifyPropertiesChanged();
                }
            }


            //-------------------------------------------------------------------
            [PropertyVisible(75)]
            public bool IsVisibleLRBranch_Material { get => mConnection.IsActive(75); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(76, "LABEL_SER_0000005E", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double LRBranch_SlopeAngle
            //-------------------------------------------------------------------
            {
                // Passes the double through unchanged, with no unit conversion or rounding in this
                // layer.
                get => mConnection.LRBranch_SlopeAngle;
                // Because the value is a double, the early-return test below is exact. For
                // example, 45 and 45.0000001 differ, so the second value is written and notified.
                set
                {
                    // Returns only when the incoming angle matches the stored one bit for bit
                    // under double ==.
                    if (mConnection.LRBranch_SlopeAngle == value) return;
                    // Stores the angle exactly as entered; any range limits are not enforced here.
                    mConnection.LRBranch_SlopeAngle = value;
                    // Notification follows the write, as in the other setters.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(76)]
            public bool IsVisibleLRBranch_SlopeAngle { get => mConnection.IsActive(76); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(77, "LABEL_SER_0000005F", typeof(AISCStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
            public int LRBranch_Rotation
            //-------------------------------------------------------------------
            {
                // Shows the BraceRotationAngle enum to the editor as its underlying integer, which
                // matches the keys 0 to 4 offered by LRBranch_RotationList.
                get => Convert.ToInt32(mConnection.LRBranch_Rotation);
                // Accepts the integer key chosen in the drop-down and turns it back into the enum.
                set
                {
                    // Casts the stored enum to int for the comparison. For example, a selection of
                    // 2 when 2 is already stored returns without writing.
                    if ((int)mConnection.LRBranch_Rotation == value) return;
                    // The language does not check an int-to-enum cast, so any integer becomes a
                    // BraceRotationAngle. The drop-down limits user choices to the five keys 0
                    // through 4.
                    mConnection.LRBranch_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
                    // Raised only after the enum value on the connection has actually changed.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyValues(77)]
            public DisplayedKeyValuePair<int>[] LRBranch_RotationList
            //-------------------------------------------------------------------
            {
                // Builds a new array on every read, pairing keys 0 to 4 with localized drop-down
                // labels. PropertyValues(77) ties it to LRBranch_Rotation, and these keys are the
                // integers the setter casts to BraceRotationAngle.
                get => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_0000006E),
                    new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000006F),
                    new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_00000070),
                    new DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_JOA_00000071),
                    new DisplayedKeyValuePair<int>(4,AISCStrings.DROPDOWN_JOA_00000072)
                };
            }

            //-------------------------------------------------------------------
            [PropertyVisible(77)]
            public bool IsVisibleLRBranch_Rotation { get => mConnection.IsActive(77); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(78, "LABEL_SER_00000060", typeof(AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool LRBranch_OSL
            //-------------------------------------------------------------------
            {
                // Reads a flag held by the connection. Index 78 pairs it with
                // IsVisibleLRBranch_OSL and with the IsAnyDataActive list.
                get => mConnection.LRBranch_OSL;
                // Setting the flag to its current value returns early below, so toggling a
                // checkbox back and forth raises one notification per real change.
                set
                {
                    if (mConnection.LRBranch_OSL == value) return;
                    // Writes the flag before notification so dependent visibility checks read the
                    // new state.
                    mConnection.LRBranch_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(78)]
            public bool IsVisibleLRBranch_OSL { get => mConnection.IsActive(78); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(79, "LABEL_SER_00000061", typeof(AISCStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
            public bool LRBranch_LSOG
            //-------------------------------------------------------------------
            {
                // Reads the connection's LRBranch_LSOG flag. Index 79 pairs it with
                // IsVisibleLRBranch_LSOG.
                get => mConnection.LRBranch_LSOG;
                set
                {
                    // Skips both the write and the notification when the flag already has this
                    // value.
                    if (mConnection.LRBranch_LSOG == value) return;
                    mConnection.LRBranch_LSOG = value;
                    // Notification follows the write, as in every setter of this zone.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(79)]
            public bool IsVisibleLRBranch_LSOG { get => mConnection.IsActive(79); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(80, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
            public bool LRBranch_Invert
            //-------------------------------------------------------------------
            {
                // OrderIndex 6 is the last slot of the first property group (order 0 to 6)
                // declared on this class. The next property, at OrderIndex 7, opens the second
                // group.
                get => mConnection.LRBranch_Invert;
                set
                {
                    // Returns before writing when the flag is unchanged.
                    if (mConnection.LRBranch_Invert == value) return;
                    mConnection.LRBranch_Invert = value;
                    // Raised only after the connection's LRBranch_Invert has been set to the new
                    // value.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(80)]
            public bool IsVisibleLRBranch_Invert { get => mConnection.IsActive(80); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(81, "LABEL_SER_00000062", typeof(AISCStrings), OrderIndex = 7, Html = "BraceDisplAS", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LRBranch_OffsetWP
            //-------------------------------------------------------------------
            {
                // OrderIndex 7 opens the second property group declared on the class (order 7 to
                // 10). That group holds this offset and the three gusset lengths.
                get => mConnection.LRBranch_OffsetWP;
                set
                {
                    // Relies on Quantity's == operator to decide whether the value changed; if it
                    // compares equal, nothing is written.
                    if (mConnection.LRBranch_OffsetWP == value) return;
                    mConnection.LRBranch_OffsetWP = value;
                    // Notification comes after the write, so readers see the new offset.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(81)]
            public bool IsVisibleLRBranch_OffsetWP { get => mConnection.IsActive(81); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(82, "LABEL_SER_00000063", typeof(AISCStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBranch_GussetPlate_Le
            //-------------------------------------------------------------------
            {
                // Index 82 pairs this property with IsVisibleLRBranch_GussetPlate_Le and is one of
                // the eleven indices listed in IsAnyDataActive.
                get => mConnection.LRBranch_GussetPlate_Le;
                set
                {
                    // An equal Quantity stops the setter before the connection is touched.
                    if (mConnection.LRBranch_GussetPlate_Le == value) return;
                    mConnection.LRBranch_GussetPlate_Le = value;
                    // Raised only when the stored value has just changed.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(82)]
            public bool IsVisibleLRBranch_GussetPlate_Le { get => mConnection.IsActive(82); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(83, "LABEL_SER_00000064", typeof(AISCStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity LRBranch_GussetPlate_LeS
            //-------------------------------------------------------------------
            {
                // LeS and LeI (index 84) share the TGBGusset Html entry and the 2 in quantity
                // specification, but each is stored as a separate property on the connection.
                get => mConnection.LRBranch_GussetPlate_LeS;
                set
                {
                    // Compares against the connection's current value, not a cached one, so
                    // changes made elsewhere are respected.
                    if (mConnection.LRBranch_GussetPlate_LeS == value) return;
                    mConnection.LRBranch_GussetPlate_LeS = value;
                    // Notification follows the write, keeping the same order as the other setters.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(83)]
            public bool IsVisibleLRBranch_GussetPlate_LeS { get => mConnection.IsActive(83); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(84, "LABEL_SER_00000065", typeof(AISCStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity LRBranch_GussetPlate_LeI
            //-------------------------------------------------------------------
            {
                // Mirrors LBranch_GussetPlate_LeI of zone 7 (index 73) for this zone. Both use the
                // same label key but write to different connection properties.
                get => mConnection.LRBranch_GussetPlate_LeI;
                set
                {
                    // Returns early on an equal Quantity, so no write or notification happens.
                    if (mConnection.LRBranch_GussetPlate_LeI == value) return;
                    mConnection.LRBranch_GussetPlate_LeI = value;
                    // OrderIndex 10 makes this the last entry of the second property group.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(84)]
            public bool IsVisibleLRBranch_GussetPlate_LeI { get => mConnection.IsActive(84); }
            //-------------------------------------------------------------------



            //-------------------------------------------------------------------
        }
        //-------------------------------------------------------------------



        //-------------------------------------------------------------------
        [PropertyGroup("LABEL_JOA_0000000D", typeof(AISCStrings), 0, 4)]
        [PropertyGroup("LABEL_SER_0000007E", typeof(AISCStrings), 5, 6)]
        private class GussetPlateTGB_VM_Zone9 : RegionZoneViewModel
        //-------------------------------------------------------------------
        {
            //-------------------------------------------------------------------
            readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Captured, through the instance, by the material filter lambda, which reads
            /// mDatabase.Materials again each time it tests an item.
            /// </summary>
            readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Feeds UBranch_GussetPlate_MaterialArticleContent, the pick list for property 86,
            /// limited to steel by the constructor's predicate.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_GussetPlate_Material;
            /// <summary>
            /// Feeds UChordCnx_DW_BP_welds_WeldArticleContent, the pick list for property 90.
            /// Unlike the material factory, it is given null instead of a predicate.
            /// </summary>
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryUChordCnx_DW_BP_welds_Weld;
            //-------------------------------------------------------------------


            //-------------------------------------------------------------------
            public GussetPlateTGB_VM_Zone9(IGussetPlateTGB Connection, IConnectionDatabase Database)
            //-------------------------------------------------------------------
            {
                //---------------------------------------------------------------
                mConnection = Connection;
                // Must be set before the factories are built, because their constructor calls read
                // mDatabase.Materials and mDatabase.Welds at once and cast them to the matching
                // TArticleList types.
                mDatabase = Database;
                //---------------------------------------------------------------
                mArticleFactoryUBranch_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>((TArticleList<Material, MaterialFilter>)mDatabase.Materials,
                    Item => { return (((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel); });
                //---------------------------------------------------------------
                mArticleFactoryUChordCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>((TArticleList<Weld, WeldFilter>)mDatabase.Welds, null);
                //---------------------------------------------------------------
            }
            //-------------------------------------------------------------------


            //-------------------------------------------------------------------
            public override bool IsAnyDataActive()
            //-------------------------------------------------------------------
            {
                //---------------------------------------------------------------
                int[] indices = new int[] { 85, 86, 87, 88, 89, 90, 91 };
                // Indices 85 to 91 are the seven properties declared in this zone, so a property
                // added here also needs its index added to this array.
                foreach (int i in indices)
                {
                    // Short-circuits on the first active index. For example, with only 90 and 91
                    // active, the loop checks 85 to 89 and returns true at 90. It returns false
                    // only when all seven are inactive.
                    if (mConnection.IsActive(i))
                        return true;
                }
                //---------------------------------------------------------------
                return false;
                //---------------------------------------------------------------
            }

            //-------------------------------------------------------------------
            [PropertyArticleItemsValues(86, "LABEL_SCR_00000276", typeof(AISCStrings))]
            //-------------------------------------------------------------------
            public NameImagePair[] UBranch_GussetPlate_MaterialArticleContent(string[] Criteria)
            //-------------------------------------------------------------------
            {
                //---------------------------------------------------------------
                if (Criteria == null) return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection();
                else if (Criteria.Length == 1) { return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]); }
                //---------------------------------------------------------------
            }

            //-------------------------------------------------------------------
            [PropertyArticleItemsValues(90, "LABEL_SCR_00000277", typeof(AISCStrings))]
            //-------------------------------------------------------------------
            public NameImagePair[] UChordCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            //-------------------------------------------------------------------
            {
                //---------------------------------------------------------------
                if (Criteria == null) return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1) { return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]); }
                //---------------------------------------------------------------
            }

            //-------------------------------------------------------------------
            [PropertyAttribute(85, "LABEL_SER_00000066", typeof(AISCStrings), OrderIndex = 0, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity UBranch_GussetPlate_t
            //-------------------------------------------------------------------
            {
                // OrderIndex 0 places this property first in the first group (order 0 to 4)
                // declared on this class. The value comes straight from the connection.
                get => mConnection.UBranch_GussetPlate_t;
                set
                {
                    // An equal Quantity returns before any write or notification.
                    if (mConnection.UBranch_GussetPlate_t == value) return;
                    mConnection.UBranch_GussetPlate_t = value;
                    // Raised after the connection's UBranch_GussetPlate_t has been updated.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(85)]
            public bool IsVisibleUBranch_GussetPlate_t { get => mConnection.IsActive(85); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(86, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string UBranch_GussetPlate_Material
            //-------------------------------------------------------------------
            {
                // Index 86 links this property to UBranch_GussetPlate_MaterialArticleContent. The
                // setter stores any string without checking it against that steel-only list.
                get => mConnection.UBranch_GussetPlate_Material;
                set
                {
                    // Case-sensitive string equality decides whether the material changed.
                    if (mConnection.UBranch_GussetPlate_Material == value) return;
                    mConnection.UBranch_GussetPlate_Material = value;
                    // Notification follows the write, as in the other setters.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(86)]
            public bool IsVisibleUBranch_GussetPlate_Material { get => mConnection.IsActive(86); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(87, "LABEL_SER_00000067", typeof(AISCStrings), OrderIndex = 2, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("16 in")]
            public Quantity UBranch_GussetPlate_VerLength
            //-------------------------------------------------------------------
            {
                // Index 87 pairs this property with IsVisibleUBranch_GussetPlate_VerLength. It
                // carries the same 16 in quantity specification as HorLength below.
                get => mConnection.UBranch_GussetPlate_VerLength;
                set
                {
                    // Skips the write when the incoming Quantity equals the stored one.
                    if (mConnection.UBranch_GussetPlate_VerLength == value) return;
                    mConnection.UBranch_GussetPlate_VerLength = value;
                    // Fires only after a real change to the stored length.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(87)]
            public bool IsVisibleUBranch_GussetPlate_VerLength { get => mConnection.IsActive(87); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(88, "LABEL_SER_00000068", typeof(AISCStrings), OrderIndex = 3, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("16 in")]
            public Quantity UBranch_GussetPlate_HorLength
            //-------------------------------------------------------------------
            {
                // Index 88 pairs this property with IsVisibleUBranch_GussetPlate_HorLength.
                // OrderIndex 3 places it after VerLength.
                get => mConnection.UBranch_GussetPlate_HorLength;
                set
                {
                    // Returns early for an equal Quantity, so nothing changes and nothing is
                    // raised.
                    if (mConnection.UBranch_GussetPlate_HorLength == value) return;
                    mConnection.UBranch_GussetPlate_HorLength = value;
                    // Notification comes after the write so readers see the new length.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(88)]
            public bool IsVisibleUBranch_GussetPlate_HorLength { get => mConnection.IsActive(88); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(89, "LABEL_SER_00000069", typeof(AISCStrings), OrderIndex = 4, Html = "TGBGusset", IsLeading = false)]
            [QuantitySpecifications("0 in")]
            public Quantity UBranch_GussetPlate_WPY
            //-------------------------------------------------------------------
            {
                // Its quantity specification string is 0 in, unlike the 16 in of the two lengths
                // above. OrderIndex 4 closes the first property group.
                get => mConnection.UBranch_GussetPlate_WPY;
                set
                {
                    // An equal Quantity stops the setter before it writes.
                    if (mConnection.UBranch_GussetPlate_WPY == value) return;
                    mConnection.UBranch_GussetPlate_WPY = value;
                    // Raised only after the connection's UBranch_GussetPlate_WPY has changed.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(89)]
            public bool IsVisibleUBranch_GussetPlate_WPY { get => mConnection.IsActive(89); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(90, "LABEL_JOA_00000014", typeof(AISCStrings), OrderIndex = 5, Html = "FilletWeld", IsLeading = false)]
            public string UChordCnx_DW_BP_welds_Weld
            //-------------------------------------------------------------------
            {
                // OrderIndex 5 opens the second group (order 5 to 6). Index 90 links this property
                // to UChordCnx_DW_BP_welds_WeldArticleContent, whose factory supplies the weld
                // names.
                get => mConnection.UChordCnx_DW_BP_welds_Weld;
                set
                {
                    // Case-sensitive string equality decides whether the weld changed.
                    if (mConnection.UChordCnx_DW_BP_welds_Weld == value) return;
                    mConnection.UChordCnx_DW_BP_welds_Weld = value;
                    // Notification follows the write, as in the other setters.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(90)]
            public bool IsVisibleUChordCnx_DW_BP_welds_Weld { get => mConnection.IsActive(90); }
            //-------------------------------------------------------------------

            //-------------------------------------------------------------------
            [PropertyAttribute(91, "LABEL_SER_0000006A", typeof(AISCStrings), OrderIndex = 6, Html = "FilletWeld", IsLeading = false)]
            public int UChordCnx_DW_BP_welds_Weld_D
            //-------------------------------------------------------------------
            {
                // A plain int with no value list or quantity specification, passed to and from the
                // connection unchanged.
                get => mConnection.UChordCnx_DW_BP_welds_Weld_D;
                set
                {
                    // Integer equality returns early, so entering the same number again raises
                    // nothing.
                    if (mConnection.UChordCnx_DW_BP_welds_Weld_D == value) return;
                    mConnection.UChordCnx_DW_BP_welds_Weld_D = value;
                    // OrderIndex 6 makes this the last entry of the second group.
                    NotifyPropertiesChanged();
                }
            }

            //-------------------------------------------------------------------
            [PropertyVisible(91)]
            public bool IsVisibleUChordCnx_DW_BP_welds_Weld_D { get => mConnection.IsActive(91); }
            //-------------------------------------------------------------------



            //-------------------------------------------------------------------
        }
        //-------------------------------------------------------------------



        //-------------------------------------------------------------------
        [PropertyGroup("LABEL_JOA_0000000D", typeof(AISCStrings), 0, 4)]
        [PropertyGroup("LABEL_SER_0000007E", typeof(AISCStrings), 5, 6)]
        private partial class GussetPlateTGB_VM_Zone10 : RegionZoneViewModel
        //-------------------------------------------------------------------
        {

            //---------------------------------------------------------------
            readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Zone 10 declares the same two property groups as zone 9 (order 0 to 4 and 5 to 6),
            /// and these fields mirror zone 9's connection, database and factory fields.
            /// </summary>
            readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Counterpart of zone 9's gusset plate material factory, declared here for the left
            /// branch.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_GussetPlate_Material;
            /// <summary>
            /// Counterpart of zone 9's weld factory, declared here for the left chord connection
            /// weld.
            /// </summary>
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLChordCnx_DW_BP_welds_Weld;
            //---------------------------------------------------------------
        }
        //-------------------------------------------------------------------
    }
    //-------------------------------------------------------------------
}
