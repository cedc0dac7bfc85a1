/*
 * Exposes a connection's beam and URBrace inputs to a property editor, through nested zone view
 * models that each wrap an IGPlateCVR connection and an IConnectionDatabase. Each editable
 * property reads straight from the connection; its setter writes back only when the value differs
 * and then raises a change notification. A paired IsVisible property asks the connection whether
 * that numbered entry is active. The number in each attribute links a property to its visibility
 * flag, its drop-down or article list, and the ids that IsAnyDataActive scans. Section and
 * material pickers come from ArticleCollectionFactory instances built in each constructor with a
 * shape or material-type filter.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        private partial class GPlateCVR_VM_Zone1 : RegionZoneViewModel
        {
            #region Properties

            /// <summary>
            /// Visibility of entry 16 is asked of the connection on every read, so this view model
            /// keeps no copy that could go stale.
            /// </summary>
            [PropertyVisible(16)]
            public bool IsVisibleGussetStiffenerSeparation
            {
                get { return mConnection.IsActive(16); }
            }

            #endregion
        }

        /// <summary>
        /// The trailing numbers 0 and 2 match the first and last OrderIndex of the three properties
        /// in this zone, so one group covers all of them.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 2)]
        private class GPlateCVR_VM_Zone2 : RegionZoneViewModel
        {
            #region Fields

            /// <summary>
            /// Every property in this zone reads from and writes to this connection, and each
            /// visibility check asks it whether an entry is active; being readonly, it stays the
            /// same for the life of the zone.
            /// </summary>
            private readonly IGPlateCVR mConnection;
            /// <summary>
            /// Only the constructor uses this database, to give the factories their collections,
            /// and the filter lambdas built there index it again whenever they are invoked.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Source of the beam section picker list; it is built once in the constructor, and the
            /// article content methods below depend on it being set.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBeam_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeam_Material;

            #endregion

            #region Constructors

            /// <summary>
            /// Both factories must be created here, because the article content methods call them
            /// without a null check.
            /// </summary>
            public GPlateCVR_VM_Zone2(IGPlateCVR Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // A section passes the beam filter only when the database entry for that item has
                // Shape equal to IBeam.
                mArticleFactoryBeam_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, item => mDatabase.Sections[item].Shape == SectionShapes.IBeam);
                // A material passes only when its MaterialType is Steel, and the URBrace zone
                // applies the same rule.
                mArticleFactoryBeam_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
            }

            #endregion

            #region Status properties

            /// <summary>
            /// Stops at the first active id. For example, if only entry 19 is active, the loop gets
            /// false for 17 and 18 and then returns true at 19. When none of the three is active it
            /// returns false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] tableIds = new int[] { 17, 18, 19  };
                foreach (int tableId in tableIds)
                {
                    if (mConnection.IsActive(tableId)) return true;
                }
                return false;
            }


            #endregion

            #region Editable properties

            /// <summary>
            /// Article list for entry 17. A null Criteria gives the factory's unfiltered
            /// collection. Otherwise one element is passed when Length is at most one and two when
            /// it is larger, so a non-null array needs at least one element, and any elements after
            /// the second are ignored.
            /// </summary>
            [PropertyArticleItemsValues(17, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] Beam_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryBeam_Section.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryBeam_Section.CreateCollection(Criteria[0]);
				else return mArticleFactoryBeam_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same Criteria dispatch as the section list, but over the steel-only material factory
            /// for entry 18.
            /// </summary>
            [PropertyArticleItemsValues(18, "LABEL_SCR_00000276", typeof(AISCStrings))]

            public NameImagePair[] Beam_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryBeam_Material.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryBeam_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 17 here is the same id used by IsVisibleBeam_Section, Beam_SectionArticleContent
            /// and the list in IsAnyDataActive, so changing it means changing all of them.
            /// </summary>
            [Property(17, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BeamCVR", IsLeading = true)]
            public string Beam_Section
            {
                get
                {
                    return mConnection.Beam_Section;
                }
                set
                {
                    // Returning early on an equal value means NotifyPropertiesChanged fires only
                    // for a real change, not when the editor writes back the current value.
                    if (mConnection.Beam_Section == value) return;
                    mConnection.Beam_Section = value;
                    // Runs after the connection has been updated, so any property read in response
                    // already sees the new value.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(17)]
            public bool IsVisibleBeam_Section
            {
                get { return mConnection.IsActive(17); }
            }                     
              
            [Property(18, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string Beam_Material
            {
                get
                {
                    return mConnection.Beam_Material;
                }
                set
                {
                    if (mConnection.Beam_Material == value) return;
                    mConnection.Beam_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(18)]
            public bool IsVisibleBeam_Material
            {
                get { return mConnection.IsActive(18); }
            }                     
              
            /// <summary>
            /// Exposed as an int so the editor can bind it to the keys of
            /// SupportingMemberFlangePositionList. The getter turns the BuiltUpIFlangePosition
            /// value into its underlying number, and the setter casts the number back to the enum.
            /// </summary>
            [Property(19, "LABEL_SCR_0000029E", typeof(AISCStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
            public int SupportingMemberFlangePosition
            {
                get
                {
                    return Convert.ToInt32(mConnection.SupportingMemberFlangePosition);
                }
                set
                {
                    // A C# enum cast accepts any int, so only the keys offered in the list below,
                    // 1 and 2, limit what reaches the connection through the editor.
                    if (mConnection.SupportingMemberFlangePosition == (BuiltUpIFlangePosition)value) return;
                    mConnection.SupportingMemberFlangePosition = (BuiltUpIFlangePosition)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Drop-down entries for entry 19: keys 1 and 2, each paired with a localized label. A
            /// new array is built on every read.
            /// </summary>
            [PropertyValues(19)]
            public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                new DisplayedKeyValuePair<int>((int)1, AISCStrings.DROPDOWN_JOA_00000076),
                new DisplayedKeyValuePair<int>((int)2, AISCStrings.DROPDOWN_JOA_00000077),
};
                }
            }

            /// <summary>
            /// Entry 19 is the last of the three ids that IsAnyDataActive checks for this zone.
            /// </summary>
            [PropertyVisible(19)]
            public bool IsVisibleSupportingMemberFlangePosition
            {
                get { return mConnection.IsActive(19); }
            }

            #endregion
        }

        /// <summary>
        /// The two groups split the sixteen properties by OrderIndex: 0 to 8 fall under the first
        /// label and 9 to 15 under the second.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 8)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 9, 15)]
        private class GPlateCVR_VM_Zone3 : RegionZoneViewModel
        {
            #region Fields

            /// <summary>
            /// Connection behind every URBrace property in this zone; each getter and setter goes
            /// straight through to it.
            /// </summary>
            private readonly IGPlateCVR mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Section and material factories for the URBrace pickers, built in the constructor and
            /// used by the two article content methods.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Material;

            #endregion

            #region Constructors

            /// <summary>
            /// Builds the factories the same way as the beam zone but with a wider section filter.
            /// </summary>
            public GPlateCVR_VM_Zone3(IGPlateCVR Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // Accepts a section when its Shape is any of IBeam, Channel, Angle or Tee, so the
                // brace picker offers more shapes than the beam picker.
                mArticleFactoryURBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, item => mDatabase.Sections[item].Shape == SectionShapes.IBeam|| mDatabase.Sections[item].Shape == SectionShapes.Channel|| mDatabase.Sections[item].Shape == SectionShapes.Angle || mDatabase.Sections[item].Shape == SectionShapes.Angle|| mDatabase.Sections[item].Shape == SectionShapes.Tee || mDatabase.Sections[item].Shape == SectionShapes.Tee || mDatabase.Sections[item].Shape == SectionShapes.Angle|| mDatabase.Sections[item].Shape == SectionShapes.Angle|| mDatabase.Sections[item].Shape == SectionShapes.Channel);
                // Material filter is the same steel-only rule as the beam zone.
                mArticleFactoryURBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
            }

            #endregion

            #region Status properties

            /// <summary>
            /// Lists all sixteen ids, 20 through 35, used by this zone's properties. A property
            /// added with a new id must also be added here, or its activity will not count toward
            /// this result.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] tableIds = new int[] { 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35 };
                foreach (int tableId in tableIds)
                {
                    // Returns on the first active id, so with only entry 35 active the loop asks
                    // all fifteen earlier ids before returning true.
                    if (mConnection.IsActive(tableId)) return true;
                }
                return false;
            }


            #endregion

            #region Editable properties

            /// <summary>
            /// Article list for entry 20. Null Criteria returns the whole filtered collection; a
            /// non-null array needs at least one element, and only the first two are passed on.
            /// </summary>
            [PropertyArticleItemsValues(20, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBrace_SectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_Section.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
				else return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Material list for entry 21, with the same Criteria handling as the section list.
            /// </summary>
            [PropertyArticleItemsValues(21, "LABEL_SCR_00000276", typeof(AISCStrings))]

            public NameImagePair[] URBrace_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_Material.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 20 ties this property to IsVisibleURBrace_Section, URBrace_SectionArticleContent
            /// and the first id in IsAnyDataActive.
            /// </summary>
            [Property(20, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
            public string URBrace_Section
            {
                get
                {
                    return mConnection.URBrace_Section;
                }
                set
                {
                    if (mConnection.URBrace_Section == value) return;
                    mConnection.URBrace_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(20)]
            public bool IsVisibleURBrace_Section
            {
                get { return mConnection.IsActive(20); }
            }                     
              
            [Property(21, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string URBrace_Material
            {
                get
                {
                    return mConnection.URBrace_Material;
                }
                set
                {
                    if (mConnection.URBrace_Material == value) return;
                    mConnection.URBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(21)]
            public bool IsVisibleURBrace_Material
            {
                get { return mConnection.IsActive(21); }
            }                     
              
            /// <summary>
            /// Stored as a double and compared with ==, so only an exactly equal value skips the
            /// write and the notification.
            /// </summary>
            [Property(22, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
            public double URBrace_SlopeAngle
            {
                get
                {
                    return mConnection.URBrace_SlopeAngle;
                }
                set
                {
                    if (mConnection.URBrace_SlopeAngle == value) return;
                    mConnection.URBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(22)]
            public bool IsVisibleURBrace_SlopeAngle
            {
                get { return mConnection.IsActive(22); }
            }                     
              
            /// <summary>
            /// Same int-to-enum bridge as the flange position, here for BraceRotationAngle. The
            /// getter converts the enum to its number, and the setter casts an int back without
            /// checking its range.
            /// </summary>
            [Property(23, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BraceRotation", IsLeading = true)]
            public int URBrace_Rotation
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_Rotation);
                }
                set
                {
                    if (mConnection.URBrace_Rotation == (BraceRotationAngle)value) return;
                    mConnection.URBrace_Rotation = (BraceRotationAngle)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Five drop-down entries with keys 0 to 4, each paired with a localized label. They
            /// are the only values the editor offers for URBrace_Rotation.
            /// </summary>
            [PropertyValues(23)]
            public DisplayedKeyValuePair<int>[] URBrace_RotationList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                new DisplayedKeyValuePair<int>((int)0, AISCStrings.DROPDOWN_JOA_0000006E),
                new DisplayedKeyValuePair<int>((int)1, AISCStrings.DROPDOWN_JOA_0000006F),
                new DisplayedKeyValuePair<int>((int)2, AISCStrings.DROPDOWN_JOA_00000070),
                new DisplayedKeyValuePair<int>((int)3, AISCStrings.DROPDOWN_JOA_00000071),
                new DisplayedKeyValuePair<int>((int)4, AISCStrings.DROPDOWN_JOA_00000072),
};
                }
            }

            [PropertyVisible(23)]
            public bool IsVisibleURBrace_Rotation
            {
                get { return mConnection.IsActive(23); }
            }                     
              
            /// <summary>
            /// The only property from entries 20 to 28 marked IsLeading = false; entries 29 to 35
            /// are also false.
            /// </summary>
            [Property(24, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
            public bool URBrace_DoubleSection
            {
                get
                {
                    return mConnection.URBrace_DoubleSection;
                }
                set
                {
                    if (mConnection.URBrace_DoubleSection == value) return;
                    mConnection.URBrace_DoubleSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(24)]
            public bool IsVisibleURBrace_DoubleSection
            {
                get { return mConnection.IsActive(24); }
            }                     
              
            /// <summary>
            /// A plain bool passed straight through to the connection, with the same early return
            /// on an equal value.
            /// </summary>
            [Property(25, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
            public bool URBrace_OSL
            {
                get
                {
                    return mConnection.URBrace_OSL;
                }
                set
                {
                    if (mConnection.URBrace_OSL == value) return;
                    mConnection.URBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(25)]
            public bool IsVisibleURBrace_OSL
            {
                get { return mConnection.IsActive(25); }
            }                     
              
            /// <summary>
            /// Entry 26 follows the same pass-through pattern; its visibility comes from
            /// IsActive(26).
            /// </summary>
            [Property(26, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
            public bool URBrace_LSOG
            {
                get
                {
                    return mConnection.URBrace_LSOG;
                }
                set
                {
                    if (mConnection.URBrace_LSOG == value) return;
                    mConnection.URBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(26)]
            public bool IsVisibleURBrace_LSOG
            {
                get { return mConnection.IsActive(26); }
            }                     
              
            /// <summary>
            /// Entry 27 is the last bool option before the length and offset quantities.
            /// </summary>
            [Property(27, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, Html = "InvertDirectionLocalAxes", IsLeading = true)]
            public bool URBrace_Invert
            {
                get
                {
                    return mConnection.URBrace_Invert;
                }
                set
                {
                    if (mConnection.URBrace_Invert == value) return;
                    mConnection.URBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(27)]
            public bool IsVisibleURBrace_Invert
            {
                get { return mConnection.IsActive(27); }
            }                     
              
            /// <summary>
            /// QuantitySpecificationsAttribute attaches a quantity text with a unit, here feet,
            /// while the other quantities in this zone use inches.
            /// </summary>
            [Property(28, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 8, Html = "MemberLength", IsLeading = true)]
            [QuantitySpecificationsAttribute("10 ft")]
            public Quantity URBrace_Length
            {
                get
                {
                    return mConnection.URBrace_Length;
                }
                set
                {
                    // Whether the write and the notification happen depends on how Quantity
                    // defines equality.
                    if (mConnection.URBrace_Length == value) return;
                    mConnection.URBrace_Length = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(28)]
            public bool IsVisibleURBrace_Length
            {
                get { return mConnection.IsActive(28); }
            }                     
              
            /// <summary>
            /// Entries 29 and 30 share the Html key BraceDispl; their names differ only in the x
            /// and y suffix.
            /// </summary>
            [Property(29, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 9, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.00 in")]
            public Quantity URBrace_WP_x
            {
                get
                {
                    return mConnection.URBrace_WP_x;
                }
                set
                {
                    if (mConnection.URBrace_WP_x == value) return;
                    mConnection.URBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(29)]
            public bool IsVisibleURBrace_WP_x
            {
                get { return mConnection.IsActive(29); }
            }                     
              
            /// <summary>
            /// Entry 30 is the y counterpart of URBrace_WP_x, with the same quantity text and the
            /// same setter pattern.
            /// </summary>
            [Property(30, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.00 in")]
            public Quantity URBrace_WP_y
            {
                get
                {
                    return mConnection.URBrace_WP_y;
                }
                set
                {
                    if (mConnection.URBrace_WP_y == value) return;
                    mConnection.URBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(30)]
            public bool IsVisibleURBrace_WP_y
            {
                get { return mConnection.IsActive(30); }
            }                     
              
            /// <summary>
            /// Entries 31, 32 and 33 share the Html key GussetL but differ in their labels and
            /// quantity texts, 1.0 in for this one and 2.0 in for the other two.
            /// </summary>
            [Property(31, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 11, Html = "GussetL", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.0 in")]
            public Quantity URBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_Le;
                }
                set
                {
                    if (mConnection.URBrace_GussetPlate_Le == value) return;
                    mConnection.URBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(31)]
            public bool IsVisibleURBrace_GussetPlate_Le
            {
                get { return mConnection.IsActive(31); }
            }                     
              
            /// <summary>
            /// The LeS variant, id 32, has its own label and visibility flag, separate from entries
            /// 31 and 33.
            /// </summary>
            [Property(32, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
            [QuantitySpecificationsAttribute("2.0 in")]
            public Quantity URBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_LeS;
                }
                set
                {
                    if (mConnection.URBrace_GussetPlate_LeS == value) return;
                    mConnection.URBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(32)]
            public bool IsVisibleURBrace_GussetPlate_LeS
            {
                get { return mConnection.IsActive(32); }
            }                     
              
            /// <summary>
            /// The LeI variant, id 33, is otherwise identical in form to entry 32.
            /// </summary>
            [Property(33, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
            [QuantitySpecificationsAttribute("2.0 in")]
            public Quantity URBrace_GussetPlate_LeI
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_LeI;
                }
                set
                {
                    if (mConnection.URBrace_GussetPlate_LeI == value) return;
                    mConnection.URBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(33)]
            public bool IsVisibleURBrace_GussetPlate_LeI
            {
                get { return mConnection.IsActive(33); }
            }                     
              
            /// <summary>
            /// Entries 34 and 35 share the Html key Gusset and the quantity text 37 in, and are the
            /// last two properties of the second group.
            /// </summary>
            [Property(34, "LABEL_SCR_000001AB", typeof(AISCStrings), OrderIndex = 14, Html = "Gusset", IsLeading = false)]
            [QuantitySpecificationsAttribute("37 in")]
            public Quantity URBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_HorLength;
                }
                set
                {
                    if (mConnection.URBrace_GussetPlate_HorLength == value) return;
                    mConnection.URBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(34)]
            public bool IsVisibleURBrace_GussetPlate_HorLength
            {
                get { return mConnection.IsActive(34); }
            }                     
              
            /// <summary>
            /// OrderIndex 15 is the upper bound of the second PropertyGroup on this class.
            /// </summary>
            [Property(35, "LABEL_SCR_000001B8", typeof(AISCStrings), OrderIndex = 15, Html = "Gusset", IsLeading = false)]
            [QuantitySpecificationsAttribute("37 in")]
            public Quantity URBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_VerLength;
                }
                set
                {
                    if (mConnection.URBrace_GussetPlate_VerLength == value) return;
                    mConnection.URBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 35 is also the last id in this zone's IsAnyDataActive list, so both end at the
            /// same entry.
            /// </summary>
            [PropertyVisible(35)]
            public bool IsVisibleURBrace_GussetPlate_VerLength
            {
                get { return mConnection.IsActive(35); }
            }

            #endregion
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 8)]
        [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 9, 15)]
        private partial class GPlateCVR_VM_Zone4 : RegionZoneViewModel
        {
            #region Fields

            /// <summary>
            /// Zone4 has the same field layout as the URBrace zone, and its group attributes use
            /// the same labels and OrderIndex ranges, 0 to 8 and 9 to 15.
            /// </summary>
            private readonly IGPlateCVR mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Factory fields for the ULBrace section and material pickers, matching the URBrace
            /// pair in the previous zone.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;

            #endregion

        }
    }
}
