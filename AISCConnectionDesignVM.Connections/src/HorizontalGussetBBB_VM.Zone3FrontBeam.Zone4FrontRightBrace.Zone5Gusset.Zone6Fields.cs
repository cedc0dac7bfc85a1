/*
 * Presents a horizontal gusset connection's front beam, front right brace, gusset plate and angle
 * inputs as zones of attribute-tagged view-model properties for a property editor. Each value
 * property reads straight from the shared IHorizontalGussetBBB connection. Its setter writes back
 * only when the value differs, then calls NotifyPropertiesChanged. Each matching IsVisible
 * property asks the connection whether the same database parameter id is active, and each
 * ArticleContent method builds a picklist from a factory that filters the database's sections or
 * materials. IsAnyDataActive lets a zone report whether any of its parameters is active at all.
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

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetBBB_VM : IConnectionViewModel
    {
        #region Zone3
        private partial class HorizontalGussetBBB_VM_Zone3 : RegionZoneViewModel
        {
            #region Articles
            /// <summary>
            /// Tagged with the ColumnMaterial id, the same id used by FrontBeamMaterial's Property
            /// attribute, so this picklist belongs to that field. Label LABEL_SCR_00000276 is also
            /// reused for the material and section picklists in the brace and gusset zones.
            /// </summary>
            [PropertyArticleItemsValues((int)ConnectionDatabaseParameters.ColumnMaterial, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
            public NameImagePair[] FrontBeamMaterialArticleContent(string[] Criteria)
            {
                // Picks the factory overload from the number of criteria. Null gives the
                // unfiltered collection, { "A" } passes one criterion, and { "A", "B", "C" }
                // passes only "A" and "B", ignoring the rest.
                if (Criteria == null)
                    return mArticleFactoryFrontBeamMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryFrontBeamMaterial.CreateCollection(Criteria[0]);
                // Reached for arrays of length zero or of two or more. An empty array has no
                // Criteria[0], so indexing it throws IndexOutOfRangeException.
                return mArticleFactoryFrontBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            /// <summary>
            /// The front beam section is keyed by ColumnSection, so its visibility and its place in
            /// the editor follow that id's active state. OrderIndex 0 with IsLeading true places it
            /// first in the zone.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.ColumnSection, nameof(AISCStrings.LABEL_SCR_00000028), typeof(AISCStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public string FrontBeamSection
            {
                // The getter holds no local copy, so it always shows what the connection currently
                // holds, including values changed by other code.
                get { return mConnection.FrontBeamSection; }
                set
                {
                    // An unchanged assignment returns before touching the connection or notifying.
                    // String == compares by value and is case-sensitive, so "W12X26" replacing
                    // "w12x26" counts as a change.
                    if (mConnection.FrontBeamSection == value) return;
                    mConnection.FrontBeamSection = value;
                    // The notification comes after the write, so anything that reads the property
                    // back in response already sees the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Recomputed on every read rather than cached, so the row shows or hides as soon as
            /// the connection's active set changes.
            /// </summary>
            [PropertyVisible((int)ConnectionDatabaseParameters.ColumnSection)]
            public bool IsVisibleFrontBeamSection
            {
                // Uses the same ColumnSection id as the Property attribute on FrontBeamSection;
                // the two ids must stay equal for the row and its visibility to match.
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.ColumnSection); }
            }


            /// <summary>
            /// Keyed by ColumnMaterial, which ties this field to the picklist produced by
            /// FrontBeamMaterialArticleContent above.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.ColumnMaterial, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string FrontBeamMaterial
            {
                get { return mConnection.FrontBeamMaterial; }
                set
                {
                    // Same guard as the section setter: an identical material name is a no-op and
                    // raises no notification.
                    if (mConnection.FrontBeamMaterial == value) return;
                    mConnection.FrontBeamMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.ColumnMaterial)]
            public bool IsVisibleFrontBeamMaterial
            {
                // Reads the ColumnMaterial id live from the connection on each call.
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.ColumnMaterial); }
            }

            /// <summary>
            /// A Bentley Quantity rather than a bare number; the specification string "0.5 in"
            /// states its figure in inches. OrderIndex 2 puts it after section and material.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.ColumnSetback, nameof(AISCStrings.LABEL_SER_00000001), typeof(AISCStrings), OrderIndex = 2, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity FrontBeamSetback
            {
                get { return mConnection.FrontBeamSetback; }
                set
                {
                    // Equality here uses whatever == the Quantity type defines, and the write plus
                    // notification happen only when it reports a difference.
                    if (mConnection.FrontBeamSetback == value) return;
                    mConnection.FrontBeamSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.ColumnSetback)]
            public bool IsVisibleFrontBeamSetback
            {
                // Paired with the ColumnSetback id used in the Property attribute above.
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.ColumnSetback); }
            }
        }
        #endregion

        #region Zone4
        /// <summary>
        /// The numbers 0 and 6 match the first and last OrderIndex of the seven brace properties
        /// below.
        /// </summary>
        [PropertyGroup(nameof(AISCStrings.LABEL_SCR_00000096), typeof(AISCStrings), 0, 6)]
        private class HorizontalGussetBBB_VM_Zone4 : RegionZoneViewModel
        {
            /// <summary>
            /// Readonly, so the connection reference set in the constructor cannot be swapped
            /// later; the default initializer is always overwritten there.
            /// </summary>
            private readonly IHorizontalGussetBBB mConnection = default(IHorizontalGussetBBB);
            private readonly IConnectionDatabase mDatabase = null;

            #region Articles
            /// <summary>
            /// Both factories are built once in the constructor and reused by every picklist
            /// request.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryFrontRightBraceSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontRightBraceMaterial;

            /// <summary>
            /// mDatabase must be assigned before the factories are created, because the constructor
            /// reads mDatabase.Sections and mDatabase.Materials and the filter lambdas look items
            /// up through mDatabase.
            /// </summary>
            public HorizontalGussetBBB_VM_Zone4(IHorizontalGussetBBB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // The filter runs per item key and looks the section up again by that key. It
                // keeps Pipe, Rectangular and IBeam shapes, and any other shape never reaches the
                // picklist. A null Database throws NullReferenceException on the
                // mDatabase.Sections argument.
                this.mArticleFactoryFrontRightBraceSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => { return (mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.IBeam); });
                // Only materials whose MaterialType is Steel pass; every other material type is
                // left out of the brace material list.
                this.mArticleFactoryFrontRightBraceMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
            }
            #endregion

            /// <summary>
            /// Returns true as soon as one of the zone's seven parameter ids is active, and false
            /// only when none of them is.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The ids here mirror those on the zone's seven Property attributes. A property
                // added to the zone without its id here would not make the zone report active
                // data.
                int[] sppDatabaseParameters = new int[] { (int)ConnectionDatabaseParameters.RightBraceSection , (int)ConnectionDatabaseParameters.RightBraceMaterial , (int)ConnectionDatabaseParameters.RightBraceSkewAngle ,
                    (int)ConnectionDatabaseParameters.RightBraceSetback , (int)ConnectionDatabaseParameters.RightBraceLongLegOnGusset , (int)ConnectionDatabaseParameters.RightBraceTopConnected , (int)ConnectionDatabaseParameters.RightBraceBraceInvert };
                // Checks the ids in array order and stops at the first active one; later ids are
                // not queried.
                foreach (int sppDatabaseParameter in sppDatabaseParameters)
                    if (mConnection.IsActive(sppDatabaseParameter))
                        return true;
                return false;
            }

            #region Braces

            #region Right Section
            /// <summary>
            /// Keyed by RightBraceSection, the id shared with FrontRightBraceSection, so the
            /// filtered section list feeds that field.
            /// </summary>
            [PropertyArticleItemsValues((int)ConnectionDatabaseParameters.RightBraceSection, nameof(AISCStrings.LABEL_SCR_00000275), typeof(AISCStrings))]
            public NameImagePair[] FrontRightBraceSectionArticleContent(string[] Criteria)
            {
                // Same dispatch as the other picklists: null means no criteria, one element is
                // passed alone, and from two elements only the first two are used.
                if (Criteria == null)
                    return mArticleFactoryFrontRightBraceSection.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryFrontRightBraceSection.CreateCollection(Criteria[0]);
                return mArticleFactoryFrontRightBraceSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Keyed by RightBraceSection. It shares label LABEL_SCR_00000028 with the front beam
            /// section but has its own Html value "HorzBraceSections".
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.RightBraceSection, nameof(AISCStrings.LABEL_SCR_00000028), typeof(AISCStrings), OrderIndex = 0, Html = "HorzBraceSections", IsLeading = true)]
            public string FrontRightBraceSection
            {
                get { return mConnection.FrontRightBraceSection; }
                set
                {
                    // An identical section name returns early, so the connection is not rewritten
                    // and no notification is raised.
                    if (mConnection.FrontRightBraceSection == value) return;
                    mConnection.FrontRightBraceSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.RightBraceSection)]
            public bool IsVisibleFrontRightBraceSection
            {
                // The editor hides this row whenever the connection reports RightBraceSection
                // inactive.
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.RightBraceSection); }
            }
            #endregion

            #region Right Material
            /// <summary>
            /// Produces the steel-only list built in the constructor for FrontRightBraceMaterial.
            /// </summary>
            [PropertyArticleItemsValues((int)ConnectionDatabaseParameters.RightBraceMaterial, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
            public NameImagePair[] FrontRightBraceMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryFrontRightBraceMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryFrontRightBraceMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryFrontRightBraceMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Uses the same label and Html value as the front beam material; only the parameter id
            /// differs.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.RightBraceMaterial, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public string FrontRightBraceMaterial
            {
                get { return mConnection.FrontRightBraceMaterial; }
                set
                {
                    // String comparison is by value, so re-selecting the same material does
                    // nothing.
                    if (mConnection.FrontRightBraceMaterial == value) return;
                    mConnection.FrontRightBraceMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.RightBraceMaterial)]
            public bool IsVisibleFrontRightBraceMaterial
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.RightBraceMaterial); }
            }
            #endregion

            #region Right Skew Angle
            /// <summary>
            /// A plain double with no QuantitySpecifications, unlike the setback; no unit
            /// conversion applies here.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.RightBraceSkewAngle, nameof(AISCStrings.LABEL_MAR_00000002), typeof(AISCStrings), OrderIndex = 2, Html = "SkewAngleHorzBrac", IsLeading = true)]
            public double FrontRightBraceSkewAngle
            {
                get { return mConnection.FrontRightBraceSkewAngle; }
                set
                {
                    // Exact double equality: 30.0 replaced by 30.0000001 counts as a change and is
                    // written and notified.
                    if (mConnection.FrontRightBraceSkewAngle == value) return;
                    mConnection.FrontRightBraceSkewAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.RightBraceSkewAngle)]
            public bool IsVisibleFrontRightBraceSkewAngle
            {
                // Bound to RightBraceSkewAngle, the same id as the value property's attribute.
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.RightBraceSkewAngle); }
            }
            #endregion

            #region Right Setback
            /// <summary>
            /// The only brace property with IsLeading false; its specification figure is "4 in".
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.RightBraceSetback, nameof(AISCStrings.LABEL_SER_00000001), typeof(AISCStrings), OrderIndex = 3, Html = "SetbackHBBB", IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity FrontRightBraceSetback
            {
                get { return mConnection.FrontRightBraceSetback; }
                set
                {
                    // Writes and notifies only when the Quantity comparison reports a difference.
                    if (mConnection.FrontRightBraceSetback == value) return;
                    mConnection.FrontRightBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.RightBraceSetback)]
            public bool IsVisibleFrontRightBraceSetback
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.RightBraceSetback); }
            }
            #endregion

            #region Right LongLegOnGusset
            /// <summary>
            /// A bool exposed as a checkbox-style value. Its Html value "BracesRotation" differs
            /// from the other brace rows.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.RightBraceLongLegOnGusset, nameof(AISCStrings.LABEL_SER_00000003), typeof(AISCStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
            public bool FrontRightBraceLongLegOnGusset
            {
                get { return mConnection.FrontRightBraceLongLegOnGusset; }
                set
                {
                    // Toggling to the current state is a no-op; only an actual flip writes and
                    // notifies.
                    if (mConnection.FrontRightBraceLongLegOnGusset == value) return;
                    mConnection.FrontRightBraceLongLegOnGusset = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.RightBraceLongLegOnGusset)]
            public bool IsVisibleFrontRightBraceLongLegOnGusset
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.RightBraceLongLegOnGusset); }
            }
            #endregion

            #region Right TopConnected
            /// <summary>
            /// Keyed by RightBraceTopConnected, the sixth of the seven ids checked by
            /// IsAnyDataActive.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.RightBraceTopConnected, nameof(AISCStrings.LABEL_MAR_0000002F), typeof(AISCStrings), OrderIndex = 5, Html = "BraceConnectedAbove", IsLeading = true)]
            public bool FrontRightBraceTopConnected
            {
                get { return mConnection.FrontRightBraceTopConnected; }
                set
                {
                    // Same guard as the other flags: no write or notification unless the bool
                    // changes.
                    if (mConnection.FrontRightBraceTopConnected == value) return;
                    mConnection.FrontRightBraceTopConnected = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.RightBraceTopConnected)]
            public bool IsVisibleFrontRightBraceTopConnected
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.RightBraceTopConnected); }
            }
            #endregion

            #region Right BraceInvert
            /// <summary>
            /// The only property in this zone whose Property attribute has no Html argument;
            /// OrderIndex 6 is the last in the 0 to 6 group.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.RightBraceBraceInvert, nameof(AISCStrings.LABEL_SCR_0000015B), typeof(AISCStrings), OrderIndex = 6, IsLeading = true)]
            public bool FrontRightBraceBraceInvert
            {
                get { return mConnection.FrontRightBraceBraceInvert; }
                set
                {
                    // Flipping the flag writes through to the connection before notifying.
                    if (mConnection.FrontRightBraceBraceInvert == value) return;
                    mConnection.FrontRightBraceBraceInvert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.RightBraceBraceInvert)]
            public bool IsVisibleFrontRightBraceBraceInvert
            {
                // Visibility of the invert flag follows RightBraceBraceInvert.
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.RightBraceBraceInvert); }
            }
            #endregion
            #endregion
        }
        #endregion

        #region Zone5
        /// <summary>
        /// The range 0 to 11 matches the OrderIndex values of the twelve gusset properties below.
        /// </summary>
        [PropertyGroup(nameof(AISCStrings.LABEL_JOA_0000000D), typeof(AISCStrings), 0, 11)]
        private class HorizontalGussetBBB_VM_Zone5 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection and database references are fixed at construction, as in the brace
            /// zone.
            /// </summary>
            private readonly IHorizontalGussetBBB mConnection = default(IHorizontalGussetBBB);
            private readonly IConnectionDatabase mDatabase = null;

            #region Articles
            /// <summary>
            /// Only the gusset material has a picklist; every other gusset value is a typed
            /// quantity or flag.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryGussetMaterial;

            /// <summary>
            /// As in the brace zone, mDatabase is set first because the factory creation reads
            /// mDatabase.Materials.
            /// </summary>
            public HorizontalGussetBBB_VM_Zone5(IHorizontalGussetBBB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // Keeps only Steel materials, the same filter used for the brace material.
                this.mArticleFactoryGussetMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
            }
            #endregion

            /// <summary>
            /// Reports true when any of the twelve gusset parameter ids is active, and false only
            /// when all are inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The order here follows the OrderIndex order of the properties, but the result
                // does not depend on order since any active id returns true.
                int[] gussetDatabaseParameters = new int[] { (int)ConnectionDatabaseParameters.GussetThickness , (int)ConnectionDatabaseParameters.GussetMaterial , (int)ConnectionDatabaseParameters.GussetJointClearanceBeamSide ,
                    (int)ConnectionDatabaseParameters.GussetJointClearanceGirderSide, (int)ConnectionDatabaseParameters.GussetSingleBeamGussetBeamSideLength , (int)ConnectionDatabaseParameters.GussetSingleBeamGussetColumnSideLength,
                    (int)ConnectionDatabaseParameters.GussetBeamSideDistanceToConnector , (int)ConnectionDatabaseParameters.GussetGirderSideDistanceToConnector , (int)ConnectionDatabaseParameters.GussetConsiderDiagonalCutOnBraceSide,
                    (int)ConnectionDatabaseParameters.GussetConsiderDiagonalCutOnGirderSide , (int)ConnectionDatabaseParameters.GussetDistanceExternalCutToBolts , (int)ConnectionDatabaseParameters.GussetDistanceInsideCutToBolts};
                // Stops at the first active id, so at most twelve IsActive calls are made.
                foreach (int gussetDatabaseParameter in gussetDatabaseParameters)
                    if (mConnection.IsActive(gussetDatabaseParameter))
                        return true;
                return false;
            }

            #region Gusset
            #region Thickness
            /// <summary>
            /// Thickness is first in the zone (OrderIndex 0), with a specification figure of "0.5
            /// in". Its Html value is shared by most gusset properties.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.GussetThickness, nameof(AISCStrings.LABEL_SCR_00000037), typeof(AISCStrings), OrderIndex = 0, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity GussetThickness
            {
                get { return mConnection.GussetThickness; }
                set
                {
                    // Same Quantity guard as the setbacks: nothing is written or notified when the
                    // value is equal.
                    if (mConnection.GussetThickness == value) return;
                    mConnection.GussetThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.GussetThickness)]
            public bool IsVisibleGussetThickness
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.GussetThickness); }
            }
            #endregion

            #region Material
            /// <summary>
            /// Keyed by GussetMaterial and backed by the steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues((int)ConnectionDatabaseParameters.GussetMaterial, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
            public NameImagePair[] GussetMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryGussetMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryGussetMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryGussetMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// IsLeading is false here, whereas the front beam and brace material rows set it true.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.GussetMaterial, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string GussetMaterial
            {
                get { return mConnection.GussetMaterial; }
                set
                {
                    // Reselecting the same material leaves the connection untouched.
                    if (mConnection.GussetMaterial == value) return;
                    mConnection.GussetMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.GussetMaterial)]
            public bool IsVisibleGussetMaterial
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.GussetMaterial); }
            }
            #endregion

            #region Bolt Clearance BeamSide
            /// <summary>
            /// The beam-side and girder-side clearances each carry their own id and label but the
            /// same "5 in" specification.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.GussetJointClearanceBeamSide, nameof(AISCStrings.LABEL_MAR_0000003A), typeof(AISCStrings), OrderIndex = 2, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("5 in")]
            public Quantity GussetJointClearanceBeamSide
            {
                get { return mConnection.GussetJointClearanceBeamSide; }
                set
                {
                    // Written through only on change, so an unchanged Quantity raises no
                    // notification.
                    if (mConnection.GussetJointClearanceBeamSide == value) return;
                    mConnection.GussetJointClearanceBeamSide = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.GussetJointClearanceBeamSide)]
            public bool IsVisibleGussetJointClearanceBeamSide
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.GussetJointClearanceBeamSide); }
            }
            #endregion

            #region Bolt Clearance GirderSide
            /// <summary>
            /// The girder-side counterpart of the beam-side clearance, with the next OrderIndex, 3.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.GussetJointClearanceGirderSide, nameof(AISCStrings.LABEL_MAR_0000003B), typeof(AISCStrings), OrderIndex = 3, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("5 in")]
            public Quantity GussetJointClearanceGirderSide
            {
                get { return mConnection.GussetJointClearanceGirderSide; }
                set
                {
                    if (mConnection.GussetJointClearanceGirderSide == value) return;
                    mConnection.GussetJointClearanceGirderSide = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.GussetJointClearanceGirderSide)]
            public bool IsVisibleGussetJointClearanceGirderSide
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.GussetJointClearanceGirderSide); }
            }
            #endregion

            #region Length BeamSide
            /// <summary>
            /// Both single-beam gusset lengths share the Html value "GussetPerpendicularLengths"
            /// and a "5 in" specification.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.GussetSingleBeamGussetBeamSideLength, nameof(AISCStrings.LABEL_MAR_00000050), typeof(AISCStrings), OrderIndex = 4, Html = "GussetPerpendicularLengths", IsLeading = false)]
            [QuantitySpecifications("5 in")]
            public Quantity GussetSingleBeamGussetBeamSideLength
            {
                get { return mConnection.GussetSingleBeamGussetBeamSideLength; }
                set
                {
                    // Same guarded write-then-notify order as every other setter in the zone.
                    if (mConnection.GussetSingleBeamGussetBeamSideLength == value) return;
                    mConnection.GussetSingleBeamGussetBeamSideLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.GussetSingleBeamGussetBeamSideLength)]
            public bool IsVisibleGussetSingleBeamGussetBeamSideLength
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.GussetSingleBeamGussetBeamSideLength); }
            }
            #endregion

            #region Length ColumnSide
            /// <summary>
            /// The column-side length, keyed separately so it can be shown or hidden independently
            /// of the beam-side length.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.GussetSingleBeamGussetColumnSideLength, nameof(AISCStrings.LABEL_MAR_00000051), typeof(AISCStrings), OrderIndex = 5, Html = "GussetPerpendicularLengths", IsLeading = false)]
            [QuantitySpecifications("5 in")]
            public Quantity GussetSingleBeamGussetColumnSideLength
            {
                get { return mConnection.GussetSingleBeamGussetColumnSideLength; }
                set
                {
                    if (mConnection.GussetSingleBeamGussetColumnSideLength == value) return;
                    mConnection.GussetSingleBeamGussetColumnSideLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.GussetSingleBeamGussetColumnSideLength)]
            public bool IsVisibleGussetSingleBeamGussetColumnSideLength
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.GussetSingleBeamGussetColumnSideLength); }
            }
            #endregion

            #region Connectable Distance BeamSide
            /// <summary>
            /// Beam-side distance to connector uses a "2 in" specification, while the girder-side
            /// one below uses "1 in".
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.GussetBeamSideDistanceToConnector, nameof(AISCStrings.LABEL_JOA_00000024), typeof(AISCStrings), OrderIndex = 6, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity GussetBeamSideDistanceToConnector
            {
                get { return mConnection.GussetBeamSideDistanceToConnector; }
                set
                {
                    if (mConnection.GussetBeamSideDistanceToConnector == value) return;
                    mConnection.GussetBeamSideDistanceToConnector = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.GussetBeamSideDistanceToConnector)]
            public bool IsVisibleGussetBeamSideDistanceToConnector
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.GussetBeamSideDistanceToConnector); }
            }
            #endregion

            #region Connectable Distance GirderSide
            /// <summary>
            /// OrderIndex 7; it pairs with the beam-side distance above by id and label.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.GussetGirderSideDistanceToConnector, nameof(AISCStrings.LABEL_JOA_00000025), typeof(AISCStrings), OrderIndex = 7, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("1 in")]
            public Quantity GussetGirderSideDistanceToConnector
            {
                get { return mConnection.GussetGirderSideDistanceToConnector; }
                set
                {
                    if (mConnection.GussetGirderSideDistanceToConnector == value) return;
                    mConnection.GussetGirderSideDistanceToConnector = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.GussetGirderSideDistanceToConnector)]
            public bool IsVisibleGussetGirderSideDistanceToConnector
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.GussetGirderSideDistanceToConnector); }
            }
            #endregion

            #region Consider Diagonal Cut BraceSide
            /// <summary>
            /// Two independent flags, for the brace side and the girder side, each with its own
            /// parameter id and visibility.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.GussetConsiderDiagonalCutOnBraceSide, nameof(AISCStrings.LABEL_JOA_00000026), typeof(AISCStrings), OrderIndex = 8, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            public bool GussetConsiderDiagonalCutOnBraceSide
            {
                get { return mConnection.GussetConsiderDiagonalCutOnBraceSide; }
                set
                {
                    // A repeated value exits early; only a real toggle reaches the connection.
                    if (mConnection.GussetConsiderDiagonalCutOnBraceSide == value) return;
                    mConnection.GussetConsiderDiagonalCutOnBraceSide = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.GussetConsiderDiagonalCutOnBraceSide)]
            public bool IsVisibleGussetConsiderDiagonalCutOnBraceSide
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.GussetConsiderDiagonalCutOnBraceSide); }
            }
            #endregion

            #region Consider Diagonal Cut GirderSide
            /// <summary>
            /// The girder-side cut flag is checked by IsAnyDataActive just like the brace-side one.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.GussetConsiderDiagonalCutOnGirderSide, nameof(AISCStrings.LABEL_JOA_00000027), typeof(AISCStrings), OrderIndex = 9, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            public bool GussetConsiderDiagonalCutOnGirderSide
            {
                get { return mConnection.GussetConsiderDiagonalCutOnGirderSide; }
                set
                {
                    if (mConnection.GussetConsiderDiagonalCutOnGirderSide == value) return;
                    mConnection.GussetConsiderDiagonalCutOnGirderSide = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.GussetConsiderDiagonalCutOnGirderSide)]
            public bool IsVisibleGussetConsiderDiagonalCutOnGirderSide
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.GussetConsiderDiagonalCutOnGirderSide); }
            }
            #endregion

            #region Distance to Bolts
            /// <summary>
            /// The distance from the external cut uses a "1.5 in" specification; the inside-cut
            /// distance below uses "3.0 in".
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.GussetDistanceExternalCutToBolts, nameof(AISCStrings.LABEL_JOA_00000028), typeof(AISCStrings), OrderIndex = 10, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity GussetDistanceExternalCutToBolts
            {
                get { return mConnection.GussetDistanceExternalCutToBolts; }
                set
                {
                    // Guarded write: an equal Quantity is ignored.
                    if (mConnection.GussetDistanceExternalCutToBolts == value) return;
                    mConnection.GussetDistanceExternalCutToBolts = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.GussetDistanceExternalCutToBolts)]
            public bool IsVisibleGussetDistanceExternalCutToBolts
            {
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.GussetDistanceExternalCutToBolts); }
            }
            #endregion

            #region Inside
            /// <summary>
            /// OrderIndex 11 is the last value covered by the zone's 0 to 11 property group.
            /// </summary>
            [Property((int)ConnectionDatabaseParameters.GussetDistanceInsideCutToBolts, nameof(AISCStrings.LABEL_MAR_00000039), typeof(AISCStrings), OrderIndex = 11, Html = "HorizontalGussetPlateHBBB", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity GussetDistanceInsideCutToBolts
            {
                get { return mConnection.GussetDistanceInsideCutToBolts; }
                set
                {
                    // Written through and notified only when the Quantity differs.
                    if (mConnection.GussetDistanceInsideCutToBolts == value) return;
                    mConnection.GussetDistanceInsideCutToBolts = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectionDatabaseParameters.GussetDistanceInsideCutToBolts)]
            public bool IsVisibleGussetDistanceInsideCutToBolts
            {
                // The final visibility check, keyed by GussetDistanceInsideCutToBolts.
                get { return mConnection.IsActive((int)ConnectionDatabaseParameters.GussetDistanceInsideCutToBolts); }
            }
            #endregion
            #endregion
        }
        #endregion

        #region Zone6
        [PropertyGroup(nameof(AISCStrings.LABEL_SER_00000016), typeof(AISCStrings), 0, 5)]
        [PropertyGroup(nameof(AISCStrings.LABEL_MAR_0000001C), typeof(AISCStrings), 6, 19)]
        [PropertyGroup(nameof(AISCStrings.LABEL_MAR_00000020), typeof(AISCStrings), 20, 33)]
        [PropertyGroup(nameof(AISCStrings.LABEL_SER_00000018), typeof(AISCStrings), 34, 44)]
        private partial class HorizontalGussetBBB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// This zone's four property groups span OrderIndex 0 to 5, 6 to 19, 20 to 33 and 34 to
            /// 44, contiguous with no gap. The connection and database references are readonly
            /// after construction.
            /// </summary>
            private readonly IHorizontalGussetBBB mConnection = default(IHorizontalGussetBBB);
            private readonly IConnectionDatabase mDatabase = null;

            #region Articles
            /// <summary>
            /// Seven picklist factories for the beam-to-gusset angle: one for sections, one for
            /// materials, bolts and welds for both the beam side and the support side, and one
            /// further bolt factory.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRightBeamToGussetAngleSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeamToGussetAngleMaterial;
            /// <summary>
            /// Bolt and weld factories are typed by their article and filter pairs, Bolt with
            /// BoltFilter and Weld with WeldFilter.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightBeamToGussetAngleBeamSideBolts;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightBeamToGussetAngleBeamSideWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightBeamToGussetAngleSupportSideBolts;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightBeamToGussetAngleSupportSideWeld;
            /// <summary>
            /// A second bolt factory, separate from the two angle-side bolt factories.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightBeamToGussetBolts;
            #endregion
        }
        #endregion
    }
}
