/*
 * Exposes the settings of a base-plate connection to an attribute-driven property editor through
 * two nested region view models. The first handles column orientation, flange position, inversion,
 * offsets and the opposite stiffener, under IDs 38–47. The second handles the URBrace section,
 * material, geometry and gusset data, under IDs 48–62, and owns database-backed pick lists for
 * section and material. Every property reads and writes straight through mConnection, and each
 * setter raises NotifyPropertiesChanged only after a real change. The same numeric ID in
 * PropertyAttribute, PropertyValuesAttribute and PropertyVisibleAttribute ties a value, its choice
 * list and its visibility together, and mConnection.IsActive takes that ID.
 */
namespace AISCConnectionDesignVM.Connections
{
	using ConnectionDesignFramework.Database;
	using ConnectionDesignFramework.Framework;
	using ConnectionDesignFrameworkVM;
	using ConnectionDesignFrameworkVM.Database;
	using General.Core;
	using Bentley.LorneRia.DesktopControls.PropertyEditor;
	using System;
	using AISCConnectionDesign.LanguageStrings;
	using AISCConnectionDesign.Connections;
	using Bentley.Structural.Units;

	/// <summary>
	/// Connection for General Base Plate View Model.
	/// </summary>
	public partial class GPlateBP_VM : IConnectionViewModel
    {
		/// <summary>
		/// Region View Model for Properties
		/// </summary>
		private partial class GPlateBP_VM_Zone2 : RegionZoneViewModel
		{
			/// <summary>
			/// Property Description for %ColumnOrient%
			/// </summary>
			[PropertyValuesAttribute(38)]
			public DisplayedKeyValuePair<int>[] ColumnOrientationList
			{
				// Builds a new two-entry array on every read, pairing keys 0 and 1 with localized
				// labels for property ID 38; no setter for ID 38 appears in this class.
				get
				{
					// The keys are the values the editor stores when the user picks an entry, so
					// they must match whatever values the connection's orientation setting uses.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000082),
						new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_00000083),
					};
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(38)]
			public Boolean IsVisibleColumnOrientation
			{
				// Visibility is decided entirely by the connection: IsActive(38) is asked on every
				// read and nothing is cached here, so a change in the connection shows up on the
				// next query.
				get  
				{ 
					return mConnection.IsActive(38);
				}
			}

			/// <summary>
			/// Property SupportingMemberFlangePosition description
			/// </summary>
			[PropertyAttribute(39, "LABEL_SCR_000002A0", typeof(AISCStrings), OrderIndex = 3, Html = "FlangePosition", IsLeading = true)]
			public int SupportingMemberFlangePosition
			{
				// Convert.ToInt32 on the enum yields its underlying number, which is the key the
				// editor matches against SupportingMemberFlangePositionList (1 or 2).
				get 
				{ 
					return Convert.ToInt32(mConnection.SupportingMemberFlangePosition); 
				}
				// Takes the int key chosen in the drop-down and casts it to
				// BuiltUpIFlangePosition; for example picking key 2 stores the enum member whose
				// underlying value is 2.
				set
				{
					// Compares after the same cast, so re-selecting the current entry returns
					// early without touching the connection or raising a notification.
					if (mConnection.SupportingMemberFlangePosition == (SteelFrameConnectionElements.BuiltUpIFlangePosition)value)
					    return;

					mConnection.SupportingMemberFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)value;
					// Raised only after the connection holds the new value, so anything reacting
					// to the notification reads the updated state.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Property Description for %FlangePosition%
			/// </summary>
			[PropertyValuesAttribute(39)]
			public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList
			{
				get
				{
					// Keys start at 1, not 0, so they line up with the underlying values of
					// BuiltUpIFlangePosition used by the setter's cast; a key that matches no
					// member is still cast and stored, because C# enum casts do no range check.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_00000076),
						new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_00000077),
					};
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(39)]
			public Boolean IsVisibleSupportingMemberFlangePosition
			{
				get  
				{ 
					return mConnection.IsActive(39);
				}
			}

