/*
 * Exposes a gusset-plate connection's upper-right brace gusset and reinforcement inputs, and a set
 * of pick lists, to a property editor through two nested zone view models. Each property reads and
 * writes straight through to the IGPlateCBB connection, skips writes that change nothing, and
 * calls NotifyPropertiesChanged after a real change. A paired IsVisible property and the zone's
 * IsAnyDataActive both ask the connection's IsActive with the same integer ID given in the
 * property's attribute. The ArticleContent methods supply choice lists by delegating to
 * ArticleCollectionFactory objects built once in the constructor over the database's catalogs.
 * Material lists are narrowed to steel, and section lists are narrowed by shape.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Represents a GPlateCBB Connection.
    /// </summary>
	public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
	{
		/// <summary>
		/// Represents  ConnectionDesignFrameworkVM.RegionZoneViewModel 
		/// </summary>
		private partial class GPlateCBB_VM_Zone11 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// Stores the connection and database, then builds one factory per pick-list property
			/// in this zone.
			/// </summary>
			public GPlateCBB_VM_Zone11(AISCConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				mConnection = Connection;
				// mDatabase must be set before the factories below, because each factory is given
				// mDatabase.Materials or mDatabase.Welds as its source.
				mDatabase = Database;
							// The predicate looks up each candidate by name in mDatabase.Materials
							// when it runs, and keeps it only when its MaterialType is Steel.
							mArticleFactoryURBrace_GussetPlate_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				// Unlike the material factory, the weld factory is given null in place of a
				// predicate.
				mArticleFactoryURBrace_ReinforcementWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
			}
			/// <summary>
			/// Stops at the first active ID. For example, if only 265 is active, 260 through 264
			/// are checked and fail, then 265 returns true. The array holds exactly the ten
			/// property IDs of this zone, so a property added here needs its ID appended.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] _filter = new int[] {260, 261, 262, 263, 264, 265, 266, 267, 268, 269};
				foreach (int _item in _filter)
				{
					if (mConnection.IsActive(_item))
						return true;
				}
				return false;
			}

			/// <summary>
			/// The attribute ID 261 matches the PropertyAttribute of URBrace_GussetPlate_Material,
			/// which ties this list to that property. Criteria chooses the overload: null calls
			/// CreateCollection() with no arguments, one element passes Criteria[0], and two or
			/// more pass only the first two, so {"a","b","c"} ignores "c".
			/// </summary>
			[PropertyArticleItemsValues(261, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
						return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();
				// A non-null empty array also takes this branch and indexes Criteria[0], so
				// callers must pass either null or at least one element.
				if (Criteria.Length <= 1)
						return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
				return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// ID 268 ties this list to URBrace_ReinforcementWeld, and it uses the same Criteria
			/// dispatch as the material list above.
			/// </summary>
			[PropertyArticleItemsValues(268, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_ReinforcementWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
						return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection();
				if (Criteria.Length <= 1)
						return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
				return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// No value is cached here; both accessors go straight to the connection, so a change
			/// made elsewhere on the connection shows up on the next get.
			/// </summary>
			[PropertyAttribute(260, "LABEL_SCR_00000163", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=0, Html="Gusset", IsLeading=false)]			
						[QuantitySpecifications("0.75 in")]
						public Quantity URBrace_GussetPlate_t
						{
						   get
						   {
							   return mConnection.URBrace_GussetPlate_t;
						   }
						   set
						   {
							   // Returning early on an equal value keeps NotifyPropertiesChanged
							   // from firing when the editor writes back an unchanged thickness.
							   if (mConnection.URBrace_GussetPlate_t == value)
								   return;
							   mConnection.URBrace_GussetPlate_t = value;
							 
							   // The notification follows the write, so listeners that re-read the
							   // connection see the new value.
							   NotifyPropertiesChanged();
						   }
		   }

		   /// <summary>
		   /// Visibility uses the same ID 260 as the property's attribute, so a single IsActive
		   /// answer decides both whether this row shows and whether IsAnyDataActive counts it.
		   /// </summary>
		   [PropertyVisible(260)]
		   public bool IsVisibleURBrace_GussetPlate_t
		   {
			   get
			   {
				   return mConnection.IsActive(260);
			   }
		   }

			[PropertyAttribute(261, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=1, Html="Material", IsLeading=false)]				
						public string URBrace_GussetPlate_Material
						{
						   get
						   {
							   return mConnection.URBrace_GussetPlate_Material;
						   }
						   set
						   {
							   // Strings compare by value here, so re-selecting the same material
							   // name triggers no notification.
							   if (mConnection.URBrace_GussetPlate_Material == value)
								   return;
							   mConnection.URBrace_GussetPlate_Material = value;
							 
							   NotifyPropertiesChanged();
						   }
		   }

		   [PropertyVisible(261)]
		   public bool IsVisibleURBrace_GussetPlate_Material
		   {
			   get
			   {
				   return mConnection.IsActive(261);
			   }
		   }

			/// <summary>
			/// IDs 262 and 263 pair the vertical and horizontal gusset lengths with their own
			/// visibility checks in the same way.
			/// </summary>
			[PropertyAttribute(262, "LABEL_SCR_00000164", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=2, Html="Gusset", IsLeading=false)]			
						[QuantitySpecifications("32 in")]
						public Quantity URBrace_GussetPlate_VerLength
						{
						   get
						   {
							   return mConnection.URBrace_GussetPlate_VerLength;
						   }
						   set
						   {
							   if (mConnection.URBrace_GussetPlate_VerLength == value)
								   return;
							   mConnection.URBrace_GussetPlate_VerLength = value;
							 
							   NotifyPropertiesChanged();
						   }
		   }

		   [PropertyVisible(262)]
		   public bool IsVisibleURBrace_GussetPlate_VerLength
		   {
			   get
			   {
				   return mConnection.IsActive(262);
			   }
		   }

			[PropertyAttribute(263, "LABEL_SCR_000001AB", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=3, Html="Gusset", IsLeading=false)]			
						[QuantitySpecifications("37 in")]
						public Quantity URBrace_GussetPlate_HorLength
						{
						   get
						   {
							   return mConnection.URBrace_GussetPlate_HorLength;
						   }
						   set
						   {
							   if (mConnection.URBrace_GussetPlate_HorLength == value)
								   return;
							   mConnection.URBrace_GussetPlate_HorLength = value;
							 
							   NotifyPropertiesChanged();
						   }
		   }

		   [PropertyVisible(263)]
		   public bool IsVisibleURBrace_GussetPlate_HorLength
		   {
			   get
			   {
				   return mConnection.IsActive(263);
			   }
		   }

			[PropertyAttribute(264, "LABEL_SCR_00000166", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=4, Html="BraceReinforcement", IsLeading=false)]				
						public bool URBrace_WithReinforcementArea
						{
						   // A bool compares by value, so toggling to the current state is a
						   // no-op.
						   get
						   {
							   return mConnection.URBrace_WithReinforcementArea;
						   }
						   set
						   {
							   if (mConnection.URBrace_WithReinforcementArea == value)
								   return;
							   mConnection.URBrace_WithReinforcementArea = value;
							 
							   NotifyPropertiesChanged();
						   }
		   }

		   [PropertyVisible(264)]
		   public bool IsVisibleURBrace_WithReinforcementArea
		   {
			   get
			   {
				   return mConnection.IsActive(264);
			   }
		   }

			/// <summary>
			/// IDs 265 to 267 cover the reinforcement thickness, height and length, each backed
			/// directly by the matching connection member.
			/// </summary>
			[PropertyAttribute(265, "LABEL_SCR_00000167", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=5, Html="BraceReinforcementData", IsLeading=false)]			
						[QuantitySpecifications("0.25 in")]
						public Quantity URBrace_ReinforcementThickness
						{
						   get
						   {
							   return mConnection.URBrace_ReinforcementThickness;
						   }
						   set
						   {
							   if (mConnection.URBrace_ReinforcementThickness == value)
								   return;
							   mConnection.URBrace_ReinforcementThickness = value;
							 
							   NotifyPropertiesChanged();
						   }
		   }

		   [PropertyVisible(265)]
		   public bool IsVisibleURBrace_ReinforcementThickness
		   {
			   get
			   {
				   return mConnection.IsActive(265);
			   }
		   }

			[PropertyAttribute(266, "LABEL_SCR_00000168", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=6, Html="BraceReinforcementData", IsLeading=false)]			
						[QuantitySpecifications("3.0 in")]
						public Quantity URBrace_ReinforcementHeight
						{
						   get
						   {
							   return mConnection.URBrace_ReinforcementHeight;
						   }
						   set
						   {
							   if (mConnection.URBrace_ReinforcementHeight == value)
								   return;
							   mConnection.URBrace_ReinforcementHeight = value;
							 
							   NotifyPropertiesChanged();
						   }
		   }

		   [PropertyVisible(266)]
		   public bool IsVisibleURBrace_ReinforcementHeight
		   {
			   get
			   {
				   return mConnection.IsActive(266);
			   }
		   }

			[PropertyAttribute(267, "LABEL_SCR_00000169", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=7, Html="BraceReinforcementData", IsLeading=false)]			
						[QuantitySpecifications("10 in")]
						public Quantity URBrace_ReinforcementLength
						{
						   get
						   {
							   return mConnection.URBrace_ReinforcementLength;
						   }
						   set
						   {
							   if (mConnection.URBrace_ReinforcementLength == value)
								   return;
							   mConnection.URBrace_ReinforcementLength = value;
							 
							   NotifyPropertiesChanged();
						   }
		   }

		   [PropertyVisible(267)]
		   public bool IsVisibleURBrace_ReinforcementLength
		   {
			   get
			   {
				   return mConnection.IsActive(267);
			   }
		   }

			[PropertyAttribute(268, "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=8, Html="BraceReinforcementData", IsLeading=false)]				
						public string URBrace_ReinforcementWeld
						{
						   // The returned name is whatever the connection holds; the pick list
						   // from ID 268 only offers choices.
						   get
						   {
							   return mConnection.URBrace_ReinforcementWeld;
						   }
						   set
						   {
							   if (mConnection.URBrace_ReinforcementWeld == value)
								   return;
							   mConnection.URBrace_ReinforcementWeld = value;
							 
							   NotifyPropertiesChanged();
						   }
		   }

		   [PropertyVisible(268)]
		   public bool IsVisibleURBrace_ReinforcementWeld
		   {
			   get
			   {
				   return mConnection.IsActive(268);
			   }
		   }

			/// <summary>
			/// An int value with the same skip-if-equal rule, so setting 4 when 4 is stored does
			/// nothing.
			/// </summary>
			[PropertyAttribute(269, "LABEL_SCR_00000154", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=9, Html="BraceReinforcementData", IsLeading=false)]				
						public int URBrace_ReinforcementWeldD
						{
						   get
						   {
							   return mConnection.URBrace_ReinforcementWeldD;
						   }
						   set
						   {
							   if (mConnection.URBrace_ReinforcementWeldD == value)
								   return;
							   mConnection.URBrace_ReinforcementWeldD = value;
							 
							   NotifyPropertiesChanged();
						   }
		   }

		   /// <summary>
		   /// ID 269 is also the last entry in this zone's IsAnyDataActive array.
		   /// </summary>
		   [PropertyVisible(269)]
		   public bool IsVisibleURBrace_ReinforcementWeldD
		   {
			   get
			   {
				   return mConnection.IsActive(269);
			   }
		   }

 
		}
		/// <summary>
		/// Represents ConnectionDesignFrameworkVM.RegionZoneViewModel
		/// </summary>
		[PropertyGroupAttribute("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 45)]
		[PropertyGroupAttribute("LABEL_SCR_0000018D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 46, 57)]
		[PropertyGroupAttribute("LABEL_SCR_0000018E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 58, 70)]
		private partial class GPlateCBB_VM_Zone12 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// Both references are readonly and set only in the constructor, so the zone stays
			/// bound to one connection and one database for its lifetime.
			/// </summary>
			private readonly AISCConnectionDesign.Connections.IGPlateCBB mConnection;
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

			/// <summary>
			/// Each factory field backs one pick-list property. It is assigned once in the
			/// constructor and never replaced, so its source catalog and predicate are fixed.
			/// </summary>
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBrace_DC_Weld;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
			/// <summary>
			/// Although named Angle, this factory's element type is Section, and its predicate
			/// below also admits Tee shapes.
			/// </summary>
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryURBrace_Claw_Angle;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_Claw_Material;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_Splice_Material;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;
			/// <summary>
			/// The connection and database are stored first because every factory below reads a
			/// catalog from mDatabase.
			/// </summary>
			public GPlateCBB_VM_Zone12(AISCConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
							// Bolt factories, like weld factories, are given null in place of a
							// predicate.
							mArticleFactoryURBrace_DC_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
				// This uses the same steel-only predicate as the gusset material list in the other
				// zone.
				mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryURBrace_DC_TieRod_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURBrace_DC_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				// End tee sections are limited to the Tee shape.
				mArticleFactoryURBrace_DC_EndTeeSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (string Item) => { return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Tee; });
				mArticleFactoryURBrace_DC_EndPlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryURBrace_DC_EndWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
				// The section is looked up by name up to twice: once for the Angle test and, if
				// that fails, once more for the Tee test. This makes the claw list wider than the
				// end tee list, which allows Tee only.
				mArticleFactoryURBrace_Claw_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (string Item) => { return mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Angle || mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Tee; });
				mArticleFactoryURBrace_Claw_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryURBrace_Claw_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
				// The splice material is also restricted to steel, and the splice bolts below are
				// unfiltered.
				mArticleFactoryURBrace_Splice_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
				mArticleFactoryURBrace_Splice_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
			}
			/// <summary>
			/// Scans IDs 270 to 340 inclusive, which is 71 IDs. When none is active, all 71
			/// IsActive calls run before it returns false.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] _filter = new int[] {270, 271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 281, 282, 283, 284, 285, 286, 287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301, 302, 303, 304, 305, 306, 307, 308, 309, 310, 311, 312, 313, 314, 315, 316, 317, 318, 319, 320, 321, 322, 323, 324, 325, 326, 327, 328, 329, 330, 331, 332, 333, 334, 335, 336, 337, 338, 339, 340};
				foreach (int _item in _filter)
				{
					if (mConnection.IsActive(_item))
						return true;
				}
				return false;
			}


			/// <summary>
			/// ID 275 links this bolt list to its property. The Criteria handling matches the other
			/// ArticleContent methods, including the need for a non-empty array when it is not
			/// null.
			/// </summary>
			[PropertyArticleItemsValues(275, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
						return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
				if (Criteria.Length <= 1)
						return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
				return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// ID 286 reuses the material list label key from the other zone, with the same steel
			/// filtering.
			/// </summary>
			[PropertyArticleItemsValues(286, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
						return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
				if (Criteria.Length <= 1)
						return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// ID 289 and ID 295 below each have their own weld factory, although both factories
			/// are built the same way over mDatabase.Welds.
			/// </summary>
			[PropertyArticleItemsValues(289, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
						return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
				if (Criteria.Length <= 1)
						return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
				return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(295, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
						return mArticleFactoryURBrace_DC_Weld.CreateCollection();
				if (Criteria.Length <= 1)
						return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
				return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// ID 300 draws on the end tee connector's steel-only material factory.
			/// </summary>
			[PropertyArticleItemsValues(300, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				// A null Criteria asks the factory for its full collection with no criteria
				// arguments.
				if (Criteria == null)
						return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
				if (Criteria.Length <= 1)
						return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
		}

	}
}
