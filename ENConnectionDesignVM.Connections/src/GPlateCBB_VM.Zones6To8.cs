/*
 * Nested zone view models put one brace's settings on a shared connection object in front of a
 * property editor, one zone class per brace prefix: UR in zone 6, UL in zone 7 and LL in zone 8.
 * Each property getter reads straight from the connection and each setter writes straight to it,
 * so the view model keeps no copy of its own. Visibility of every row is decided by asking the
 * connection whether the matching EProperty id is active. Section and material pick lists come
 * from article factories that filter the shared database's catalogues. The integer EProperty id in
 * each attribute is what links a value property, its IsVisible partner and its pick-list method.
 */
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework;
using ENConnectionDesign.Connections;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
		private partial class GPlateCBB_VM_Zone6 : RegionZoneViewModel
		{
			#region Properties

			/// <summary>
			/// Supplies the selectable section list for the URBrace_Section row. The attribute
			/// carries the same EProperty id as that row, which is how the editor pairs the list
			/// with the property.
			/// </summary>
			[PropertyArticleItemsValues((int)GPlateCBB.Database.EProperty.URBrace_Section, "LABEL_SCR_0000008A", typeof(ENStrings))]
			public NameImagePair[] URBrace_SectionArticleContent(string[] Criteria)
			{
				// A null criteria array asks the factory for its whole filtered collection. One
				// element is passed on as a single criterion. With two or more elements, only the
				// first two are passed and any extra entries are ignored.
				if (Criteria == null) return mArticleFactoryURBrace_Section.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
				else return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Same criteria dispatch as the section list, but drawing on the material factory for
			/// the URBrace_Material row.
			/// </summary>
			[PropertyArticleItemsValues((int)GPlateCBB.Database.EProperty.URBrace_Material, "LABEL_SCR_0000008B", typeof(ENStrings))]
			public NameImagePair[] URBrace_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryURBrace_Material.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Backs the first row of the zone: OrderIndex 0 puts it at the top of the editor's
			/// order.
			/// </summary>
			[Property((int)GPlateCBB.Database.EProperty.URBrace_Section, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 0, Html = "SectionEN", IsLeading = true)]
			public string URBrace_Section
			{
				// Reads live from the connection, so a change made to the connection elsewhere
				// shows up the next time the editor asks.
				get { return mConnection.URBrace_Section; }
				set
				{
					// Assigning the value the connection already holds returns here, without a
					// write or a change notification. Re-entering the same section therefore does
					// not trigger a refresh.
					if (mConnection.URBrace_Section == value) return;
					mConnection.URBrace_Section = value;
					// Runs only after the connection holds the new value, so anything that reacts
					// to the notification reads the updated state.
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Ties this flag to the row through the shared EProperty id rather than through the
			/// property name.
			/// </summary>
			[PropertyVisible((int)GPlateCBB.Database.EProperty.URBrace_Section)]
			public bool IsVisibleURBrace_Section
			{
				// Visibility is not stored here. It is recomputed from the connection on every
				// read, so activating or deactivating the property on the connection changes what
				// the editor shows.
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.URBrace_Section); }
			}
			[Property((int)GPlateCBB.Database.EProperty.URBrace_Material, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
			public string URBrace_Material
			{
				get { return mConnection.URBrace_Material; }
				set
				{
					if (mConnection.URBrace_Material == value) return;
					mConnection.URBrace_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.URBrace_Material)]
			public bool IsVisibleURBrace_Material
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.URBrace_Material); }
			}
			/// <summary>
			/// The slope angle is a plain double, unlike the length and force rows below, which are
			/// Quantity values carrying QuantitySpecifications.
			/// </summary>
			[Property((int)GPlateCBB.Database.EProperty.URBrace_SlopeAngle, "LABEL_SCR_0000019C", typeof(ENStrings), OrderIndex = 2, Html = "SlopeAngle", IsLeading = true)]
			public double URBrace_SlopeAngle
			{
				get { return mConnection.URBrace_SlopeAngle; }
				set
				{
					if (mConnection.URBrace_SlopeAngle == value) return;
					mConnection.URBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.URBrace_SlopeAngle)]
			public bool IsVisibleURBrace_SlopeAngle
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.URBrace_SlopeAngle); }
			}
			/// <summary>
			/// This row and the LSOG and Invert rows are boolean switches. Like every setter here,
			/// they skip the write when the new value equals the current one.
			/// </summary>
			[Property((int)GPlateCBB.Database.EProperty.URBrace_OSL, "LABEL_SCR_0000019D", typeof(ENStrings), OrderIndex = 3, Html = "BraceOrientEN", IsLeading = true)]
			public bool URBrace_OSL
			{
				get { return mConnection.URBrace_OSL; }
				set
				{
					if (mConnection.URBrace_OSL == value) return;
					mConnection.URBrace_OSL = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.URBrace_OSL)]
			public bool IsVisibleURBrace_OSL
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.URBrace_OSL); }
			}
			[Property((int)GPlateCBB.Database.EProperty.URBrace_LSOG, "LABEL_SCR_0000019E", typeof(ENStrings), OrderIndex = 4, Html = "BraceLSOGEN", IsLeading = true)]
			public bool URBrace_LSOG
			{
				get { return mConnection.URBrace_LSOG; }
				set
				{
					if (mConnection.URBrace_LSOG == value) return;
					mConnection.URBrace_LSOG = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.URBrace_LSOG)]
			public bool IsVisibleURBrace_LSOG
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.URBrace_LSOG); }
			}
			[Property((int)GPlateCBB.Database.EProperty.URBrace_Invert, "LABEL_SCR_0000019F", typeof(ENStrings), OrderIndex = 5, IsLeading = true)]
			public bool URBrace_Invert
			{
				get { return mConnection.URBrace_Invert; }
				set
				{
					if (mConnection.URBrace_Invert == value) return;
					mConnection.URBrace_Invert = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.URBrace_Invert)]
			public bool IsVisibleURBrace_Invert
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.URBrace_Invert); }
			}
			/// <summary>
			/// Vertical force entry, OrderIndex 6. It is the last of the rows flagged IsLeading =
			/// true or false in the first block of indices, 0 through 6.
			/// </summary>
			[Property((int)GPlateCBB.Database.EProperty.URBrace_dV, "LABEL_SCR_000001A0", typeof(ENStrings), OrderIndex = 6, Html = "VerForceEN", IsLeading = false)]
			[QuantitySpecifications("0 kn")]
			public Bentley.Structural.Units.Quantity URBrace_dV
			{
				get { return mConnection.URBrace_dV; }
				set
				{
					if (mConnection.URBrace_dV == value) return;
					mConnection.URBrace_dV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.URBrace_dV)]
			public bool IsVisibleURBrace_dV
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.URBrace_dV); }
			}
			/// <summary>
			/// The view-model property is named URBrace_WP_x, but its EProperty id is URBrace_d_x.
			/// Anything that looks rows up by id must use the d_x id, not the property name.
			/// </summary>
			[Property((int)GPlateCBB.Database.EProperty.URBrace_d_x, "LABEL_SCR_000001A1", typeof(ENStrings), OrderIndex = 7, Html = "BraceDisplEN", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity URBrace_WP_x
			{
				get { return mConnection.URBrace_WP_x; }
				set
				{
					if (mConnection.URBrace_WP_x == value) return;
					mConnection.URBrace_WP_x = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Uses the same URBrace_d_x id as the WP_x property above, keeping the row and its
			/// visibility flag paired despite the differing names.
			/// </summary>
			[PropertyVisible((int)GPlateCBB.Database.EProperty.URBrace_d_x)]
			public bool IsVisibleURBrace_WP_x
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.URBrace_d_x); }
			}
			/// <summary>
			/// The y counterpart of WP_x, mapped the same way onto the URBrace_d_y id, at
			/// OrderIndex 8.
			/// </summary>
			[Property((int)GPlateCBB.Database.EProperty.URBrace_d_y, "LABEL_SCR_000001A2", typeof(ENStrings), OrderIndex = 8, Html = "BraceDisplEN", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity URBrace_WP_y
			{
				get { return mConnection.URBrace_WP_y; }
				set
				{
					if (mConnection.URBrace_WP_y == value) return;
					mConnection.URBrace_WP_y = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.URBrace_d_y)]
			public bool IsVisibleURBrace_WP_y
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.URBrace_d_y); }
			}
			/// <summary>
			/// The three gusset length rows (OrderIndex 9 to 11) map onto the Le_GussetPlate,
			/// Le_GussetPlateS and Le_GussetPlateI ids. The view-model names move the Le part to
			/// the end, for example URBrace_GussetPlate_LeS for URBrace_Le_GussetPlateS.
			/// </summary>
			[Property((int)GPlateCBB.Database.EProperty.URBrace_Le_GussetPlate, "LABEL_SCR_000001A3", typeof(ENStrings), OrderIndex = 9, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Bentley.Structural.Units.Quantity URBrace_GussetPlate_Le
			{
				get { return mConnection.URBrace_GussetPlate_Le; }
				set
				{
					if (mConnection.URBrace_GussetPlate_Le == value) return;
					mConnection.URBrace_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.URBrace_Le_GussetPlate)]
			public bool IsVisibleURBrace_GussetPlate_Le
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.URBrace_Le_GussetPlate); }
			}
			/// <summary>
			/// Same write-through and guard pattern as the plain gusset length. It differs only in
			/// its id, its label and the text in its QuantitySpecifications attribute.
			/// </summary>
			[Property((int)GPlateCBB.Database.EProperty.URBrace_Le_GussetPlateS, "LABEL_SCR_000001A4", typeof(ENStrings), OrderIndex = 10, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeS
			{
				get { return mConnection.URBrace_GussetPlate_LeS; }
				set
				{
					if (mConnection.URBrace_GussetPlate_LeS == value) return;
					mConnection.URBrace_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.URBrace_Le_GussetPlateS)]
			public bool IsVisibleURBrace_GussetPlate_LeS
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.URBrace_Le_GussetPlateS); }
			}
			[Property((int)GPlateCBB.Database.EProperty.URBrace_Le_GussetPlateI, "LABEL_SCR_000001A5", typeof(ENStrings), OrderIndex = 11, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeI
			{
				get { return mConnection.URBrace_GussetPlate_LeI; }
				set
				{
					if (mConnection.URBrace_GussetPlate_LeI == value) return;
					mConnection.URBrace_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.URBrace_Le_GussetPlateI)]
			public bool IsVisibleURBrace_GussetPlate_LeI
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.URBrace_Le_GussetPlateI); }
			}
			
			#endregion

		}

		/// <summary>
		/// Two property groups split the zone's rows. The index pairs 0–6 and 7–11 line up with the
		/// OrderIndex values of the rows below: the section through the vertical force, then the
		/// offsets through the gusset lengths.
		/// </summary>
		[PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 6)]
		[PropertyGroup("LABEL_SCR_000001C0", typeof(ENStrings), 7, 11)]
		private class GPlateCBB_VM_Zone7 : RegionZoneViewModel
		{
			/// <summary>
			/// The connection every property reads from and writes to. It is set once in the
			/// constructor and never reassigned.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			/// <summary>
			/// Catalogue source that the section and material filters query each time they test an
			/// item.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Builds the section pick list for the UL brace. Its filter is set up in the
			/// constructor.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;
			
			/// <summary>
			/// Both arguments are stored before the factories are built, because the filter lambdas
			/// read the stored database field.
			/// </summary>
			public GPlateCBB_VM_Zone7(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// The filter looks each candidate key up in the database's section table and keeps
				// it only when the shape is IBeam or Channel. Any other shape is left out of the
				// pick list.
				mArticleFactoryULBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Channel; });
 				// Only materials whose type is Steel pass into the material pick list.
 				mArticleFactoryULBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}

			#region Properties

			/// <summary>
			/// Reports whether at least one of this zone's twelve UL brace properties is active on
			/// the connection.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The array lists the twelve ULBrace ids in the same order as the rows, from
				// Section through Le_GussetPlateI. A new UL row must be added here too, or it will
				// not count toward this result.
				foreach (GPlateCBB.Database.EProperty palette in new GPlateCBB.Database.EProperty[] { GPlateCBB.Database.EProperty.ULBrace_Section, GPlateCBB.Database.EProperty.ULBrace_Material, GPlateCBB.Database.EProperty.ULBrace_SlopeAngle, GPlateCBB.Database.EProperty.ULBrace_OSL, GPlateCBB.Database.EProperty.ULBrace_LSOG, GPlateCBB.Database.EProperty.ULBrace_Invert, GPlateCBB.Database.EProperty.ULBrace_dV, GPlateCBB.Database.EProperty.ULBrace_d_x, GPlateCBB.Database.EProperty.ULBrace_d_y, GPlateCBB.Database.EProperty.ULBrace_Le_GussetPlate, GPlateCBB.Database.EProperty.ULBrace_Le_GussetPlateS, GPlateCBB.Database.EProperty.ULBrace_Le_GussetPlateI })
				{
					// Stops at the first active id, so the order of the array only affects how
					// soon the loop ends, not the result.
					if (mConnection.IsActive((int)palette)) return true;
				}
				// Reached only when every listed id is inactive, which is when the whole zone has
				// nothing to show.
				return false;
			}
			/// <summary>
			/// Pick list for ULBrace_Section. It mirrors the URBrace method in zone 6 but reads
			/// this zone's own factory.
			/// </summary>
			[PropertyArticleItemsValues((int)GPlateCBB.Database.EProperty.ULBrace_Section, "LABEL_SCR_0000008A", typeof(ENStrings))]
			public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
			{
				// The null, single and pair criteria cases behave exactly as in the zone 6 list
				// methods.
				if (Criteria == null) return mArticleFactoryULBrace_Section.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
				else return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyArticleItemsValues((int)GPlateCBB.Database.EProperty.ULBrace_Material, "LABEL_SCR_0000008B", typeof(ENStrings))]
			public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_Material.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// From here on, each UL row copies its UR counterpart's label, OrderIndex, Html and
			/// leading flag. Only the EProperty id and the connection member differ.
			/// </summary>
			[Property((int)GPlateCBB.Database.EProperty.ULBrace_Section, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 0, Html = "SectionEN", IsLeading = true)]
			public string ULBrace_Section
			{
				get { return mConnection.ULBrace_Section; }
				set
				{
					// The equality guard keeps a repeated selection from writing to the connection
					// or raising a notification.
					if (mConnection.ULBrace_Section == value) return;
					mConnection.ULBrace_Section = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Shows or hides the section row according to whether the connection reports
			/// ULBrace_Section as active.
			/// </summary>
			[PropertyVisible((int)GPlateCBB.Database.EProperty.ULBrace_Section)]
			public bool IsVisibleULBrace_Section
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.ULBrace_Section); }
			}
			[Property((int)GPlateCBB.Database.EProperty.ULBrace_Material, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
			public string ULBrace_Material
			{
				get { return mConnection.ULBrace_Material; }
				set
				{
					if (mConnection.ULBrace_Material == value) return;
					mConnection.ULBrace_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.ULBrace_Material)]
			public bool IsVisibleULBrace_Material
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.ULBrace_Material); }
			}
			[Property((int)GPlateCBB.Database.EProperty.ULBrace_SlopeAngle, "LABEL_SCR_0000019C", typeof(ENStrings), OrderIndex = 2, Html = "SlopeAngle", IsLeading = true)]
			public double ULBrace_SlopeAngle
			{
				get { return mConnection.ULBrace_SlopeAngle; }
				set
				{
					if (mConnection.ULBrace_SlopeAngle == value) return;
					mConnection.ULBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.ULBrace_SlopeAngle)]
			public bool IsVisibleULBrace_SlopeAngle
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.ULBrace_SlopeAngle); }
			}
			[Property((int)GPlateCBB.Database.EProperty.ULBrace_OSL, "LABEL_SCR_0000019D", typeof(ENStrings), OrderIndex = 3, Html = "BraceOrientEN", IsLeading = true)]
			public bool ULBrace_OSL
			{
				get { return mConnection.ULBrace_OSL; }
				set
				{
					if (mConnection.ULBrace_OSL == value) return;
					mConnection.ULBrace_OSL = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.ULBrace_OSL)]
			public bool IsVisibleULBrace_OSL
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.ULBrace_OSL); }
			}
			[Property((int)GPlateCBB.Database.EProperty.ULBrace_LSOG, "LABEL_SCR_0000019E", typeof(ENStrings), OrderIndex = 4, Html = "BraceLSOGEN", IsLeading = true)]
			public bool ULBrace_LSOG
			{
				get { return mConnection.ULBrace_LSOG; }
				set
				{
					if (mConnection.ULBrace_LSOG == value) return;
					mConnection.ULBrace_LSOG = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.ULBrace_LSOG)]
			public bool IsVisibleULBrace_LSOG
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.ULBrace_LSOG); }
			}
			[Property((int)GPlateCBB.Database.EProperty.ULBrace_Invert, "LABEL_SCR_0000019F", typeof(ENStrings), OrderIndex = 5, IsLeading = true)]
			public bool ULBrace_Invert
			{
				get { return mConnection.ULBrace_Invert; }
				set
				{
					if (mConnection.ULBrace_Invert == value) return;
					mConnection.ULBrace_Invert = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.ULBrace_Invert)]
			public bool IsVisibleULBrace_Invert
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.ULBrace_Invert); }
			}
			/// <summary>
			/// The vertical force is held as a Quantity. The guard compares it with the
			/// connection's value using Quantity's own equality before writing.
			/// </summary>
			[Property((int)GPlateCBB.Database.EProperty.ULBrace_dV, "LABEL_SCR_000001A0", typeof(ENStrings), OrderIndex = 6, Html = "VerForceEN", IsLeading = false)]
			[QuantitySpecifications("0 kn")]
			public Bentley.Structural.Units.Quantity ULBrace_dV
			{
				get { return mConnection.ULBrace_dV; }
				set
				{
					if (mConnection.ULBrace_dV == value) return;
					mConnection.ULBrace_dV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.ULBrace_dV)]
			public bool IsVisibleULBrace_dV
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.ULBrace_dV); }
			}
			/// <summary>
			/// Named WP_x but bound to the ULBrace_d_x id. Its visibility flag below uses that same
			/// id.
			/// </summary>
			[Property((int)GPlateCBB.Database.EProperty.ULBrace_d_x, "LABEL_SCR_000001A1", typeof(ENStrings), OrderIndex = 7, Html = "BraceDisplEN", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_WP_x
			{
				get { return mConnection.ULBrace_WP_x; }
				set
				{
					if (mConnection.ULBrace_WP_x == value) return;
					mConnection.ULBrace_WP_x = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Must share the ULBrace_d_x id with the WP_x row so that the editor hides and shows
			/// the right row.
			/// </summary>
			[PropertyVisible((int)GPlateCBB.Database.EProperty.ULBrace_d_x)]
			public bool IsVisibleULBrace_WP_x
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.ULBrace_d_x); }
			}
			[Property((int)GPlateCBB.Database.EProperty.ULBrace_d_y, "LABEL_SCR_000001A2", typeof(ENStrings), OrderIndex = 8, Html = "BraceDisplEN", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_WP_y
			{
				get { return mConnection.ULBrace_WP_y; }
				set
				{
					if (mConnection.ULBrace_WP_y == value) return;
					mConnection.ULBrace_WP_y = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.ULBrace_d_y)]
			public bool IsVisibleULBrace_WP_y
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.ULBrace_d_y); }
			}
			[Property((int)GPlateCBB.Database.EProperty.ULBrace_Le_GussetPlate, "LABEL_SCR_000001A3", typeof(ENStrings), OrderIndex = 9, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_Le
			{
				get { return mConnection.ULBrace_GussetPlate_Le; }
				set
				{
					if (mConnection.ULBrace_GussetPlate_Le == value) return;
					mConnection.ULBrace_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.ULBrace_Le_GussetPlate)]
			public bool IsVisibleULBrace_GussetPlate_Le
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.ULBrace_Le_GussetPlate); }
			}
			[Property((int)GPlateCBB.Database.EProperty.ULBrace_Le_GussetPlateS, "LABEL_SCR_000001A4", typeof(ENStrings), OrderIndex = 10, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeS
			{
				get { return mConnection.ULBrace_GussetPlate_LeS; }
				set
				{
					if (mConnection.ULBrace_GussetPlate_LeS == value) return;
					mConnection.ULBrace_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.ULBrace_Le_GussetPlateS)]
			public bool IsVisibleULBrace_GussetPlate_LeS
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.ULBrace_Le_GussetPlateS); }
			}
			/// <summary>
			/// Last row of the zone, OrderIndex 11, closing the second property group, which spans
			/// indices 7 to 11.
			/// </summary>
			[Property((int)GPlateCBB.Database.EProperty.ULBrace_Le_GussetPlateI, "LABEL_SCR_000001A5", typeof(ENStrings), OrderIndex = 11, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeI
			{
				get { return mConnection.ULBrace_GussetPlate_LeI; }
				set
				{
					if (mConnection.ULBrace_GussetPlate_LeI == value) return;
					mConnection.ULBrace_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GPlateCBB.Database.EProperty.ULBrace_Le_GussetPlateI)]
			public bool IsVisibleULBrace_GussetPlate_LeI
			{
				get { return mConnection.IsActive((int)GPlateCBB.Database.EProperty.ULBrace_Le_GussetPlateI); }
			}
			
			#endregion

		}

		[PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 6)]
		[PropertyGroup("LABEL_SCR_000001C0", typeof(ENStrings), 7, 11)]
		private partial class GPlateCBB_VM_Zone8 : RegionZoneViewModel
		{
			/// <summary>
			/// Zone 8 carries the same pair of connection and database references as zone 7, for
			/// the LL brace rows.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Section and material factories for the LL brace. The declarations are not readonly,
			/// unlike the connection and database references above them.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Section;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Material;
		}
	}
}
