/*
 * Two nested zone view models (18 and 19) expose fields of an IGPlateCBB connection to a property
 * editor, each field tied to a number that its attributes and IsActive checks share. Each property
 * getter reads straight through to mConnection; each setter writes only when the value differs and
 * then calls NotifyPropertiesChanged. An IsVisible companion reports mConnection.IsActive for the
 * same number. The ArticleContent methods supply choice lists from ArticleCollectionFactory
 * objects, which zone 19 builds in its constructor over the database's materials, sections, welds
 * and bolts. Zone 19 also reports whether any of its field numbers is active.
 */
using System;
using Bentley.Structural.Units;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// GPLATECBB ViewModel object
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// Region zone 18
        /// </summary>
        private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {
            /// <summary>
            /// Choice list for field 283 (the column-side weld). A null Criteria gets the
            /// no-argument overload, two or more entries pass only the first two, and one entry
            /// uses the single-argument overload. An empty array falls to the else branch, where
            /// Criteria[0] throws IndexOutOfRangeException.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(283 , "LABEL_SCR_00000091", typeof(ENStrings))]
			public NameImagePair[] LRColCnx_DW_BP_welds_WeldArticleContent(System.String[] Criteria)
            {
                // The null test must come before any use of Criteria.Length, which would otherwise
                // throw NullReferenceException.
                if (Criteria == null)
                {
                    return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection();
                }
                // For example, {"A","B","C"} calls CreateCollection("A","B"), and "C" is never
                // read.
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0],Criteria[1]);
                }
                else
                {
                    return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);   
                }
            } 
            /// <summary>
            /// Same dispatch as the field 283 list, for field 285 (the beam-side weld), using its
            /// own factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(285 , "LABEL_SCR_00000091", typeof(ENStrings))]
			public NameImagePair[] LRBeamCnx_DW_BP_welds_WeldArticleContent(System.String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0],Criteria[1]);
                }
                else
                {
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);   
                }
            } 
			/// <summary>
			/// Field 279: gusset plate thickness, carrying a "20 mm" quantity specification and
			/// OrderIndex 0, the first place in this zone's ordering.
			/// </summary>
			[PropertyAttribute(279, "LABEL_SCR_000001AA",typeof(ENStrings), OrderIndex = 0,IsLeading = false,Html ="GussetEN")]
			[QuantitySpecifications("20 mm")]
			public Quantity LRBrace_GussetPlate_t
			{
				get {return mConnection.LRBrace_GussetPlate_t;}
				set 
				{
					// Assigning the value already held causes neither a write nor a notification,
					// so repeated identical sets from the editor are silent.
					if (mConnection.LRBrace_GussetPlate_t != value)
					{
						mConnection.LRBrace_GussetPlate_t = value;
						// The notification comes after the write, so anything it triggers reads
						// the connection's new state.
						base.NotifyPropertiesChanged();
					}
				}
			}
			/// <summary>
			/// The number given to PropertyVisible must match the PropertyAttribute number above; a
			/// mismatch would show or hide this field by another field's state.
			/// </summary>
			[PropertyVisible(279)]
			public Boolean IsVisibleLRBrace_GussetPlate_t { get { return mConnection.IsActive(279); } }

			/// <summary>
			/// Field 280 stores the gusset material as a string name.
			/// </summary>
			[PropertyAttribute(280, "LABEL_SCR_00000049",typeof(ENStrings), OrderIndex = 1,IsLeading = false,Html ="MaterialEN")]
			public String LRBrace_GussetPlate_Material
			{
				get {return mConnection.LRBrace_GussetPlate_Material;}
				set 
				{
					if (mConnection.LRBrace_GussetPlate_Material != value)
					{
						mConnection.LRBrace_GussetPlate_Material = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(280)]
			public Boolean IsVisibleLRBrace_GussetPlate_Material { get { return mConnection.IsActive(280); } }

			/// <summary>
			/// Field 281: vertical gusset length, with a "400 mm" specification.
			/// </summary>
			[PropertyAttribute(281, "LABEL_SCR_000001AB",typeof(ENStrings), OrderIndex = 2,IsLeading = false,Html ="GussetEN")]
			[QuantitySpecifications("400 mm")]
			public Quantity LRBrace_GussetPlate_VerLength
			{
				get {return mConnection.LRBrace_GussetPlate_VerLength;}
				set 
				{
					if (mConnection.LRBrace_GussetPlate_VerLength != value)
					{
						mConnection.LRBrace_GussetPlate_VerLength = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(281)]
			public Boolean IsVisibleLRBrace_GussetPlate_VerLength { get { return mConnection.IsActive(281); } }

			/// <summary>
			/// Field 282: horizontal gusset length, with the same "400 mm" specification as field
			/// 281.
			/// </summary>
			[PropertyAttribute(282, "LABEL_SCR_000001AC",typeof(ENStrings), OrderIndex = 3,IsLeading = false,Html ="GussetEN")]
			[QuantitySpecifications("400 mm")]
			public Quantity LRBrace_GussetPlate_HorLength
			{
				get {return mConnection.LRBrace_GussetPlate_HorLength;}
				set 
				{
					if (mConnection.LRBrace_GussetPlate_HorLength != value)
					{
						mConnection.LRBrace_GussetPlate_HorLength = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(282)]
			public Boolean IsVisibleLRBrace_GussetPlate_HorLength { get { return mConnection.IsActive(282); } }

			/// <summary>
			/// Field 283 holds the weld as a string; its choices come from
			/// LRColCnx_DW_BP_welds_WeldArticleContent, which is tagged with the same number 283.
			/// </summary>
			[PropertyAttribute(283, "LABEL_SCR_000001AD",typeof(ENStrings), OrderIndex = 4,IsLeading = false,Html ="FilletWeldEN")]
			public String LRColCnx_DW_BP_welds_Weld
			{
				get {return mConnection.LRColCnx_DW_BP_welds_Weld;}
				set 
				{
					if (mConnection.LRColCnx_DW_BP_welds_Weld != value)
					{
						mConnection.LRColCnx_DW_BP_welds_Weld = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(283)]
			public Boolean IsVisibleLRColCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(283); } }

			/// <summary>
			/// Field 284: size of the column-side weld, with a "6 mm" specification.
			/// </summary>
			[PropertyAttribute(284, "LABEL_SCR_000001AE",typeof(ENStrings), OrderIndex = 5,IsLeading = false,Html ="FilletWeldEN")]
			[QuantitySpecifications("6 mm")]
			public Quantity LRColCnx_DW_BP_welds_Weld_Size
			{
				get {return mConnection.LRColCnx_DW_BP_welds_Weld_Size;}
				set 
				{
					if (mConnection.LRColCnx_DW_BP_welds_Weld_Size != value)
					{
						mConnection.LRColCnx_DW_BP_welds_Weld_Size = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(284)]
			public Boolean IsVisibleLRColCnx_DW_BP_welds_Weld_Size { get { return mConnection.IsActive(284); } }

			/// <summary>
			/// Field 285 holds the beam-side weld name; its choices come from the list method
			/// tagged 285.
			/// </summary>
			[PropertyAttribute(285, "LABEL_SCR_0000014E",typeof(ENStrings), OrderIndex = 6,IsLeading = false,Html ="FilletWeldEN")]
			public String LRBeamCnx_DW_BP_welds_Weld
			{
				get {return mConnection.LRBeamCnx_DW_BP_welds_Weld;}
				set 
				{
					if (mConnection.LRBeamCnx_DW_BP_welds_Weld != value)
					{
						mConnection.LRBeamCnx_DW_BP_welds_Weld = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(285)]
			public Boolean IsVisibleLRBeamCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(285); } }

			/// <summary>
			/// Field 286: size of the beam-side weld, "6 mm" like field 284.
			/// </summary>
			[PropertyAttribute(286, "LABEL_SCR_000001AF",typeof(ENStrings), OrderIndex = 7,IsLeading = false,Html ="FilletWeldEN")]
			[QuantitySpecifications("6 mm")]
			public Quantity LRBeamCnx_DW_BP_welds_Weld_Size
			{
				get {return mConnection.LRBeamCnx_DW_BP_welds_Weld_Size;}
				set 
				{
					if (mConnection.LRBeamCnx_DW_BP_welds_Weld_Size != value)
					{
						mConnection.LRBeamCnx_DW_BP_welds_Weld_Size = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(286)]
			public Boolean IsVisibleLRBeamCnx_DW_BP_welds_Weld_Size { get { return mConnection.IsActive(286); } }
        }

        /// <summary>
        /// Region zone 19
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000087",typeof(ENStrings), 0, 28)]
        private partial class GPlateCBB_VM_Zone19 : RegionZoneViewModel
        {
			/// <summary>
			/// Both references are readonly and assigned once in the constructor; the factories
			/// below depend on mDatabase, so it is assigned first.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// One factory per choice list in this zone. Each is created once and reused on every
            /// CreateCollection call.
            /// </summary>
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLRBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBrace_DC_EndWeld;
            private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBrace_DC_Weld;
            /// <summary>
            /// Builds every factory eagerly, so the ArticleContent methods may be called as soon as
            /// construction ends.
            /// </summary>
            public GPlateCBB_VM_Zone19(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The filter receives a key, looks up the material in mDatabase.Materials on each
                // call, and keeps only entries whose MaterialType is Steel.
                mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,(item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
                // Section choices are limited to the Tee shape.
                mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections,(item) => mDatabase.Sections[item].Shape == SectionShapes.Tee);
                // A separate factory with the same steel-only predicate serves the end plate
                // material (field 296), apart from the tee connector material (field 293).
                mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials,(item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
                // Weld, bolt and second weld factories are given null where the material and
                // section factories are given a predicate.
                mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,null);
                mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts,null);
                mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds,null);
            }
            /// <summary>
            /// Returns true at the first active number among 287 to 315 (29 numbers) and false only
            /// when none is active. The list must be kept in step with the field numbers this zone
            /// uses.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                // The array is rebuilt on each call; its order only affects which active number
                // ends the scan first, not the result.
                Int32[] iArray = new Int32[] {287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301, 302, 303, 304, 305, 306, 307, 308, 309, 310, 311, 312, 313, 314, 315};
                for (int counter = 0; counter < iArray.Length; counter++)
                {
                    if (mConnection.IsActive(iArray[counter]))
                    {
                        return true;
                    }
                }
                return false;
            }
			/// <summary>
			/// Choice list for field 293 (tee connector material), drawn from the steel-only
			/// material factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(293 , "LABEL_SCR_0000008B", typeof(ENStrings))]
			public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(System.String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0],Criteria[1]);
                }
                else
                {
                    return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);   
                }
            } 
            /// <summary>
            /// Feeds field 294, whose choices come from the factory limited to Tee
            /// sections.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(294 , "LABEL_SCR_0000008A", typeof(ENStrings))]
			public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(System.String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0],Criteria[1]);
                }
                else
                {
                    return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);   
                }
            } 
            /// <summary>
            /// Choice list for field 296 (end plate material), from the second steel-only factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(296 , "LABEL_SCR_0000008B", typeof(ENStrings))]
			public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(System.String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
                }
                else
                {
                    return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);   
                }
            } 
            /// <summary>
            /// Choice list for field 299 (end weld), using the same null/two/one Criteria dispatch.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(299 , "LABEL_SCR_00000091", typeof(ENStrings))]
			public NameImagePair[] LRBrace_DC_EndWeldArticleContent(System.String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0],Criteria[1]);
                }
                else
                {
                    return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]);   
                }
            } 
            /// <summary>
            /// Choice list for field 302 (bolt), from the bolt factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(302 , "LABEL_SCR_000000BA", typeof(ENStrings))]
			public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(System.String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0],Criteria[1]);
                }
                else
                {
                    return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);   
                }
            } 
            /// <summary>
            /// Choice list for field 313 (weld), from its own weld factory, separate from the end
            /// weld factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(313 , "LABEL_SCR_00000091", typeof(ENStrings))]
			public NameImagePair[] LRBrace_DC_WeldArticleContent(System.String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBrace_DC_Weld.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0],Criteria[1]);
                }
                else
                {
                    return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]);   
                }
            } 
			/// <summary>
			/// Field 287, first in this zone's order: brace setback with a "20 mm" specification.
			/// </summary>
			[PropertyAttribute(287, "LABEL_SCR_000001B0",typeof(ENStrings), OrderIndex = 0,IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback
			{
				get {return mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback;}
				set 
				{
					if (mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback != value)
					{
						mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(287)]
			public Boolean IsVisibleLowerRightBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(287); } }

			/// <summary>
			/// Field 288 is a checkbox-style Boolean, written to the connection only on change.
			/// </summary>
			[PropertyAttribute(288, "LABEL_SCR_000001B1",typeof(ENStrings), OrderIndex = 1,IsLeading = false)]
			public Boolean LRBrace_WithAngles
			{
				get {return mConnection.LRBrace_WithAngles;}
				set 
				{
					if (mConnection.LRBrace_WithAngles != value)
					{
						mConnection.LRBrace_WithAngles = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(288)]
			public Boolean IsVisibleLRBrace_WithAngles { get { return mConnection.IsActive(288); } }

			/// <summary>
			/// Field 289 is a Boolean like field 288; nothing here couples the two, so any
			/// exclusivity is left to the connection.
			/// </summary>
			[PropertyAttribute(289, "LABEL_SCR_000001B2",typeof(ENStrings), OrderIndex = 2,IsLeading = false)]
			public Boolean LRBrace_WithPlates
			{
				get {return mConnection.LRBrace_WithPlates;}
				set 
				{
					if (mConnection.LRBrace_WithPlates != value)
					{
						mConnection.LRBrace_WithPlates = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(289)]
			public Boolean IsVisibleLRBrace_WithPlates { get { return mConnection.IsActive(289); } }

			/// <summary>
			/// The editor sees an Int32, while the connection stores ConnectionTypes. The getter
			/// converts the enum to its integer value and the setter casts back. A C# enum cast
			/// accepts any Int32, so only the list below limits the values offered.
			/// </summary>
			[PropertyAttribute(290, "LABEL_SCR_0000009B",typeof(ENStrings), OrderIndex = 3,IsLeading = false,Html ="BoltedWeldedEN")]
			public Int32 LRBrace_DC_Welded
			{
				get {return Convert.ToInt32(mConnection.LRBrace_DC_Welded);}
				set
				{
					if (mConnection.LRBrace_DC_Welded != (ConnectionTypes)value)
					{
						mConnection.LRBrace_DC_Welded = (ConnectionTypes)value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			/// <summary>
			/// Supplies the two choices for field 290, Bolted and Welded, each keyed by its enum
			/// value cast to Int32 so it matches what the getter returns. A new array is built on
			/// each read.
			/// </summary>
			[PropertyValues(290)]
			public DisplayedKeyValuePair<Int32>[] LRBrace_DC_WeldedList
			{
				get 
				{
					return new DisplayedKeyValuePair<Int32>[]
					{
						new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Bolted, ENStrings.DROPDOWN_SCR_00000060),
						new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Welded, ENStrings.DROPDOWN_SCR_00000061)
					};
				}
			}
			[PropertyVisible(290)]
			public Boolean IsVisibleLRBrace_DC_Welded { get { return mConnection.IsActive(290); } }

			/// <summary>
			/// Field 291 uses the same Int32-to-enum round trip with
			/// HollowSectionEndConnectionType.
			/// </summary>
			[PropertyAttribute(291, "LABEL_SCR_000001B3",typeof(ENStrings), OrderIndex = 4,IsLeading = false,Html ="TeeSlottedEN")]
			public Int32 LRBrace_DC_EndConnectionType
			{
				get {return Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType);}
				set
				{
					if (mConnection.LRBrace_DC_EndConnectionType != (HollowSectionEndConnectionType)value)
					{
						mConnection.LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			/// <summary>
			/// Two choices for field 291: a flat plate in front and behind, or a flat plate in a
			/// slot.
			/// </summary>
			[PropertyValues(291)]
			public DisplayedKeyValuePair<Int32>[] LRBrace_DC_EndConnectionTypeList
			{
				get 
				{
					return new DisplayedKeyValuePair<Int32>[]
					{
						new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.FlatPlateInFrontAndBehind, ENStrings.DROPDOWN_SCR_0000006D),
						new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.FlatPlateInSlot, ENStrings.DROPDOWN_SCR_0000006E)
					};
				}
			}
			[PropertyVisible(291)]
			public Boolean IsVisibleLRBrace_DC_EndConnectionType { get { return mConnection.IsActive(291); } }

			/// <summary>
			/// Field 292 uses the same Int32 round trip with EndTeeConnectorType.
			/// </summary>
			[PropertyAttribute(292, "LABEL_SCR_000001B4",typeof(ENStrings), OrderIndex = 5,IsLeading = false,Html ="TeeSlottedEN")]
			public Int32 LRBrace_DC_EndTeeConnectorType
			{
				get {return Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType);}
				set
				{
					if (mConnection.LRBrace_DC_EndTeeConnectorType != (EndTeeConnectorType)value)
					{
						mConnection.LRBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			/// <summary>
			/// Two choices for field 292: a stub tee in front and behind, or a stub tee in a slot.
			/// </summary>
			[PropertyValues(292)]
			public DisplayedKeyValuePair<Int32>[] LRBrace_DC_EndTeeConnectorTypeList
			{
				get 
				{
					return new DisplayedKeyValuePair<Int32>[]
					{
						new DisplayedKeyValuePair<Int32>((Int32)EndTeeConnectorType.StubTeeInFrontAndBehind, ENStrings.DROPDOWN_SCR_0000006F),
						new DisplayedKeyValuePair<Int32>((Int32)EndTeeConnectorType.StubTeeInSlot, ENStrings.DROPDOWN_SCR_00000070)
					};
				}
			}
			[PropertyVisible(292)]
			public Boolean IsVisibleLRBrace_DC_EndTeeConnectorType { get { return mConnection.IsActive(292); } }

			/// <summary>
			/// Field 293 holds the tee connector material name; its list method filters to steel.
			/// </summary>
			[PropertyAttribute(293, "LABEL_SCR_00000049",typeof(ENStrings), OrderIndex = 6,IsLeading = false,Html ="MaterialEN")]
			public String LRBrace_DC_EndTeeConnectorMaterial
			{
				get {return mConnection.LRBrace_DC_EndTeeConnectorMaterial;}
				set 
				{
					if (mConnection.LRBrace_DC_EndTeeConnectorMaterial != value)
					{
						mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(293)]
			public Boolean IsVisibleLRBrace_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(293); } }

			/// <summary>
			/// Field 294 holds the tee section name; its choices are limited to Tee-shaped
			/// sections.
			/// </summary>
			[PropertyAttribute(294, "LABEL_SCR_00000048",typeof(ENStrings), OrderIndex = 7,IsLeading = false,Html ="SectionTEN")]
			public String LRBrace_DC_EndTeeSection
			{
				get {return mConnection.LRBrace_DC_EndTeeSection;}
				set 
				{
					if (mConnection.LRBrace_DC_EndTeeSection != value)
					{
						mConnection.LRBrace_DC_EndTeeSection = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(294)]
			public Boolean IsVisibleLRBrace_DC_EndTeeSection { get { return mConnection.IsActive(294); } }

			/// <summary>
			/// Field 295: tee plate thickness with a "20 mm" specification.
			/// </summary>
			[PropertyAttribute(295, "LABEL_SCR_000001B5",typeof(ENStrings), OrderIndex = 8,IsLeading = false,Html ="TeeSlottedEN")]
			[QuantitySpecifications("20 mm")]
			public Quantity LRBrace_DC_EndTeePlateThickness
			{
				get {return mConnection.LRBrace_DC_EndTeePlateThickness;}
				set 
				{
					if (mConnection.LRBrace_DC_EndTeePlateThickness != value)
					{
						mConnection.LRBrace_DC_EndTeePlateThickness = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(295)]
			public Boolean IsVisibleLRBrace_DC_EndTeePlateThickness { get { return mConnection.IsActive(295); } }

			/// <summary>
			/// Field 296 holds the end plate material name, offered from the steel-only end plate
			/// factory.
			/// </summary>
			[PropertyAttribute(296, "LABEL_SCR_00000049",typeof(ENStrings), OrderIndex = 9,IsLeading = false,Html ="MaterialEN")]
			public String LRBrace_DC_EndPlateMaterial
			{
				get {return mConnection.LRBrace_DC_EndPlateMaterial;}
				set 
				{
					if (mConnection.LRBrace_DC_EndPlateMaterial != value)
					{
						mConnection.LRBrace_DC_EndPlateMaterial = value;
						base.NotifyPropertiesChanged();
					}
				}
			}
        }
    }
}
