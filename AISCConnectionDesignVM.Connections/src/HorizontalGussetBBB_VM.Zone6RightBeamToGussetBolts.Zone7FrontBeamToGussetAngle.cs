/*
 * Exposes two sets of connection settings as editable view-model properties that read from and
 * write to a shared mConnection object: the right-beam-to-gusset bolt group in Zone 6, and the
 * front-beam-to-gusset angle, its bolts and its connection type in Zone 7. Each property has a
 * numeric id in its Property attribute. A matching IsVisible property uses the same id in
 * PropertyVisible and answers by passing that id to mConnection.IsActive. Every setter returns
 * early when the stored value already equals the new one; otherwise it writes to mConnection and
 * then calls NotifyPropertiesChanged. Zone 7 also builds article collection factories over the
 * database's sections, materials, bolts and welds, and its ArticleContent methods pass caller
 * criteria to them to produce NameImagePair arrays.
 */
using System;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetBBB_VM : IConnectionViewModel
    {
        #region Zone 6            
        private partial class HorizontalGussetBBB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// The first argument, 75, is the id shared with IsVisibleRightBeamToGussetNrows below,
            /// which asks mConnection.IsActive(75); ids 75 to 79 are used in that way by the five
            /// Zone 6 properties here.
            /// </summary>
            [Property(75, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup")]
            public int RightBeamToGussetNrows
            {
                // No copy is kept in the view model: the getter reads mConnection on each access,
                // so the value shown follows the connection's current state.
                get { return mConnection.RightBeamToGussetNrows; }
                set
                {
                    // Equal values return before any write, so assigning the current row count
                    // again neither touches mConnection nor calls NotifyPropertiesChanged.
                    if (mConnection.RightBeamToGussetNrows == value)
                        return;
                
                    // The write comes before NotifyPropertiesChanged so that anything reacting to
                    // the notification and reading this getter sees the new value from
                    // mConnection.
                    mConnection.RightBeamToGussetNrows = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored; each read asks mConnection.IsActive(75), the id that pairs
            /// this flag with the row count above.
            /// </summary>
            [PropertyVisible(75)]
            public bool IsVisibleRightBeamToGussetNrows
            {
                get { return mConnection.IsActive(75); }
            }


            [Property(76, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup")]
            [QuantitySpecifications("70 mm")]
            public Quantity RightBeamToGussetSpaV
            {
                get { return mConnection.RightBeamToGussetSpaV; }
                set
                {
                    // The early-return test uses Quantity's == operator, so whether a value counts
                    // as unchanged depends on how that type compares two amounts.
                    if (mConnection.RightBeamToGussetSpaV == value)
                        return;
                
                    mConnection.RightBeamToGussetSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(76)]
            public bool IsVisibleRightBeamToGussetSpaV
            {
                get { return mConnection.IsActive(76); }
            }


            [Property(77, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup")]
            [QuantitySpecifications("70 mm")]
            public Quantity RightBeamToGussetSpaH
            {
                get { return mConnection.RightBeamToGussetSpaH; }
                set
                {
                    if (mConnection.RightBeamToGussetSpaH == value)
                        return;
                
                    mConnection.RightBeamToGussetSpaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(77)]
            public bool IsVisibleRightBeamToGussetSpaH
            {
                get { return mConnection.IsActive(77); }
            }


            [Property(78, "LABEL_MAR_00000023", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup")]
            [QuantitySpecifications("0 mm")]
            public Quantity RightBeamToGussetLeV
            {
                get { return mConnection.RightBeamToGussetLeV; }
                set
                {
                    if (mConnection.RightBeamToGussetLeV == value)
                        return;
                
                    mConnection.RightBeamToGussetLeV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each Zone 6 visibility flag differs only in the id it passes to IsActive, which must
            /// match the id in the Property attribute of the value it controls.
            /// </summary>
            [PropertyVisible(78)]
            public bool IsVisibleRightBeamToGussetLeV
            {
                get { return mConnection.IsActive(78); }
            }


            [Property(79, "LABEL_MAR_00000024", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup")]
            [QuantitySpecifications("40 mm")]
            public Quantity RightBeamToGussetLeH
            {
                get { return mConnection.RightBeamToGussetLeH; }
                set
                {
                    if (mConnection.RightBeamToGussetLeH == value)
                        return;
                
                    mConnection.RightBeamToGussetLeH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(79)]
            public bool IsVisibleRightBeamToGussetLeH
            {
                get { return mConnection.IsActive(79); }
            }

        }

        #endregion

        #region Zone 7
        [PropertyGroup("LABEL_SER_00000016", typeof(AISCStrings), 0, 5)]
        [PropertyGroup("LABEL_MAR_0000001C", typeof(AISCStrings), 6, 19)]
        [PropertyGroup("LABEL_MAR_00000020", typeof(AISCStrings), 20, 33)]
        [PropertyGroup("LABEL_SER_00000018", typeof(AISCStrings), 34, 44)]
        private partial class HorizontalGussetBBB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection model that every Zone 7 property, visibility flag and IsAnyDataActive
            /// reads or writes; readonly and set once in the constructor.
            /// </summary>
            private readonly IHorizontalGussetBBB mConnection;
            /// <summary>
            /// Kept for the article factories; the section and material filter lambdas index into
            /// it each time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// One factory per selectable article list. Each is created once in the constructor and
            /// reused by its matching ArticleContent method.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryFrontBeamToGussetAngleSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontBeamToGussetAngleMaterial;
            /// <summary>
            /// Three bolt factories and two weld factories are built over the same database
            /// collections, giving each list its own factory instance.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontBeamToGussetAngleBeamSideBolts;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryFrontBeamToGussetAngleBeamSideWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontBeamToGussetAngleSupportSideBolts;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryFrontBeamToGussetAngleSupportSideWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryFrontBeamToGussetBolts;

            /// <summary>
            /// Both arguments are stored before any factory is made, because the filter lambdas
            /// capture mDatabase and look items up in it.
            /// </summary>
            public HorizontalGussetBBB_VM_Zone7(IHorizontalGussetBBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The filter receives an item key and looks the section up in mDatabase.Sections.
                // Only sections whose Shape is Angle pass.
                mArticleFactoryFrontBeamToGussetAngleSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, item => mDatabase.Sections[item].Shape == SectionShapes.Angle);
                // Same lookup pattern for materials: an item passes only when its MaterialType is
                // Steel.
                mArticleFactoryFrontBeamToGussetAngleMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
                // Null is passed as the filter for every bolt and weld factory, so no predicate is
                // supplied for these lists.
                mArticleFactoryFrontBeamToGussetAngleBeamSideBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryFrontBeamToGussetAngleBeamSideWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryFrontBeamToGussetAngleSupportSideBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryFrontBeamToGussetAngleSupportSideWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryFrontBeamToGussetBolts = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }


            /// <summary>
            /// Returns true as soon as one id from 80 to 124 makes mConnection.IsActive return
            /// true. Array.Exists stops at the first match and returns false only when all 45 ids
            /// are inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The method group mConnection.IsActive serves directly as the Predicate<int>. A
                // Zone 7 property given an id outside this array is not counted by
                // IsAnyDataActive, so the array must list each such id.
                return Array.Exists(new[] { 80, 81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124 },
                        mConnection.IsActive);
            }


            /// <summary>
            /// Id 80 ties this item source to FrontBeamToGussetAngleSection below; its items come
            /// from the factory limited to Angle sections.
            /// </summary>
            [PropertyArticleItemsValues(80, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] FrontBeamToGussetAngleSectionArticleContent(string[] Criteria)
            {
                // The overload is chosen from Criteria. Null gives the call with no arguments, and
                // one element passes Criteria[0]. Two or more pass only the first two, so a
                // three-element array calls CreateCollection(Criteria[0], Criteria[1]) and drops
                // Criteria[2]. A non-null array must hold at least one element, because
                // Criteria[0] is read whenever Criteria is not null.
                if (Criteria == null)
                    return mArticleFactoryFrontBeamToGussetAngleSection.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryFrontBeamToGussetAngleSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryFrontBeamToGussetAngleSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 81 pairs this list with FrontBeamToGussetAngleMaterial, and its factory keeps
            /// only Steel materials; the criteria handling is the same as for sections.
            /// </summary>
            [PropertyArticleItemsValues(81, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] FrontBeamToGussetAngleMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryFrontBeamToGussetAngleMaterial.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryFrontBeamToGussetAngleMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryFrontBeamToGussetAngleMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 87 pairs this list with FrontBeamToGussetAngleBeamSideBolts. The remaining bolt
            /// and weld lists use ids 98, 101, 112 and 114 and handle criteria in the same three
            /// cases.
            /// </summary>
            [PropertyArticleItemsValues(87, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] FrontBeamToGussetAngleBeamSideBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryFrontBeamToGussetAngleBeamSideBolts.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryFrontBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryFrontBeamToGussetAngleBeamSideBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 98; draws from the beam-side weld factory, which was built with no filter.
            /// </summary>
            [PropertyArticleItemsValues(98, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] FrontBeamToGussetAngleBeamSideWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryFrontBeamToGussetAngleBeamSideWeld.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryFrontBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryFrontBeamToGussetAngleBeamSideWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Uses the same label string as the id 87 and id 114 bolt lists but has its own
            /// factory instance over mDatabase.Bolts.
            /// </summary>
            [PropertyArticleItemsValues(101, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] FrontBeamToGussetAngleSupportSideBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryFrontBeamToGussetAngleSupportSideBolts.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryFrontBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryFrontBeamToGussetAngleSupportSideBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 112; draws from the support-side weld factory, separate from the beam-side one
            /// although both read mDatabase.Welds.
            /// </summary>
            [PropertyArticleItemsValues(112, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] FrontBeamToGussetAngleSupportSideWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryFrontBeamToGussetAngleSupportSideWeld.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryFrontBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryFrontBeamToGussetAngleSupportSideWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 114; the last of the seven item sources, all built from factories created in the
            /// constructor.
            /// </summary>
            [PropertyArticleItemsValues(114, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] FrontBeamToGussetBoltsArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryFrontBeamToGussetBolts.CreateCollection();
                else
                    if (Criteria.Length <= 1)
                    return mArticleFactoryFrontBeamToGussetBolts.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryFrontBeamToGussetBolts.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Stored as a string. It shares id 80 with
            /// FrontBeamToGussetAngleSectionArticleContent, whose items are limited to Angle
            /// sections.
            /// </summary>
            [Property(80, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 0, Html = "AnglesG")]
            public string FrontBeamToGussetAngleSection
            {
                get { return mConnection.FrontBeamToGussetAngleSection; }
                set
                {
                    // String == is an ordinal comparison, so a value that differs only in letter
                    // case counts as a change and is written through.
                    if (mConnection.FrontBeamToGussetAngleSection == value)
                        return;
                
                    mConnection.FrontBeamToGussetAngleSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(80)]
            public bool IsVisibleFrontBeamToGussetAngleSection
            {
                get { return mConnection.IsActive(80); }
            }


            /// <summary>
            /// Shares id 81 with the material item source, which is limited to Steel materials.
            /// </summary>
            [Property(81, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material")]
            public string FrontBeamToGussetAngleMaterial
            {
                get { return mConnection.FrontBeamToGussetAngleMaterial; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleMaterial == value)
                        return;
                
                    mConnection.FrontBeamToGussetAngleMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(81)]
            public bool IsVisibleFrontBeamToGussetAngleMaterial
            {
                get { return mConnection.IsActive(81); }
            }


            /// <summary>
            /// Boolean settings use the same compare, write and notify pattern, so toggling to the
            /// current value raises nothing.
            /// </summary>
            [Property(82, "LABEL_SCR_000000C1", typeof(AISCStrings), OrderIndex = 2, Html = "AnglesG")]
            public bool FrontBeamToGussetAngleShortLegOnBeam
            {
                get { return mConnection.FrontBeamToGussetAngleShortLegOnBeam; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleShortLegOnBeam == value)
                        return;
                
                    mConnection.FrontBeamToGussetAngleShortLegOnBeam = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(82)]
            public bool IsVisibleFrontBeamToGussetAngleShortLegOnBeam
            {
                get { return mConnection.IsActive(82); }
            }


            [Property(83, "LABEL_MAR_00000029", typeof(AISCStrings), OrderIndex = 3, Html = "AnglesG")]
            public bool FrontBeamToGussetIsDoubleAngle
            {
                get { return mConnection.FrontBeamToGussetIsDoubleAngle; }
                set
                {
                    if (mConnection.FrontBeamToGussetIsDoubleAngle == value)
                        return;
                
                    mConnection.FrontBeamToGussetIsDoubleAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(83)]
            public bool IsVisibleFrontBeamToGussetIsDoubleAngle
            {
                get { return mConnection.IsActive(83); }
            }


            /// <summary>
            /// OrderIndex runs 0 to 11 across the Zone 7 properties shown, each with its own id
            /// from 80 to 91.
            /// </summary>
            [Property(84, "LABEL_MAR_00000022", typeof(AISCStrings), OrderIndex = 4, Html = "AngleAboveGusset")]
            public bool FrontBeamToGussetAngleLocatedAtTop
            {
                get { return mConnection.FrontBeamToGussetAngleLocatedAtTop; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleLocatedAtTop == value)
                        return;
                
                    mConnection.FrontBeamToGussetAngleLocatedAtTop = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(84)]
            public bool IsVisibleFrontBeamToGussetAngleLocatedAtTop
            {
                get { return mConnection.IsActive(84); }
            }


            /// <summary>
            /// The Quantity comparison before the write follows the same early-return rule as the
            /// Zone 6 spacing properties.
            /// </summary>
            [Property(85, "LABEL_SCR_000000EC", typeof(AISCStrings), OrderIndex = 5, Html = "AnglesG")]
            [QuantitySpecifications("5.5 in")]
            public Quantity FrontBeamToGussetAngleLength
            {
                get { return mConnection.FrontBeamToGussetAngleLength; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleLength == value)
                        return;
                
                    mConnection.FrontBeamToGussetAngleLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(85)]
            public bool IsVisibleFrontBeamToGussetAngleLength
            {
                get { return mConnection.IsActive(85); }
            }


            /// <summary>
            /// Exposes the ConnectionTypes enum as an int. The getter converts with
            /// Convert.ToInt32, and the setter compares the enum's integer value with the new one
            /// before casting back.
            /// </summary>
            [Property(86, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 6, Html = "boltedWelded")]
            public int FrontBeamToGussetAngleBeamSideConnectionType
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetAngleBeamSideConnectionType); }
                set
                {
                    if ((int)mConnection.FrontBeamToGussetAngleBeamSideConnectionType == value)
                        return;
                
                    // The cast does no range check, so any int is stored as a ConnectionTypes
                    // value, not only the 1 and 2 offered below. For example, setting 2 while the
                    // current value casts to 1 stores (ConnectionTypes)2 and then notifies.
                    mConnection.FrontBeamToGussetAngleBeamSideConnectionType = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(86) supplies the choices for the id 86 property: keys 1 and 2 with
            /// display text from AISCStrings. A new array is built on every read.
            /// </summary>
            [PropertyValues(86)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideConnectionTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }

            [PropertyVisible(86)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideConnectionType
            {
                get { return mConnection.IsActive(86); }
            }


            /// <summary>
            /// Shares id 87 with FrontBeamToGussetAngleBeamSideBoltsArticleContent, whose bolt list
            /// is built with no filter.
            /// </summary>
            [Property(87, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 7, Html = "Bolt")]
            public string FrontBeamToGussetAngleBeamSideBolts
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideBolts; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBolts == value)
                        return;
                
                    mConnection.FrontBeamToGussetAngleBeamSideBolts = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(87)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBolts
            {
                get { return mConnection.IsActive(87); }
            }


            /// <summary>
            /// Column count as a plain int. The setter writes whatever it is given, including zero
            /// or negative numbers, after only the equality check.
            /// </summary>
            [Property(88, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 8, Html = "BoltsGroup")]
            public int FrontBeamToGussetAngleBeamSideBoltNcols
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideBoltNcols; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltNcols == value)
                        return;
                
                    mConnection.FrontBeamToGussetAngleBeamSideBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(88)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltNcols
            {
                get { return mConnection.IsActive(88); }
            }


            /// <summary>
            /// Row count, handled like the column count: no bounds are applied before the value
            /// reaches mConnection.
            /// </summary>
            [Property(89, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 9, Html = "BoltsGroup")]
            public int FrontBeamToGussetAngleBeamSideBoltNrows
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideBoltNrows; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltNrows == value)
                        return;
                
                    mConnection.FrontBeamToGussetAngleBeamSideBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(89)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltNrows
            {
                get { return mConnection.IsActive(89); }
            }


            /// <summary>
            /// Horizontal spacing Quantity with its own id 90; its visibility is answered by
            /// mConnection.IsActive(90).
            /// </summary>
            [Property(90, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroup")]
            [QuantitySpecifications("5.5 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsSpaH
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH == value)
                        return;
                
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(90)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsSpaH
            {
                get { return mConnection.IsActive(90); }
            }


            /// <summary>
            /// Vertical spacing, id 91, the highest id shown with a property here. IsAnyDataActive
            /// still checks ids up to 124.
            /// </summary>
            [Property(91, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup")]
            [QuantitySpecifications("3 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsSpaV
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV == value)
                        return;
                
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every flag in this file, this one is computed on each read and caches nothing,
            /// so it tracks changes inside mConnection without further notification from this
            /// class.
            /// </summary>
            [PropertyVisible(91)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsSpaV
            {
                get { return mConnection.IsActive(91); }
            }

        }

        #endregion
    }
}