			/// <summary>
			/// Property ColumnInverted description
			/// </summary>
			[PropertyAttribute(40, "LABEL_SCR_0000014F", typeof(AISCStrings), OrderIndex = 4, IsLeading = true)]
			public Boolean ColumnInverted
			{
				get { return mConnection.ColumnInverted; }
				// Same guarded write-through as the other setters: an unchanged value returns
				// early, so no notification is raised for a no-op assignment.
				set
				{
					if (mConnection.ColumnInverted == value)
					    return;

					mConnection.ColumnInverted = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(40)]
			public Boolean IsVisibleColumnInverted
			{
				get  
				{ 
					return mConnection.IsActive(40);
				}
			}

			/// <summary>
			/// Property ColumnLongitudinalOffset description
			/// </summary>
			[PropertyAttribute(41, "LABEL_SCR_0000002E", typeof(AISCStrings), OrderIndex = 5, Html = "BPLongitudinalEccentricity", IsLeading = false)]
			[QuantitySpecificationsAttribute("0 cm")]
			public Quantity ColumnLongitudinalOffset
			{
				// Returns the connection's Quantity as is; the "0 cm" in
				// QuantitySpecificationsAttribute is metadata read by the editor, not a value
				// applied here.
				get 
				{ 
					return mConnection.ColumnLongitudinalOffset; 
				}
				set
				{
					// Equality on Quantity decides whether anything changed; only a differing
					// value reaches the connection and raises NotifyPropertiesChanged.
					if (mConnection.ColumnLongitudinalOffset == value)
					    return;

					mConnection.ColumnLongitudinalOffset = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(41)]
			public Boolean IsVisibleColumnLongitudinalOffset
			{
				get  
				{ 
					return mConnection.IsActive(41);
				}
			}

			/// <summary>
			/// Property ColumnTransversalOffset description
			/// </summary>
			[PropertyAttribute(42, "LABEL_SCR_0000002F", typeof(AISCStrings), OrderIndex = 6, Html = "BPTransverseEccentricity", IsLeading = false)]
			[QuantitySpecificationsAttribute("0 cm")]
			public Quantity ColumnTransversalOffset
			{
				get 
				{ 
					return mConnection.ColumnTransversalOffset; 
				}
				set
				{
					// Mirrors ColumnLongitudinalOffset with property ID 42: read through, write
					// only on change, then notify.
					if (mConnection.ColumnTransversalOffset == value)
					    return;

					mConnection.ColumnTransversalOffset = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(42)]
			public Boolean IsVisibleColumnTransversalOffset
			{
				get  
				{ 
					return mConnection.IsActive(42);
				}
			}

			/// <summary>
			/// Property ConsiderOppositeStiffener description
			/// </summary>
			[PropertyAttribute(43, "LABEL_SCR_00000150", typeof(AISCStrings), OrderIndex = 7,Html = "BPConsiderOppositeStiffener", IsLeading = false)]
			public Boolean ConsiderOppositeStiffener
			{
				get 
				{ 
					return mConnection.ConsiderOppositeStiffener; 
				}
				set
				{
					// The flag for ID 43 shares the same OrderIndex sequence as the
					// opposite-stiffener dimensions and weld that follow (IDs 44–47).
					if (mConnection.ConsiderOppositeStiffener == value)
					    return;

					mConnection.ConsiderOppositeStiffener = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(43)]
			public Boolean IsVisibleConsiderOppositeStiffener
			{
				get  
				{ 
					return mConnection.IsActive(43);
				}
			}

			/// <summary>
			/// Property OppositeStiffenerDimOnColumn description
			/// </summary>
			[PropertyAttribute(44, "LABEL_SCR_00000151", typeof(AISCStrings), OrderIndex = 8, Html = "BPOppositeStiffenerToColumnDimension", IsLeading = false)]
			[QuantitySpecificationsAttribute("5.0 in")]
			public Quantity OppositeStiffenerDimOnColumn
			{
				get 
				{ 
					return mConnection.OppositeStiffenerDimOnColumn; 
				}
				set
				{
					// The "5.0 in" specification is editor metadata only; the stored value is
					// whatever Quantity the connection holds.
					if (mConnection.OppositeStiffenerDimOnColumn == value)
					    return;

					mConnection.OppositeStiffenerDimOnColumn = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(44)]
			public Boolean IsVisibleOppositeStiffenerDimOnColumn
			{
				get  
				{ 
					return mConnection.IsActive(44);
				}
			}

			/// <summary>
			/// Property OppositeStiffenerDimOnBasePlate description
			/// </summary>
			[PropertyAttribute(45, "LABEL_SCR_00000152", typeof(AISCStrings), OrderIndex = 9, Html = "BPOppositeStiffenerToPlateDimension", IsLeading = false)]
			[QuantitySpecificationsAttribute("8.0 in")]
			public Quantity OppositeStiffenerDimOnBasePlate
			{
				get 
				{ 
					return mConnection.OppositeStiffenerDimOnBasePlate; 
				}
				set
				{
					// Same pattern as OppositeStiffenerDimOnColumn with ID 45 and an "8.0 in"
					// specification.
					if (mConnection.OppositeStiffenerDimOnBasePlate == value)
					    return;

					mConnection.OppositeStiffenerDimOnBasePlate = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(45)]
			public Boolean IsVisibleOppositeStiffenerDimOnBasePlate
			{
				get  
				{ 
					return mConnection.IsActive(45);
				}
			}

			/// <summary>
			/// Property OppositeStiffenerWeld description
			/// </summary>
			[PropertyAttribute(46, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 10, Html = "FilletWeld", IsLeading = false)]
			public String OppositeStiffenerWeld
			{
				get 
				{ 
					return mConnection.OppositeStiffenerWeld; 
				}
				set
				{
					// String comparison with == is by value in C#, so setting an equal string
					// returns early with no notification.
					if (mConnection.OppositeStiffenerWeld == value)
					    return;

					mConnection.OppositeStiffenerWeld = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(46)]
			public Boolean IsVisibleOppositeStiffenerWeld
			{
				get  
				{ 
					return mConnection.IsActive(46);
				}
			}

			/// <summary>
			/// Property OppositeStiffenerWeldD description
			/// </summary>
			[PropertyAttribute(47, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 11, Html = "FilletWeld", IsLeading = false)]
			public int OppositeStiffenerWeldD
			{
				get 
				{ 
					return mConnection.OppositeStiffenerWeldD; 
				}
				set
				{
					// Plain int passed through with no range check here; any bounds have to be
					// enforced by the connection.
					if (mConnection.OppositeStiffenerWeldD == value)
					    return;

					mConnection.OppositeStiffenerWeldD = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(47)]
			public Boolean IsVisibleOppositeStiffenerWeldD
			{
				get  
				{ 
					return mConnection.IsActive(47);
				}
			}
		}

		/// <summary>
		/// Region View Model for Properties
		/// </summary>
		[PropertyGroupAttribute("LABEL_SCR_00000096",typeof(AISCStrings), 0,9)]
		[PropertyGroupAttribute("LABEL_SCR_0000018B",typeof(AISCStrings), 10,14)]
		private class GPlateBP_VM_Zone3 : RegionZoneViewModel
		{
			#region Fields 

			/// <summary>
			/// The GPlate_BP connection.
			/// </summary>
			private readonly IGPlateBP mConnection;

			/// <summary>
			/// The connection database.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// The article factory of the base PlateBP SteelBraceSection.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Section;

			/// <summary>
			/// The article factory of the base PlateBP CastBracesMaterial.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Material;

			#endregion

			/// <summary>
			/// Initializes a new instance of the <see cref="GPlateBP_VM_Zone3"/> class.
			/// </summary>
			public GPlateBP_VM_Zone3(IGPlateBP Connection, IConnectionDatabase Database)
			{
				// Both references are stored before the factories are built, because the filter
				// delegates below read mDatabase each time they run.
				mConnection = Connection;
				mDatabase   = Database;

				#region Create A Factory for Section
				// The factory lists items from mDatabase.Sections, and the delegate decides per
				// item name whether it appears in the brace section pick list.
				mArticleFactoryURBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
				{
					// Accepts an item only when its shape is Rectangular or Pipe; any other
					// SectionShapes value is left out of the list. Each comparison looks the item
					// up by name in mDatabase.Sections again.
					return (mDatabase.Sections[Item].Shape == SectionShapes.Rectangular
					    || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular
					    || mDatabase.Sections[Item].Shape == SectionShapes.Pipe
					    || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular
					    || mDatabase.Sections[Item].Shape == SectionShapes.Pipe
					    || mDatabase.Sections[Item].Shape == SectionShapes.Pipe
					    || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular
					    || mDatabase.Sections[Item].Shape == SectionShapes.Pipe
					    || mDatabase.Sections[Item].Shape == SectionShapes.Pipe);
				});
				#endregion

				#region Create a Factory for Material
				// Same construction for materials: the factory draws from mDatabase.Materials and
				// filters by item name.
				mArticleFactoryURBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					// Only Steel materials are offered, so a stored material of another type will
					// not appear among the choices.
					return (mDatabase.Materials[Item].MaterialType==MaterialTypes.Steel);
				});
				#endregion
			}

			/// <summary>
			/// Predicate to determine if this sub group is being filtered.
			/// </summary>
			public override Boolean IsAnyDataActive()
			{
				// Checks exactly the fifteen IDs 48 through 62 that this zone's properties use and
				// returns true at the first active one; a property added to this zone needs its ID
				// added here too.
				foreach(int i in new int[]{48,49,50,51,52,53,54,55,56,57,58,59,60,61,62})
				    if (mConnection.IsActive(i)) return true;
				// Reached only when none of the fifteen IDs is active.
				return false;
			}

			/// <summary>
			/// For PlateBP, Single article data item associated with the property item: USE-BRACE.SECTION
			/// </summary>
			[PropertyArticleItemsValuesAttribute(48, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] URBrace_SectionArticleContent(String[] Criteria)
			{
				// Null criteria give the full filtered collection. One element passes Criteria[0]
				// as the single criterion. Two or more pass Criteria[0] and Criteria[1], and any
				// further elements are ignored. For example, {"A","B","C"} calls
				// CreateCollection("A","B").
				if (Criteria == null) 
				    return mArticleFactoryURBrace_Section.CreateCollection();
				else if (Criteria.Length <= 1)
				    return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
				else
				    return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>
			/// For PlateBP, Single article data item associated with the property item: USE-BRACE.MATERIAL
			/// </summary>
			[PropertyArticleItemsValuesAttribute(49, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URBrace_MaterialArticleContent(String[] Criteria)
			{
				// Same dispatch on Criteria as URBrace_SectionArticleContent, over the steel-only
				// material factory; attribute ID 49 links this list to URBrace_Material.
				if (Criteria == null) 
				    return mArticleFactoryURBrace_Material.CreateCollection();
				else if (Criteria.Length <= 1)
				    return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
				else
				    return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>
			/// Property URBrace_Section description
			/// </summary>
			[PropertyAttribute(48, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public String URBrace_Section
			{
				// The section is stored as a plain name string; it is not checked against the
				// filtered pick list, so any name the connection accepts is kept.
				get 
				{ 
					return mConnection.URBrace_Section; 
				}
				set
				{
					// An unchanged name returns early; a new name goes to the connection before
					// NotifyPropertiesChanged is raised.
					if (mConnection.URBrace_Section == value)
					    return;

					mConnection.URBrace_Section = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(48)]
			public Boolean IsVisibleURBrace_Section
			{
				get  
				{ 
					return mConnection.IsActive(48);
				}
			}

			/// <summary>
			/// Property URBrace_Material description
			/// </summary>
			[PropertyAttribute(49, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
			public String URBrace_Material
			{
				get 
				{ 
					return mConnection.URBrace_Material; 
				}
				set
				{
					// Guarded write-through, as for URBrace_Section; a material name is not
					// checked here against the Steel filter.
					if (mConnection.URBrace_Material == value)
					    return;

					mConnection.URBrace_Material = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(49)]
			public Boolean IsVisibleURBrace_Material
			{
				get  
				{ 
					return mConnection.IsActive(49);
				}
			}

			/// <summary>
			/// Property URBrace_SlopeAngle description
			/// </summary>
			[PropertyAttribute(50, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double URBrace_SlopeAngle
			{
				// A plain double with no QuantitySpecificationsAttribute, so no unit metadata goes
				// with it, unlike the Quantity properties in this zone.
				get 
				{ 
					return mConnection.URBrace_SlopeAngle; 
				}
				set
				{
					// Exact floating-point equality: any difference, however small, counts as a
					// change and raises the notification.
					if (mConnection.URBrace_SlopeAngle == value)
					    return;

					mConnection.URBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(50)]
			public Boolean IsVisibleURBrace_SlopeAngle
			{
				get  
				{ 
					return mConnection.IsActive(50);
				}
			}

			/// <summary>
			/// Property Description for %BraceOrient%
			/// </summary>
			[PropertyValuesAttribute(51)]
			public DisplayedKeyValuePair<int>[] URBrace_RotationList
			{
				get
				{
					// Five entries keyed 0 to 4; these keys are cast straight to
					// BraceRotationAngle by the URBrace_Rotation setter, so they must keep
					// matching that enum's underlying values.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_0000006E),
						new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000006F),
						new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_00000070),
						new DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_JOA_00000071),
						new DisplayedKeyValuePair<int>(4,AISCStrings.DROPDOWN_JOA_00000072),
					};
				}
			}

			/// <summary>
			/// Property %URBrace_Rotation% description
			/// </summary>
			[PropertyAttribute(51, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BraceRotation", IsLeading = true)]
			public int URBrace_Rotation
			{
				get 
				{ 
					// Reports the enum's underlying number so the editor can select the matching
					// entry in URBrace_RotationList.
					return Convert.ToInt32(mConnection.URBrace_Rotation); 
				}
				set
				{
					// Casts the incoming key to BraceRotationAngle before comparing; for example
					// key 3 equals the enum member with underlying value 3, and re-choosing it
					// returns early.
					if (mConnection.URBrace_Rotation == (SteelFrameConnectionElements.BraceRotationAngle)value)
					    return;

					// The cast does no range check, so an int outside 0–4 would still be stored as
					// an unnamed enum value.
					mConnection.URBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(51)]
			public Boolean IsVisibleURBrace_Rotation
			{
				get  
				{ 
					return mConnection.IsActive(51);
				}
			}

			/// <summary>
			/// Property URBrace_DoubleSection description
			/// </summary>
			[PropertyAttribute(52, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
			public Boolean URBrace_DoubleSection
			{
				get { return mConnection.URBrace_DoubleSection; }
				set
				{
					// Boolean toggle for ID 52; unlike its neighbours it is marked IsLeading =
					// false.
					if (mConnection.URBrace_DoubleSection == value)
					    return;

					mConnection.URBrace_DoubleSection = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(52)]
			public Boolean IsVisibleURBrace_DoubleSection
			{
				get  
				{ 
					return mConnection.IsActive(52);
				}
			}

			/// <summary>
			/// Property URBrace_OSL description
			/// </summary>
			[PropertyAttribute(53, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
			public Boolean URBrace_OSL
			{
				get { return mConnection.URBrace_OSL; }
				set
				{
					// Same guarded pattern; URBrace_OSL, URBrace_LSOG and URBrace_Invert are
					// independent flags, and nothing here keeps them consistent with one another.
					if (mConnection.URBrace_OSL == value)
					    return;

					mConnection.URBrace_OSL = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(53)]
			public Boolean IsVisibleURBrace_OSL
			{
				get  
				{ 
					return mConnection.IsActive(53);
				}
			}

			/// <summary>
			/// Property URBrace_LSOG description
			/// </summary>
			[PropertyAttribute(54, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
			public Boolean URBrace_LSOG
			{
				get { return mConnection.URBrace_LSOG; }
				set
				{
					// Writes the ID 54 flag only on change.
					if (mConnection.URBrace_LSOG == value)
					    return;

					mConnection.URBrace_LSOG = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(54)]
			public Boolean IsVisibleURBrace_LSOG
			{
				get  
				{ 
					return mConnection.IsActive(54);
				}
			}

			/// <summary>
			/// Property URBrace_Invert description
			/// </summary>
			[PropertyAttribute(55, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
			public Boolean URBrace_Invert
			{
				get { return mConnection.URBrace_Invert; }
				set
				{
					// Writes the ID 55 flag only on change; this property has no Html attribute
					// value, unlike most others in the zone.
					if (mConnection.URBrace_Invert == value)
					    return;

					mConnection.URBrace_Invert = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(55)]
			public Boolean IsVisibleURBrace_Invert
			{
				get  
				{ 
					return mConnection.IsActive(55);
				}
			}

			/// <summary>
			/// Property URBrace_dV description
			/// </summary>
			[PropertyAttribute(56, "LABEL_SCR_0000015C", typeof(AISCStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
			[QuantitySpecificationsAttribute("0 kp")]
			public Quantity URBrace_dV
			{
				// The "0 kp" specification gives this Quantity force-unit metadata, while the
				// other Quantity properties in the zone carry length specifications.
				get 
				{ 
					return mConnection.URBrace_dV; 
				}
				set
				{
					if (mConnection.URBrace_dV == value)
					    return;

					mConnection.URBrace_dV = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(56)]
			public Boolean IsVisibleURBrace_dV
			{
				get  
				{ 
					return mConnection.IsActive(56);
				}
			}

			/// <summary>
			/// Property URBrace_Length description
			/// </summary>
			[PropertyAttribute(57, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
			[QuantitySpecificationsAttribute("10 ft")]
			public Quantity URBrace_Length
			{
				// The length's specification is "10 ft", while the other length properties here
				// use inches.
				get 
				{ 
					return mConnection.URBrace_Length; 
				}
				set
				{
					if (mConnection.URBrace_Length == value)
					    return;

					mConnection.URBrace_Length = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(57)]
			public Boolean IsVisibleURBrace_Length
			{
				get  
				{ 
					return mConnection.IsActive(57);
				}
			}

			/// <summary>
			/// Property %URBrace_WP_x% description
			/// </summary>
			[PropertyAttribute(58, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
			[QuantitySpecificationsAttribute("0.00 in")]
			public Quantity URBrace_WP_x
			{
				get 
				{ 
					return mConnection.URBrace_WP_x; 
				}
				set
				{
					// Guarded write-through for the first brace offset coordinate, ID 58.
					if (mConnection.URBrace_WP_x == value)
					    return;

					mConnection.URBrace_WP_x = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(58)]
			public Boolean IsVisibleURBrace_WP_x
			{
				get  
				{ 
					return mConnection.IsActive(58);
				}
			}

			/// <summary>
			/// Property %URBrace_WP_y% description
			/// </summary>
			[PropertyAttribute(59, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
			[QuantitySpecificationsAttribute("0.00 in")]
			public Quantity URBrace_WP_y
			{
				get 
				{ 
					return mConnection.URBrace_WP_y; 
				}
				set
				{
					// Companion of URBrace_WP_x with ID 59; both carry Html "BraceDispl" and "0.00
					// in" specifications, and they are set independently.
					if (mConnection.URBrace_WP_y == value)
					    return;

					mConnection.URBrace_WP_y = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(59)]
			public Boolean IsVisibleURBrace_WP_y
			{
				get  
				{ 
					return mConnection.IsActive(59);
				}
			}

			/// <summary>
			/// Property %URBrace_GussetPlate_Le% description
			/// </summary>
			[PropertyAttribute(60, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
			[QuantitySpecificationsAttribute("1.0 in")]
			public Quantity URBrace_GussetPlate_Le
			{
				get 
				{ 
					return mConnection.URBrace_GussetPlate_Le; 
				}
				set
				{
					// Starts the second property group, since OrderIndex 12 falls in the 10–14
					// range of the second PropertyGroupAttribute.
					if (mConnection.URBrace_GussetPlate_Le == value)
					    return;

					mConnection.URBrace_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(60)]
			public Boolean IsVisibleURBrace_GussetPlate_Le
			{
				get  
				{ 
					return mConnection.IsActive(60);
				}
			}

			/// <summary>
			/// Property %URBrace_GussetPlate_LeS% description
			/// </summary>
			[PropertyAttribute(61, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
			[QuantitySpecificationsAttribute("2.0 in")]
			public Quantity URBrace_GussetPlate_LeS
			{
				get 
				{ 
					return mConnection.URBrace_GussetPlate_LeS; 
				}
				set
				{
					// Same Html "GussetL" as URBrace_GussetPlate_Le but its own ID 61 and a "2.0
					// in" specification.
					if (mConnection.URBrace_GussetPlate_LeS == value)
					    return;

					mConnection.URBrace_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(61)]
			public Boolean IsVisibleURBrace_GussetPlate_LeS
			{
				get  
				{ 
					return mConnection.IsActive(61);
				}
			}

			/// <summary>
			/// Property %URBrace_GussetPlate_LeI% description
			/// </summary>
			[PropertyAttribute(62, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
			[QuantitySpecificationsAttribute("2.0 in")]
			public Quantity URBrace_GussetPlate_LeI
			{
				get 
				{ 
					return mConnection.URBrace_GussetPlate_LeI; 
				}
				set
				{
					// Last property of the zone, ID 62, the upper bound of the ID list scanned by
					// IsAnyDataActive.
					if (mConnection.URBrace_GussetPlate_LeI == value)
					    return;

					mConnection.URBrace_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Get the visibility boolean value.
			/// </summary>
			[PropertyVisibleAttribute(62)]
			public Boolean IsVisibleURBrace_GussetPlate_LeI
			{
				get  
				{ 
					// Visibility follows the connection's IsActive(62); IsAnyDataActive checks the
					// same ID.
					return mConnection.IsActive(62);
				}
			}
		}
	}
}
