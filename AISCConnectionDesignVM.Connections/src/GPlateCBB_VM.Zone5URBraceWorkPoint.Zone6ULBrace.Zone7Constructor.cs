/*
 * Exposes brace inputs to a property editor through zone view models nested inside GPlateCBB_VM,
 * one zone per construction-stage region. Each editable property passes straight through to the
 * IGPlateCBB connection. The getter reads the connection's value, and the setter writes the new
 * value back and then calls NotifyPropertiesChanged, so the connection holds all state and the
 * view model holds none. Every property carries a number that also keys a PropertyVisible member.
 * That member asks the connection through IsActive whether the number is in use, and
 * IsAnyDataActive sweeps a zone's whole number range the same way. Section and material choices
 * come from the connection database through filtered article factories, which the zone
 * constructors build once.
 */
using System;

using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        #region ConstructionStage 3

        private partial class GPlateCBB_VM_Zone5 : RegionZoneViewModel
        {
            #region Brace

            /// <summary>
            /// Visibility flag paired with number 51. Like every IsVisible member here, it calls
            /// IsActive on each read, so the answer follows the connection's current state and
            /// nothing is cached in the view model.
            /// </summary>
            [PropertyVisible(51)]
            public bool IsVisibleURBrace_Length
            {
                get { return mConnection.IsActive(51); }
            }

            /// <summary>
            /// OrderIndex 10 to 14 on numbers 52 to 56 matches the indexes of the ULBrace working
            /// point and gusset entries 67 to 71 in Zone6. These five inputs therefore sit in the
            /// same editor positions for both braces.
            /// </summary>
            [Property(52, "LABEL_SCR_0000015E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Bentley.Structural.Units.Quantity URBrace_WP_x
            {
                get { return mConnection.URBrace_WP_x; }
                set
                {
                    // Setter pattern used by every editable property in this document. Returning
                    // early on an unchanged value keeps NotifyPropertiesChanged from firing for a
                    // no-op edit. Assigning before notifying means any listener that re-reads
                    // properties sees the new value.
                    if (mConnection.URBrace_WP_x == value) return;
                    mConnection.URBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Pairing is by number alone: PropertyVisible(52) matches Property(52) on
            /// URBrace_WP_x, so renumbering one without the other breaks the link.
            /// </summary>
            [PropertyVisible(52)]
            public bool IsVisibleURBrace_WP_x
            {
                get { return mConnection.IsActive(52); }
            }

            [Property(53, "LABEL_SCR_0000015F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Bentley.Structural.Units.Quantity URBrace_WP_y
            {
                get { return mConnection.URBrace_WP_y; }
                set
                {
                    // Same compare, assign and notify sequence as URBrace_WP_x; a Quantity equal
                    // to the stored one leaves the connection untouched.
                    if (mConnection.URBrace_WP_y == value) return;
                    mConnection.URBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(53)]
            public bool IsVisibleURBrace_WP_y
            {
                get { return mConnection.IsActive(53); }
            }

            /// <summary>
            /// Gusset entries 54 to 56 share the GussetL help page. Their QuantitySpecifications
            /// strings differ: 1.0 in here and 2.0 in for the two that follow.
            /// </summary>
            [Property(54, "LABEL_SCR_00000160", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_Le
            {
                get { return mConnection.URBrace_GussetPlate_Le; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_Le == value) return;
                    mConnection.URBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(54)]
            public bool IsVisibleURBrace_GussetPlate_Le
            {
                get { return mConnection.IsActive(54); }
            }

            /// <summary>
            /// The 2.0 in specification and label key here reappear on ULBrace_GussetPlate_LeS
            /// (number 70).
            /// </summary>
            [Property(55, "LABEL_SCR_0000028E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeS
            {
                get { return mConnection.URBrace_GussetPlate_LeS; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_LeS == value) return;
                    mConnection.URBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(55)]
            public bool IsVisibleURBrace_GussetPlate_LeS
            {
                get { return mConnection.IsActive(55); }
            }

            [Property(56, "LABEL_SCR_0000028F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeI
            {
                get { return mConnection.URBrace_GussetPlate_LeI; }
                set
                {
                    if (mConnection.URBrace_GussetPlate_LeI == value) return;
                    mConnection.URBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Closes the URBrace run at 56; Zone6 starts its own numbers at 57.
            /// </summary>
            [PropertyVisible(56)]
            public bool IsVisibleURBrace_GussetPlate_LeI
            {
                get { return mConnection.IsActive(56); }
            }

            #endregion


        }

        #endregion

        #region ConstructionStage 4

        /// <summary>
        /// The PropertyGroup ranges 0 to 9 and 10 to 14 line up with the OrderIndex values below.
        /// Section through length carry 0 to 9, and the working point and gusset entries carry 10
        /// to 14.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 9)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 10, 14)]
        private class GPlateCBB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// Connection that stores every value this zone edits and answers IsActive. It is set
            /// once in the constructor and never replaced.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Database supplying the section and material catalogues. The filter lambdas capture
            /// it and index it again for each item they test.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Assigned once in the constructor and afterwards only read by
            /// ULBrace_SectionArticleContent and ULBrace_MaterialArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;

            public GPlateCBB_VM_Zone6(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The filter accepts an item whose shape is Channel, IBeam or Tee, and every other
                // SectionShapes value is left out of the brace section list. The lambda looks each
                // item up by its key in mDatabase.Sections when filtering runs.
                mArticleFactoryULBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Channel || mDatabase.Sections[Item].Shape == SectionShapes.Channel || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Tee || mDatabase.Sections[Item].Shape == SectionShapes.IBeam);

                // Only materials whose MaterialType is Steel are offered for the brace; any other
                // type never appears in the list.
                mArticleFactoryULBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Reports whether any of this zone's fifteen numbers, 57 to 71, is active, which is
            /// the same range its properties use. It stops at the first hit: if only 64 is active,
            /// 57 to 63 return false, then 64 returns true. If none is active, the loop ends and
            /// false is returned.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // A property added to this zone needs its number listed here, or its activity will
                // not count toward the zone's result.
                int[] _Numbers = new int[] { 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71 };

                foreach (int _Number in _Numbers)
                {
                    if (mConnection.IsActive(_Number))
                    {
                        return true;
                    }
                }
                return false;

            }


            #region Bracces

            /// <summary>
            /// The number 57 in PropertyArticleItemsValues pairs this list with ULBrace_Section,
            /// whose Property attribute carries the same number.
            /// </summary>
            [PropertyArticleItemsValues(57, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
            {
                //Brace section
                if (Criteria == null) return mArticleFactoryULBrace_Section.CreateCollection();
                // A null Criteria returns the full filtered list, and a single criterion is passed
                // on alone. With two or more, only the first two reach the factory and any further
                // entries are ignored.
                if (Criteria.Length <= 1) return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(58, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
            {
                //Brace material
                if (Criteria == null) return mArticleFactoryULBrace_Material.CreateCollection();
                // Same criteria handling as the section list, applied to the steel-only material
                // factory. A null Criteria yields every steel material.
                if (Criteria.Length <= 1) return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// The section is held as a string key. The editor offers the entries from
            /// ULBrace_SectionArticleContent, and the setter passes the chosen string straight to
            /// the connection.
            /// </summary>
            [Property(57, "LABEL_SCR_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string ULBrace_Section
            {
                get { return mConnection.ULBrace_Section; }
                set
                {
                    if (mConnection.ULBrace_Section == value) return;
                    mConnection.ULBrace_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(57)]
            public bool IsVisibleULBrace_Section
            {
                get { return mConnection.IsActive(57); }
            }

            /// <summary>
            /// The material key pairs with ULBrace_MaterialArticleContent through number 58, the
            /// same way the section pairs with 57.
            /// </summary>
            [Property(58, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string ULBrace_Material
            {
                get { return mConnection.ULBrace_Material; }
                set
                {
                    if (mConnection.ULBrace_Material == value) return;
                    mConnection.ULBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(58)]
            public bool IsVisibleULBrace_Material
            {
                get { return mConnection.IsActive(58); }
            }

            /// <summary>
            /// Slope angle is a plain double rather than a Quantity, so no QuantitySpecifications
            /// string applies. Comparison is exact double equality.
            /// </summary>
            [Property(59, "LABEL_SCR_00000156", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double ULBrace_SlopeAngle
            {
                get { return mConnection.ULBrace_SlopeAngle; }
                set
                {
                    if (mConnection.ULBrace_SlopeAngle == value) return;
                    mConnection.ULBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(59)]
            public bool IsVisibleULBrace_SlopeAngle
            {
                get { return mConnection.IsActive(59); }
            }

            /// <summary>
            /// Exposed as int so the editor can bind it to the integer keys of
            /// ULBrace_RotationList, while the connection stores a BraceRotationAngle.
            /// </summary>
            [Property(60, "LABEL_SCR_00000157", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "BraceRotation", IsLeading = true)]
            public int ULBrace_Rotation
            {
                get
                {
                    // Convert.ToInt32 on the enum returns its underlying integer, the same number
                    // the list below uses as a key.
                    return Convert.ToInt32(mConnection.ULBrace_Rotation);
                }
                set
                {
                    // Compares in integer form and casts the incoming int back to the enum. A key
                    // taken from the list therefore round-trips to its BraceRotationAngle member,
                    // for example the Angle90 key maps back to Angle90.
                    if (((int)mConnection.ULBrace_Rotation) == value) return;
                    mConnection.ULBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dropdown for number 60 with five entries, Angle0, Angle90, Angle180, Angle270 and
            /// Free. Each is keyed by its enum integer and labelled from AISCStrings. A new array
            /// is built on every read.
            /// </summary>
            [PropertyValues(60)]
            public DisplayedKeyValuePair<int>[] ULBrace_RotationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Angle0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000006E ),
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Angle90, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000006F ),
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Angle180, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000070 ),
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Angle270,  AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000071 ),
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.BraceRotationAngle.Free,  AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000072 ),
                        };
                }
            }

            [PropertyVisible(60)]
            public bool IsVisibleULBrace_Rotation
            {
                get { return mConnection.IsActive(60); }
            }

            /// <summary>
            /// Boolean options 61 to 64 use the same compare, assign and notify sequence; setting a
            /// flag to its current value raises no notification.
            /// </summary>
            [Property(61, "LABEL_SCR_00000158", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
            public bool ULBrace_DoubleSection
            {
                get { return mConnection.ULBrace_DoubleSection; }
                set
                {
                    if (mConnection.ULBrace_DoubleSection == value) return;
                    mConnection.ULBrace_DoubleSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(61)]
            public bool IsVisibleULBrace_DoubleSection
            {
                get { return mConnection.IsActive(61); }
            }

            [Property(62, "LABEL_SCR_00000159", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
            public bool ULBrace_OSL
            {
                get { return mConnection.ULBrace_OSL; }
                set
                {
                    if (mConnection.ULBrace_OSL == value) return;
                    mConnection.ULBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(62)]
            public bool IsVisibleULBrace_OSL
            {
                get { return mConnection.IsActive(62); }
            }

            [Property(63, "LABEL_SCR_0000015A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
            public bool ULBrace_LSOG
            {
                get { return mConnection.ULBrace_LSOG; }
                set
                {
                    if (mConnection.ULBrace_LSOG == value) return;
                    mConnection.ULBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(63)]
            public bool IsVisibleULBrace_LSOG
            {
                get { return mConnection.IsActive(63); }
            }

            /// <summary>
            /// Unlike the other properties in this zone, this one sets no Html value.
            /// </summary>
            [Property(64, "LABEL_SCR_0000015B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, IsLeading = true)]
            public bool ULBrace_Invert
            {
                get { return mConnection.ULBrace_Invert; }
                set
                {
                    if (mConnection.ULBrace_Invert == value) return;
                    mConnection.ULBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(64)]
            public bool IsVisibleULBrace_Invert
            {
                get { return mConnection.IsActive(64); }
            }

            /// <summary>
            /// The force Quantity carries a kp unit string and is passed to the connection as
            /// entered, including zero.
            /// </summary>
            [Property(65, "LABEL_SCR_0000015C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
            [QuantitySpecifications("0 kp")]
            public Bentley.Structural.Units.Quantity ULBrace_dV
            {
                get { return mConnection.ULBrace_dV; }
                set
                {
                    if (mConnection.ULBrace_dV == value) return;
                    mConnection.ULBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(65)]
            public bool IsVisibleULBrace_dV
            {
                get { return mConnection.IsActive(65); }
            }

            /// <summary>
            /// Length uses a QuantitySpecifications string in ft, unlike the working point and
            /// gusset entries that follow, which use in.
            /// </summary>
            [Property(66, "LABEL_SCR_0000015D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
            [QuantitySpecifications("10 ft")]
            public Bentley.Structural.Units.Quantity ULBrace_Length
            {
                get { return mConnection.ULBrace_Length; }
                set
                {
                    if (mConnection.ULBrace_Length == value) return;
                    mConnection.ULBrace_Length = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(66)]
            public bool IsVisibleULBrace_Length
            {
                get { return mConnection.IsActive(66); }
            }

            /// <summary>
            /// Numbers 67 to 71 mirror URBrace 52 to 56 in Zone5, offset by 15. They share label
            /// keys, OrderIndex 10 to 14, Html pages and QuantitySpecifications strings.
            /// </summary>
            [Property(67, "LABEL_SCR_0000015E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Bentley.Structural.Units.Quantity ULBrace_WP_x
            {
                get { return mConnection.ULBrace_WP_x; }
                set
                {
                    if (mConnection.ULBrace_WP_x == value) return;
                    mConnection.ULBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(67)]
            public bool IsVisibleULBrace_WP_x
            {
                get { return mConnection.IsActive(67); }
            }

            [Property(68, "LABEL_SCR_0000015F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecifications("0.00 in")]
            public Bentley.Structural.Units.Quantity ULBrace_WP_y
            {
                get { return mConnection.ULBrace_WP_y; }
                set
                {
                    if (mConnection.ULBrace_WP_y == value) return;
                    mConnection.ULBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(68)]
            public bool IsVisibleULBrace_WP_y
            {
                get { return mConnection.IsActive(68); }
            }

            /// <summary>
            /// The 1.0 in specification matches URBrace_GussetPlate_Le; the two gusset entries
            /// after it use 2.0 in.
            /// </summary>
            [Property(69, "LABEL_SCR_00000160", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_Le
            {
                get { return mConnection.ULBrace_GussetPlate_Le; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_Le == value) return;
                    mConnection.ULBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(69)]
            public bool IsVisibleULBrace_GussetPlate_Le
            {
                get { return mConnection.IsActive(69); }
            }

            [Property(70, "LABEL_SCR_0000028E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeS
            {
                get { return mConnection.ULBrace_GussetPlate_LeS; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_LeS == value) return;
                    mConnection.ULBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(70)]
            public bool IsVisibleULBrace_GussetPlate_LeS
            {
                get { return mConnection.IsActive(70); }
            }

            [Property(71, "LABEL_SCR_0000028F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeI
            {
                get { return mConnection.ULBrace_GussetPlate_LeI; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_LeI == value) return;
                    mConnection.ULBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Last visibility flag of the zone. Number 71 is also the top of the range swept by
            /// IsAnyDataActive.
            /// </summary>
            [PropertyVisible(71)]
            public bool IsVisibleULBrace_GussetPlate_LeI
            {
                get { return mConnection.IsActive(71); }
            }

            #endregion


        }

        #endregion

        #region ConstructionStage 5

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 9)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 10, 14)]
        private partial class GPlateCBB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Same two references as Zone6: the connection for values and IsActive, and the
            /// database for the catalogues.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// LLBrace factories are built with the same section and material filters as the
            /// ULBrace ones in Zone6.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Material;

            /// <summary>
            /// Builds the factories with the identical Channel, IBeam or Tee shape filter and
            /// steel-only material filter, so both braces offer the same subset of the catalogue.
            /// </summary>
            public GPlateCBB_VM_Zone7(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                mArticleFactoryLLBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Channel || mDatabase.Sections[Item].Shape == SectionShapes.Channel || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Tee || mDatabase.Sections[Item].Shape == SectionShapes.IBeam);

                mArticleFactoryLLBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Sweeps numbers 72 to 86, the fifteen that follow Zone6's 57 to 71. The zone reports
            /// data as present as soon as one of them is active, and false when none is.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // New numbers for this zone must be added to this array to count toward
                // IsAnyDataActive.
                int[] _Numbers = new int[] { 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 86 };

                foreach (int _Number in _Numbers)
                {
                    if (mConnection.IsActive(_Number))
                    {
                        return true;
                    }
                }
                return false;

            }
        }


        #endregion
    }
}
