/*
 * Exposes connection design inputs as editable view-model properties and supplies filtered
 * catalogue lists for two zones of one connection view model. The zone classes keep no copies of
 * the values: each property getter and setter goes straight to the shared connection object, and
 * each visibility flag asks that object whether the matching numeric property id is active. The
 * second zone's constructor takes the connection and a database, then builds one article factory
 * per catalogue field. Each factory draws from the database's bolts, welds, materials or sections,
 * and some factories filter by steel material or by section shape. The ArticleContent methods turn
 * optional criteria strings into name and image lists from those factories.
 */
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements.Framework;
using LanguageStrings = AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateVXB_VM : IConnectionViewModel
	{

		private partial class GPlateVXB_VM_Zone8 : RegionZoneViewModel
		{
			#region Properties

			/// <summary>
			/// The number 259 in Property, in PropertyVisible below and in the IsActive call is the
			/// same id, so it must stay equal in all three places. Every property in this zone
			/// follows this pattern with its own id, from 259 to 265.
			/// </summary>
			[Property(259, "LABEL_SCR_00000083", typeof (LanguageStrings.AISCStrings), OrderIndex = 64,
				Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_Splice_Bolts_spaH
			{
				// The value is read from the connection on every get, so the editor always shows
				// the model's current value.
				get { return mConnection.LLBrace_Splice_Bolts_spaH; }
				set
				{
					// An assignment of an equal Quantity returns early, so writing the same value
					// back raises no change notifications.
					if (mConnection.LLBrace_Splice_Bolts_spaH == value) return;
					mConnection.LLBrace_Splice_Bolts_spaH = value;
					// Notification runs after the store, so any listener that reads back gets the
					// new value.
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// This flag is recomputed on each read from the connection's active state for id 259,
			/// so its cached value can never be stale.
			/// </summary>
			[PropertyVisible(259)]
			public bool IsVisibleLLBrace_Splice_Bolts_spaH => mConnection.IsActive(259);


			/// <summary>
			/// Id 260 and OrderIndex 65 each follow the previous entry by one; this zone's ids and
			/// order indexes stay consecutive up to 265 and 70.
			/// </summary>
			[Property(260, "LABEL_SCR_00000082", typeof (LanguageStrings.AISCStrings), OrderIndex = 65,
				Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_Splice_Bolts_spaV
			{
				get { return mConnection.LLBrace_Splice_Bolts_spaV; }
				set
				{
					if (mConnection.LLBrace_Splice_Bolts_spaV == value) return;
					mConnection.LLBrace_Splice_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(260)]
			public bool IsVisibleLLBrace_Splice_Bolts_spaV => mConnection.IsActive(260);


			/// <summary>
			/// The QuantitySpecifications strings in this zone are all given in inches, for example
			/// 1.25 in here and 3.0 in for the two spacings above.
			/// </summary>
			[Property(261, "LABEL_SCR_000000DA", typeof (LanguageStrings.AISCStrings), OrderIndex = 66,
				Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.25 in")]
            public Quantity LLBrace_Splice_Leh
			{
				get { return mConnection.LLBrace_Splice_Leh; }
				set
				{
					if (mConnection.LLBrace_Splice_Leh == value) return;
					mConnection.LLBrace_Splice_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(261)]
			public bool IsVisibleLLBrace_Splice_Leh => mConnection.IsActive(261);


			[Property(262, "LABEL_SCR_000000D9", typeof (LanguageStrings.AISCStrings), OrderIndex = 67,
				Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.25 in")]
            public Quantity LLBrace_Splice_Lev
			{
				get { return mConnection.LLBrace_Splice_Lev; }
				set
				{
					if (mConnection.LLBrace_Splice_Lev == value) return;
					mConnection.LLBrace_Splice_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(262)]
			public bool IsVisibleLLBrace_Splice_Lev => mConnection.IsActive(262);


			/// <summary>
			/// The Html key changes from BoltsGroup to splatebs here; the flag at 264 shares this
			/// key.
			/// </summary>
			[Property(263, "LABEL_SCR_0000007B", typeof (LanguageStrings.AISCStrings), OrderIndex = 68,
				Html = "splatebs", IsLeading = false)]
			[QuantitySpecifications("0.375 in")]
            public Quantity LLBrace_Splice_t
			{
				get { return mConnection.LLBrace_Splice_t; }
				set
				{
					if (mConnection.LLBrace_Splice_t == value) return;
					mConnection.LLBrace_Splice_t = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(263)]
			public bool IsVisibleLLBrace_Splice_t => mConnection.IsActive(263);


			/// <summary>
			/// This is the only bool input in the zone, so it carries no QuantitySpecifications
			/// attribute; the same equality guard applies.
			/// </summary>
			[Property(264, "LABEL_SCR_000000CF", typeof (LanguageStrings.AISCStrings), OrderIndex = 69,
				Html = "splatebs", IsLeading = false)]
			public bool LLBrace_Splice_Double
			{
				get { return mConnection.LLBrace_Splice_Double; }
				set
				{
					if (mConnection.LLBrace_Splice_Double == value) return;
					mConnection.LLBrace_Splice_Double = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(264)]
			public bool IsVisibleLLBrace_Splice_Double => mConnection.IsActive(264);

			/// <summary>
			/// OrderIndex 70 closes this zone's run at the top of the 58 to 70 pair listed on the
			/// next class.
			/// </summary>
			[Property(265, "LABEL_SCR_00000177", typeof (LanguageStrings.AISCStrings), OrderIndex = 70,
				Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 in")]
            public Quantity LLBrace_Splice_Ecc
			{
				get { return mConnection.LLBrace_Splice_Ecc; }
				set
				{
					if (mConnection.LLBrace_Splice_Ecc == value) return;
					mConnection.LLBrace_Splice_Ecc = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(265)]
			public bool IsVisibleLLBrace_Splice_Ecc => mConnection.IsActive(265);

			#endregion
		}
	
		[PropertyGroup("LABEL_SCR_000001B0", typeof (LanguageStrings.AISCStrings), 0, 45)]
		[PropertyGroup("LABEL_SCR_0000018D", typeof (LanguageStrings.AISCStrings), 46, 57)]
		[PropertyGroup("LABEL_SCR_0000018E", typeof (LanguageStrings.AISCStrings), 58, 70)]
		private partial class GPlateVXB_VM_Zone9 : RegionZoneViewModel
		{
			/// <summary>
			/// Both references are readonly and set only in the constructor. Every property,
			/// visibility check, factory and filter lambda goes through them.
			/// </summary>
			private readonly AISCConnectionDesign.Connections.IGPlateVXB mConnection;
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// The constructor stores its arguments and then builds every article factory, so each
			/// factory exists before any ArticleContent method can be called.
			/// </summary>
			public GPlateVXB_VM_Zone9(AISCConnectionDesign.Connections.IGPlateVXB Connection,
				IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// mDatabase must be assigned before this line, because mDatabase.Bolts is read
				// right away to feed the factory.
				mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
				// The filter lambda looks up each item in mDatabase.Materials and keeps only items
				// of type Steel. Each material factory in this constructor uses the same test.
				mArticleFactoryLRBrace_DC_TieRod_PlateMaterial =
					new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
						Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryLRBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial =
					new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
						Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				// End tee sections are limited to the Tee shape only.
				mArticleFactoryLRBrace_DC_EndTeeSection =
					new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
						Item => mDatabase.Sections[Item].Shape == SectionShapes.Tee);
				mArticleFactoryLRBrace_DC_EndPlateMaterial =
					new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
						Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryLRBrace_DC_CoverPlatesMaterial =
					new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
						Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				// Both sides of the OR test the Angle shape, so the result is the same as one
				// Angle test: only angle sections pass.
				mArticleFactoryLRBrace_Claw_Angle =
					new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
						Item => mDatabase.Sections[Item].Shape == SectionShapes.Angle ||
								mDatabase.Sections[Item].Shape == SectionShapes.Angle);
				mArticleFactoryLRBrace_Claw_Material =
					new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
						Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryLRBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
				mArticleFactoryLRBrace_Splice_Material =
					new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
						Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryLRBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
			}

			/// <summary>
			/// Reports whether any of the 71 consecutive ids from 266 to 336 is active on the
			/// connection. Any stops at the first id for which IsActive returns true.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// For example, if only 300 is active, ids 266 through 299 return false, 300
				// returns true, and the method returns true without checking 301 to 336.
				return
					new int[]
					{
						266, 267, 268, 269, 270, 271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 281, 282, 283, 284, 285, 286,
						287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301, 302, 303, 304, 305, 306, 307,
						308, 309, 310, 311, 312, 313, 314, 315, 316, 317, 318, 319, 320, 321, 322, 323, 324, 325, 326, 327, 328,
						329, 330, 331, 332, 333, 334, 335, 336
					}.Any(bs => mConnection.IsActive(bs));
			}

			#region Article factories

			/// <summary>
			/// Each factory field below sits directly before the ArticleContent method that reads
			/// it; the two splice factories at the end have no such method after them.
			/// </summary>
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt;

			/// <summary>
			/// Id 271 lies inside the 266 to 336 range checked by IsAnyDataActive. Every
			/// ArticleContent id in this class does too.
			/// </summary>
			[PropertyArticleItemsValues(271, "LABEL_SCR_0000007F", typeof (LanguageStrings.AISCStrings))]
			public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				// A null criteria array gives the factory's whole collection, with any filter set
				// in the constructor still applied.
				if(Criteria == null)
					return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection();
				// With two or more criteria only the first two are passed; any extra entries are
				// ignored.
				if (Criteria.Length>1)
					return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0],Criteria[1]);
				// This branch handles a one-element array. An empty array also reaches it, and
				// reading Criteria[0] then throws IndexOutOfRangeException.
				return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
			}
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_TieRod_PlateMaterial;

			/// <summary>
			/// This method has the same null, one-criterion and two-criteria branches as the bolt
			/// method above, but its factory offers steel materials only.
			/// </summary>
			[PropertyArticleItemsValues(282, "LABEL_SCR_00000276", typeof (LanguageStrings.AISCStrings))]
			public NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
			{
				if(Criteria == null)
					return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection();
				if (Criteria.Length>1)
					return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
				return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
			}
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_TieRod_Weld;

			/// <summary>
			/// Ids 285 and 291 both use label LABEL_SCR_00000277, but each has its own weld
			/// factory, so their lists are built independently.
			/// </summary>
			[PropertyArticleItemsValues(285, "LABEL_SCR_00000277", typeof (LanguageStrings.AISCStrings))]
			public NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
			{
				if(Criteria == null)
					return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection();
				if (Criteria.Length>1)
					return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0],Criteria[1]);
				return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
			}
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_Weld;

			[PropertyArticleItemsValues(291, "LABEL_SCR_00000277", typeof (LanguageStrings.AISCStrings))]
			public NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
			{
				if(Criteria == null)
					return mArticleFactoryLRBrace_DC_Weld.CreateCollection();
				if (Criteria.Length>1)
					return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0],Criteria[1]);
				return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]);
			}
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;

			/// <summary>
			/// Id 296 reads from the end tee connector factory, which is filtered to steel
			/// materials.
			/// </summary>
			[PropertyArticleItemsValues(296, "LABEL_SCR_00000276", typeof (LanguageStrings.AISCStrings))]
			public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				if(Criteria == null)
					return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection();
				if (Criteria.Length>1)
					return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0],Criteria[1]);
				return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
			}
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_DC_EndTeeSection;

			/// <summary>
			/// Criteria are handed to a factory already limited to Tee sections, so criteria
			/// can only narrow that set further.
			/// </summary>
			[PropertyArticleItemsValues(297, "LABEL_SCR_00000275", typeof (LanguageStrings.AISCStrings))]
			public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				if(Criteria == null)
					return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection();
				if (Criteria.Length>1)
					return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0],Criteria[1]);
				return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
			}
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndPlateMaterial;

			/// <summary>
			/// Materials for ids 301 and 303 come from separate factories that use the same steel
			/// filter.
			/// </summary>
			[PropertyArticleItemsValues(301, "LABEL_SCR_00000276", typeof (LanguageStrings.AISCStrings))]
			public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				if(Criteria == null)
					return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection();
				if (Criteria.Length>1)
					return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0],Criteria[1]);
				return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
			}
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_CoverPlatesMaterial;

			[PropertyArticleItemsValues(303, "LABEL_SCR_00000276", typeof (LanguageStrings.AISCStrings))]
			public NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
			{
				if(Criteria == null)
					return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection();
				if (Criteria.Length>1)
					return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0],Criteria[1]);
				return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
			}
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_EndWeld;

			/// <summary>
			/// The end weld factory has no filter, so a null criteria array returns every weld in
			/// the database.
			/// </summary>
			[PropertyArticleItemsValues(306, "LABEL_SCR_00000277", typeof (LanguageStrings.AISCStrings))]
			public NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
			{
				if(Criteria == null)
					return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection();
				if (Criteria.Length>1)
					return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0],Criteria[1]);
				return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]);
			}
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Claw_Angle;

			/// <summary>
			/// Id 312 uses the angle-only section factory, so any criteria can only narrow the
			/// angle list.
			/// </summary>
			[PropertyArticleItemsValues(312, "LABEL_SCR_00000275", typeof (LanguageStrings.AISCStrings))]
			public NameImagePair[] LRBrace_Claw_AngleArticleContent(string[] Criteria)
			{
				if(Criteria == null)
					return mArticleFactoryLRBrace_Claw_Angle.CreateCollection();
				if (Criteria.Length>1)
					return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0],Criteria[1]);
				return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0]);
			}
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Claw_Material;

			/// <summary>
			/// Claw material, id 313, uses the same steel-only filter as the other material lists.
			/// </summary>
			[PropertyArticleItemsValues(313, "LABEL_SCR_00000276", typeof (LanguageStrings.AISCStrings))]
			public NameImagePair[] LRBrace_Claw_MaterialArticleContent(string[] Criteria)
			{
				if(Criteria == null)
					return mArticleFactoryLRBrace_Claw_Material.CreateCollection();
				if (Criteria.Length>1)
					return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0],Criteria[1]);
				return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0]);
			}
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Claw_Bolts_bolt;

			/// <summary>
			/// The claw bolts factory has no filter, so this list draws on all of mDatabase.Bolts,
			/// like the list for id 271.
			/// </summary>
			[PropertyArticleItemsValues(315, "LABEL_SCR_0000007F", typeof (LanguageStrings.AISCStrings))]
			public NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
			{
				if(Criteria == null)
					return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection();
				if (Criteria.Length>1)
					return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0],Criteria[1]);
				return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
			}
			
			/// <summary>
			/// These two splice factories are built in the constructor from steel materials and
			/// from all bolts.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Splice_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Splice_Bolts_bolt;

			#endregion
		}
	}
}
