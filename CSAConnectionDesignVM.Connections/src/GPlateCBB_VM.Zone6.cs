/*
 * Gives the property editor the ULBrace inputs of an IGPlateCBB connection as a region zone, built
 * the same way as the URBrace zone but on ids starting at 41. Every value is read from and written
 * to the connection, and each PropertyVisible member asks the connection whether its id is active.
 * The section and material pick lists come from two factories built in the constructor over the
 * database lists. The class is declared partial, so members defined elsewhere share its fields.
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
    [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_DEP_0000004A", typeof (CSAStrings), 0, 7)]
    [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SER_00000067", typeof (CSAStrings), 8, 12)]
    private partial class GPlateCBB_VM_Zone6 : RegionZoneViewModel
    {
      /// <summary>
      /// All ULBrace reads and writes go to this connection, and its IsActive(id) controls
      /// visibility for ids 41 onward.
      /// </summary>
      private readonly IGPlateCBB mConnection;

      /// <summary>
      /// Read in the constructor to reach the Sections and Materials lists.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// Section choices for property 41, built once in the constructor;
      /// ULBrace_SectionArticleContent is its reader here.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;

      
      public GPlateCBB_VM_Zone6(IGPlateCBB Connection, IConnectionDatabase Database)
			{
        this.mConnection = Connection;
        this.mDatabase = Database;
        
        // Keeps section entries whose Shape is IBeam, Angle or Rectangular, the same set the
        // URBrace zone offers; Item is an index into the Sections list.
        this.mArticleFactoryULBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>((TArticleList<Section, SectionFilter>) this.mDatabase.Sections, Item => (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.IBeam || (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.IBeam || (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.IBeam || (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.IBeam || (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.Angle || (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.Angle || (((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape) == SectionShapes.Rectangular);
        // Only Steel materials are offered for property 42.
        this.mArticleFactoryULBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>((TArticleList<Material, MaterialFilter>) this.mDatabase.Materials, Item => (((TArticleList<Material, MaterialFilter>) this.mDatabase.Materials)[Item].MaterialType) == MaterialTypes.Steel);
      }

      /// <summary>
      /// Stops at the first active id in 41–53 and returns false only when none is active; for
      /// example, if only 53 is active, the loop still returns true on its last pass.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // Ids 48–53 are counted here as well as the 41–47 used by the properties below.
        foreach (int Property in new int[]
        {
          41,
          42,
          43,
          44,
          45,
          46,
          47,
          48,
          49,
          50,
          51,
          52,
          53
        })
        {
          if (this.mConnection.IsActive(Property))
            return true;
        }
        return false;
      }

      #region BraceSize
      /// <summary>
      /// Pick list for property 41: null criteria return the whole filtered set, one criterion
      /// narrows by Criteria[0], and two or more pass only the first two.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(41, "LABEL_DEP_0000004C", typeof(CSAStrings))]
      public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
      {
        if ((Criteria == null))
        {
          return this.mArticleFactoryULBrace_Section.CreateCollection();
        }
        if ((Criteria.Length <= 1))
        {
          return this.mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
        }

        return this.mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
      }
      #endregion
      #region Material
      /// <summary>
      /// Same branching for property 42, drawing on the steel-only material factory.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(42, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
			{
				if ((Criteria == null))
				{
					return this.mArticleFactoryULBrace_Material.CreateCollection();
				}
				if ((Criteria.Length <= 1))
				{
					return this.mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
				}
				return this.mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
      #endregion

      /// <summary>
      /// Selected section name for id 41; its choices come from ULBrace_SectionArticleContent
      /// through the shared id.
      /// </summary>
      [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(41, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
      public string ULBrace_Section
      {
        get
        {
          return this.mConnection.ULBrace_Section;
        }
        set
        {
          // An equal value returns early so that no change notification is raised; otherwise the
          // write happens before NotifyPropertiesChanged.
          if (this.mConnection.ULBrace_Section == value)
            return;
          this.mConnection.ULBrace_Section = value;
          this.NotifyPropertiesChanged();
        }
      }

			/// <summary>
			/// Shown only while the connection reports id 41 as active.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(41)]
			public bool IsVisibleULBrace_Section
			{
				get
				{
					return mConnection.IsActive(41);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(42, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
			public string ULBrace_Material
			{
				get
				{
					return this.mConnection.ULBrace_Material;
				}
				set
				{
				  if (this.mConnection.ULBrace_Material == value)
				    return;
				  this.mConnection.ULBrace_Material = value;
				  this.NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(42)]
			public bool IsVisibleULBrace_Material
			{
				get
				{
					return mConnection.IsActive(42);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(43, "LABEL_SER_00000015", typeof(CSAStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public System.Double ULBrace_SlopeAngle
			{
				get
				{
					return mConnection.ULBrace_SlopeAngle;
				}
				set
				{
					if ((mConnection.ULBrace_SlopeAngle == value))
					{
						return;
					}
          this.mConnection.ULBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(43)]
			public bool IsVisibleULBrace_SlopeAngle
			{
				get
				{
					return mConnection.IsActive(43);
				}
			}

			/// <summary>
			/// Integer view of the connection's BraceRotationAngle: the getter converts the enum to
			/// its underlying number and the setter casts it back, matching the keys of
			/// ULBrace_RotationList.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(44, "LABEL_SER_00000079", typeof(CSAStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public System.Int32 ULBrace_Rotation
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULBrace_Rotation);
				}
				set
				{
					// Compared after the cast, so key 3 is checked against the stored
					// BraceRotationAngle whose underlying value is 3.
					if ((this.mConnection.ULBrace_Rotation == (BraceRotationAngle)value))
					{
						return;
					}
          this.mConnection.ULBrace_Rotation = (BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Keys 0–4 must stay equal to the underlying values of BraceRotationAngle because the
			/// setter casts them directly; the list is rebuilt on every read and matches the
			/// URBrace one.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(44)]
			public DisplayedKeyValuePair<System.Int32>[] ULBrace_RotationList
			{
				get
				{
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

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(44)]
			public bool IsVisibleULBrace_Rotation
			{
				get
				{
					return mConnection.IsActive(44);
				}
			}

			/// <summary>
			/// The boolean values ULBrace_OSL, ULBrace_LSOG and ULBrace_Invert pass straight
			/// through with the same equal-value guard.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(45, "LABEL_SER_00000016", typeof(CSAStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
			public System.Boolean ULBrace_OSL
			{
				get
				{
					return mConnection.ULBrace_OSL;
				}
				set
				{
					if ((mConnection.ULBrace_OSL == value))
					{
						return;
					}
          this.mConnection.ULBrace_OSL = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(45)]
			public bool IsVisibleULBrace_OSL
			{
				get
				{
					return mConnection.IsActive(45);
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(46, "LABEL_SER_00000017", typeof(CSAStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public System.Boolean ULBrace_LSOG
			{
				get
				{
					return mConnection.ULBrace_LSOG;
				}
				set
				{
					if ((mConnection.ULBrace_LSOG == value))
					{
						return;
					}
          this.mConnection.ULBrace_LSOG = value;
					NotifyPropertiesChanged();
				}
			}

			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(46)]
			public bool IsVisibleULBrace_LSOG
			{
				get
				{
					return mConnection.IsActive(46);
				}
			}

			/// <summary>
			/// Unlike the other properties of this zone, this one has no Html key; OrderIndex 6
			/// keeps it in the first range.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.Property(47, "LABEL_SER_00000018", typeof(CSAStrings), OrderIndex = 6, IsLeading = true)]
			public System.Boolean ULBrace_Invert
			{
				get
				{
					return mConnection.ULBrace_Invert;
				}
				set
				{
					if ((mConnection.ULBrace_Invert == value))
					{
						return;
					}
          this.mConnection.ULBrace_Invert = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility follows the connection's state for id 47, the highest property id in this
			/// class body.
			/// </summary>
			[Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(47)]
			public bool IsVisibleULBrace_Invert
			{
				get
				{
					return mConnection.IsActive(47);
				}
			}
    }
  }
}
