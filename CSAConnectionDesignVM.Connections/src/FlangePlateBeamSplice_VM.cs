/*
 * Builds the property-editor view model for a flange plate beam splice connection, exposing the
 * settings of an IFlangePlateBeamSplice as three regions: loads and design criteria, the beam
 * member, and the flange plates with their bolts and welds. Assemble creates the regions, and each
 * region's delegate builds a nested zone view model that shares the same connection and database,
 * records it in mZones and subscribes to its DataValueChanged event. The zones read and write the
 * connection directly. Each editable property is tied by a numeric id to a visibility property
 * that asks mConnection.IsActive with the same id, and sometimes to a fixed list of allowed
 * integer keys. When a zone reports a change, the outer view model raises its own DataValueChanged
 * and calls NotifyChange on every other zone. The database supplies the filtered article lists for
 * sections, materials, bolts and welds.
 */
using System;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using CSAConnectionDesign;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;


namespace CSAConnectionDesignVM.Connections
	{
	/// <summary>
	/// One instance wraps a single connection and database, both fixed in the constructor and
	/// handed unchanged to every zone it creates, so all zones edit the same underlying object.
	/// </summary>
	public class FlangePlateBeamSplice_VM : IConnectionViewModel
		{
		/// <summary>
		/// The connection every zone reads from and writes to. The outer class keeps it only to
		/// pass it to the zones and to forward Name and Optimize.
		/// </summary>
		private readonly IFlangePlateBeamSplice mConnection;
		/// <summary>
		/// Passed to each zone. The beam member and flange plate zones build their article lists
		/// for sections, materials, bolts and welds from it.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		/// <summary>
		/// Raised from PonDataValueChanged with the zone that changed as sender, so outside
		/// listeners can tell which zone changed.
		/// </summary>
		public event EventHandler DataValueChanged;

		/// <summary>
		/// Zones in the order the region delegates created them. The list starts empty in the
		/// constructor and grows only inside those delegates, so it is empty until a delegate runs.
		/// </summary>
		private System.Collections.Generic.List < RegionZoneViewModel > mZones;

		#region Region - Loads and Criteria

		/// <summary>
		/// Returns the loads and criteria region. The zone is not built here but inside the
		/// delegate, so each run of the delegate makes a new zone and appends it to mZones.
		/// </summary>
		private IRegion CreateRegion0 ()
			{
			return new Region ( CSAStrings.LABEL_DEP_00000052,
                                true,
                               ( ZoneList z0, IRegion Owner0, IZone Parent0 ) =>
                                   {
                                   FlangePlateBeamSplice_VM_Zone0 tZone0 = new FlangePlateBeamSplice_VM_Zone0 ( mConnection, mDatabase );

                                   // Sends this zone's changes through PonDataValueChanged, which
                                   // forwards them outward and refreshes the other zones.
                                   tZone0.DataValueChanged += PonDataValueChanged;

                                   // Without this entry the zone would get no refresh from
                                   // NotifyAllDataValueChanged or from edits made in other zones.
                                   mZones.Add ( tZone0 );

                                   // Attaches the new zone to the zone list under the owning
                                   // region and parent zone that the delegate received.
                                   z0.AddData ( Owner0, Parent0, tZone0 );
                                   }
                               );
			}

		/// <summary>
		/// The two numbers on each group match the OrderIndex values of the properties below: index
		/// 0 is Loads and indexes 1 through 4 are the four remaining properties.
		/// </summary>
		[PropertyGroup ( "LABEL_DEP_00000047", typeof(CSAStrings), 0, 0 )]
		[PropertyGroup ( "LABEL_DEP_00000048", typeof(CSAStrings), 1, 4 )]
		private class FlangePlateBeamSplice_VM_Zone0 : RegionZoneViewModel
			{
			/// <summary>
			/// Same connection instance as the outer view model's, so values written here appear at
			/// once in the other zones.
			/// </summary>
			private readonly IFlangePlateBeamSplice  mConnection;
			private readonly IConnectionDatabase     mDatabase;

			/// <summary>
			/// Built once in the constructor around mConnection.Loads. The Loads property reads and
			/// writes its Records.
			/// </summary>
			private LoadsM3Ax_VM mLoadsContent;

			public FlangePlateBeamSplice_VM_Zone0 ( IFlangePlateBeamSplice Connection, IConnectionDatabase Database )
				{
				mConnection = Connection;
				mDatabase   = Database;

				mLoadsContent = new LoadsM3Ax_VM ( mConnection.Loads );
				}

			/// <summary>
			/// Returns true as soon as one of this zone's property ids is active and false only
			/// when none are. For example, if only id 3 is active, the loop checks 1 and 2, then
			/// returns true on 3.
			/// </summary>
			public override bool IsAnyDataActive ()
				{
				// These are exactly the Property ids declared in this zone. A property added here
				// needs its id added to this array too, or it will not count toward the zone being
				// active.
				int[] tData = { 1, 2, 3, 4, 5 };

				foreach ( int tDatum in tData )
					{
					if ( mConnection.IsActive ( tDatum ) )
						return true;
					}

				return false;
				}

			/// <summary>
			/// Loads
			/// </summary>
			[Property( 1, "LABEL_DEP_00000014", typeof(CSAStrings), OrderIndex = 0, Html = "LoadsBS", IsLeading = false )]
			[PropertyWorksheet ( "LABEL_DEP_00000049", typeof(CSAStrings) )]
			public LoadsM3AxRecord_VM [] Loads
				{
				// The records come from the LoadsM3Ax_VM wrapper, not from the connection.
				get { return mLoadsContent.Records; }

				set
					{
					// Unlike the other setters here, this one has no equality check, so assigning
					// the same array still raises a notification.
					mLoadsContent.Records = value;

					this.NotifyPropertiesChanged ();
					}
				}

			/// <summary>
			/// The id in PropertyVisible matches the Property id above. Visibility depends only on
			/// whether the connection reports that id as active.
			/// </summary>
			[PropertyVisible ( 1 )]
			public bool IsVisibleLoads
				{
				get { return mConnection.IsActive ( 1 ); }
				}

			[Property ( 2, "LABEL_DEP_00000015", typeof(CSAStrings), OrderIndex = 1, Html = "ShearedEdgesAllCodes", IsLeading = false )]
			public bool ShearedEdges
				{
				get { return mConnection.ShearedEdges; }

				set
					{
					// Returning early when nothing changed stops NotifyPropertiesChanged from
					// firing for a no-op assignment. Every setter in these zones follows this
					// pattern.
					if ( mConnection.ShearedEdges == value )
						return;

					mConnection.ShearedEdges = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 2 )]
			public bool IsVisibleShearedEdges
				{
				get { return mConnection.IsActive ( 2 ); }
				}

			[Property ( 3, "LABEL_DEP_00000016", typeof(CSAStrings), OrderIndex = 2, Html = "ThreadConditionEN", IsLeading = false )]
			public bool ThreadsIncludedInShearPlane
				{
				get { return mConnection.ThreadsIncludedInShearPlane; }

				set
					{
					if ( mConnection.ThreadsIncludedInShearPlane == value )
						return;

					mConnection.ThreadsIncludedInShearPlane = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 3 )]
			public bool IsVisibleThreadsIncludedInShearPlane
				{
				get { return mConnection.IsActive ( 3 ); }
				}

			[Property ( 4, "LABEL_DEP_00000017", typeof(CSAStrings), OrderIndex = 3, Html = "SlipResistanceAllCodes", IsLeading = false )]
			public bool ConsiderSlipResistance
				{
				get { return mConnection.ConsiderSlipResistance; }

				set
					{
					if ( mConnection.ConsiderSlipResistance == value )
						return;

					mConnection.ConsiderSlipResistance = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 4 )]
			public bool IsVisibleConsiderSlipResistance
				{
				get { return mConnection.IsActive ( 4 ); }
				}

			[Property ( 5, "LABEL_DEP_00000018", typeof(CSAStrings), OrderIndex = 4, Html = "SlipResistanceAllCodes", IsLeading = false )]
			public int ContactSurfaceClass
				{
				// Exposes the enum as an int so it lines up with the integer keys of
				// ContactSurfaceClassList.
				get { return Convert.ToInt32 ( mConnection.ContactSurfaceClass ); }

				set
					{
					// The incoming dropdown key is cast to the enum before comparing. For example,
					// choosing key 1 compares (SurfaceClass)1 with the stored value and stores it
					// only if they differ.
					if ( (SurfaceClass)(value) == mConnection.ContactSurfaceClass )
						return;

					mConnection.ContactSurfaceClass = (SurfaceClass)(value);

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyValues ( 5 )] public DisplayedKeyValuePair < int > [] ContactSurfaceClassList
				{
				get
					{
					// Each key is the int that the ContactSurfaceClass setter receives and casts
					// to SurfaceClass. A new array is built on every read.
					return new [] {
                                  new DisplayedKeyValuePair < int > ( 0, CSAStrings.DROPDOWN_DEP_00000004 ),
                                  new DisplayedKeyValuePair < int > ( 1, CSAStrings.DROPDOWN_DEP_00000005 ),
                                  new DisplayedKeyValuePair < int > ( 2, CSAStrings.DROPDOWN_DEP_00000006 ),
                                  };
					}
				}

			[PropertyVisible ( 5 )]
			public bool IsVisibleContactSurfaceClass
				{
				get { return mConnection.IsActive ( 5 ); }
				}
			}

		#endregion


		#region Region - Beam Member

		private IRegion CreateRegion1 ()
			{
			return new Region ( CSAStrings.LABEL_DEP_00000053,
                                true,
                               ( ZoneList z0, IRegion Owner0, IZone Parent0 ) =>
                                   {
                                   FlangePlateBeamSplice_VM_Zone1 tZone1 = new FlangePlateBeamSplice_VM_Zone1 ( mConnection, mDatabase );

                                   tZone1.DataValueChanged += PonDataValueChanged;

                                   mZones.Add ( tZone1 );

                                   z0.AddData ( Owner0, Parent0, tZone1 );
                                   }
                               );
			}

		/// <summary>
		/// The group covers OrderIndex 0 through 4, which is all five properties of this zone.
		/// </summary>
		[PropertyGroup ( "LABEL_DEP_00000126", typeof(CSAStrings), 0, 4 )]
		private class FlangePlateBeamSplice_VM_Zone1 : RegionZoneViewModel
			{
			private readonly IFlangePlateBeamSplice  mConnection;
			private readonly IConnectionDatabase     mDatabase;

			/// <summary>
			/// Gives the section choices for BeamSectionArticleContent. It is filtered by shape in
			/// the constructor.
			/// </summary>
			private ArticleCollectionFactory < Section, SectionFilter > mArticleFactoryBeamSection;
			/// <summary>
			/// Gives the material choices for BeamMaterialArticleContent. It is limited to steel in
			/// the constructor.
			/// </summary>
			private ArticleCollectionFactory < Material, MaterialFilter > mArticleFactoryBeamMaterial;

			public FlangePlateBeamSplice_VM_Zone1 ( IFlangePlateBeamSplice Connection, IConnectionDatabase Database )
				{
				mConnection = Connection;
				mDatabase   = Database;

				// The filter looks each section up by its name in the database and accepts it only
				// when its shape is SectionShapes.IBeam.
				this.mArticleFactoryBeamSection = new ArticleCollectionFactory < Section, SectionFilter > (
                    this.mDatabase.Sections,
                   ( string Item ) =>
                       {
                       return this.mDatabase.Sections [ Item ].Shape == SectionShapes.IBeam ||
                              this.mDatabase.Sections [ Item ].Shape == SectionShapes.IBeam;
                       } );

				// Accepts a material name only when the database entry for that name has
				// MaterialType Steel.
				this.mArticleFactoryBeamMaterial = new ArticleCollectionFactory < Material, MaterialFilter > ( this.mDatabase.Materials,
                                                                                                              ( string Item ) =>
                                                                                                                  {
                                                                                                                  return this.mDatabase
                                                                                                                             .Materials [ Item ]
                                                                                                                             .MaterialType ==
                                                                                                                         MaterialTypes.Steel;
                                                                                                                  } );
				}


			public override bool IsAnyDataActive ()
				{
				// Property ids 6 to 10 are the five properties declared in this zone. Same
				// early-exit scan as the loads zone.
				int [] tData = { 6, 7, 8, 9, 10 };

				foreach ( int tDatum in tData )
					{
					if ( mConnection.IsActive ( tDatum ) )
						return true;
					}

				return false;
				}

			/// <summary>
			/// Section API - Content
			/// </summary>
			[PropertyArticleItemsValues ( 6, "LABEL_DEP_0000004C", typeof(CSAStrings) )]
			public NameImagePair [] BeamSectionArticleContent ( string [] Criteria )
				{
				// Null criteria ask for the unfiltered overload. One element goes to the
				// one-argument overload. Two or more use only the first two, so {"a", "b", "c"}
				// calls CreateCollection("a", "b") and "c" is ignored.
				if ( Criteria == null )
					return mArticleFactoryBeamSection.CreateCollection ();
				if ( Criteria.Length <= 1 )
					return mArticleFactoryBeamSection.CreateCollection ( Criteria [ 0 ] );

				return mArticleFactoryBeamSection.CreateCollection ( Criteria [ 0 ], Criteria [ 1 ] );
				}

			/// <summary>
			/// Material API - Content
			/// </summary>
			[PropertyArticleItemsValues ( 7, "LABEL_DEP_0000004D", typeof(CSAStrings) )]
			public NameImagePair [] BeamMaterialArticleContent ( string [] Criteria )
				{
				// Same criteria dispatch as BeamSectionArticleContent, applied to the steel-only
				// material factory.
				if ( Criteria == null )
					return mArticleFactoryBeamMaterial.CreateCollection ();
				if ( Criteria.Length <= 1 )
					return mArticleFactoryBeamMaterial.CreateCollection ( Criteria [ 0 ] );

				return mArticleFactoryBeamMaterial.CreateCollection ( Criteria [ 0 ], Criteria [ 1 ] );
				}

			/// <summary>
			/// Holds the section name. Every property in this zone is marked IsLeading = true,
			/// while the other zones use false.
			/// </summary>
			[Property ( 6, "LABEL_DEP_00000019", typeof(CSAStrings), OrderIndex = 0, Html = "SectionCSA", IsLeading = true )]
			public string BeamSection
				{
				get { return mConnection.BeamSection; }

				set
					{
					// Compares strings by value, so assigning an identical name is a no-op.
					if ( mConnection.BeamSection == value )
						return;

					mConnection.BeamSection = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 6 )]
			public bool IsVisibleBeamSection
				{
				get { return mConnection.IsActive ( 6 ); }
				}


			[Property ( 7, "LABEL_DEP_0000001A", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true )]
			public string BeamMaterial
				{
				get { return mConnection.BeamMaterial; }

				set
					{
					if ( mConnection.BeamMaterial == value )
						return;

					mConnection.BeamMaterial = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 7 )]
			public bool IsVisibleBeamMaterial
				{
				get { return mConnection.IsActive ( 7 ); }
				}


			/// <summary>
			/// Setback is a unit-bearing Quantity, and the equality check depends on how Quantity
			/// defines ==.
			/// </summary>
			[Property ( 8, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 2, Html = "EndProjectionCSA", IsLeading = true )]
			[QuantitySpecifications ( "15 mm" )]
			public Bentley.Structural.Units.Quantity Setback
				{
				get { return mConnection.Setback; }

				set
					{
					if ( mConnection.Setback == value )
						return;

					mConnection.Setback = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 8 )]
			public bool IsVisibleSetback
				{
				get { return mConnection.IsActive ( 8 ); }
				}

			[Property ( 9, "LABEL_DEP_0000001F", typeof(CSAStrings), OrderIndex = 3, IsLeading = true )]
			public int BeamFlangePosition
				{
				get { return Convert.ToInt32 ( mConnection.BeamFlangePosition ); }

				set
					{
					// For example, a value of 2 is cast to BuiltUpIFlangePosition and stored only
					// if it differs from the current position.
					if ( (SteelFrameConnectionElements.BuiltUpIFlangePosition)(value) == mConnection.BeamFlangePosition )
						return;

					mConnection.BeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)(value);

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyValues ( 9 )] public DisplayedKeyValuePair < int > [] BeamFlangePositionList
				{
				get
					{
					// Only keys 1 and 2 are offered, so the dropdown never sends 0 to the
					// BeamFlangePosition setter.
					return new [] {
                                  new DisplayedKeyValuePair < int > ( 1, CSAStrings.DROPDOWN_DEP_00000007 ),
                                  new DisplayedKeyValuePair < int > ( 2, CSAStrings.DROPDOWN_DEP_00000008 ),
                                  };
					}
				}

			[PropertyVisible ( 9 )]
			public bool IsVisibleBeamFlangePosition
				{
				get { return mConnection.IsActive ( 9 ); }
				}

			[Property ( 10, "LABEL_SER_00000078", typeof(CSAStrings), OrderIndex = 4, Html = "MemberFlip", IsLeading = true )]
			public int Rotation
				{
				get { return Convert.ToInt32 ( mConnection.Rotation ); }

				set
					{
					// The int is cast to SectionRotationAngle before comparing. Picking key 2
					// stores (SectionRotationAngle)2.
					if ( (SectionRotationAngle)(value) == mConnection.Rotation )
						return;

					mConnection.Rotation = (SectionRotationAngle)(value);

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyValues ( 10 )]
			public DisplayedKeyValuePair < int > [] RotationList
				{
				get
					{
					// Offers only keys 0 and 2, and the Rotation setter casts the chosen one
					// directly.
					return new [] {
                                  new DisplayedKeyValuePair < int > ( 0, CSAStrings.DROPDOWN_SER_00000011 ),
                                  new DisplayedKeyValuePair < int > ( 2, CSAStrings.DROPDOWN_SER_00000013 ),
                                  };
					}
				}

			[PropertyVisible ( 10 )]
			public bool IsVisibleRotation
				{
				get { return mConnection.IsActive ( 10 ); }
				}
			}

		#endregion


		#region Region - Flange Plate Splices and Member

		private IRegion CreateRegion2 ()
			{
			return new Region ( CSAStrings.LABEL_DEP_0000012B,
                                true,
                               ( ZoneList z0, IRegion Owner0, IZone Parent0 ) =>
                                   {
                                   FlangePlateBeamSplice_VM_Zone2 tZone2 = new FlangePlateBeamSplice_VM_Zone2 ( mConnection, mDatabase );

                                   tZone2.DataValueChanged += PonDataValueChanged;

                                   mZones.Add ( tZone2 );

                                   z0.AddData ( Owner0, Parent0, tZone2 );
                                   }
                               );
			}

		/// <summary>
		/// The five groups line up with the OrderIndex values below: 0 to 2, 3 to 16, 17 to 19, 20
		/// to 21 and 22 to 23, covering all 24 properties of this zone.
		/// </summary>
		[PropertyGroup ( "LABEL_DEP_0000004E", typeof(CSAStrings), 0, 2 )]
		[PropertyGroup ( "LABEL_DEP_00000127", typeof(CSAStrings), 3, 16 )]
		[PropertyGroup ( "LABEL_DEP_00000128", typeof(CSAStrings), 17, 19 )]
		[PropertyGroup ( "LABEL_DEP_00000129", typeof(CSAStrings), 20, 21 )]
		[PropertyGroup ( "LABEL_DEP_0000012A", typeof(CSAStrings), 22, 23 )]
		private class FlangePlateBeamSplice_VM_Zone2 : RegionZoneViewModel
			{
			private readonly IFlangePlateBeamSplice  mConnection;
			private readonly IConnectionDatabase     mDatabase;

			/// <summary>
			/// Gives the choices for FlangePlateMaterialArticleContent. It is limited to steel in
			/// the constructor.
			/// </summary>
			private ArticleCollectionFactory < Material, MaterialFilter > mArticleFactoryFlangePlateMaterial;
			private ArticleCollectionFactory < Bolt, BoltFilter > mArticleFactoryBolts;
			private ArticleCollectionFactory < Weld, WeldFilter > mArticleFactoryFlangePlateWeld;

			public FlangePlateBeamSplice_VM_Zone2 ( IFlangePlateBeamSplice Connection, IConnectionDatabase Database )
				{
				mConnection = Connection;
				mDatabase   = Database;

				// Same steel-only filter as the beam material factory, looked up by material name
				// in the database.
				this.mArticleFactoryFlangePlateMaterial = new ArticleCollectionFactory < Material, MaterialFilter > (
                    this.mDatabase.Materials,
                   ( string Item ) =>
                       {
                       return this.mDatabase.Materials [ Item ].MaterialType == MaterialTypes.Steel;
                       } );

				// Built over every bolt in the database, with null passed in place of a filter
				// predicate.
				this.mArticleFactoryBolts = new ArticleCollectionFactory < Bolt, BoltFilter > ( this.mDatabase.Bolts, null );

				// Built over the database welds, with null passed in place of a filter predicate,
				// like the bolt factory.
				this.mArticleFactoryFlangePlateWeld = new ArticleCollectionFactory < Weld, WeldFilter > ( this.mDatabase.Welds, null );
				}

			public override bool IsAnyDataActive ()
				{
				// Covers ids 11 through 34, all 24 properties of this zone. The scan stops at the
				// first active id, so if only 30 is active it checks 11 to 29 first and then
				// returns true.
				int [] tData = { 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34 };

				foreach ( int tDatum in tData )
					{
					if ( mConnection.IsActive ( tDatum ) )
						return true;
					}

				return false;
				}

			/// <summary>
			/// Material API - Content
			/// </summary>
			[PropertyArticleItemsValues ( 13, "LABEL_DEP_0000004D", typeof(CSAStrings) )]
			public NameImagePair [] FlangePlateMaterialArticleContent ( string [] Criteria )
				{
				if ( Criteria == null )
					return mArticleFactoryFlangePlateMaterial.CreateCollection ();
				if ( Criteria.Length <= 1 )
					return mArticleFactoryFlangePlateMaterial.CreateCollection ( Criteria [ 0 ] );

				return mArticleFactoryFlangePlateMaterial.CreateCollection ( Criteria [ 0 ], Criteria [ 1 ] );
				}

			/// <summary>
			/// Bolt API - Content
			/// </summary>
			[PropertyArticleItemsValues ( 14, "LABEL_DEP_00000030", typeof(CSAStrings) )]
			public NameImagePair [] BoltsArticleContent ( string [] Criteria )
				{
				if ( Criteria == null )
					return mArticleFactoryBolts.CreateCollection ();
				if ( Criteria.Length <= 1 )
					return mArticleFactoryBolts.CreateCollection ( Criteria [ 0 ] );

				return mArticleFactoryBolts.CreateCollection ( Criteria [ 0 ], Criteria [ 1 ] );
				}

			/// <summary>
			/// Weld API - Content
			/// </summary>
			[PropertyArticleItemsValues ( 28, "LABEL_DEP_00000051", typeof(CSAStrings) )]
			public NameImagePair [] FlangePlateWeldArticleContent ( string [] Criteria )
				{
				if ( Criteria == null )
					return mArticleFactoryFlangePlateWeld.CreateCollection ();
				if ( Criteria.Length <= 1 )
					return mArticleFactoryFlangePlateWeld.CreateCollection ( Criteria [ 0 ] );

				return mArticleFactoryFlangePlateWeld.CreateCollection ( Criteria [ 0 ], Criteria [ 1 ] );
				}

			/// <summary>
			/// A plain boolean pass-through to the connection, notifying only on a real change.
			/// </summary>
			[Property ( 11, "LABEL_DEP_00000114", typeof(CSAStrings), OrderIndex = 0, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			public bool WeldedAtOneSide
				{
				get { return mConnection.WeldedAtOneSide; }

				set
					{
					if ( mConnection.WeldedAtOneSide == value )
						return;

					mConnection.WeldedAtOneSide = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 11 )]
			public bool IsVisibleWeldedAtOneSide
				{
				get { return mConnection.IsActive ( 11 ); }
				}

			[Property ( 12, "LABEL_DEP_00000115", typeof(CSAStrings), OrderIndex = 1, Html = "FlangeCoverBeamSpliceInteriorPlatesCSA", IsLeading = false )]
			public bool IncludeInnerPlate
				{
				get { return mConnection.IncludeInnerPlate; }

				set
					{
					if ( mConnection.IncludeInnerPlate == value )
						return;

					mConnection.IncludeInnerPlate = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 12 )]
			public bool IsVisibleIncludeInnerPlate
				{
				get { return mConnection.IsActive ( 12 ); }
				}

			[Property ( 13, "LABEL_DEP_00000116", typeof(CSAStrings), OrderIndex = 2, Html = "MaterialCSA", IsLeading = false )]
			public string FlangePlateMaterial
				{
				get { return mConnection.FlangePlateMaterial; }

				set
					{
					if ( mConnection.FlangePlateMaterial == value )
						return;

					mConnection.FlangePlateMaterial = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 13 )]
			public bool IsVisibleFlangePlateMaterial
				{
				get { return mConnection.IsActive ( 13 ); }
				}

			[Property ( 14, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 3, Html = "BoltsCSA", IsLeading = false )]
			public string Bolts
				{
				get { return mConnection.Bolts; }

				set
					{
					if ( mConnection.Bolts == value )
						return;

					mConnection.Bolts = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 14 )]
			public bool IsVisibleBolts
				{
				get { return mConnection.IsActive ( 14 ); }
				}

			[Property ( 15, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 4, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			public int FlangePlateNcol
				{
				// The stored count is exposed as an int for comparison with the
				// FlangePlateNcolList keys.
				get { return Convert.ToInt32 ( mConnection.FlangePlateNcol ); }

				set
					{
					// Compared directly with no enum cast, because the key itself is the stored
					// value.
					if ( value == mConnection.FlangePlateNcol )
						return;

					mConnection.FlangePlateNcol = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyValues ( 15 )] public DisplayedKeyValuePair < int > [] FlangePlateNcolList
				{
				get
					{
					// The keys are the actual values, so picking the second entry stores 4 in
					// FlangePlateNcol.
					return new [] {
                                  new DisplayedKeyValuePair < int > ( 2, CSAStrings.DROPDOWN_DEP_00000064 ),
                                  new DisplayedKeyValuePair < int > ( 4, CSAStrings.DROPDOWN_DEP_00000065 ),
                                  new DisplayedKeyValuePair < int > ( 6, CSAStrings.DROPDOWN_DEP_00000066 ),
                                  };
					}
				}

			[PropertyVisible ( 15 )]
			public bool IsVisibleFlangePlateNcol
				{
				get { return mConnection.IsActive ( 15 ); }
				}

			[Property ( 16, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 5, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			public int FlangePlateNrow
				{
				// No PropertyValues list is declared for id 16, so any integer the editor supplies
				// reaches the connection.
				get { return mConnection.FlangePlateNrow; }

				set
					{
					if ( mConnection.FlangePlateNrow == value )
						return;

					mConnection.FlangePlateNrow = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 16 )]
			public bool IsVisibleFlangePlateNrow
				{
				get { return mConnection.IsActive ( 16 ); }
				}

			[Property ( 17, "LABEL_DEP_00000117", typeof(CSAStrings), OrderIndex = 6, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			[QuantitySpecifications ( "100 mm" )]
			public Bentley.Structural.Units.Quantity FlangePlateSpaTransversal
				{
				// Quantity values in this zone all follow the same pattern: read straight from the
				// connection and written only when == reports a difference.
				get { return mConnection.FlangePlateSpaTransversal; }

				set
					{
					if ( mConnection.FlangePlateSpaTransversal == value )
						return;

					mConnection.FlangePlateSpaTransversal = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 17 )]
			public bool IsVisibleFlangePlateSpaTransversal
				{
				get { return mConnection.IsActive ( 17 ); }
				}

			[Property ( 18, "LABEL_DEP_00000118", typeof(CSAStrings), OrderIndex = 7, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			[QuantitySpecifications ( "100 mm" )]
			public Bentley.Structural.Units.Quantity FlangePlateSpaTransversalBetweenGroups
				{
				get { return mConnection.FlangePlateSpaTransversalBetweenGroups; }

				set
					{
					if ( mConnection.FlangePlateSpaTransversalBetweenGroups == value )
						return;

					mConnection.FlangePlateSpaTransversalBetweenGroups = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 18 )]
			public bool IsVisibleFlangePlateSpaTransversalBetweenGroups
				{
				get { return mConnection.IsActive ( 18 ); }
				}

			[Property ( 19, "LABEL_DEP_0000010B", typeof(CSAStrings), OrderIndex = 8, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			[QuantitySpecifications ( "80 mm" )]
			public Bentley.Structural.Units.Quantity FlangePlateSpaLongitudinal
				{
				get { return mConnection.FlangePlateSpaLongitudinal; }

				set
					{
					if ( mConnection.FlangePlateSpaLongitudinal == value )
						return;

					mConnection.FlangePlateSpaLongitudinal = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 19 )]
			public bool IsVisibleFlangePlateSpaLongitudinal
				{
				get { return mConnection.IsActive ( 19 ); }
				}

			[Property ( 20, "LABEL_DEP_00000119", typeof(CSAStrings), OrderIndex = 9, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			[QuantitySpecifications ( "80 mm" )]
			public Bentley.Structural.Units.Quantity FlangePlateBoltGroupDistanceToCenter
				{
				get { return mConnection.FlangePlateBoltGroupDistanceToCenter; }

				set
					{
					if ( mConnection.FlangePlateBoltGroupDistanceToCenter == value )
						return;

					mConnection.FlangePlateBoltGroupDistanceToCenter = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 20 )]
			public bool IsVisibleFlangePlateBoltGroupDistanceToCenter
				{
				get { return mConnection.IsActive ( 20 ); }
				}

			[Property ( 21, "LABEL_DEP_0000011A", typeof(CSAStrings), OrderIndex = 10, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			[QuantitySpecifications ( "50 mm" )]
			public Bentley.Structural.Units.Quantity FlangePlateSpaLongitudinalBetweenGroups
				{
				get { return mConnection.FlangePlateSpaLongitudinalBetweenGroups; }

				set
					{
					if ( mConnection.FlangePlateSpaLongitudinalBetweenGroups == value )
						return;

					mConnection.FlangePlateSpaLongitudinalBetweenGroups = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 21 )]
			public bool IsVisibleFlangePlateSpaLongitudinalBetweenGroups
				{
				get { return mConnection.IsActive ( 21 ); }
				}

			[Property ( 22, "LABEL_DEP_0000011B", typeof(CSAStrings), OrderIndex = 11, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			[QuantitySpecifications ( "50 mm" )]
			public Bentley.Structural.Units.Quantity FlangePlateLeLongitudinal
				{
				get { return mConnection.FlangePlateLeLongitudinal; }

				set
					{
					if ( mConnection.FlangePlateLeLongitudinal == value )
						return;

					mConnection.FlangePlateLeLongitudinal = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 22 )]
			public bool IsVisibleFlangePlateLeLongitudinal
				{
				get { return mConnection.IsActive ( 22 ); }
				}

			[Property ( 23, "LABEL_DEP_0000011C", typeof(CSAStrings), OrderIndex = 12, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			[QuantitySpecifications ( "50 mm" )]
			public Bentley.Structural.Units.Quantity FlangePlateLeTransversal
				{
				get { return mConnection.FlangePlateLeTransversal; }

				set
					{
					if ( mConnection.FlangePlateLeTransversal == value )
						return;

					mConnection.FlangePlateLeTransversal = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 23 )]
			public bool IsVisibleFlangePlateLeTransversal
				{
				get { return mConnection.IsActive ( 23 ); }
				}

			[Property ( 24, "LABEL_DEP_0000010E", typeof(CSAStrings), OrderIndex = 13, Html = "HoleSlotAllCodes", IsLeading = false )]
			public int FlangePlateHoleType
				{
				get { return Convert.ToInt32 ( mConnection.FlangePlateHoleType ); }

				set
					{
					// The dropdown key is cast to HoleTypes. For example, key 3 stores
					// (HoleTypes)3.
					if ( (SteelFrameConnectionElements.HoleTypes)(value) == mConnection.FlangePlateHoleType )
						return;

					mConnection.FlangePlateHoleType = (SteelFrameConnectionElements.HoleTypes)(value);

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyValues ( 24 )] public DisplayedKeyValuePair < int > [] FlangePlateHoleTypeList
				{
				get
					{
					// Keys 0 to 3 with the same labels as MemberHoleTypeList, so plate and member
					// hole types share one set of choices.
					return new [] {
                                  new DisplayedKeyValuePair < int > ( 0, CSAStrings.DROPDOWN_DEP_0000000C ),
                                  new DisplayedKeyValuePair < int > ( 1, CSAStrings.DROPDOWN_DEP_0000000D ),
                                  new DisplayedKeyValuePair < int > ( 2, CSAStrings.DROPDOWN_DEP_0000000E ),
                                  new DisplayedKeyValuePair < int > ( 3, CSAStrings.DROPDOWN_DEP_0000000F ),
                                  };
					}
				}

			[PropertyVisible ( 24 )]
			public bool IsVisibleFlangePlateHoleType
				{
				get { return mConnection.IsActive ( 24 ); }
				}

			[Property ( 25, "LABEL_DEP_0000010F", typeof(CSAStrings), OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false )]
			public int FlangePlateVertSlot
				{
				get { return Convert.ToInt32 ( mConnection.FlangePlateVertSlot ); }

				set
					{
					// Casts to SlotDirection. Key 0 or 1 comes from FlangePlateVertSlotList.
					if ( (SteelFrameConnectionElements.SlotDirection)(value) == mConnection.FlangePlateVertSlot )
						return;

					mConnection.FlangePlateVertSlot = (SteelFrameConnectionElements.SlotDirection)(value);

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyValues ( 25 )] public DisplayedKeyValuePair < int > [] FlangePlateVertSlotList
				{
				get
					{
					return new [] {
                                  new DisplayedKeyValuePair < int > ( 0, CSAStrings.DROPDOWN_DEP_00000067 ),
                                  new DisplayedKeyValuePair < int > ( 1, CSAStrings.DROPDOWN_DEP_00000068 ),
                                  };
					}
				}

			[PropertyVisible ( 25 )]
			public bool IsVisibleFlangePlateVertSlot
				{
				get { return mConnection.IsActive ( 25 ); }
				}

			[Property ( 26, "LABEL_DEP_0000011D", typeof(CSAStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false )]
			public int MemberHoleType
				{
				get { return Convert.ToInt32 ( mConnection.MemberHoleType ); }

				set
					{
					// Same cast and comparison as FlangePlateHoleType, but on the member's hole
					// type.
					if ( (SteelFrameConnectionElements.HoleTypes)(value) == mConnection.MemberHoleType )
						return;

					mConnection.MemberHoleType = (SteelFrameConnectionElements.HoleTypes)(value);

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyValues ( 26 )] public DisplayedKeyValuePair < int > [] MemberHoleTypeList
				{
				get
					{
					// Same four keys and labels as FlangePlateHoleTypeList.
					return new [] {
                                  new DisplayedKeyValuePair < int > ( 0, CSAStrings.DROPDOWN_DEP_0000000C ),
                                  new DisplayedKeyValuePair < int > ( 1, CSAStrings.DROPDOWN_DEP_0000000D ),
                                  new DisplayedKeyValuePair < int > ( 2, CSAStrings.DROPDOWN_DEP_0000000E ),
                                  new DisplayedKeyValuePair < int > ( 3, CSAStrings.DROPDOWN_DEP_0000000F ),
                                  };
					}
				}

			[PropertyVisible ( 26 )]
			public bool IsVisibleMemberHoleType
				{
				get { return mConnection.IsActive ( 26 ); }
				}

			[Property ( 27, "LABEL_DEP_0000011E", typeof(CSAStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false )]
			public int MemberVertSlot
				{
				get { return Convert.ToInt32 ( mConnection.MemberVertSlot ); }

				set
					{
					// Same SlotDirection handling as FlangePlateVertSlot, applied to the member.
					if ( (SteelFrameConnectionElements.SlotDirection)(value) == mConnection.MemberVertSlot )
						return;

					mConnection.MemberVertSlot = (SteelFrameConnectionElements.SlotDirection)(value);

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyValues ( 27 )] public DisplayedKeyValuePair < int > [] MemberVertSlotList
				{
				get
					{
					return new [] {
                                  new DisplayedKeyValuePair < int > ( 0, CSAStrings.DROPDOWN_DEP_00000067 ),
                                  new DisplayedKeyValuePair < int > ( 1, CSAStrings.DROPDOWN_DEP_00000068 ),
                                  };
					}
				}

			[PropertyVisible ( 27 )]
			public bool IsVisibleMemberVertSlot
				{
				get { return mConnection.IsActive ( 27 ); }
				}


			[Property ( 28, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false )]
			public string FlangePlateWeld
				{
				get { return mConnection.FlangePlateWeld; }

				set
					{
					// Stores the weld article name chosen from FlangePlateWeldArticleContent.
					if ( mConnection.FlangePlateWeld == value )
						return;

					mConnection.FlangePlateWeld = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 28 )]
			public bool IsVisibleFlangePlateWeld
				{
				get { return mConnection.IsActive ( 28 ); }
				}

			[Property ( 29, "LABEL_DEP_00000120", typeof(CSAStrings), OrderIndex = 18, Html = "WeldArrangementAllCodes", IsLeading = false )]
			public int WeldsArrangeF
				{
				get { return Convert.ToInt32 ( mConnection.WeldsArrangeF ); }

				set
					{
					// The int key is cast to FilletArrangeType. For example, key 3 from the list
					// stores (FilletArrangeType)3.
					if ( (SteelFrameConnectionElements.FilletArrangeType)(value) == mConnection.WeldsArrangeF )
						return;

					mConnection.WeldsArrangeF = (SteelFrameConnectionElements.FilletArrangeType)(value);

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyValues ( 29 )] public DisplayedKeyValuePair < int > [] WeldsArrangeFList
				{
				get
					{
					// Only keys 1 and 3 are offered, so the values 0 and 2 never come from this
					// dropdown.
					return new [] {
                                  new DisplayedKeyValuePair < int > ( 1, CSAStrings.DROPDOWN_DEP_00000069 ),
                                  new DisplayedKeyValuePair < int > ( 3, CSAStrings.DROPDOWN_DEP_0000006A ),
                                  };
					}
				}

			[PropertyVisible ( 29 )]
			public bool IsVisibleWeldsArrangeF
				{
				get { return mConnection.IsActive ( 29 ); }
				}

			[Property ( 30, "LABEL_DEP_00000121", typeof(CSAStrings), OrderIndex = 19, Html = "FilletWeldsCSA", IsLeading = false )]
			[QuantitySpecifications ( "8 mm" )]
			public Bentley.Structural.Units.Quantity FlangePlateWeldSize
				{
				get { return mConnection.FlangePlateWeldSize; }

				set
					{
					if ( mConnection.FlangePlateWeldSize == value )
						return;

					mConnection.FlangePlateWeldSize = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 30 )]
			public bool IsVisibleFlangePlateWeldSize
				{
				get { return mConnection.IsActive ( 30 ); }
				}

			[Property ( 31, "LABEL_DEP_00000122", typeof(CSAStrings), OrderIndex = 20, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			[QuantitySpecifications ( "380 mm" )]
			public Bentley.Structural.Units.Quantity FlangePlateLengthOnWeldedSide
				{
				get { return mConnection.FlangePlateLengthOnWeldedSide; }

				set
					{
					if ( mConnection.FlangePlateLengthOnWeldedSide == value )
						return;

					mConnection.FlangePlateLengthOnWeldedSide = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 31 )]
			public bool IsVisibleFlangePlateLengthOnWeldedSide
				{
				get { return mConnection.IsActive ( 31 ); }
				}

			[Property ( 32, "LABEL_DEP_00000123", typeof(CSAStrings), OrderIndex = 21, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			[QuantitySpecifications ( "16 mm" )]
			public Bentley.Structural.Units.Quantity FlangePlateThickness
				{
				get { return mConnection.FlangePlateThickness; }

				set
					{
					if ( mConnection.FlangePlateThickness == value )
						return;

					mConnection.FlangePlateThickness = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 32 )]
			public bool IsVisibleFlangePlateThickness
				{
				get { return mConnection.IsActive ( 32 ); }
				}

			[Property ( 33, "LABEL_DEP_00000124", typeof(CSAStrings), OrderIndex = 22, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			[QuantitySpecifications ( "80 mm" )]
			public Bentley.Structural.Units.Quantity InnerPlateWidth
				{
				get { return mConnection.InnerPlateWidth; }

				set
					{
					if ( mConnection.InnerPlateWidth == value )
						return;

					mConnection.InnerPlateWidth = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 33 )]
			public bool IsVisibleInnerPlateWidth
				{
				get { return mConnection.IsActive ( 33 ); }
				}

			[Property ( 34, "LABEL_DEP_00000125", typeof(CSAStrings), OrderIndex = 23, Html = "FlangePlateSplicesCSA", IsLeading = false )]
			[QuantitySpecifications ( "16 mm" )]
			public Bentley.Structural.Units.Quantity InnerPlateThickness
				{
				get { return mConnection.InnerPlateThickness; }

				set
					{
					if ( mConnection.InnerPlateThickness == value )
						return;

					mConnection.InnerPlateThickness = value;

					this.NotifyPropertiesChanged ();
					}
				}

			[PropertyVisible ( 34 )]
			public bool IsVisibleInnerPlateThickness
				{
				get { return mConnection.IsActive ( 34 ); }
				}
			}

		#endregion


		/// <summary>
		/// Constructor
		/// </summary>
		public             FlangePlateBeamSplice_VM ( IFlangePlateBeamSplice   Connection,
                                                      IConnectionDatabase Database )
			{
			// Stores the shared connection and database. Zones are not created here; they appear
			// only when the region delegates built in Assemble run.
			mConnection = Connection;
			mDatabase   = Database;

			// Starts empty, so any notification sent before the zones exist reaches nobody.
			mZones = new System.Collections.Generic.List < RegionZoneViewModel > ();
			}


		/// <summary>
		/// Calls NotifyChange on every recorded zone, including the one that last changed, unlike
		/// NotifyZonesChange, which skips the sender.
		/// </summary>
		public void NotifyAllDataValueChanged ()
			{
			foreach ( RegionZoneViewModel tZoneVM in mZones )
				tZoneVM.NotifyChange ();
			}

		/// <summary>
		/// Handler shared by all three zone types. It forwards the event first and then refreshes
		/// the remaining zones.
		/// </summary>
		private void PonDataValueChanged ( object Sender, EventArgs e )
			{
			// The null-conditional call does nothing when no one has subscribed to
			// DataValueChanged.
			DataValueChanged?.Invoke ( Sender, e );

			// The as cast gives null if the sender is not a RegionZoneViewModel. In that case
			// NotifyZonesChange skips no zone and refreshes them all.
			NotifyZonesChange ( Sender as RegionZoneViewModel );
			}

		/// <summary>
		/// Refreshes every recorded zone except the one passed in, so the zone that raised the
		/// change is not notified again.
		/// </summary>
		private void NotifyZonesChange ( RegionZoneViewModel Zone )
			{
			foreach ( RegionZoneViewModel tZoneVM in mZones )
				{
				// Compares references, so only that exact zone instance is skipped.
				if ( tZoneVM != Zone )
					tZoneVM.NotifyChange ();
				}
			}

		/// <summary>
		/// Builds the three regions in a fixed order: loads and criteria, beam member, then flange
		/// plates. Each call adds a new region with its own zone delegate.
		/// </summary>
		public IRegion [] Assemble ()
			{
			// The size matches the three CreateRegion methods. A new region needs this size raised
			// and a new slot filled below.
			IRegion [ ] tRegions = new IRegion [ 3 ];

			tRegions [ 0 ] = CreateRegion0 ();
			tRegions [ 1 ] = CreateRegion1 ();
			tRegions [ 2 ] = CreateRegion2 ();

			// Shrinks the list's capacity to its current count. Zones added later by the delegates
			// simply grow it again.
			mZones.TrimExcess ();

			return tRegions;
			}

		/// <summary>
		/// Writes straight through to the connection with no equality check and raises no
		/// notification, unlike the zone properties.
		/// </summary>
		public string Name
			{
			get { return mConnection.Name; }

			set { mConnection.Name = value; }
			}

		/// <summary>
		/// Same direct pass-through as Name: the value lives only on the connection, and setting it
		/// notifies no zone.
		/// </summary>
		public bool Optimize
			{
			get { return mConnection.Optimize; }

			set { mConnection.Optimize = value; }
			}
		}
	}
