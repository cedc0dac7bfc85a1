/*
 * Presents the URBrace inputs of an IGPlateCBB connection to a property editor as one region zone,
 * and reads and writes every value straight through the connection. Each editable property carries
 * a numeric id in its Property attribute. A PropertyVisible member with the same id asks the
 * connection whether that id is active, so the connection decides what is shown. The section and
 * material pickers draw their choices from two article factories built once in the constructor
 * over the database lists. Setters write only when the value differs and then call
 * NotifyPropertiesChanged, and IsAnyDataActive reports whether any of the zone's ids is active at
 * all.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.Connections;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using Material = ConnectionDesignFramework.Database.Material;

namespace CSAConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    /// <summary>
    /// The index ranges 0–7 and 8–12 match the OrderIndex values used below: URBrace_Section
    /// through URBrace_dV fall in the first range, and URBrace_WP_x through URBrace_GussetPlate_LeI
    /// fall in the second. A property that is added or reordered needs an OrderIndex inside the
    /// intended range.
    /// </summary>
    [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_DEP_0000004A", typeof (CSAStrings), 0, 7)]
    [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SER_00000067", typeof (CSAStrings), 8, 12)]
    private class GPlateCBB_VM_Zone5 : RegionZoneViewModel
    {
      /// <summary>
      /// Holds the real values: every getter and setter here reads or writes it, and its
      /// IsActive(id) answers all visibility and activity questions.
      /// </summary>
      private readonly IGPlateCBB mConnection;

      /// <summary>
      /// Read only in the constructor, where its Sections and Materials lists feed the two article
      /// factories.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// Builds the section choices offered for property 28; it is created once in the constructor
      /// and never reassigned in this class.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Section;

      /// <summary>
      /// Builds the material choices offered for property 29.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Material;

      
      public GPlateCBB_VM_Zone5(IGPlateCBB Connection, IConnectionDatabase Database)
      {
        this.mConnection = Connection;
        this.mDatabase = Database;

        // The filter is called with an index into the Sections list and keeps only entries whose
        // Shape is IBeam, Angle or Rectangular; the list is cast to TArticleList so that both the
        // indexer and the factory constructor can take it.
        this.mArticleFactoryURBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>((TArticleList<Section, SectionFilter>) this.mDatabase.Sections, Item => (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.IBeam || (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.IBeam || (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.IBeam || (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.IBeam || (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.Angle || (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.Angle || (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.Rectangular);
        // Same pattern for materials: only entries whose MaterialType is Steel are offered.
        this.mArticleFactoryURBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>((TArticleList<Material, MaterialFilter>) this.mDatabase.Materials, Item => (((TArticleList<Material, MaterialFilter>) this.mDatabase.Materials)[Item].MaterialType) == MaterialTypes.Steel);
      }

      /// <summary>
      /// Returns true at the first id in 28–40 that the connection reports active, and false only
      /// if none is. For example, with only 35 active, the loop stops on its eighth pass. These are
      /// the ids used by the properties below, so a new property id must also go into this array,
      /// or the zone will not count it.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        foreach (int Property in new int[]
        {
          28,
          29,
          30,
          31,
          32,
          33,
          34,
          35,
          36,
          37,
          38,
          39,
          40
        })
        {
          if (this.mConnection.IsActive(Property))
            return true;
        }
        return false;
      }

			/// <summary>
			/// Supplies the pick list for property 28 (URBrace_Section); the editor links it to
			/// that property through the shared id, and the result comes from the section factory
			/// built in the constructor.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(28, "LABEL_DEP_0000004C", typeof(CSAStrings))]
			public NameImagePair[] URBrace_SectionArticleContent(string[] Criteria)
			{
				// Null criteria ask for the full filtered list with no further narrowing.
				if ((Criteria == null))
				{
          return this.mArticleFactoryURBrace_Section.CreateCollection();
				}
				// A single criterion narrows by Criteria[0] only.
				if ((Criteria.Length <= 1))
				{
					return this.mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
        }

        // With two or more entries, only the first two are passed on, and anything past index 1 is
        // ignored.
        return this.mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
      }

			/// <summary>
			/// Same branching for property 29, drawing on the steel-only material factory.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(29, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] URBrace_MaterialArticleContent(string[] Criteria)
			{
				if ((Criteria == null))
				{
					return this.mArticleFactoryURBrace_Material.CreateCollection();
				}
				if ((Criteria.Length <= 1))
				{
					return this.mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
				}
				return this.mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

      /// <summary>
      /// String name of the chosen section; its choices come from URBrace_SectionArticleContent
      /// through id 28.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(28, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
      public string URBrace_Section
      {
        get
        {
          return this.mConnection.URBrace_Section;
        }
        set
        {
          // Returning on an equal value avoids raising a change notification when nothing changed.
          if (this.mConnection.URBrace_Section == value)
            return;
          this.mConnection.URBrace_Section = value;
          // The notification comes after the write, so anything the editor re-reads already
          // reflects the new value.
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility of property 28 is whatever the connection reports for that id.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(28)]
      public bool IsVisibleURBrace_Section
      {
        get
        {
          return this.mConnection.IsActive(28);
        }
      }

      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(29, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
      public string URBrace_Material
      {
        get
        {
          return this.mConnection.URBrace_Material;
        }
        set
        {
          if (this.mConnection.URBrace_Material == value)
            return;
          this.mConnection.URBrace_Material = value;
          this.NotifyPropertiesChanged();
        }
      }

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(29)]
			public bool IsVisibleURBrace_Material
			{
				get
				{
					return mConnection.IsActive(29);
				}
			}

			/// <summary>
			/// A plain double passed through unchanged; no range is checked here.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(30, "LABEL_SER_00000015", typeof(CSAStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public System.Double URBrace_SlopeAngle
			{
				get
				{
					return mConnection.URBrace_SlopeAngle;
				}
				set
				{
					if ((mConnection.URBrace_SlopeAngle == value))
					{
						return;
					}
          this.mConnection.URBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(30)]
			public bool IsVisibleURBrace_SlopeAngle
			{
				get
				{
					return mConnection.IsActive(30);
				}
			}

			/// <summary>
			/// Exposed as an int so the editor can bind it to the integer keys of
			/// URBrace_RotationList, while the connection stores a BraceRotationAngle.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(31, "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public System.Int32 URBrace_Rotation
			{
				get
				{
					// Convert.ToInt32 on the enum yields its underlying number; for example, a
					// value whose underlying number is 2 shows as key 2.
					return Convert.ToInt32(this.mConnection.URBrace_Rotation);
				}
				set
				{
					// The incoming key is cast to BraceRotationAngle before comparing, so both the
					// check and the write work in the connection's enum form.
					if ((this.mConnection.URBrace_Rotation == (BraceRotationAngle)value))
					{
						return;
					}
          this.mConnection.URBrace_Rotation = (BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The setter casts keys 0 to 4 straight to BraceRotationAngle, so they must equal that
			/// enum's underlying values; the captions are localized CSAStrings entries.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(31)]
			public DisplayedKeyValuePair<System.Int32>[] URBrace_RotationList
			{
				get
				{
					// A new array is built on every read.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000015),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000011),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000012),
						new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000013),
						new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000014)
					};
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(31)]
			public bool IsVisibleURBrace_Rotation
			{
				get
				{
					return mConnection.IsActive(31);
				}
			}

			/// <summary>
			/// This flag and the next two booleans are passed through with the same equal-value
			/// guard.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(32, "LABEL_SER_00000016", typeof(CSAStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
			public System.Boolean URBrace_OSL
			{
				get
				{
					return mConnection.URBrace_OSL;
				}
				set
				{
					if ((mConnection.URBrace_OSL == value))
					{
						return;
					}
          this.mConnection.URBrace_OSL = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(32)]
			public bool IsVisibleURBrace_OSL
			{
				get
				{
					return mConnection.IsActive(32);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(33, "LABEL_SER_00000017", typeof(CSAStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public System.Boolean URBrace_LSOG
			{
				get
				{
					return mConnection.URBrace_LSOG;
				}
				set
				{
					if ((mConnection.URBrace_LSOG == value))
					{
						return;
					}
          this.mConnection.URBrace_LSOG = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(33)]
			public bool IsVisibleURBrace_LSOG
			{
				get
				{
					return mConnection.IsActive(33);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(34, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex = 6, IsLeading = true)]
			public System.Boolean URBrace_Invert
			{
				get
				{
					return mConnection.URBrace_Invert;
				}
				set
				{
					if ((mConnection.URBrace_Invert == value))
					{
						return;
					}
          this.mConnection.URBrace_Invert = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(34)]
			public bool IsVisibleURBrace_Invert
			{
				get
				{
					return mConnection.IsActive(34);
				}
			}

			/// <summary>
			/// Whether to notify is decided by equality against the stored Quantity; the
			/// QuantitySpecifications string travels to the editor through the attribute and is not
			/// read by this class.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(35, "LABEL_SER_00000019", typeof(CSAStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("0 kn")]
			public Quantity URBrace_dV
			{
				get
				{
					return this.mConnection.URBrace_dV;
				}
				set
				{
					if ((mConnection.URBrace_dV == value))
					{
						return;
					}
					mConnection.URBrace_dV = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(35)]
			public bool IsVisibleURBrace_dV
			{
				get
				{
					return mConnection.IsActive(35);
				}
			}

			/// <summary>
			/// First property of the second range (OrderIndex 8); URBrace_WP_x and URBrace_WP_y
			/// share one Html key and differ only in id, label and target field.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(36, "LABEL_SER_0000001A", typeof(CSAStrings), OrderIndex = 8, Html = "BraceDisplAS", IsLeading = false)]
			[General.Core.QuantitySpecifications("0 mm")]
			public Quantity URBrace_WP_x
			{
				get
				{
					return this.mConnection.URBrace_WP_x;
				}
				set
				{
					if ((mConnection.URBrace_WP_x == value))
					{
						return;
					}
					this.mConnection.URBrace_WP_x = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(36)]
			public bool IsVisibleURBrace_WP_x
			{
				get
				{
					return mConnection.IsActive(36);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(37, "LABEL_SER_0000001B", typeof(CSAStrings), OrderIndex = 9, Html = "BraceDisplAS", IsLeading = false)]
			[General.Core.QuantitySpecifications("0 mm")]
			public Quantity URBrace_WP_y
			{
				get
				{
					return this.mConnection.URBrace_WP_y;
				}
				set
				{
					if ((mConnection.URBrace_WP_y == value))
					{
						return;
					}
					this.mConnection.URBrace_WP_y = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(37)]
			public bool IsVisibleURBrace_WP_y
			{
				get
				{
					return mConnection.IsActive(37);
				}
			}

			/// <summary>
			/// The three URBrace_GussetPlate_* lengths share one Html key but carry different spec
			/// strings, 25 mm here and 50 mm for the other two.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(38, "LABEL_SER_0000001C", typeof(CSAStrings), OrderIndex = 10, Html = "GussetLAS", IsLeading = false)]
			[General.Core.QuantitySpecifications("25 mm")]
			public Quantity URBrace_GussetPlate_Le
			{
				get
				{
					return mConnection.URBrace_GussetPlate_Le;
				}
				set
				{
					if ((mConnection.URBrace_GussetPlate_Le == value))
					{
						return;
					}
          this.mConnection.URBrace_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(38)]
			public bool IsVisibleURBrace_GussetPlate_Le
			{
				get
				{
					return mConnection.IsActive(38);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(39, "LABEL_SER_0000001D", typeof(CSAStrings), OrderIndex = 11, Html = "GussetLAS", IsLeading = false)]
			[General.Core.QuantitySpecifications("50 mm")]
			public Quantity URBrace_GussetPlate_LeS
			{
				get
				{
					return this.mConnection.URBrace_GussetPlate_LeS;
				}
				set
				{
					if ((mConnection.URBrace_GussetPlate_LeS == value))
					{
						return;
					}
					this.mConnection.URBrace_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(39)]
			public bool IsVisibleURBrace_GussetPlate_LeS
			{
				get
				{
					return mConnection.IsActive(39);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(40, "LABEL_SER_0000001E", typeof(CSAStrings), OrderIndex = 12, Html = "GussetLAS", IsLeading = false)]
			[General.Core.QuantitySpecifications("50 mm")]
			public Quantity URBrace_GussetPlate_LeI
			{
				get
				{
					return mConnection.URBrace_GussetPlate_LeI;
				}
				set
				{
					if ((mConnection.URBrace_GussetPlate_LeI == value))
					{
						return;
					}
					this.mConnection.URBrace_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Id 40 is the last one that IsAnyDataActive checks.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(40)]
			public bool IsVisibleURBrace_GussetPlate_LeI
			{
				get
				{
					return mConnection.IsActive(40);
				}
			}
    }
  }
}
