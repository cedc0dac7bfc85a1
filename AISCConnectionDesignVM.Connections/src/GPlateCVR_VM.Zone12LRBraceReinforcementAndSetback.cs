/*
 * Exposes the zone-12 brace reinforcement, setback, connection-type and directly-connected bolt,
 * weld and material options of mConnection to an attribute-driven property editor. One group of
 * methods builds pick lists, each sending the criteria strings it receives to its own article
 * factory. The other group is properties that read straight from mConnection and write back only
 * when the value changes, then call NotifyPropertiesChanged. Each property has an IsVisible member
 * that asks mConnection.IsActive about the same ConstantForPropertyDefinition_12 id, and the
 * enum-backed ones add a list of int keys with labels. The attributes tie every member to its
 * definition id, label, Html group and OrderIndex, and all state stays in mConnection.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        #region RegionZone_12
        private partial class GPlateCVR_VM_Zone12 : RegionZoneViewModel
        {
        #region Edit Table

        #region LRBrace_ReinforcementWeld
        /// <summary>
        /// Supplies the choices for the reinforcement weld field; the attribute binds it to the
        /// same definition id as the LRBrace_ReinforcementWeld string property further down. Every
        /// ArticleContent method in this region has this shape and differs only in its id, label
        /// and factory.
        /// </summary>
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_ReinforcementWeld, StringIdAsString.LABEL_SCR_00000277, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_ReinforcementWeldArticleContent(string[] Criteria)
        {
            // The branch depends on how many criteria arrive. A null array asks the factory for
            // its unfiltered collection, and a single entry is passed on alone. Any other length
            // passes the first two entries, so entries past the second are never read. For
            // example, {"A"} leads to CreateCollection("A"), and {"A","B","C"} leads to
            // CreateCollection("A","B").
            if (Criteria == null)
                return mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_DC_Bolts_bolt
        /// <summary>
        /// Bolt lists carry label LABEL_SCR_0000007F, the same id given to the
        /// LRBrace_DC_Bolts_bolt text property, so the list and the field it fills show one
        /// caption; the claw and splice bolt lists reuse it too.
        /// </summary>
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_DC_Bolts_bolt, StringIdAsString.LABEL_SCR_0000007F, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_DC_TieRod_PlateMaterial
        /// <summary>
        /// Material lists share label LABEL_SCR_00000276 (tie-rod plate, end tee, end plate, cover
        /// plates, claw and splice). Weld lists use LABEL_SCR_00000277 and section or angle lists
        /// use LABEL_SCR_00000275. Changing one of these ids in a single attribute therefore makes
        /// that list differ from the others of its kind.
        /// </summary>
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_DC_TieRod_PlateMaterial, StringIdAsString.LABEL_SCR_00000276, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_DC_TieRod_Weld
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_DC_TieRod_Weld, StringIdAsString.LABEL_SCR_00000277, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_DC_Weld
        /// <summary>
        /// This list offers weld choices under LRBrace_DC_Weld. The bolted-or-welded choice is a
        /// separate property, LRBrace_DC_Welded, bound to a different definition id, so the two
        /// cannot be mixed up.
        /// </summary>
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_DC_Weld, StringIdAsString.LABEL_SCR_00000277, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_DC_Weld.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_DC_EndTeeConnectorMaterial
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_DC_EndTeeConnectorMaterial, StringIdAsString.LABEL_SCR_00000276, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_DC_EndTeeSection
        /// <summary>
        /// The end tee section and the claw angle are the only lists here that use the section
        /// label LABEL_SCR_00000275.
        /// </summary>
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_DC_EndTeeSection, StringIdAsString.LABEL_SCR_00000275, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_DC_EndPlateMaterial
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_DC_EndPlateMaterial, StringIdAsString.LABEL_SCR_00000276, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_DC_CoverPlatesMaterial
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_DC_CoverPlatesMaterial, StringIdAsString.LABEL_SCR_00000276, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_DC_EndWeld
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_DC_EndWeld, StringIdAsString.LABEL_SCR_00000277, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_Claw_Angle
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_Claw_Angle, StringIdAsString.LABEL_SCR_00000275, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_Claw_AngleArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_Claw_Angle.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_Claw_Material
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_Claw_Material, StringIdAsString.LABEL_SCR_00000276, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_Claw_MaterialArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_Claw_Material.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_Claw_Bolts_bolt
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_Claw_Bolts_bolt, StringIdAsString.LABEL_SCR_0000007F, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_Splice_Material
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_Splice_Material, StringIdAsString.LABEL_SCR_00000276, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_Splice_MaterialArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_Splice_Material.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #region LRBrace_Splice_Bolts_bolt
        /// <summary>
        /// This is the last pick list. A new one needs the attribute with its definition id and
        /// label, a NameImagePair[] return and the same three-way criteria dispatch against its own
        /// factory.
        /// </summary>
        [PropertyArticleItemsValues(ConstantForPropertyDefinition_12.LRBrace_Splice_Bolts_bolt, StringIdAsString.LABEL_SCR_0000007F, typeof(AISCStrings))]
        public NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
        {
            if (Criteria == null)
                return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection();
            else if (Criteria.Length == 1)
                return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
            else
                return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
        }
        #endregion

        #endregion

        #region Edit Numeric

        #region LRBrace_WithReinforcementArea

        /// <summary>
        /// This toggle is the only member in Html group BraceReinforcement, while the thickness
        /// through weld-size fields below share BraceReinforcementData. OrderIndex counts from 0
        /// here to 15 at the last gusset field, in declaration order, so a field inserted between
        /// them needs the later indexes shifted.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRBrace_WithReinforcementArea,
          StringIdAsString.LABEL_SCR_00000166, typeof(AISCStrings), Html = "BraceReinforcement", IsLeading = false, OrderIndex = 0)]
        public bool LRBrace_WithReinforcementArea
        {
            get
            {
                // The getter reads mConnection on every call, so the editor shows the model's
                // current value even when other code has changed it.
                return mConnection.LRBrace_WithReinforcementArea;
            }
            set
            {
                // Skipping an equal write means that setting the current value again stores
                // nothing and raises no notification.
                if (mConnection.LRBrace_WithReinforcementArea == value)
                {
                    return;
                }
                // The model is assigned before the notification, so any listener that reads back
                // through the getters or rechecks the IsVisible members already sees the new
                // value.
                mConnection.LRBrace_WithReinforcementArea = value;
                // The call passes no property name, so the notification is not tied to this field
                // alone. Every setter in this class ends the same way.
                NotifyPropertiesChanged();
            }
        }

        /// <summary>
        /// Visibility is passed to mConnection.IsActive with the property's own definition id, so
        /// this class never decides on its own whether a field shows. Every IsVisible member below
        /// pairs with its property in the same way.
        /// </summary>
        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_WithReinforcementArea)]
        public bool IsVisibleLRBrace_WithReinforcementArea { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_WithReinforcementArea); } }
        #endregion
        #region LRBrace_ReinforcementThickness
        /// <summary>
        /// Thickness is a Quantity passed through unchanged, and the setter applies no range check
        /// or unit conversion of its own. The QuantitySpecifications string differs per field: 0.25
        /// in here, 3.0 in for height and 10 in for length.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRBrace_ReinforcementThickness,
          StringIdAsString.LABEL_SCR_00000167, typeof(AISCStrings), Html = "BraceReinforcementData", IsLeading = false, OrderIndex = 1), QuantitySpecifications("0.25 in")]
        public Bentley.Structural.Units.Quantity LRBrace_ReinforcementThickness
        {
            get
            {
                return mConnection.LRBrace_ReinforcementThickness;
            }
            set
            {
                // Quantity values are compared with that type's == operator, so what counts as
                // unchanged follows that operator's definition.
                if (mConnection.LRBrace_ReinforcementThickness == value)
                {
                    return;
                }
                mConnection.LRBrace_ReinforcementThickness = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_ReinforcementThickness)]
        public bool IsVisibleLRBrace_ReinforcementThickness { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_ReinforcementThickness); } }
        #endregion
        #region LRBrace_ReinforcementHeight
        /// <summary>
        /// Height and length follow the thickness pattern exactly. Only the definition id, label,
        /// OrderIndex and quantity string differ.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRBrace_ReinforcementHeight,
          StringIdAsString.LABEL_SCR_00000168, typeof(AISCStrings), Html = "BraceReinforcementData", IsLeading = false, OrderIndex = 2), QuantitySpecifications("3.0 in")]
        public Bentley.Structural.Units.Quantity LRBrace_ReinforcementHeight
        {
            get
            {
                return mConnection.LRBrace_ReinforcementHeight;
            }
            set
            {
                if (mConnection.LRBrace_ReinforcementHeight == value)
                {
                    return;
                }
                mConnection.LRBrace_ReinforcementHeight = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_ReinforcementHeight)]
        public bool IsVisibleLRBrace_ReinforcementHeight { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_ReinforcementHeight); } }
        #endregion
        #region LRBrace_ReinforcementLength
        [Property(ConstantForPropertyDefinition_12.LRBrace_ReinforcementLength,
          StringIdAsString.LABEL_SCR_00000169, typeof(AISCStrings), Html = "BraceReinforcementData", IsLeading = false, OrderIndex = 3), QuantitySpecifications("10 in")]
        public Bentley.Structural.Units.Quantity LRBrace_ReinforcementLength
        {
            get
            {
                return mConnection.LRBrace_ReinforcementLength;
            }
            set
            {
                if (mConnection.LRBrace_ReinforcementLength == value)
                {
                    return;
                }
                mConnection.LRBrace_ReinforcementLength = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_ReinforcementLength)]
        public bool IsVisibleLRBrace_ReinforcementLength { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_ReinforcementLength); } }
        #endregion
        #region LRBrace_ReinforcementWeld
        /// <summary>
        /// The weld is held as a string and shares its definition id with
        /// LRBrace_ReinforcementWeldArticleContent, which supplies the names to choose from. String
        /// == compares by value, so choosing the same entry again changes nothing.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRBrace_ReinforcementWeld,
          StringIdAsString.LABEL_SCR_00000153, typeof(AISCStrings), Html = "BraceReinforcementData", IsLeading = false, OrderIndex = 4)]
        public string LRBrace_ReinforcementWeld
        {
            get
            {
                return mConnection.LRBrace_ReinforcementWeld;
            }
            set
            {
                if (mConnection.LRBrace_ReinforcementWeld == value)
                {
                    return;
                }
                mConnection.LRBrace_ReinforcementWeld = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_ReinforcementWeld)]
        public bool IsVisibleLRBrace_ReinforcementWeld { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_ReinforcementWeld); } }
        #endregion
        #region LRBrace_ReinforcementWeldD
        /// <summary>
        /// The weld size is a plain int. Unlike the enum-backed int fields further down, no
        /// PropertyValues member is declared for this id in this class, so the editor receives no
        /// fixed set of choices for it.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRBrace_ReinforcementWeldD,
          StringIdAsString.LABEL_SCR_00000154, typeof(AISCStrings), Html = "BraceReinforcementData", IsLeading = false, OrderIndex = 5)]
        public int LRBrace_ReinforcementWeldD
        {
            get
            {
                return mConnection.LRBrace_ReinforcementWeldD;
            }
            set
            {
                if (mConnection.LRBrace_ReinforcementWeldD == value)
                {
                    return;
                }
                mConnection.LRBrace_ReinforcementWeldD = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_ReinforcementWeldD)]
        public bool IsVisibleLRBrace_ReinforcementWeldD { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_ReinforcementWeldD); } }
        #endregion
        #region LRBrace_s
        /// <summary>
        /// LRBrace_s is the only member in this zone marked IsLeading = true; the others pass
        /// false.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRBrace_s,
          StringIdAsString.LABEL_SCR_0000016A, typeof(AISCStrings), Html = "Setback", IsLeading = true, OrderIndex = 6), QuantitySpecifications("1.0 in")]
        public Bentley.Structural.Units.Quantity LRBrace_s
        {
            get
            {
                return mConnection.LRBrace_s;
            }
            set
            {
                if (mConnection.LRBrace_s == value)
                {
                    return;
                }
                mConnection.LRBrace_s = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_s)]
        public bool IsVisibleLRBrace_s { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_s); } }
        #endregion
        #region LRBraceDirectlyBoltedEndPlateBraceSetback
        /// <summary>
        /// This second setback has its own field on mConnection and its own IsActive check, so it
        /// can be shown, hidden and set independently of LRBrace_s.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRBraceDirectlyBoltedEndPlateBraceSetback,
          StringIdAsString.LABEL_SER_0000002E, typeof(AISCStrings), Html = "BraceSetback", IsLeading = false, OrderIndex = 7), QuantitySpecifications("0.75 in")]
        public Bentley.Structural.Units.Quantity LRBraceDirectlyBoltedEndPlateBraceSetback
        {
            get
            {
                return mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback;
            }
            set
            {
                if (mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback == value)
                {
                    return;
                }
                mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBraceDirectlyBoltedEndPlateBraceSetback)]
        public bool IsVisibleLRBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBraceDirectlyBoltedEndPlateBraceSetback); } }
        #endregion
        #region LRBrace_WithAngles
        /// <summary>
        /// WithAngles and WithPlates are separate bools in the CnxType group. Nothing in this class
        /// clears one when the other is set, so any exclusion between them is left to mConnection.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRBrace_WithAngles,
          StringIdAsString.LABEL_SCR_0000016B, typeof(AISCStrings), Html = "CnxType", IsLeading = false, OrderIndex = 8)]
        public bool LRBrace_WithAngles
        {
            get
            {
                return mConnection.LRBrace_WithAngles;
            }
            set
            {
                if (mConnection.LRBrace_WithAngles == value)
                {
                    return;
                }
                mConnection.LRBrace_WithAngles = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_WithAngles)]
        public bool IsVisibleLRBrace_WithAngles { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_WithAngles); } }
        #endregion
        #region LRBrace_WithPlates
        [Property(ConstantForPropertyDefinition_12.LRBrace_WithPlates,
          StringIdAsString.LABEL_SCR_0000016C, typeof(AISCStrings), Html = "CnxType", IsLeading = false, OrderIndex = 9)]
        public bool LRBrace_WithPlates
        {
            get
            {
                return mConnection.LRBrace_WithPlates;
            }
            set
            {
                if (mConnection.LRBrace_WithPlates == value)
                {
                    return;
                }
                mConnection.LRBrace_WithPlates = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_WithPlates)]
        public bool IsVisibleLRBrace_WithPlates { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_WithPlates); } }
        #endregion
        #region LRBrace_DC_Welded
        /// <summary>
        /// Exposes the ConnectionTypes enum as an int so the editor can match it against the key
        /// list below. The value is converted with Convert.ToInt32 on read, cast to int for the
        /// comparison and cast back to ConnectionTypes on write.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRBrace_DC_Welded,
          StringIdAsString.LABEL_SCR_00000030, typeof(AISCStrings), Html = "boltedWeldedDC", IsLeading = false, OrderIndex = 10)]

        public int LRBrace_DC_Welded
        {
            get
            {
                return Convert.ToInt32(mConnection.LRBrace_DC_Welded);
            }
            set
            {
                // Suppose the model holds Welded and the editor sends
                // Convert.ToInt32(ConnectionTypes.Welded): the comparison matches and the setter
                // returns without writing. Sending the Bolted key instead stores
                // ConnectionTypes.Bolted and raises a notification.
                if (((int)mConnection.LRBrace_DC_Welded) == value)
                {
                    return;
                }
                // A C# enum cast does not check that the value names a defined member, so the
                // offered list is what confines the choice.
                mConnection.LRBrace_DC_Welded = (ConnectionTypes)value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyValues(ConstantForPropertyDefinition_12.LRBrace_DC_Welded)]
        public DisplayedKeyValuePair<int>[] LRBrace_DC_WeldedList
        {
            get
            {
                // A new array is built on every read. Each key must be produced the same way as
                // the getter's Convert.ToInt32 so the editor can match the current value to an
                // entry. The labels come from AISCStrings.
                return new DisplayedKeyValuePair<int>[]
                {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(ConnectionTypes.Bolted),AISCStrings.DROPDOWN_JOA_0000000E),
              new DisplayedKeyValuePair<int>(Convert.ToInt32(ConnectionTypes.Welded),AISCStrings.DROPDOWN_JOA_0000000F),
                };
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_DC_Welded)]
        public bool IsVisibleLRBrace_DC_Welded { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_DC_Welded); } }
        #endregion
        #region LRBrace_DC_Bolts_bolt
        /// <summary>
        /// This holds the bolt as a string and shares its definition id with the
        /// LRBrace_DC_Bolts_bolt pick list, which supplies the names to choose from.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRBrace_DC_Bolts_bolt,
          StringIdAsString.LABEL_SCR_0000007F, typeof(AISCStrings), Html = "Bolt", IsLeading = false, OrderIndex = 11)]

        public string LRBrace_DC_Bolts_bolt
        {
            get
            {
                return mConnection.LRBrace_DC_Bolts_bolt;
            }
            set
            {
                if (mConnection.LRBrace_DC_Bolts_bolt == value)
                {
                    return;
                }
                mConnection.LRBrace_DC_Bolts_bolt = value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_DC_Bolts_bolt)]
        public bool IsVisibleLRBrace_DC_Bolts_bolt { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_DC_Bolts_bolt); } }
        #endregion
        #region LRBrace_DC_Bolts_bolt_HT
        /// <summary>
        /// Hole type for the brace bolts, stored as HoleTypes and converted to and from int in the
        /// same way as LRBrace_DC_Welded.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRBrace_DC_Bolts_bolt_HT,
          StringIdAsString.LABEL_SCR_0000016D, typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 12)]

        public int LRBrace_DC_Bolts_bolt_HT
        {
            get
            {
                return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT);
            }
            set
            {
                if (((int)mConnection.LRBrace_DC_Bolts_bolt_HT) == value)
                {
                    return;
                }
                mConnection.LRBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyValues(ConstantForPropertyDefinition_12.LRBrace_DC_Bolts_bolt_HT)]
        public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList
        {
            get
            {
                // Entries are built in the order Standard, Oversize, ShortSlot, LongSlot. A
                // HoleTypes member left out here cannot be chosen through this list, even though
                // the setter's cast would still store it.
                return new DisplayedKeyValuePair<int>[]
                {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HoleTypes.Standard),AISCStrings.DROPDOWN_JOA_0000009C),
              new DisplayedKeyValuePair<int>(Convert.ToInt32(HoleTypes.Oversize),AISCStrings.DROPDOWN_JOA_0000009D),
              new DisplayedKeyValuePair<int>(Convert.ToInt32(HoleTypes.ShortSlot),AISCStrings.DROPDOWN_JOA_0000009E),
              new DisplayedKeyValuePair<int>(Convert.ToInt32(HoleTypes.LongSlot),AISCStrings.DROPDOWN_JOA_0000009F),
                };
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_DC_Bolts_bolt_HT)]
        public bool IsVisibleLRBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_DC_Bolts_bolt_HT); } }
        #endregion
        #region LRBrace_DC_Bolts_bolt_VertSlot
        /// <summary>
        /// A slot direction stored as SlotDirection. The list below offers only None and Vertical,
        /// so through the editor this works as an on/off choice for a vertical slot.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRBrace_DC_Bolts_bolt_VertSlot,
          StringIdAsString.LABEL_SCR_0000016E, typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 13)]

        public int LRBrace_DC_Bolts_bolt_VertSlot
        {
            get
            {
                return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot);
            }
            set
            {
                if (((int)mConnection.LRBrace_DC_Bolts_bolt_VertSlot) == value)
                {
                    return;
                }
                mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyValues(ConstantForPropertyDefinition_12.LRBrace_DC_Bolts_bolt_VertSlot)]
        public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList
        {
            get
            {
                // None and Vertical keys come from Convert.ToInt32 on SlotDirection, matching the
                // getter, so the current selection maps back to one of these two entries.
                return new DisplayedKeyValuePair<int>[]
                {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(SlotDirection.None),AISCStrings.DROPDOWN_JOA_00000083),
              new DisplayedKeyValuePair<int>(Convert.ToInt32(SlotDirection.Vertical),AISCStrings.DROPDOWN_JOA_00000082),
                };
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRBrace_DC_Bolts_bolt_VertSlot)]
        public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRBrace_DC_Bolts_bolt_VertSlot); } }
        #endregion
        #region LRGusset_DC_Bolts_bolt_HT
        /// <summary>
        /// These are the gusset versions of the brace hole-type and slot fields, bound to LRGusset_
        /// ids with LABEL_MAR_ labels. They write separate mConnection fields, so the brace and
        /// gusset bolts can be set differently.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRGusset_DC_Bolts_bolt_HT,
          StringIdAsString.LABEL_MAR_0000003C, typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 14)]

        public int LRGusset_DC_Bolts_bolt_HT
        {
            get
            {
                return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT);
            }
            set
            {
                if (((int)mConnection.LRGusset_DC_Bolts_bolt_HT) == value)
                {
                    return;
                }
                // The gusset hole type is cast into the same HoleTypes enum as the brace one, so
                // both fields accept the same set of values.
                mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyValues(ConstantForPropertyDefinition_12.LRGusset_DC_Bolts_bolt_HT)]
        public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList
        {
            get
            {
                // This list uses the same four HoleTypes keys and labels as the brace list, but as
                // a separate literal, so an edit to one list has to be copied to the other to keep
                // them alike.
                return new DisplayedKeyValuePair<int>[]
                {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(HoleTypes.Standard),AISCStrings.DROPDOWN_JOA_0000009C),
              new DisplayedKeyValuePair<int>(Convert.ToInt32(HoleTypes.Oversize),AISCStrings.DROPDOWN_JOA_0000009D),
              new DisplayedKeyValuePair<int>(Convert.ToInt32(HoleTypes.ShortSlot),AISCStrings.DROPDOWN_JOA_0000009E),
              new DisplayedKeyValuePair<int>(Convert.ToInt32(HoleTypes.LongSlot),AISCStrings.DROPDOWN_JOA_0000009F),
                };
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRGusset_DC_Bolts_bolt_HT)]
        public bool IsVisibleLRGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRGusset_DC_Bolts_bolt_HT); } }
        #endregion
        #region LRGusset_DC_Bolts_bolt_VertSlot
        /// <summary>
        /// The gusset slot field mirrors the brace one in its SlotDirection conversion, its
        /// two-entry list and its IsActive check. It ends the zone at OrderIndex 15.
        /// </summary>
        [Property(ConstantForPropertyDefinition_12.LRGusset_DC_Bolts_bolt_VertSlot,
          StringIdAsString.LABEL_MAR_0000003D, typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 15)]

        public int LRGusset_DC_Bolts_bolt_VertSlot
        {
            get
            {
                return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot);
            }
            set
            {
                if (((int)mConnection.LRGusset_DC_Bolts_bolt_VertSlot) == value)
                {
                    return;
                }
                mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                NotifyPropertiesChanged();
            }
        }

        [PropertyValues(ConstantForPropertyDefinition_12.LRGusset_DC_Bolts_bolt_VertSlot)]
        public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList
        {
            get
            {
                // The key and label pairs repeat the brace slot list literally, so each list must
                // be edited on its own.
                return new DisplayedKeyValuePair<int>[]
                {
                        new DisplayedKeyValuePair<int>(Convert.ToInt32(SlotDirection.None),AISCStrings.DROPDOWN_JOA_00000083),
              new DisplayedKeyValuePair<int>(Convert.ToInt32(SlotDirection.Vertical),AISCStrings.DROPDOWN_JOA_00000082),
                };
            }
        }

        [PropertyVisible(ConstantForPropertyDefinition_12.LRGusset_DC_Bolts_bolt_VertSlot)]
        public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(ConstantForPropertyDefinition_12.LRGusset_DC_Bolts_bolt_VertSlot); } }
        #endregion

        #endregion

        #endregion
        }
    }
}
