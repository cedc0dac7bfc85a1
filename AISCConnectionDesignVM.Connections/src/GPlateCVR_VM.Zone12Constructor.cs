/*
 * Sets up the next zone of the gusset plate connection view model. The constructor binds the zone
 * to one connection and one database, then prepares fifteen article factories that supply the
 * choices for its weld, bolt, material and section inputs. Material factories keep only steel
 * entries and section factories keep tees, or angles and tees, while weld and bolt factories get
 * no predicate. IsAnyDataActive reports whether any of the 77 input ids from 417 to 493 is
 * currently active on the connection.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 0)]
		[PropertyGroup("LABEL_SCR_0000018C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 1, 5)]
		[PropertyGroup("LABEL_SCR_000001B0", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 6, 51)]
		[PropertyGroup("LABEL_SCR_0000018D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 52, 63)]
		[PropertyGroup("LABEL_SCR_0000018E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 64, 76)]
		private partial class GPlateCVR_VM_Zone12 : RegionZoneViewModel
		{
			/// <summary>
			/// Takes the connection and database that the zone reads through; neither is checked
			/// for null here, and a null Database throws a NullReferenceException at the first
			/// factory line.
			/// </summary>
			public GPlateCVR_VM_Zone12(AISCConnectionDesign.Connections.IGPlateCVR Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				// This assignment must come before any factory is built, because each factory line
				// reads a collection from mDatabase and the filter delegates read mDatabase again
				// each time they run; moving it below them would throw on the first factory.
				mDatabase = Database;
				// Weld and bolt factories get null as their second argument, while material and
				// section factories get a predicate.
				mArticleFactoryLRBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				// The predicate looks up the item key in mDatabase.Materials and accepts it only
				// when its MaterialType is Steel, so a key whose entry has any other MaterialType
				// is left out. Each material factory below repeats this same test.
				mArticleFactoryLRBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLRBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				// End tee sections accept only the Tee shape, whereas the claw angle factory
				// further down accepts Angle or Tee.
				mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Tee; });
				mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLRBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// Either shape passes, so tee sections are offered here as well as angles.
				mArticleFactoryLRBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Tee; });
				mArticleFactoryLRBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLRBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLRBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLRBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
			}

			/// <summary>
			/// Both fields are readonly, so the connection and database bound by the constructor
			/// stay fixed, and the captured delegates always see this same database.
			/// </summary>
			private readonly AISCConnectionDesign.Connections.IGPlateCVR mConnection;
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Each factory field is assigned in the constructor and not reassigned anywhere in
			/// this code.
			/// </summary>
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_ReinforcementWeld;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_TieRod_PlateMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_TieRod_Weld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_Weld;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_DC_EndTeeSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndPlateMaterial;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_CoverPlatesMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_EndWeld;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Claw_Angle;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Claw_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Claw_Bolts_bolt;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Splice_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Splice_Bolts_bolt;
			/// <summary>
			/// Returns true at the first active id, so the check stops early; if no id from 417 to
			/// 493 is active, it falls through to false.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The ids run without gaps from 417 to 493 (77 values), starting right after the
				// 403 to 416 ids used by the LLBrace splice inputs; a new array is allocated on
				// every call.
				foreach (int Id in new int[] { 417, 418, 419, 420, 421, 422, 423, 424, 425, 426, 427, 428, 429, 430, 431, 432, 433, 434, 435, 436, 437, 438, 439, 440, 441, 442, 443, 444, 445, 446, 447, 448, 449, 450, 451, 452, 453, 454, 455, 456, 457, 458, 459, 460, 461, 462, 463, 464, 465, 466, 467, 468, 469, 470, 471, 472, 473, 474, 475, 476, 477, 478, 479, 480, 481, 482, 483, 484, 485, 486, 487, 488, 489, 490, 491, 492, 493 })
					if (mConnection.IsActive(Id))
						return true;
				// Reached only when IsActive returned false for every id in the list.
				return false;
			}
		}
    }
}
