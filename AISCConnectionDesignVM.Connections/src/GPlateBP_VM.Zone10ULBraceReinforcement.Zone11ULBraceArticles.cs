/*
 * Exposes a connection's brace reinforcement and setback data to a property editor, and supplies
 * the pick-lists of database articles (bolts, materials, welds, sections) for the setback zone.
 * Each Quantity, string or int property forwards to the connection object it holds. Its setter
 * writes only when the value differs, then calls NotifyPropertiesChanged. Each visibility property
 * asks that connection's IsActive with the same id as its Property attribute. The setback zone's
 * constructor builds one ArticleCollectionFactory per pick-list from the database catalogs. Each
 * ArticleContent method then picks a CreateCollection overload by the shape of its Criteria array,
 * and IsAnyDataActive reports whether any id from 283 to 353 is active.
 */
using System;


using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateBP_VM : IConnectionViewModel
  {
    #region Zone: Category Brace Reinforcement

    partial class GPlateBP_VM_Zone10 : RegionZoneViewModel
    {
      //------------------------------------------------------------------------------------------------
      //
      //  This Code region contains the following properties:
      //    "IgnoreThis.ULBrace_ReinforcementThickness"
      //    "IgnoreThis.IsVisibleULBrace_ReinforcementThickness"
      //    "IgnoreThis.ULBrace_ReinforcementHeight"
      //    "IgnoreThis.IsVisibleULBrace_ReinforcementHeight"
      //    "IgnoreThis.ULBrace_ReinforcementLength"
      //    "IgnoreThis.IsVisibleULBrace_ReinforcementLength"
      //    "IgnoreThis.ULBrace_ReinforcementWeld"
      //    "IgnoreThis.IsVisibleULBrace_ReinforcementWeld"
      //    "IgnoreThis.ULBrace_ReinforcementWeldD"
      //    "IgnoreThis.IsVisibleULBrace_ReinforcementWeldD"
      //
      //------------------------------------------------------------------------------------------------
      #region Zone: Property - Logical Group Description

      [Property(278, "LABEL_SCR_00000167", typeof(AISCStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
      [QuantitySpecifications("0.25 in")]
      public Quantity ULBrace_ReinforcementThickness
      {
        // The getter keeps no copy; it reads the connection on every call, so the editor always
        // shows the value the connection holds now.
        get { return mConnection.ULBrace_ReinforcementThickness; }
        set 
        {
          // Assigning the value already stored returns here. For example, setting 0.25 in when the
          // connection holds 0.25 in makes neither the write nor the NotifyPropertiesChanged call
          // below.
          if (mConnection.ULBrace_ReinforcementThickness == value) return;

          // The write must come before NotifyPropertiesChanged, so anything reacting to the
          // notification reads the new thickness and not the old one.
          mConnection.ULBrace_ReinforcementThickness = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The 278 here must match the id in the Property attribute on
      /// ULBrace_ReinforcementThickness; that pairing ties the editor row to this visibility flag.
      /// </summary>
      [PropertyVisible(278)]
      public bool IsVisibleULBrace_ReinforcementThickness
      {
        // The flag is read-only and is computed on each call from the connection's IsActive(278).
        // Nothing is cached, so it follows any change in the connection's state.
        get { return mConnection.IsActive(278); }
      }

      /// <summary>
      /// Height uses id 279 and OrderIndex 6. It sits in the same "BraceReinforcementData" Html
      /// group as thickness, with IsLeading false like the other reinforcement entries.
      /// </summary>
      [Property(279, "LABEL_SCR_00000168", typeof(AISCStrings), OrderIndex = 6, Html = "BraceReinforcementData", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Quantity ULBrace_ReinforcementHeight
      {
        get { return mConnection.ULBrace_ReinforcementHeight; }
        set 
        {
          // The same equality guard applies here, so a repeated assignment of an equal Quantity
          // makes no notification.
          if (mConnection.ULBrace_ReinforcementHeight == value) return;

          mConnection.ULBrace_ReinforcementHeight = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The id must stay equal to the 279 in the height property's attribute; if either changes
      /// alone, the row and its visibility come apart.
      /// </summary>
      [PropertyVisible(279)]
      public bool IsVisibleULBrace_ReinforcementHeight
      {
        get { return mConnection.IsActive(279); }
      }

      /// <summary>
      /// Length takes id 280 and OrderIndex 7, which follow thickness and height in the same group.
      /// </summary>
      [Property(280, "LABEL_SCR_00000169", typeof(AISCStrings), OrderIndex = 7, Html = "BraceReinforcementData", IsLeading = false)]
      [QuantitySpecifications("10 in")]
      public Quantity ULBrace_ReinforcementLength
      {
        get { return mConnection.ULBrace_ReinforcementLength; }
        set 
        {
          // The new length is written to the connection, and notification is raised, only when it
          // differs from the stored one.
          if (mConnection.ULBrace_ReinforcementLength == value) return;

          mConnection.ULBrace_ReinforcementLength = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The visibility for length is read from IsActive(280) at call time.
      /// </summary>
      [PropertyVisible(280)]
      public bool IsVisibleULBrace_ReinforcementLength
      {
        get { return mConnection.IsActive(280); }
      }

      /// <summary>
      /// This weld entry is a string and has no QuantitySpecifications attribute, unlike the three
      /// Quantity properties above it. It uses id 281 and OrderIndex 8.
      /// </summary>
      [Property(281, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 8, Html = "BraceReinforcementData", IsLeading = false)]
      public string ULBrace_ReinforcementWeld
      {
        get { return mConnection.ULBrace_ReinforcementWeld; }
        set 
        {
          // String equality with == compares contents, so assigning an equal string from another
          // instance still returns early with no notification.
          if (mConnection.ULBrace_ReinforcementWeld == value) return;

          mConnection.ULBrace_ReinforcementWeld = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The visibility for the weld entry follows IsActive(281), matching the id in its Property
      /// attribute.
      /// </summary>
      [PropertyVisible(281)]
      public bool IsVisibleULBrace_ReinforcementWeld
      {
        get { return mConnection.IsActive(281); }
      }

      /// <summary>
      /// ULBrace_ReinforcementWeldD is an int with id 282 and OrderIndex 9, the last entry of the
      /// reinforcement group.
      /// </summary>
      [Property(282, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 9, Html = "BraceReinforcementData", IsLeading = false)]
      public int ULBrace_ReinforcementWeldD
      {
        get { return mConnection.ULBrace_ReinforcementWeldD; }
        set 
        {
          // Integer comparison gives the same no-op-on-equal rule as the other setters.
          if (mConnection.ULBrace_ReinforcementWeldD == value) return;

          mConnection.ULBrace_ReinforcementWeldD = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The visibility is tied to id 282, the same id as in the property above.
      /// </summary>
      [PropertyVisible(282)]
      public bool IsVisibleULBrace_ReinforcementWeldD
      {
        get { return mConnection.IsActive(282); }
      }

      #endregion // Property

    }
    #endregion

    #region Zone: Category UL Brace Setback

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 45)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 46, 57)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 58, 70)]
        partial class GPlateBP_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection and database are set once in the constructor and never replaced.
            /// Every property and article factory in this zone reads through them.
            /// </summary>
            private readonly IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The two fields are assigned first because the filter lambdas built next capture this
            /// instance and read mDatabase whenever they run. The fields must also be set before
            /// any ArticleContent method is called, or those calls would use a null factory.
            /// </summary>
            public GPlateBP_VM_Zone11(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Bolt and weld factories get a null filter, while the material and section
                // factories get predicates on catalog entries.
                mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The predicate keeps only entries whose MaterialType is Steel. It looks up
                // mDatabase.Materials[Item] each time it runs, so it reads the catalog as it is at
                // that moment.
                mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryULBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Only sections whose Shape is Tee pass this filter, so the end tee pick-list
                // holds tee sections only.
                mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.Tee);
                mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The filter keeps sections whose Shape is Angle, so the claw pick-list lists
                // angle sections only.
                mArticleFactoryULBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => ((mDatabase.Sections[Item].Shape == SectionShapes.Angle) || (mDatabase.Sections[Item].Shape == SectionShapes.Angle)));
                mArticleFactoryULBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The splice bolt factory, built next, draws on the same mDatabase.Bolts catalog
                // with no filter, like the other bolt factories.
                mArticleFactoryULBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryULBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// The zone counts as having data when at least one of its property ids is active in
            /// the connection.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array lists the 71 contiguous ids from 283 to 353. These cover ULBrace_s
                // (283) and the ids used by the article lists below, such as 288, 299 and 349.
                int[] propertyIDs = { 283, 284, 285, 286, 287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301, 302, 303, 304, 305, 306, 307, 308, 309, 310, 311, 312, 313, 314, 315, 316, 317, 318, 319, 320, 321, 322, 323, 324, 325, 326, 327, 328, 329, 330, 331, 332, 333, 334, 335, 336, 337, 338, 339, 340, 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353 };
                // The loop returns true at the first active id, so later ids are not queried once
                // one matches.
                foreach (int propID in propertyIDs)
                    if (mConnection.IsActive(propID)) return true;

                // The method reaches false only when IsActive returned false for every listed id.
                return false;
            }

      //------------------------------------------------------------------------------------------------
      //
      //  This Code region contains the following properties:
      //    "IgnoreThis.ULBrace_DC_Bolts_boltArticleContent"
      //    "IgnoreThis.ULBrace_DC_TieRod_PlateMaterialArticleContent"
      //    "IgnoreThis.ULBrace_DC_TieRod_WeldArticleContent"
      //    "IgnoreThis.ULBrace_DC_WeldArticleContent"
      //    "IgnoreThis.ULBrace_DC_EndTeeConnectorMaterialArticleContent"
      //    "IgnoreThis.ULBrace_DC_EndTeeSectionArticleContent"
      //    "IgnoreThis.ULBrace_DC_EndPlateMaterialArticleContent"
      //    "IgnoreThis.ULBrace_DC_CoverPlatesMaterialArticleContent"
      //    "IgnoreThis.ULBrace_DC_EndWeldArticleContent"
      //    "IgnoreThis.ULBrace_Claw_AngleArticleContent"
      //    "IgnoreThis.ULBrace_Claw_MaterialArticleContent"
      //    "IgnoreThis.ULBrace_Claw_Bolts_boltArticleContent"
      //    "IgnoreThis.ULBrace_Splice_MaterialArticleContent"
      //    "IgnoreThis.ULBrace_Splice_Bolts_boltArticleContent"
      //
      //------------------------------------------------------------------------------------------------
      #region Zone: Property - Array Items

      ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;
      /// <summary>
      /// Id 288 links this bolt pick-list to an editor property. The method picks its
      /// CreateCollection overload by how many criteria the editor passes.
      /// </summary>
      [PropertyArticleItemsValues(288, "LABEL_SCR_0000007F", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
      {
        // A null Criteria array asks for the collection with no criteria at all.
        if (Criteria == null)
          return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();

        // Any non-null array of length 0 or 1 goes to the single-criterion overload. Because
        // Criteria[0] is read here, callers must pass null or at least one element.
        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);

        // With two or more elements, only the first two are passed on; any further elements are
        // ignored.
        return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }


      /// <summary>
      /// The same three-way dispatch as the bolt list is used, over the steel-filtered material
      /// factory, for id 299.
      /// </summary>
      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_TieRod_PlateMaterial;
      [PropertyArticleItemsValues(299, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }


      /// <summary>
      /// Two weld pick-lists, for ids 302 and 308, are built from separate factories over the same
      /// Welds catalog with no filter. The two factories are separate objects, so each method goes
      /// through its own.
      /// </summary>
      ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_TieRod_Weld;
      [PropertyArticleItemsValues(302, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }


      ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_Weld;
      [PropertyArticleItemsValues(308, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_DC_Weld.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }


      /// <summary>
      /// This material list for id 313 uses the steel-only factory and the same label as the other
      /// material lists.
      /// </summary>
      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
      [PropertyArticleItemsValues(313, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }


      /// <summary>
      /// Its results come from the tee-only factory, so the list for id 314 holds no other section
      /// shapes.
      /// </summary>
      ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection;
      [PropertyArticleItemsValues(314, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
      }


      /// <summary>
      /// The end plate (id 318) and cover plates (id 320) material lists each use their own
      /// steel-filtered factory, with the same null, one-criterion and two-criteria handling.
      /// </summary>
      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
      [PropertyArticleItemsValues(318, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }


      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_CoverPlatesMaterial;
      [PropertyArticleItemsValues(320, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }


      /// <summary>
      /// The end weld list for id 323 uses the unfiltered weld factory.
      /// </summary>
      ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_EndWeld;
      [PropertyArticleItemsValues(323, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_DC_EndWeld.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
      }


      /// <summary>
      /// The claw angle list for id 329 draws from the angle-filtered section factory.
      /// </summary>
      ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Claw_Angle;
      [PropertyArticleItemsValues(329, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_Claw_Angle.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
      }


      /// <summary>
      /// The claw material list for id 330 uses a steel-only factory like the other material lists.
      /// </summary>
      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Claw_Material;
      [PropertyArticleItemsValues(330, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_Claw_Material.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
      }


      /// <summary>
      /// The claw bolt list for id 335 shares its label with the other bolt lists but has its own
      /// factory.
      /// </summary>
      ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt;
      [PropertyArticleItemsValues(335, "LABEL_SCR_0000007F", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }


      /// <summary>
      /// The splice material list for id 341 also filters to steel.
      /// </summary>
      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Splice_Material;
      [PropertyArticleItemsValues(341, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_Splice_Material.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
      }


      /// <summary>
      /// Id 349 is the last article list in this zone, and it falls inside the range that
      /// IsAnyDataActive checks.
      /// </summary>
      ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;
      [PropertyArticleItemsValues(349, "LABEL_SCR_0000007F", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion // Property

      //------------------------------------------------------------------------------------------------
      //
      //  This Code region contains the following properties:
      //    "IgnoreThis.ULBrace_s"
      //    "IgnoreThis.IsVisibleULBrace_s"
      //
      //------------------------------------------------------------------------------------------------
      #region Zone: Property - Logical Group Description

      [Property(283, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 0, Html = "Setback", IsLeading = true)]
      [QuantitySpecifications("1.0 in")]
      public Quantity ULBrace_s
      {
        // ULBrace_s has id 283, OrderIndex 0 and IsLeading true, which makes it the first and
        // leading entry of the "Setback" group.
        get { return mConnection.ULBrace_s; }
        set 
        {
          // The equality check avoids both a redundant write and a redundant
          // NotifyPropertiesChanged when the setback is assigned its current value.
          if (mConnection.ULBrace_s == value) return;

          mConnection.ULBrace_s = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The visibility for the setback follows IsActive(283). Since 283 is the first id that
      /// IsAnyDataActive checks, an active setback alone makes that method return true.
      /// </summary>
      [PropertyVisible(283)]
      public bool IsVisibleULBrace_s
      {
        get { return mConnection.IsActive(283); }
      }

      #endregion // Region: Property - Logical Group
      #endregion // Zone: Category UL Brace Setback

    }
  }
}
