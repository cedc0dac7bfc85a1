/*
 * Exposes one zone of a connection to a property editor: the upper-right brace end connection,
 * over property ids 176 to 204. Each editable value is a property that reads from and writes to
 * the wrapped IGPlateCBB, keyed by a numeric id in its attributes. A matching IsVisible property
 * asks the connection whether that id is active. Each setter pushes the new value into the
 * connection and then calls NotifyPropertiesChanged, so the editor can re-read the values and
 * visibility the connection may have changed. The ArticleContent methods supply the pick lists for
 * the name-valued ids from factories built once over the database in the constructor.
 */
using System;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Connections;

namespace ENConnectionDesignVM.Connections
{
   public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone13: ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database first, because each factory's filter lambda
            /// captures mDatabase and reads it later when a collection is built. All six factories
            /// are created here and reused by the ArticleContent methods for the life of the zone.
            /// </summary>
            public GPlateCBB_VM_Zone13(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // The material filter looks up each candidate name in mDatabase.Materials and
                // keeps it only if its MaterialType is Steel. The end plate material factory two
                // lines down uses the same test, so ids 182 and 185 both list steel materials
                // only.
                mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The tee section list offers only sections whose Shape is Tee.
                mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.Tee);
                mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // A null filter is passed for the weld and bolt factories, so no predicate is
                // given to narrow the weld or bolt lists.
                mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }
            
            /// <summary>
            /// Reports whether any id of this zone is active in the connection, so a caller can
            /// tell if the zone has anything to show. It stops at the first active id. For example,
            /// if only 190 is active, it checks 176 through 189, finds them inactive, and returns
            /// true on the fifteenth check.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Holds the 29 consecutive ids from 176 to 204 inclusive, checked in ascending
                // order.
                int[] requiredValues = new int[] { 176, 177, 178, 179, 180, 181, 182, 183, 184, 185, 186, 187, 188, 189, 190, 191, 192, 193, 194, 195, 196, 197, 198, 199, 200, 201, 202, 203, 204};
                foreach (var r in requiredValues)
                {
                    if (mConnection.IsActive(r))
                    {
                       return true;
                    }
                }
                // Reached only when IsActive returned false for every id in the list.
                return false;
            }
        
			#region EndTeeConnector Material
            /// <summary>
            /// Gives the pick list for id 182, the tee connector material, from the steel-only
            /// material factory. This method and the five after it share the same criteria
            /// dispatch, so a change to it should be made in all six.
            /// </summary>
            [PropertyArticleItemsValues(182, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // A null Criteria asks the factory for its full collection. An array of length one
                // passes its single entry. A longer array passes only the first two entries, and
                // any further entries are ignored.
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else                           return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0],Criteria[1]);
            }
			#endregion
			

			
			#region EndTeeConnector Section
            /// <summary>
            /// Choices for property 183, the tee section. They come from the tee-shape factory.
            /// </summary>
            [PropertyArticleItemsValues(183, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else                           return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0],Criteria[1]);
            }
			#endregion
			
			#region EndPlate Material
            /// <summary>
            /// Gives the pick list for id 185, the end plate material. It uses its own factory
            /// instance with the same steel-only test as id 182, and it uses the same label key as
            /// id 182.
            /// </summary>
            [PropertyArticleItemsValues(185, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else                           return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
            }
			#endregion
			
			#region EndWeld
            /// <summary>
            /// Gives the pick list for id 188, the end weld, from the unfiltered weld factory. It
            /// uses the same label key as the list for id 202.
            /// </summary>
            [PropertyArticleItemsValues(188, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else                           return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0],Criteria[1]);
            }
			#endregion
			
			#region Bolts bolt
            /// <summary>
            /// Gives the pick list for id 191, the bolt, from the unfiltered bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(191, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else                           return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0],Criteria[1]);
            }
			#endregion
			
			#region Weld
            /// <summary>
            /// Gives the pick list for id 202 from its own weld factory. That factory is built over
            /// the same mDatabase.Welds with no filter, so its contents match the list for id 188.
            /// </summary>
            [PropertyArticleItemsValues(202, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
                else                           return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0],Criteria[1]);
            }
			#endregion
			

            #region URBraceDirectlyBoltedEndPlateBraceSetback Property

            /// <summary>
            /// This is the first property of the zone. Its OrderIndex values rise by one with each
            /// id, from 176 at 0 through 195 at 19. Every value property below follows the same
            /// three-part pattern: a getter, a guarded setter and a separate IsVisible property.
            /// </summary>
            [Property(176, "LABEL_SCR_000001B0", typeof(ENStrings), OrderIndex = 0, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    // Reads the value straight from the connection with no cached copy, so the
                    // editor always sees what the connection currently holds.
                    return mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                    // Returns early when the new value equals the stored one, so that
                    // NotifyPropertiesChanged runs only on a real change.
                    if (mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback = value;
                    // Notifies only after the value is written, so anything that re-reads the
                    // properties sees the new value and the connection's current active ids.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored here; it is re-evaluated from mConnection.IsActive(176)
            /// each time it is read.
            /// </summary>
            [PropertyVisible(176)]
            public bool IsVisibleUpperRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                { 
                    return mConnection.IsActive(176);
                }
            }
    
    
            #endregion

            #region URBrace_WithAngles Property

            /// <summary>
            /// This is a flag held on the connection. Because the setter notifies, toggling it lets
            /// the editor re-read visibility, which the connection reports through IsActive.
            /// </summary>
            [Property(177, "LABEL_SCR_000001B1", typeof(ENStrings), OrderIndex = 1, IsLeading = false)]
            public bool URBrace_WithAngles
            {
                get
                {
                    return mConnection.URBrace_WithAngles;
                }
                set
                {
                    if (mConnection.URBrace_WithAngles == value) return;
                    mConnection.URBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(177)]
            public bool IsVisibleURBrace_WithAngles
            {
                get
                { 
                    return mConnection.IsActive(177);
                }
            }
    
    
            #endregion

            #region URBrace_WithPlates Property

            /// <summary>
            /// This flag behaves like URBrace_WithAngles above. It is read from and written to its
            /// own field on the connection.
            /// </summary>
            [Property(178, "LABEL_SCR_000001B2", typeof(ENStrings), OrderIndex = 2, IsLeading = false)]
            public bool URBrace_WithPlates
            {
                get
                {
                    return mConnection.URBrace_WithPlates;
                }
                set
                {
                    if (mConnection.URBrace_WithPlates == value) return;
                    mConnection.URBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(178)]
            public bool IsVisibleURBrace_WithPlates
            {
                get
                { 
                    return mConnection.IsActive(178);
                }
            }
    
    
            #endregion

            #region Weld Type Property

            /// <summary>
            /// The editor works with plain ints while the connection holds a ConnectionTypes value.
            /// The getter and setter convert between the two, and the offered keys come from
            /// URBrace_DC_WeldedList.
            /// </summary>
            [Property(179, "LABEL_SCR_0000009B", typeof(ENStrings), OrderIndex = 3, Html = "BoltedWeldedEN", IsLeading = false)]
            public int URBrace_DC_Welded
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number. That number is
                    // what the editor compares against the list keys 1 and 2.
                    return Convert.ToInt32(mConnection.URBrace_DC_Welded);
                }
                set
                {
                    // The incoming int is cast to ConnectionTypes before the comparison, so the
                    // guard compares enum values. C# accepts an int with no matching named member
                    // in this cast.
                    if (mConnection.URBrace_DC_Welded == (SteelFrameConnectionElements.ConnectionTypes)value) return;
                    mConnection.URBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers two choices, keyed 1 and 2, for id 179. The labels are resource strings from
            /// ENStrings.
            /// </summary>
            [PropertyValues(179)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
            {
                get
                {
                    // Each read builds a new array, so the labels are fetched from ENStrings again
                    // every time the list is requested.
                    return new DisplayedKeyValuePair<int>[] {
                   new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000060),
                   new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000061),
                  };
                }
            }

            [PropertyVisible(179)]
            public bool IsVisibleURBrace_DC_Welded
            {
                get
                { 
                    return mConnection.IsActive(179);
                }
            }
    
    
            #endregion

            #region Bolt End Type Property

            /// <summary>
            /// Stored on the connection as a HollowSectionEndConnectionType. The int round-trips
            /// through the cast in the setter and Convert.ToInt32 in the getter.
            /// </summary>
            [Property(180, "LABEL_SCR_000001B3", typeof(ENStrings), OrderIndex = 4, Html = "TeeSlottedEN", IsLeading = false)]
            public int URBrace_DC_EndConnectionType
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType);
                }
                set
                {
                    if (mConnection.URBrace_DC_EndConnectionType == (SteelFrameConnectionElements.HollowSectionEndConnectionType)value) return;
                    mConnection.URBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys are cast directly to HollowSectionEndConnectionType by the setter above.
            /// </summary>
            [PropertyValues(180)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // The keys are written as casts of the named enum members, so they track those
                    // members' underlying values rather than fixed numbers.
                    return new DisplayedKeyValuePair<int>[] {
                   new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlatPlateInFrontAndBehind, ENStrings.DROPDOWN_SCR_0000006D),
                   new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlatPlateInSlot, ENStrings.DROPDOWN_SCR_0000006E),
                  };
                }
            }

            [PropertyVisible(180)]
            public bool IsVisibleURBrace_DC_EndConnectionType
            {
                get
                { 
                    return mConnection.IsActive(180);
                }
            }
    
    
            #endregion

            #region EndTeeConnector Type Property

            /// <summary>
            /// Stored on the connection as an EndTeeConnectorType and converted to and from int
            /// like id 180. Its list offers the two stub tee members.
            /// </summary>
            [Property(181, "LABEL_SCR_000001B4", typeof(ENStrings), OrderIndex = 5, Html = "TeeSlottedEN", IsLeading = false)]
            public int URBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType);
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeConnectorType == (SteelFrameConnectionElements.EndTeeConnectorType)value) return;
                    mConnection.URBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys must be EndTeeConnectorType values, because the setter casts the key
            /// directly.
            /// </summary>
            [PropertyValues(181)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                   new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.StubTeeInFrontAndBehind, ENStrings.DROPDOWN_SCR_0000006F),
                   new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.StubTeeInSlot, ENStrings.DROPDOWN_SCR_00000070),
                  };
                }
            }

            [PropertyVisible(181)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType
            {
                get
                { 
                    return mConnection.IsActive(181);
                }
            }
    
    
            #endregion

            #region EndTeeConnector Material Property

            /// <summary>
            /// Holds a material name as a string. The editor's choices for it come from
            /// URBrace_DC_EndTeeConnectorMaterialArticleContent, which is tied to the same id 182
            /// and lists steel materials only.
            /// </summary>
            [Property(182, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 6, Html = "MaterialEN", IsLeading = false)]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    // Returns whatever string the connection holds, and this view model does no
                    // lookup in the database.
                    return mConnection.URBrace_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(182)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial
            {
                get
                { 
                    return mConnection.IsActive(182);
                }
            }
    
    
            #endregion

            #region EndTeeConnector Section Property

            /// <summary>
            /// This is a section name string. Its choices come from the article method for id 183,
            /// so they are limited to tee shapes.
            /// </summary>
            [Property(183, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
            public string URBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeeSection;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeSection == value) return;
                    mConnection.URBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(183)]
            public bool IsVisibleURBrace_DC_EndTeeSection
            {
                get
                { 
                    return mConnection.IsActive(183);
                }
            }
    
    
            #endregion

            #region URBrace_DC_EndTeePlateThickness Property

            /// <summary>
            /// Thickness for id 184. Its label key is the same as the one for id 187. As with the
            /// other quantity properties, the attribute gives a specification of 20 mm, and the
            /// setter stores whatever Quantity it receives.
            /// </summary>
            [Property(184, "LABEL_SCR_000001B5", typeof(ENStrings), OrderIndex = 8, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeePlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(184)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness
            {
                get
                { 
                    return mConnection.IsActive(184);
                }
            }
    
    
            #endregion

            #region EndPlate Material Property

            /// <summary>
            /// Holds a material name string. Its choices come from
            /// URBrace_DC_EndPlateMaterialArticleContent, which is tied to the same id 185 and uses
            /// its own steel-only factory.
            /// </summary>
            [Property(185, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 9, Html = "MaterialEN", IsLeading = false)]
            public string URBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_EndPlateMaterial;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateMaterial == value) return;
                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(185)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial
            {
                get
                { 
                    return mConnection.IsActive(185);
                }
            }
    
    
            #endregion

            #region URBrace_DC_EndFlangePlateThickness Property

            /// <summary>
            /// Thickness for id 186. Its getter and setter go straight through to
            /// URBrace_DC_EndFlangePlateThickness on the connection.
            /// </summary>
            [Property(186, "LABEL_SER_00000007", typeof(ENStrings), OrderIndex = 10, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndFlangePlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(186)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness
            {
                get
                { 
                    return mConnection.IsActive(186);
                }
            }
    
    
            #endregion

            #region URBrace_DC_EndPlateThickness Property

            /// <summary>
            /// Thickness for id 187. It is stored separately from id 184 on the connection, even
            /// though the two share a label key.
            /// </summary>
            [Property(187, "LABEL_SCR_000001B5", typeof(ENStrings), OrderIndex = 11, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndPlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateThickness == value) return;
                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(187)]
            public bool IsVisibleURBrace_DC_EndPlateThickness
            {
                get
                { 
                    return mConnection.IsActive(187);
                }
            }
    
    
            #endregion

            #region EndWeld Property

            /// <summary>
            /// Holds a weld name string. Its choices come from the article method for id 188, which
            /// draws on the unfiltered weld collection.
            /// </summary>
            [Property(188, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 12, Html = "FilletWeldEN", IsLeading = false)]
            public string URBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.URBrace_DC_EndWeld;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld == value) return;
                    mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(188)]
            public bool IsVisibleURBrace_DC_EndWeld
            {
                get
                { 
                    return mConnection.IsActive(188);
                }
            }
    
    
            #endregion

            #region EndWeld Size Property

            /// <summary>
            /// The fillet weld size for id 189. This is the only quantity here specified as 6 mm;
            /// the others are 20 mm or 100 mm.
            /// </summary>
            [Property(189, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 13, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity URBrace_DC_EndWeldSize
            {
                get
                {
                    return mConnection.URBrace_DC_EndWeldSize;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndWeldSize == value) return;
                    mConnection.URBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(189)]
            public bool IsVisibleURBrace_DC_EndWeldSize
            {
                get
                { 
                    return mConnection.IsActive(189);
                }
            }
    
    
            #endregion

            #region URBraceDirectlyBoltedEndPlateSlottedWeldLength Property

            /// <summary>
            /// A length for id 190, specified as 100 mm, and stored without change on the
            /// connection.
            /// </summary>
            [Property(190, "LABEL_SCR_000001B6", typeof(ENStrings), OrderIndex = 14, IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(190)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                { 
                    return mConnection.IsActive(190);
                }
            }
    
    
            #endregion

            #region Bolts bolt Property

            /// <summary>
            /// Holds a bolt name string. Its choices come from URBrace_DC_Bolts_boltArticleContent
            /// for the same id 191.
            /// </summary>
            [Property(191, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 15, Html = "BoltEN", IsLeading = false)]
            public string URBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_bolt;
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_bolt == value) return;
                    mConnection.URBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(191)]
            public bool IsVisibleURBrace_DC_Bolts_bolt
            {
                get
                { 
                    return mConnection.IsActive(191);
                }
            }
    
    
            #endregion

            #region Bolts bolt HT Property

            /// <summary>
            /// Converts the connection's HoleTypes value to and from int, like the other
            /// enum-backed ids. The four keys 0 to 3 in URBrace_DC_Bolts_bolt_HTList are cast
            /// straight to HoleTypes.
            /// </summary>
            [Property(192, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 16, Html = "HoleSlotEN", IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT);
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
                    mConnection.URBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(192)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // For example, picking the entry keyed 2 calls the setter with 2. That is cast
                    // to the HoleTypes value whose underlying number is 2 and stored, and the
                    // getter then returns 2 again, so the same entry stays selected.
                    return new DisplayedKeyValuePair<int>[] {
                   new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
                   new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
                   new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
                   new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043),
                  };
                }
            }

            [PropertyVisible(192)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_HT
            {
                get
                { 
                    return mConnection.IsActive(192);
                }
            }
    
    
            #endregion

            #region Vertical Slotted Direction Property

            /// <summary>
            /// Converts the connection's SlotDirection value to and from int. Its list offers keys
            /// 0 and 1.
            /// </summary>
            [Property(193, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 17, Html = "HoleSlotEN", IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(193)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The entries are listed with key 0 first, although their resource keys run in
                    // the opposite order to the keys.
                    return new DisplayedKeyValuePair<int>[] {
                   new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
                   new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067),
                  };
                }
            }

            [PropertyVisible(193)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot
            {
                get
                { 
                    return mConnection.IsActive(193);
                }
            }
    
    
            #endregion

            #region Bolts ncol Property

            /// <summary>
            /// The column count is passed to the connection as given, with zero and negative values
            /// included. This view model does no range check of its own.
            /// </summary>
            [Property(194, "LABEL_SCR_00000113", typeof(ENStrings), OrderIndex = 18, Html = "BoltGroupEN", IsLeading = false)]
            public int URBrace_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_ncol;
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_ncol == value) return;
                    mConnection.URBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(194)]
            public bool IsVisibleURBrace_DC_Bolts_ncol
            {
                get
                { 
                    return mConnection.IsActive(194);
                }
            }
    
    
            #endregion

            #region Bolts nrow Property

            /// <summary>
            /// The row count is handled like the column count above, with no clamping here. Its
            /// change still goes through the equality guard and the notification.
            /// </summary>
            [Property(195, "LABEL_SCR_000001B7", typeof(ENStrings), OrderIndex = 19, Html = "BoltGroupEN", IsLeading = false)]
            public int URBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_nrow;
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_nrow == value) return;
                    mConnection.URBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// As with every id in this zone, this property stays visible only while the connection
            /// reports id 195 as active.
            /// </summary>
            [PropertyVisible(195)]
            public bool IsVisibleURBrace_DC_Bolts_nrow
            {
                get
                { 
                    return mConnection.IsActive(195);
                }
            }
    
    
            #endregion
       }
   }
}
