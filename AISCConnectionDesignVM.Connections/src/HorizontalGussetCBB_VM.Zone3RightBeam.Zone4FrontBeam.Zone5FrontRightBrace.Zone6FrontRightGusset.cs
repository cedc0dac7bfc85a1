/*
 * Exposes a horizontal gusset brace connection's right beam, front beam, front-right brace and
 * front-right gusset inputs to a property editor, with one nested region zone view model for each
 * part. Every zone holds the shared IHorizontalGussetCBB connection and the connection database.
 * Each zone builds article factories whose filter delegates decide which database sections and
 * materials may be offered. Each editable property reads from and writes straight to the
 * connection, skips writes of an unchanged value, and raises a change notification after a real
 * write. Whether a property is visible, and whether a whole zone has data through IsAnyDataActive,
 * comes from asking the connection if the matching bindable symbol is active.
 */
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetCBB_VM : IConnectionViewModel
    {
        #region Zone 3

        private partial class HorizontalGussetCBB_VM_Zone3 : RegionZoneViewModel
        {
            #region Constructors

            /// <summary>
            /// Stores the connection and database before building the factories, because the filter
            /// delegates read mDatabase each time they run rather than capturing a section or
            /// material at construction. Right beam sections are limited to IBeam shapes and
            /// materials to steel.
            /// </summary>
            public HorizontalGussetCBB_VM_Zone3(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The delegate is called with an article name and indexes mDatabase.Sections by
                // that name. A name whose section has Shape IBeam returns true and is offered; a
                // channel's name returns false and is dropped from the list.
                mArticleFactoryRightBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(
                        mDatabase.Sections,
                        delegate (String Item) { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; }
                    );

                // Same pattern as the section factory, keyed by material name; only materials
                // whose MaterialType is Steel pass the filter.
                mArticleFactoryRightBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                                        mDatabase.Materials,
                                        delegate (String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }
                                    );
            }

            #endregion
            
            /// <summary>
            /// Reports whether this zone has anything to show by walking the four right beam
            /// symbols in array order.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                foreach (int symbol in new[] { (Int32)HorizontalGussetCBB.BindableSymbols.RightBeamSection,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.RightBeamMaterial,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.RightBeamSetback,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.RightBeamHorizontalEccentricity}) 
                {
                    // Returns at the first symbol the connection reports active, so the remaining
                    // symbols are not queried; if the section symbol is active, material, setback
                    // and eccentricity are never checked.
                    if (mConnection.IsActive(symbol)) return true;
                }

                // Reached only after all four symbols were reported inactive.
                return false;
            }

            /// <summary>
            /// Supplies the choice list for RightBeamSection; the attribute ties it to the same
            /// bindable symbol as the property. Criteria picks the factory overload: null gives the
            /// whole filtered list, one element passes one criterion, and two or more pass only the
            /// first two.
            /// </summary>
            [PropertyArticleItemsValues((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamSection, "LABEL_SCR_00000275", typeof (AISCStrings))]
            public NameImagePair[] RightBeamSectionArticleContent(String[] Criteria)
            {
                // Null means no criteria at all, so the factory builds the full IBeam-only list.
                if (Criteria == null) return mArticleFactoryRightBeamSection.CreateCollection();

                // A non-null array must hold at least one element, since Criteria[0] is read here
                // even when Length is zero.
                if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamSection.CreateCollection(Criteria[0]);
                return mArticleFactoryRightBeamSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same dispatch as RightBeamSectionArticleContent but over the steel-only material
            /// factory; for example Criteria {"a", "b", "c"} calls CreateCollection("a", "b") and
            /// "c" is never used.
            /// </summary>
            [PropertyArticleItemsValues((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] RightBeamMaterialArticleContent(String[] Criteria)
            {
                // Without criteria every steel material in the database is offered.
                if (Criteria == null) return mArticleFactoryRightBeamMaterial.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryRightBeamMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryRightBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The value is a section name held on the connection; the view model keeps no copy, so
            /// a read always reflects what the connection currently holds.
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamSection,
                "LABEL_SCR_00000028", typeof (AISCStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public String RightBeamSection
            {
                get { return mConnection.RightBeamSection; }
                set
                {
                    // Returning early on an equal value avoids writing the connection and raising
                    // a notification when the editor pushes back the value it already shows.
                    if (mConnection.RightBeamSection == value) return;
                    mConnection.RightBeamSection = value;
                    // Called only after the connection holds the new value, so refreshed
                    // properties, including the IsVisible ones that query IsActive, read state
                    // after the change.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility mirrors activeness: the property is shown exactly while the connection
            /// reports the RightBeamSection symbol active.
            /// </summary>
            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamSection)]
            public Boolean IsVisibleRightBeamSection
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamSection); }
            }

            [Property((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamMaterial,
                "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public String RightBeamMaterial
            {
                // Material name read straight from the connection; its choices come from
                // RightBeamMaterialArticleContent.
                get { return mConnection.RightBeamMaterial; }
                set
                {
                    if (mConnection.RightBeamMaterial == value) return;
                    mConnection.RightBeamMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamMaterial)]
            public Boolean IsVisibleRightBeamMaterial
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamMaterial); }
            }

            /// <summary>
            /// Unlike section and material, setback has no article-items method, so the editor gets
            /// no choice list for it; its QuantitySpecifications string is "0.5 in".
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamSetback,
               "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 2, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("0.5 in")]
            public Quantity RightBeamSetback
            {
                get { return mConnection.RightBeamSetback; }
                set
                {
                    // Same guard as the other setters: an equal Quantity leaves the connection
                    // untouched and raises no notification.
                    if (mConnection.RightBeamSetback == value) return;
                    mConnection.RightBeamSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamSetback)]
            public Boolean IsVisibleRightBeamSetback
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamSetback); }
            }

            /// <summary>
            /// The only right beam property with IsLeading false; its specification string is "0.0
            /// in".
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamHorizontalEccentricity,
                "LABEL_SCR_00000070", typeof(AISCStrings), OrderIndex = 3, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity RightBeamHorizontalEccentricity
            {
                get { return mConnection.RightBeamHorizontalEccentricity; }
                set
                {
                    if (mConnection.RightBeamHorizontalEccentricity == value) return;
                    mConnection.RightBeamHorizontalEccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamHorizontalEccentricity)]
            public Boolean IsVisibleRightBeamHorizontalEccentricity
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.RightBeamHorizontalEccentricity); }
            }
        }
        #endregion Zone 3
        #region Zone 4

        /// <summary>
        /// Front beam zone: the same structure as the right beam zone, bound to the FrontBeam
        /// symbols. Its group attribute uses the same label key as the brace zone's group, with 3
        /// as the final argument where the brace zone has 6.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof (AISCStrings), 0, 3)]
        private class HorizontalGussetCBB_VM_Zone4 : RegionZoneViewModel
        {
            #region Fields

            /// <summary>
            /// Connection that every property reads and writes; readonly, so the zone stays bound
            /// to the connection it was built with.
            /// </summary>
            private readonly IHorizontalGussetCBB mConnection;
            /// <summary>
            /// Database that the filter delegates index by article name on every call.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Built once in the constructor and reused by FrontBeamSectionArticleContent for every
            /// list request.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryFrontBeamSection;
            /// <summary>
            /// Steel-only material factory used by FrontBeamMaterialArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontBeamMaterial;

            #endregion

            #region Constructors

            /// <summary>
            /// Same construction order as the right beam zone: fields first, then factories whose
            /// delegates read mDatabase. Front beams also accept only IBeam sections.
            /// </summary>
            public HorizontalGussetCBB_VM_Zone4(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                mArticleFactoryFrontBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(
                        mDatabase.Sections,
                        delegate (String Item) { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; }
                    );

                mArticleFactoryFrontBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                                        mDatabase.Materials,
                                        delegate (String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }
                                    );
            }

            #endregion

            /// <summary>
            /// Returns true at the first active symbol among front beam section, material, setback
            /// and horizontal eccentricity, checked in that order; false only when all four are
            /// inactive.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                foreach (int symbol in new[] { (Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamSection,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamMaterial,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamSetback,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamHorizontalEccentricity}) 
                {
                    if (mConnection.IsActive(symbol)) return true;
                }

                return false;
            }

            /// <summary>
            /// Null Criteria yields the unfiltered IBeam list; a one-element array is passed alone;
            /// with two or more elements only the first two reach the factory.
            /// </summary>
            [PropertyArticleItemsValues((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamSection, "LABEL_SCR_00000275", typeof (AISCStrings))]
            public NameImagePair[] FrontBeamSectionArticleContent(String[] Criteria)
            {
                // Without criteria every IBeam section is offered.
                if (Criteria == null) return mArticleFactoryFrontBeamSection.CreateCollection();

                // A non-null array needs at least one element, because Criteria[0] is read on this
                // branch.
                if (Criteria.Length <= 1)
                    return mArticleFactoryFrontBeamSection.CreateCollection(Criteria[0]);
                return mArticleFactoryFrontBeamSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same three-way dispatch over the steel material factory.
            /// </summary>
            [PropertyArticleItemsValues((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamMaterial, "LABEL_SCR_00000276", typeof (AISCStrings))]
            public NameImagePair[] FrontBeamMaterialArticleContent(String[] Criteria)
            {
                // Null gives every steel material in the database.
                if (Criteria == null) return mArticleFactoryFrontBeamMaterial.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryFrontBeamMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryFrontBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Front beam section name stored on the connection. An unchanged value is ignored, and
            /// a real change raises NotifyPropertiesChanged after the write.
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamSection,
                "LABEL_SCR_00000028", typeof (AISCStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public String FrontBeamSection
            {
                get { return mConnection.FrontBeamSection; }
                set
                {
                    if (mConnection.FrontBeamSection == value) return;
                    mConnection.FrontBeamSection = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown exactly while the connection reports FrontBeamSection active.
            /// </summary>
            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamSection)]
            public Boolean IsVisibleFrontBeamSection
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamSection); }
            }

            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamMaterial,
                "LABEL_SCR_0000002D", typeof (AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public String FrontBeamMaterial
            {
                get { return mConnection.FrontBeamMaterial; }
                set
                {
                    if (mConnection.FrontBeamMaterial == value) return;
                    mConnection.FrontBeamMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamMaterial)]
            public Boolean IsVisibleFrontBeamMaterial
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamMaterial); }
            }

            /// <summary>
            /// Setback Quantity with no choice list; it shares the label key, Html topic and "0.5
            /// in" specification with the right beam setback.
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamSetback,
              "LABEL_SER_00000001", typeof (AISCStrings), OrderIndex = 2, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("0.5 in")]
            public Quantity FrontBeamSetback
            {
                get { return mConnection.FrontBeamSetback; }
                set
                {
                    if (mConnection.FrontBeamSetback == value) return;
                    mConnection.FrontBeamSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamSetback)]
            public Boolean IsVisibleFrontBeamSetback
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamSetback); }
            }

            /// <summary>
            /// The only front beam property with IsLeading false, matching the right beam
            /// eccentricity.
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamHorizontalEccentricity,
                "LABEL_SCR_00000070", typeof(AISCStrings), OrderIndex = 3, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity FrontBeamHorizontalEccentricity
            {
                get { return mConnection.FrontBeamHorizontalEccentricity; }
                set
                {
                    if (mConnection.FrontBeamHorizontalEccentricity == value) return;
                    mConnection.FrontBeamHorizontalEccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamHorizontalEccentricity)]
            public Boolean IsVisibleFrontBeamHorizontalEccentricity
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontBeamHorizontalEccentricity); }
            }
        }

        #endregion Zone 4
        #region Zone 5
        
        /// <summary>
        /// Front-right brace zone exposing seven inputs, including a skew angle held as a Double
        /// and three Boolean switches. Its section list admits channels, angles and tees instead of
        /// I-beams.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof (AISCStrings), 0, 6)]
        private class HorizontalGussetCBB_VM_Zone5 : RegionZoneViewModel
        {
            #region Fields

            /// <summary>
            /// Connection whose brace values the properties below read and write.
            /// </summary>
            private readonly IHorizontalGussetCBB mConnection;
            /// <summary>
            /// Database indexed by name inside both filter delegates.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Section factory limited to channel, angle and tee shapes.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryFrontRightBraceSection;
            /// <summary>
            /// Steel-only material factory, built the same way as in the beam zones.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontRightBraceMaterial;

            #endregion

            #region Constructors

            /// <summary>
            /// Stores the connection and database first, because both factory delegates read
            /// mDatabase each time they run.
            /// </summary>
            public HorizontalGussetCBB_VM_Zone5(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The delegate indexes mDatabase.Sections up to three times per item and stops at
                // the first matching shape. An angle's name returns true on the second comparison,
                // while an IBeam name fails all three and is excluded.
                mArticleFactoryFrontRightBraceSection = new ArticleCollectionFactory<Section, SectionFilter>(
                        mDatabase.Sections,
                        delegate (String Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Channel ||
                                                        mDatabase.Sections[Item].Shape == SectionShapes.Angle ||
                                                        mDatabase.Sections[Item].Shape == SectionShapes.Tee; }
                    );

                mArticleFactoryFrontRightBraceMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                                        mDatabase.Materials,
                                        delegate (String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }
                                    );
            }
            #endregion

            /// <summary>
            /// Checks the seven brace symbols in array order and returns at the first active one;
            /// the zone counts as empty only when all seven are inactive.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                foreach (var symbol in new[] { (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSection,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceMaterial,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSkewAngle,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSetback,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceLongLegOnGusset,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceTopConnected,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceBraceInvert }) 
                {
                    if (mConnection.IsActive(symbol)) return true;
                }

                return false;
            }

            /// <summary>
            /// Choice list for the brace section. Null gives every channel, angle and tee;
            /// otherwise one or two criteria are forwarded and any further elements are ignored.
            /// </summary>
            [PropertyArticleItemsValues((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSection, "LABEL_SCR_00000275", typeof (AISCStrings))]
            public NameImagePair[] FrontRightBraceSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryFrontRightBraceSection.CreateCollection();

                // A non-null array must contain at least one element for Criteria[0] to be read.
                if (Criteria.Length <= 1)
                    return mArticleFactoryFrontRightBraceSection.CreateCollection(Criteria[0]);
                return mArticleFactoryFrontRightBraceSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same dispatch over the steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValues((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceMaterial, "LABEL_SCR_00000276", typeof (AISCStrings))]
            public NameImagePair[] FrontRightBraceMaterialArticleContent(String[] Criteria)
            {
                // Without criteria every steel material is offered.
                if (Criteria == null) return mArticleFactoryFrontRightBraceMaterial.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryFrontRightBraceMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryFrontRightBraceMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSection,
                "LABEL_SCR_00000028", typeof (AISCStrings), OrderIndex = 0, Html = "HorzBraceSections", IsLeading = true)]
            public String FrontRightBraceSection
            {
                get { return mConnection.FrontRightBraceSection; }
                set
                {
                    if (mConnection.FrontRightBraceSection == value) return;
                    mConnection.FrontRightBraceSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSection)]
            public Boolean IsVisibleFrontRightBraceSection
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSection); }
            }

            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceMaterial,
                "LABEL_SCR_0000002D", typeof (AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public String FrontRightBraceMaterial
            {
                get { return mConnection.FrontRightBraceMaterial; }
                set
                {
                    if (mConnection.FrontRightBraceMaterial == value) return;
                    mConnection.FrontRightBraceMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceMaterial)]
            public Boolean IsVisibleFrontRightBraceMaterial
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceMaterial); }
            }

            /// <summary>
            /// The skew angle is a plain Double rather than a Quantity and has no
            /// QuantitySpecifications attribute. The == guard below is exact floating-point
            /// equality, so 30.0 and 30.0000001 count as different and the second write goes
            /// through.
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSkewAngle,
               "LABEL_MAR_00000002", typeof(AISCStrings), OrderIndex = 2, Html = "SkewAngleHorzBrac", IsLeading = true)]
            public Double FrontRightBraceSkewAngle
            {
                get { return mConnection.FrontRightBraceSkewAngle; }
                set
                {
                    if (mConnection.FrontRightBraceSkewAngle == value) return;
                    mConnection.FrontRightBraceSkewAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSkewAngle)]
            public Boolean IsVisibleFrontRightBraceSkewAngle
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSkewAngle); }
            }

            /// <summary>
            /// The only brace property with IsLeading false. Its specification string is "4 in",
            /// where both beam setbacks use "0.5 in", and it has its own Html topic, SetbackHCBB.
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSetback,
              "LABEL_SER_00000001", typeof (AISCStrings), OrderIndex = 3, Html = "SetbackHCBB", IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity FrontRightBraceSetback
            {
                get { return mConnection.FrontRightBraceSetback; }
                set
                {
                    if (mConnection.FrontRightBraceSetback == value) return;
                    mConnection.FrontRightBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSetback)]
            public Boolean IsVisibleFrontRightBraceSetback
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceSetback); }
            }

            /// <summary>
            /// Boolean switch: setting the value already held does nothing, while a real toggle
            /// writes the connection and then notifies.
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceLongLegOnGusset,
                "LABEL_SER_00000003", typeof(AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public Boolean FrontRightBraceLongLegOnGusset
            {
                get { return mConnection.FrontRightBraceLongLegOnGusset; }
                set
                {
                    if (mConnection.FrontRightBraceLongLegOnGusset == value) return;
                    mConnection.FrontRightBraceLongLegOnGusset = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceLongLegOnGusset)]
            public Boolean IsVisibleFrontRightBraceLongLegOnGusset
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceLongLegOnGusset); }
            }

            /// <summary>
            /// Same toggle pattern: writes and notifies only when the new flag differs from the
            /// connection's.
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceTopConnected,
                "LABEL_MAR_0000002F", typeof(AISCStrings), OrderIndex = 5, Html = "BraceConnectedAbove", IsLeading = true)]
            public Boolean FrontRightBraceTopConnected
            {
                get { return mConnection.FrontRightBraceTopConnected; }
                set
                {
                    if (mConnection.FrontRightBraceTopConnected == value) return;
                    mConnection.FrontRightBraceTopConnected = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceTopConnected)]
            public Boolean IsVisibleFrontRightBraceTopConnected
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceTopConnected); }
            }

            /// <summary>
            /// The only property in these zones whose Property attribute gives no Html argument.
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceBraceInvert,
               "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
            public Boolean FrontRightBraceBraceInvert
            {
                get { return mConnection.FrontRightBraceBraceInvert; }
                set
                {
                    if (mConnection.FrontRightBraceBraceInvert == value) return;
                    mConnection.FrontRightBraceBraceInvert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceBraceInvert)]
            public Boolean IsVisibleFrontRightBraceBraceInvert
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBraceBraceInvert); }
            }
        }

        #endregion Zone 5
        #region Zone 6
        
        [PropertyGroup("LABEL_JOA_0000000D", typeof (AISCStrings), 0, 12)]
        private partial class HorizontalGussetCBB_VM_Zone6 : RegionZoneViewModel
        {
            #region Fields

            /// <summary>
            /// Connection that holds the front-right gusset values.
            /// </summary>
            private readonly IHorizontalGussetCBB mConnection;
            /// <summary>
            /// Database read by the material filter delegate.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// The only factory in this zone; thickness and column clearance are Quantities with no
            /// choice list.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontRightGussetMaterial;

            #endregion

            #region Constructors

            /// <summary>
            /// Builds just the steel material factory, after storing the connection and database
            /// that its delegate reads.
            /// </summary>
            public HorizontalGussetCBB_VM_Zone6(IHorizontalGussetCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                mArticleFactoryFrontRightGussetMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                                        mDatabase.Materials,
                                        delegate (String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }
                                    );
            }
            #endregion

            /// <summary>
            /// Returns true at the first active one of thirteen symbols, checked in order:
            /// thickness, material, column and beam clearance, four K1VOffset symbols,
            /// FrontRightSkewRemoveHeight, FrontRightBendLineMethod, the two cut lengths and
            /// FrontRightSkewRemoveUn. It returns false only when all thirteen are inactive.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                foreach (var symbol in new[] { (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetThickness,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetMaterial,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetColumnClearance,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetBeamClearance,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetK1VOffsetTopLeft,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetK1VOffsetTopRight,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetK1VOffsetBottomLeft,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetK1VOffsetBottomRight,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightSkewRemoveHeight,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightBendLineMethod,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightTopRightCutLength,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightTopLeftCutLength,
                                               (Int32)HorizontalGussetCBB.BindableSymbols.FrontRightSkewRemoveUn  }) 
                {
                    if (mConnection.IsActive(symbol)) return true;
                }

                return false;
            }

            /// <summary>
            /// Choice list for the gusset material. Null gives every steel material; otherwise the
            /// first one or two criteria are forwarded.
            /// </summary>
            [PropertyArticleItemsValues((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetMaterial, "LABEL_SCR_00000276", typeof (AISCStrings))]
            public NameImagePair[] FrontRightGussetMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryFrontRightGussetMaterial.CreateCollection();

                // A non-null array must hold at least one element, since Criteria[0] is read here.
                if (Criteria.Length <= 1)
                    return mArticleFactoryFrontRightGussetMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryFrontRightGussetMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Gusset thickness Quantity with specification "0.5 in". Every property in this zone
            /// sets IsLeading false, and thickness and column clearance share the Html topic
            /// HorizontalGussetPlate.
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetThickness,
                "LABEL_SCR_00000037", typeof (AISCStrings), OrderIndex = 0, Html = "HorizontalGussetPlate", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity FrontRightGussetThickness
            {
                get { return mConnection.FrontRightGussetThickness; }
                set
                {
                    // An unchanged thickness leaves the connection untouched and raises no
                    // notification.
                    if (mConnection.FrontRightGussetThickness == value) return;
                    mConnection.FrontRightGussetThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetThickness)]
            public Boolean IsVisibleFrontRightGussetThickness
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetThickness); }
            }

            /// <summary>
            /// Gusset material name stored on the connection; its choices come from
            /// FrontRightGussetMaterialArticleContent.
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetMaterial,
                "LABEL_SCR_0000002D", typeof (AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public String FrontRightGussetMaterial
            {
                get { return mConnection.FrontRightGussetMaterial; }
                set
                {
                    if (mConnection.FrontRightGussetMaterial == value) return;
                    mConnection.FrontRightGussetMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetMaterial)]
            public Boolean IsVisibleFrontRightGussetMaterial
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetMaterial); }
            }

            /// <summary>
            /// Column clearance Quantity with specification "1.25 in", read from and written to the
            /// connection like the other properties.
            /// </summary>
            [Property((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetColumnClearance,
               "LABEL_JOA_0000002C", typeof(AISCStrings), OrderIndex = 2, Html = "HorizontalGussetPlate", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontRightGussetColumnClearance
            {
                get { return mConnection.FrontRightGussetColumnClearance; }
                set
                {
                    if (mConnection.FrontRightGussetColumnClearance == value) return;
                    mConnection.FrontRightGussetColumnClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetColumnClearance)]
            public Boolean IsVisibleFrontRightGussetColumnClearance
            {
                get { return mConnection.IsActive((Int32)HorizontalGussetCBB.BindableSymbols.FrontRightGussetColumnClearance); }
            }
        }
        #endregion Zone 6
    }
}
