using System;
using System.ComponentModel;
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
	#region GPlateCBB_VM

	/// <summary>
	/// Represents the ViewModel for the connection: 'Gusset Plate connections (CSA)'.
	/// </summary>
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		#region GPlateCBB_VM_Zone19

		/// <summary>
		/// This ViewModel class represents the view-model of the corresponding dialog zone.
		/// </summary>
		private partial class GPlateCBB_VM_Zone19 : RegionZoneViewModel
		{
			#region Notifying Properties

			// <summary>
			// This notifying property represents the 'LLBrace_GussetPlate_Material'
			// property which is bound to the 'CSAStrings.LABEL_DEP_00000029' label.
			// </summary>
			// <remarks>
			// The description for 'LLBrace_GussetPlate_Material' is:
			// 'MaterialCSA'
			// </remarks>
			[Property (539, "LABEL_DEP_00000029", typeof (CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = false)]
			public String LLBrace_GussetPlate_Material
			{
				get
				{
					return mConnection.LLBrace_GussetPlate_Material;
				}
				set
				{
					// An equal value returns before the store, so entering the same material again
					// raises no change notification.
					if (mConnection.LLBrace_GussetPlate_Material == value)
						return;
					mConnection.LLBrace_GussetPlate_Material = value;
					// Notification follows the write, so any bound getter read afterwards,
					// including the IsVisible ones, sees the stored value. The visibility getters
					// call IsActive on every read and keep no copy.
					NotifyPropertiesChanged ();
				}
			}

			// <summary>
			// This notifying property represents the 'LLBrace_GussetPlate_VerLength'
			// property which is bound to the 'CSAStrings.LABEL_SER_00000048' label.
			// </summary>
			// <remarks>
			// The description for 'LLBrace_GussetPlate_VerLength' is:
			// 'GussetAS'
			// </remarks>
			[Property (540, "LABEL_SER_00000048", typeof (CSAStrings), OrderIndex = 2, Html = "GussetAS", IsLeading = false), QuantitySpecifications ("400 mm")]
			public Quantity LLBrace_GussetPlate_VerLength
			{
				get
				{
					return mConnection.LLBrace_GussetPlate_VerLength;
				}
				set
				{
					if (mConnection.LLBrace_GussetPlate_VerLength == value)
						return;
					mConnection.LLBrace_GussetPlate_VerLength = value;
					// Same order as the material setter: store first, then notify, so a reread
					// returns the new length.
					NotifyPropertiesChanged ();
				}
			}

			// <summary>
			// This notifying property represents the 'LLBrace_GussetPlate_HorLength'
			// property which is bound to the 'CSAStrings.LABEL_SER_00000049' label.
			// </summary>
			// <remarks>
			// The description for 'LLBrace_GussetPlate_HorLength' is:
			// 'GussetAS'
			// </remarks>
			[Property (541, "LABEL_SER_00000049", typeof (CSAStrings), OrderIndex = 3, Html = "GussetAS", IsLeading = false), QuantitySpecifications ("400 mm")]
			public Quantity LLBrace_GussetPlate_HorLength
			{
				get
				{
					return mConnection.LLBrace_GussetPlate_HorLength;
				}
				set
				{
					if (mConnection.LLBrace_GussetPlate_HorLength == value)
						return;
					mConnection.LLBrace_GussetPlate_HorLength = value;
					NotifyPropertiesChanged ();
				}
			}

			#endregion

			#region Visibility Properties

			// <summary>
			// This visibility property controls whether the property 'LLBrace_GussetPlate_Material' is visible or not.
			// </summary>
			[PropertyVisible (539)]
			public Boolean IsVisibleLLBrace_GussetPlate_Material
			{
				get
				{
					// The index 539 links the Property attribute, the PropertyVisible attribute
					// and this IsActive call. All three must carry the same number, or the field
					// is shown or hidden by another field's rule.
					return mConnection.IsActive (539);
				}
			}

			// <summary>
			// This visibility property controls whether the property 'LLBrace_GussetPlate_VerLength' is visible or not.
			// </summary>
			[PropertyVisible (540)]
			public Boolean IsVisibleLLBrace_GussetPlate_VerLength
			{
				get
				{
					return mConnection.IsActive (540);
				}
			}

			// <summary>
			// This visibility property controls whether the property 'LLBrace_GussetPlate_HorLength' is visible or not.
			// </summary>
			[PropertyVisible (541)]
			public Boolean IsVisibleLLBrace_GussetPlate_HorLength
			{
				get
				{
					return mConnection.IsActive (541);
				}
			}

			#endregion
		}

		#endregion

		#region GPlateCBB_VM_Zone20

		/// <summary>
		/// This ViewModel class represents the view-model of the corresponding dialog zone.
		/// </summary>
		[PropertyGroup ("LABEL_DEP_0000004A", typeof (CSAStrings), 0, 47)]
		private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
		{
			#region Ctor

			// <summary>
			// This constructor is a constructor collecting the references and instantiating article factories when necessary.
			// </summary>
			public GPlateCBB_VM_Zone20(CSAConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
			{
				// Neither reference is checked. A null Connection only surfaces when a property or
				// IsActive is first read.
				mConnection = Connection;
				mDatabase = Database;
				// mDatabase must be assigned before this line, because each factory reads
				// mDatabase.Materials, Sections, Welds or Bolts at once. A null Database therefore
				// fails here rather than later. The predicate looks up each item name in
				// mDatabase.Materials when the filter runs, so only steel materials are listed.
				mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (String Item) { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (String Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Tee; });
				// Same steel-only predicate as the tee connector material. Each material factory
				// has its own copy, so changing one rule leaves the others as they are.
				mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (String Item) { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryLLBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (String Item) { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				// The weld and bolt factories get no predicate, so their lists are not narrowed by
				// a type test here.
				mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLLBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (String Item) { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryLLBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}

			#endregion

			#region Show Methods

			/// <summary>
			/// This method checks whether the zone's data is active or not.
			/// </summary>
			public override Boolean IsAnyDataActive()
			{
				// The zone counts as having data while any index from 542 through 589 is active.
				// Every field index of this zone must be in this list. If one is left out, a zone
				// whose only active field is that one reports no data.
				foreach (Int32 index in new Int32 [] { 542, 543, 544, 545, 546, 547, 548, 549, 550, 551, 552, 553, 554, 555, 556, 557, 558, 559, 560, 561, 562, 563, 564, 565, 566, 567, 568, 569, 570, 571, 572, 573, 574, 575, 576, 577, 578, 579, 580, 581, 582, 583, 584, 585, 586, 587, 588, 589 })
				{
					// The first active index ends the search, so the order of the list only
					// changes how many IsActive calls are made, not the result.
					if (mConnection.IsActive (index) == true)
						return true;
				}

				// Reached only when all 48 indices are inactive.
				return false;
			}

			#endregion

			#region Members

			// <summary>
			// This member holds the reference to the connection.
			// </summary>
			private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;

			// <summary>
			// This member holds the reference to the database.
			// </summary>
			private readonly IConnectionDatabase mDatabase;

			// <summary>
			// This member holds the reference to the article factory for the property 'LLBrace_DC_EndTeeConnectorMaterial'.
			// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;

			// <summary>
			// This member holds the reference to the article factory for the property 'LLBrace_DC_EndTeeSection'.
			// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;

			// <summary>
			// This member holds the reference to the article factory for the property 'LLBrace_DC_EndPlateMaterial'.
			// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;

			// <summary>
			// This member holds the reference to the article factory for the property 'LLBrace_DC_CoverPlatesMaterial'.
			// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_CoverPlatesMaterial;

			// <summary>
			// This member holds the reference to the article factory for the property 'LLBrace_DC_EndWeld'.
			// </summary>
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;

			// <summary>
			// This member holds the reference to the article factory for the property 'LLBrace_DC_Bolts_bolt'.
			// </summary>
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;

			// <summary>
			// This member holds the reference to the article factory for the property 'LLBrace_DC_TieRod_PlateMaterial'.
			// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_TieRod_PlateMaterial;

			// <summary>
			// This member holds the reference to the article factory for the property 'LLBrace_DC_TieRod_Weld'.
			// </summary>
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_TieRod_Weld;

			// <summary>
			// This member holds the reference to the article factory for the property 'LLBrace_DC_Weld'.
			// </summary>
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;

			#endregion

			#region Article Content

			// <summary>
			// This property returns the names and images of the 'Material' database for the criteria 'Category.Primary' and 'Category.Secondary' for property 'LLBrace_DC_EndTeeConnectorMaterial'.
			// </summary>
			[PropertyArticleItemsValues (548, "LABEL_DEP_0000004D", typeof (CSAStrings))]
			public NameImagePair [] LLBrace_DC_EndTeeConnectorMaterialArticleContent (String [] Criteria)
			{
				// Criteria may be null, which asks for the unfiltered collection. Otherwise it
				// must hold at least one entry. One entry filters by primary category, two filter
				// by primary and secondary, and entries past the second are ignored.
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection ();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection (Criteria[0]);
				else
					return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection (Criteria[0], Criteria[1]);
			}

			// <summary>
			// This property returns the names and images of the 'Section' database for the criteria 'Category.Primary' and 'Category.Secondary' for property 'LLBrace_DC_EndTeeSection'.
			// </summary>
			[PropertyArticleItemsValues (549, "LABEL_DEP_0000004C", typeof (CSAStrings))]
			public NameImagePair [] LLBrace_DC_EndTeeSectionArticleContent (String [] Criteria)
			{
				// Same criteria rules as the tee connector material list. The attribute index 549
				// ties this list to the tee section field.
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection ();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection (Criteria[0]);
				else
					return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection (Criteria[0], Criteria[1]);
			}

			// <summary>
			// This property returns the names and images of the 'Material' database for the criteria 'Category.Primary' and 'Category.Secondary' for property 'LLBrace_DC_EndPlateMaterial'.
			// </summary>
			[PropertyArticleItemsValues (552, "LABEL_DEP_0000004D", typeof (CSAStrings))]
			public NameImagePair [] LLBrace_DC_EndPlateMaterialArticleContent (String [] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection ();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection (Criteria[0]);
				else
					return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection (Criteria[0], Criteria[1]);
			}

			// <summary>
			// This property returns the names and images of the 'Material' database for the criteria 'Category.Primary' and 'Category.Secondary' for property 'LLBrace_DC_CoverPlatesMaterial'.
			// </summary>
			[PropertyArticleItemsValues (554, "LABEL_DEP_0000004D", typeof (CSAStrings))]
			public NameImagePair [] LLBrace_DC_CoverPlatesMaterialArticleContent (String [] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection ();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection (Criteria[0]);
				else
					return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection (Criteria[0], Criteria[1]);
			}

			// <summary>
			// This property returns the names and images of the 'Weld' database for the criteria 'Category.Primary' and 'Category.Secondary' for property 'LLBrace_DC_EndWeld'.
			// </summary>
			[PropertyArticleItemsValues (559, "LABEL_DEP_00000051", typeof (CSAStrings))]
			public NameImagePair [] LLBrace_DC_EndWeldArticleContent (String [] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection ();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection (Criteria[0]);
				else
					return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection (Criteria[0], Criteria[1]);
			}

			// <summary>
			// This property returns the names and images of the 'Bolt' database for the criteria 'Category.Primary' and 'Category.Secondary' for property 'LLBrace_DC_Bolts_bolt'.
			// </summary>
			[PropertyArticleItemsValues (566, "LABEL_DEP_00000030", typeof (CSAStrings))]
			public NameImagePair [] LLBrace_DC_Bolts_boltArticleContent (String [] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection ();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection (Criteria[0]);
				else
					return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection (Criteria[0], Criteria[1]);
			}

			// <summary>
			// This property returns the names and images of the 'Material' database for the criteria 'Category.Primary' and 'Category.Secondary' for property 'LLBrace_DC_TieRod_PlateMaterial'.
			// </summary>
			[PropertyArticleItemsValues (577, "LABEL_DEP_0000004D", typeof (CSAStrings))]
			public NameImagePair [] LLBrace_DC_TieRod_PlateMaterialArticleContent (String [] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection ();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection (Criteria[0]);
				else
					return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection (Criteria[0], Criteria[1]);
			}

			// <summary>
			// This property returns the names and images of the 'Weld' database for the criteria 'Category.Primary' and 'Category.Secondary' for property 'LLBrace_DC_TieRod_Weld'.
			// </summary>
			[PropertyArticleItemsValues (580, "LABEL_DEP_00000051", typeof (CSAStrings))]
			public NameImagePair [] LLBrace_DC_TieRod_WeldArticleContent (String [] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection ();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection (Criteria[0]);
				else
					return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection (Criteria[0], Criteria[1]);
			}

			// <summary>
			// This property returns the names and images of the 'Weld' database for the criteria 'Category.Primary' and 'Category.Secondary' for property 'LLBrace_DC_Weld'.
			// </summary>
			[PropertyArticleItemsValues (587, "LABEL_DEP_00000051", typeof (CSAStrings))]
			public NameImagePair [] LLBrace_DC_WeldArticleContent (String [] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_Weld.CreateCollection ();
				else if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_Weld.CreateCollection (Criteria[0]);
				else
					return mArticleFactoryLLBrace_DC_Weld.CreateCollection (Criteria[0], Criteria[1]);
			}

			#endregion

			#region Notifying Properties

			// <summary>
			// This notifying property represents the 'LowerLeftBraceDirectlyBoltedEndPlateBraceSetback'
			// property which is bound to the 'CSAStrings.LABEL_SER_0000004A' label.
			// </summary>
			// <remarks>
			// The description for 'LowerLeftBraceDirectlyBoltedEndPlateBraceSetback' is:
			// 'BraceSetback'
			// </remarks>
			[Property (542, "LABEL_SER_0000004A", typeof (CSAStrings), OrderIndex = 0, Html = "BraceSetback", IsLeading = false), QuantitySpecifications ("20 mm")]
			public Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback
			{
				get
				{
					return mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback;
				}
				set
				{
					if (mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback == value)
						return;
					mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = value;
					NotifyPropertiesChanged ();
				}
			}

			// <summary>
			// This visibility property controls whether the property 'LowerLeftBraceDirectlyBoltedEndPlateBraceSetback' is visible or not.
			// </summary>
			[PropertyVisible (542)]
			public Boolean IsVisibleLowerLeftBraceDirectlyBoltedEndPlateBraceSetback
			{
				get
				{
					// Index 542 must match the Property and PropertyVisible attributes of the
					// setback field. It is also the first entry in the IsAnyDataActive list.
					return mConnection.IsActive (542);
				}
			}

			// <summary>
			// This notifying property represents the 'LLBrace_WithAngles'
			// property which is bound to the 'CSAStrings.LABEL_SER_0000004B' label.
			// </summary>
			[Property (543, "LABEL_SER_0000004B", typeof (CSAStrings), OrderIndex = 1, IsLeading = false)]
			public Boolean LLBrace_WithAngles
			{
				get
				{
					return mConnection.LLBrace_WithAngles;
				}
				set
				{
					if (mConnection.LLBrace_WithAngles == value)
						return;
					mConnection.LLBrace_WithAngles = value;
					// Storing a new choice here notifies before any IsVisible getter is reread.
					// Because those getters call IsActive on each read, fields that depend on this
					// choice can appear or hide after the notification.
					NotifyPropertiesChanged ();
				}
			}

			// <summary>
			// This visibility property controls whether the property 'LLBrace_WithAngles' is visible or not.
			// </summary>
			[PropertyVisible (543)]
			public Boolean IsVisibleLLBrace_WithAngles
			{
				get
				{
					return mConnection.IsActive (543);
				}
			}

			// <summary>
			// This notifying property represents the 'LLBrace_WithPlates'
			// property which is bound to the 'CSAStrings.LABEL_SER_0000004C' label.
			// </summary>
			[Property (544, "LABEL_SER_0000004C", typeof (CSAStrings), OrderIndex = 2, IsLeading = false)]
			public Boolean LLBrace_WithPlates
			{
				get
				{
					return mConnection.LLBrace_WithPlates;
				}
				set
				{
					if (mConnection.LLBrace_WithPlates == value)
						return;
					mConnection.LLBrace_WithPlates = value;
					// Same store-then-notify order as LLBrace_WithAngles, so dependent visibility
					// is reread after the stored value changes.
					NotifyPropertiesChanged ();
				}
			}

			// <summary>
			// This visibility property controls whether the property 'LLBrace_WithPlates' is visible or not.
			// </summary>
			[PropertyVisible (544)]
			public Boolean IsVisibleLLBrace_WithPlates
			{
				get
				{
					return mConnection.IsActive (544);
				}
			}

			// <summary>
			// This notifying property represents the 'LLBrace_DC_Welded'
			// property which is bound to the 'CSAStrings.LABEL_DEP_0000002F' label.
			// </summary>
			// <remarks>
			// The description for 'LLBrace_DC_Welded' is:
			// 'BoltedWeldedAS-NZS'
			// </remarks>
			[Property (545, "LABEL_DEP_0000002F", typeof (CSAStrings), OrderIndex = 3, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
			public Int32 LLBrace_DC_Welded
			{
				get
				{
					// The enum is converted to its numeric value so the dropdown can match it
					// against the Int32 keys of LLBrace_DC_WeldedList.
					return Convert.ToInt32 (mConnection.LLBrace_DC_Welded);
				}
				set
				{
					// Both sides are compared as Int32, so choosing the current key again stores
					// nothing and raises no notification.
					if ((Int32) mConnection.LLBrace_DC_Welded == value)
						return;
					// The cast does not check the value against ConnectionTypes. The keys offered
					// for this field are 1 and 2 from LLBrace_DC_WeldedList.
					mConnection.LLBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes) value;
					NotifyPropertiesChanged ();
				}
			}

			// <summary>
			// This visibility property controls whether the property 'LLBrace_DC_Welded' is visible or not.
			// </summary>
			[PropertyVisible (545)]
			public Boolean IsVisibleLLBrace_DC_Welded
			{
				get
				{
					return mConnection.IsActive (545);
				}
			}

			// <summary>
			// This enumeration returns the 'Int32' values for the each of the enumeration that
			// is metadata referenced for the 'LLBrace_DC_Welded' property.
			// </summary>
			[PropertyValues (545)]
			public DisplayedKeyValuePair<Int32>[] LLBrace_DC_WeldedList
			{
				get
				{
					// Keys are the numeric values of ConnectionTypes members and must stay in step
					// with that enum. Key 0 is not offered. A new array is built on every read.
					return new DisplayedKeyValuePair<Int32> []
					{
						new DisplayedKeyValuePair<Int32> (1, CSAStrings.DROPDOWN_DEP_0000000A),
						new DisplayedKeyValuePair<Int32> (2, CSAStrings.DROPDOWN_DEP_0000000B),
					};
				}
			}

			// <summary>
			// This notifying property represents the 'LLBrace_DC_EndConnectionType'
			// property which is bound to the 'CSAStrings.LABEL_SER_0000004D' label.
			// </summary>
			// <remarks>
			// The description for 'LLBrace_DC_EndConnectionType' is:
			// 'TeeSlottedAS'
			// </remarks>
			[Property (546, "LABEL_SER_0000004D", typeof (CSAStrings), OrderIndex = 4, Html = "TeeSlottedAS", IsLeading = false)]
			public Int32 LLBrace_DC_EndConnectionType
			{
				get
				{
					return Convert.ToInt32 (mConnection.LLBrace_DC_EndConnectionType);
				}
				set
				{
					if ((Int32) mConnection.LLBrace_DC_EndConnectionType == value)
						return;
					// The cast does not check the value against HollowSectionEndConnectionType.
					// The keys offered for this field are the seven in
					// LLBrace_DC_EndConnectionTypeList.
					mConnection.LLBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType) value;
					NotifyPropertiesChanged ();
				}
			}

			// <summary>
			// This visibility property controls whether the property 'LLBrace_DC_EndConnectionType' is visible or not.
			// </summary>
			[PropertyVisible (546)]
			public Boolean IsVisibleLLBrace_DC_EndConnectionType
			{
				get
				{
					return mConnection.IsActive (546);
				}
			}

			// <summary>
			// This enumeration returns the 'Int32' values for the each of the enumeration that
			// is metadata referenced for the 'LLBrace_DC_EndConnectionType' property.
			// </summary>
			[PropertyValues (546)]
			public DisplayedKeyValuePair<Int32>[] LLBrace_DC_EndConnectionTypeList
			{
				get
				{
					// Entries are in array order, not key order (0, 2, 4, 1, 3, 5, 6). Each key is
					// the numeric value stored as HollowSectionEndConnectionType. Reordering
					// entries leaves stored values unchanged, but renumbering a key changes which
					// enum member is saved.
					return new DisplayedKeyValuePair<Int32> []
					{
						new DisplayedKeyValuePair<Int32> (0, CSAStrings.DROPDOWN_MAR_00000007),
						new DisplayedKeyValuePair<Int32> (2, CSAStrings.DROPDOWN_SER_00000016),
						new DisplayedKeyValuePair<Int32> (4, CSAStrings.DROPDOWN_SER_00000017),
						new DisplayedKeyValuePair<Int32> (1, CSAStrings.DROPDOWN_SER_00000005),
						new DisplayedKeyValuePair<Int32> (3, CSAStrings.DROPDOWN_SER_00000018),
						new DisplayedKeyValuePair<Int32> (5, CSAStrings.DROPDOWN_SER_00000019),
						new DisplayedKeyValuePair<Int32> (6, CSAStrings.DROPDOWN_SER_0000001A),
					};
				}
			}

			// <summary>
			// This notifying property represents the 'LLBrace_DC_EndTeeConnectorType'
			// property which is bound to the 'CSAStrings.LABEL_SER_0000004E' label.
			// </summary>
			// <remarks>
			// The description for 'LLBrace_DC_EndTeeConnectorType' is:
			// 'TeeSlottedAS'
			// </remarks>
			[Property (547, "LABEL_SER_0000004E", typeof (CSAStrings), OrderIndex = 5, Html = "TeeSlottedAS", IsLeading = false)]
			public Int32 LLBrace_DC_EndTeeConnectorType
			{
				get
				{
					return Convert.ToInt32 (mConnection.LLBrace_DC_EndTeeConnectorType);
				}
				set
				{
					if ((Int32) mConnection.LLBrace_DC_EndTeeConnectorType == value)
						return;
					mConnection.LLBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType) value;
					// Notification comes after the enum is stored, so the tee material, section
					// and thickness fields reread IsActive against the new connector type.
					NotifyPropertiesChanged ();
				}
			}

			// <summary>
			// This visibility property controls whether the property 'LLBrace_DC_EndTeeConnectorType' is visible or not.
			// </summary>
			[PropertyVisible (547)]
			public Boolean IsVisibleLLBrace_DC_EndTeeConnectorType
			{
				get
				{
					return mConnection.IsActive (547);
				}
			}

			// <summary>
			// This enumeration returns the 'Int32' values for the each of the enumeration that
			// is metadata referenced for the 'LLBrace_DC_EndTeeConnectorType' property.
			// </summary>
			[PropertyValues (547)]
			public DisplayedKeyValuePair<Int32>[] LLBrace_DC_EndTeeConnectorTypeList
			{
				get
				{
					// Keys 0 and 1 are cast straight to EndTeeConnectorType in the setter above,
					// so they must match that enum's numeric values.
					return new DisplayedKeyValuePair<Int32> []
					{
						new DisplayedKeyValuePair<Int32> (0, CSAStrings.DROPDOWN_SER_00000006),
						new DisplayedKeyValuePair<Int32> (1, CSAStrings.DROPDOWN_SER_00000007),
					};
				}
			}

			// <summary>
			// This notifying property represents the 'LLBrace_DC_EndTeeConnectorMaterial'
			// property which is bound to the 'CSAStrings.LABEL_DEP_00000029' label.
			// </summary>
			// <remarks>
			// The description for 'LLBrace_DC_EndTeeConnectorMaterial' is:
			// 'MaterialCSA'
			// </remarks>
			[Property (548, "LABEL_DEP_00000029", typeof (CSAStrings), OrderIndex = 6, Html = "MaterialCSA", IsLeading = false)]
			public String LLBrace_DC_EndTeeConnectorMaterial
			{
				get
				{
					return mConnection.LLBrace_DC_EndTeeConnectorMaterial;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndTeeConnectorMaterial == value)
						return;
					mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
					NotifyPropertiesChanged ();
				}
			}

			// <summary>
			// This visibility property controls whether the property 'LLBrace_DC_EndTeeConnectorMaterial' is visible or not.
			// </summary>
			[PropertyVisible (548)]
			public Boolean IsVisibleLLBrace_DC_EndTeeConnectorMaterial
			{
				get
				{
					// Index 548 tags the tee connector material field, its visibility and its
					// article list, so the pick list belongs to the field this IsActive call shows
					// or hides.
					return mConnection.IsActive (548);
				}
			}

			// <summary>
			// This notifying property represents the 'LLBrace_DC_EndTeeSection'
			// property which is bound to the 'CSAStrings.LABEL_DEP_0000006E' label.
			// </summary>
			// <remarks>
			// The description for 'LLBrace_DC_EndTeeSection' is:
			// 'SectionT'
			// </remarks>
			[Property (549, "LABEL_DEP_0000006E", typeof (CSAStrings), OrderIndex = 7, Html = "SectionT", IsLeading = false)]
			public String LLBrace_DC_EndTeeSection
			{
				get
				{
					return mConnection.LLBrace_DC_EndTeeSection;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndTeeSection == value)
						return;
					mConnection.LLBrace_DC_EndTeeSection = value;
					// The section name is stored as given. Only the article list built from
					// I-shaped sections limits what the dropdown offers.
					NotifyPropertiesChanged ();
				}
			}

			// <summary>
			// This visibility property controls whether the property 'LLBrace_DC_EndTeeSection' is visible or not.
			// </summary>
			[PropertyVisible (549)]
			public Boolean IsVisibleLLBrace_DC_EndTeeSection
			{
				get
				{
					return mConnection.IsActive (549);
				}
			}

			// <summary>
			// This notifying property represents the 'LLBrace_DC_EndTeePlateThickness'
			// property which is bound to the 'CSAStrings.LABEL_SER_0000004F' label.
			// </summary>
			// <remarks>
			// The description for 'LLBrace_DC_EndTeePlateThickness' is:
			// 'TeeSlottedAS'
			// </remarks>
			[Property (550, "LABEL_SER_0000004F", typeof (CSAStrings), OrderIndex = 8, Html = "TeeSlottedAS", IsLeading = false), QuantitySpecifications ("10 mm")]
			public Quantity LLBrace_DC_EndTeePlateThickness
			{
				get
				{
					return mConnection.LLBrace_DC_EndTeePlateThickness;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndTeePlateThickness == value)
						return;
					mConnection.LLBrace_DC_EndTeePlateThickness = value;
					NotifyPropertiesChanged ();
				}
			}

			// <summary>
			// This visibility property controls whether the property 'LLBrace_DC_EndTeePlateThickness' is visible or not.
			// </summary>
			[PropertyVisible (550)]
			public Boolean IsVisibleLLBrace_DC_EndTeePlateThickness
			{
				get
				{
					return mConnection.IsActive (550);
				}
			}

			// <summary>
			// This notifying property represents the 'LLBrace_DC_EndFlangePlateThickness'
			// property which is bound to the 'CSAStrings.LABEL_SER_00000050' label.
			// </summary>
			// <remarks>
			// The description for 'LLBrace_DC_EndFlangePlateThickness' is:
			// 'TeeSlottedAS'
			// </remarks>
			[Property (551, "LABEL_SER_00000050", typeof (CSAStrings), OrderIndex = 9, Html = "TeeSlottedAS", IsLeading = false), QuantitySpecifications ("12 mm")]
			public Quantity LLBrace_DC_EndFlangePlateThickness
			{
				get
				{
					return mConnection.LLBrace_DC_EndFlangePlateThickness;
				}
				set
				{
					if (mConnection.LLBrace_DC_EndFlangePlateThickness == value)
						return;
					mConnection.LLBrace_DC_EndFlangePlateThickness = value;
					NotifyPropertiesChanged ();
				}
			}

			#endregion
		}

		#endregion
	}

	#endregion
}
