/*
 * Presents one zone of the GPlateCVR connection editor as bindable properties, all of which read
 * from and write to the matching members of mConnection, so this view model keeps no copy of the
 * values. Every setter compares the incoming value with the stored one and returns early on a
 * match; otherwise it writes through and then calls NotifyPropertiesChanged. Each editable
 * property has an IsVisible companion, and choice fields also have a List property, all carrying
 * the same number in their attributes; visibility comes from mConnection.IsActive with that number
 * on every read. The ArticleContent methods turn a criteria array into a NameImagePair list, each
 * from its own article factory. Enum-backed fields reach the editor as ints and are converted in
 * both directions.
 */
using System;
using System.Windows;
using System.ComponentModel.DataAnnotations;


using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;

using AISCConnectionDesign;
using LanguageStrings = AISCConnectionDesign.LanguageStrings;

using ConnectionDesignFrameworkVM;
using AISCConnectionDesignVM.Connections;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Interacion Logic of section of control zones with properties for GPlateCVR_VM 
    /// </summary>
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        partial class GPlateCVR_VM_Zone9 : RegionZoneViewModel
        {
            #region PropertyArticleItemsValues
            /// <summary>
            /// Builds the plate material choices for entry 234 from
            /// mArticleFactoryULBrace_DC_TieRod_PlateMaterial, picking a CreateCollection overload
            /// by how many criteria arrive. Null uses the parameterless overload, one entry passes
            /// Criteria[0], and two or more pass only the first two. For example, {"a","b","c"}
            /// becomes CreateCollection("a","b") and "c" is dropped.
            /// </summary>
            [PropertyArticleItemsValues(234, "LABEL_SCR_00000276", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                // A null array is the only way to reach the parameterless overload; it is tested
                // first so the Length checks below never run on null.
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection();
                // The test is <= 1, so an empty array also enters this branch and Criteria[0]
                // throws IndexOutOfRangeException; callers must pass null or at least one entry.
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                // Reached only with two or more entries; anything past index 1 is ignored.
                return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same three-way dispatch on Criteria as the method above, here over the tie rod weld
            /// factory for entry 237; this label key is also used by entries 243 and 258.
            /// </summary>
            [PropertyArticleItemsValues(237, "LABEL_SCR_00000277", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection();
                // An empty, non-null array throws here on Criteria[0], as in every ArticleContent
                // method in this file.
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld choices for entry 243 from mArticleFactoryULBrace_DC_Weld, using the same null,
            /// one-entry and two-entry dispatch.
            /// </summary>
            [PropertyArticleItemsValues(243, "LABEL_SCR_00000277", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Material choices for entry 248 from the end tee connector factory; null, one entry
            /// or two entries choose the overload.
            /// </summary>
            [PropertyArticleItemsValues(248, "LABEL_SCR_00000276", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Section choices for entry 249 from mArticleFactoryULBrace_DC_EndTeeSection; null
            /// gives the unfiltered overload.
            /// </summary>
            [PropertyArticleItemsValues(249, "LABEL_SCR_00000275", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// End plate material choices for entry 253, dispatched on the criteria count like the
            /// other material lists.
            /// </summary>
            [PropertyArticleItemsValues(253, "LABEL_SCR_00000276", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Cover plate material choices for entry 255; with three or more criteria only the
            /// first two reach the factory.
            /// </summary>
            [PropertyArticleItemsValues(255, "LABEL_SCR_00000276", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// End weld choices for entry 258 from mArticleFactoryULBrace_DC_EndWeld, sharing its
            /// label key with entries 237 and 243.
            /// </summary>
            [PropertyArticleItemsValues(258, "LABEL_SCR_00000277", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            

            /// <summary>
            /// Angle choices for entry 264 from the claw angle factory, dispatched on the criteria
            /// count as above.
            /// </summary>
            [PropertyArticleItemsValues(264, "LABEL_SCR_00000275", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Claw material choices for entry 265; an empty array throws at Criteria[0] rather
            /// than falling back to the unfiltered overload.
            /// </summary>
            [PropertyArticleItemsValues(265, "LABEL_SCR_00000276", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt choices for entry 267; it uses the same label key as the ULBrace_DC_Bolts_bolt
            /// property, number 223.
            /// </summary>
            [PropertyArticleItemsValues(267, "LABEL_SCR_0000007F", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Splice material choices for entry 276 from mArticleFactoryULBrace_Splice_Material.
            /// </summary>
            [PropertyArticleItemsValues(276, "LABEL_SCR_00000276", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Splice bolt choices for entry 277, dispatched by criteria count like every method in
            /// this region.
            /// </summary>
            [PropertyArticleItemsValues(277, "LABEL_SCR_0000007F", typeof(LanguageStrings.AISCStrings))]
            public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            /// <summary>
            /// Brace reinforcement
            /// Activation = 212
            /// </summary>
            [PropertyAttribute(212, "LABEL_SCR_00000166", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 0, Html = "BraceReinforcement", IsLeading = false)]
            public bool ULBrace_WithReinforcementArea
            {
                // Read straight from the connection on every get, so changes made on mConnection
                // by other code show up the next time the property is read.
                get { return mConnection.ULBrace_WithReinforcementArea; }
                set
                {
                    // Returning on an equal value keeps a binding that writes back the same value
                    // from calling NotifyPropertiesChanged again.
                    if (mConnection.ULBrace_WithReinforcementArea == value)
                        return;
                    mConnection.ULBrace_WithReinforcementArea = value;
                    // Runs only after the connection holds the new value, so anything it triggers
                    // that reads these properties sees the updated state.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shares number 212 with ULBrace_WithReinforcementArea, which ties this flag to that
            /// property.
            /// </summary>
            [PropertyVisibleAttribute(212)]
            public bool IsVisibleULBrace_WithReinforcementArea
            {
                // Nothing is cached; each read asks the connection again, so visibility follows
                // the current connection state.
                get { return mConnection.IsActive(212); }
            }

            /// <summary>
            /// Thickness of brace reinforcement
            /// Activation = 213
            /// </summary>
            [PropertyAttribute(213, "LABEL_SCR_00000167", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 1, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
             public Bentley.Structural.Units.Quantity ULBrace_ReinforcementThickness
            {
                // Exposes the connection's Quantity as is; unit handling is left to the Quantity
                // type.
                get { return mConnection.ULBrace_ReinforcementThickness; }
                set
                {
                    // Quantities are compared with ==, so the early return depends on the equality
                    // operator of Bentley.Structural.Units.Quantity.
                    if (mConnection.ULBrace_ReinforcementThickness == value)
                        return;
                    mConnection.ULBrace_ReinforcementThickness = value;
                    // Follows the write; an unchanged thickness never reaches this call.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(213)]
            public bool IsVisibleULBrace_ReinforcementThickness
            {
                // Visibility for number 213 is decided by the connection, not by
                // ULBrace_WithReinforcementArea directly.
                get { return mConnection.IsActive(213); }
            }
            /// <summary>
            /// Reinforcement Weld
            /// Activation = 216
            /// </summary>
            [PropertyAttribute(216, "LABEL_SCR_00000153", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 4, Html = "BraceReinforcementData", IsLeading = false)]
            public string ULBrace_ReinforcementWeld
            {
                // The weld is held as a string, and string == compares contents, so setting an
                // equal string returns early.
                get { return mConnection.ULBrace_ReinforcementWeld; }
                set
                {
                    // A null value equals a stored null, so clearing an already empty weld raises
                    // nothing.
                    if (mConnection.ULBrace_ReinforcementWeld == value)
                        return;
                    mConnection.ULBrace_ReinforcementWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(216)]
            public bool IsVisibleULBrace_ReinforcementWeld
            {
                // Recomputed on every read from mConnection.IsActive(216).
                get { return mConnection.IsActive(216); }
            }
            /// <summary>
            /// Height Brace Reinforcement
            /// Activation = 214
            /// </summary>
            [PropertyAttribute(214, "LABEL_SCR_00000168", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 2, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_ReinforcementHeight
            {
                // Reinforcement height reads through to the connection on every get.
                get { return mConnection.ULBrace_ReinforcementHeight; }
                set
                {
                    // Skips the write and the notification when the Quantity is unchanged.
                    if (mConnection.ULBrace_ReinforcementHeight == value)
                        return;
                    mConnection.ULBrace_ReinforcementHeight= value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(214)]
            public bool IsVisibleULBrace_ReinforcementHeight
            {
                // Visible only while the connection reports number 214 active.
                get { return mConnection.IsActive(214); }
            }
            /// <summary>
            /// Reinforcement Length
            /// Activation = 215
            /// </summary>
            [PropertyAttribute(215, "LABEL_SCR_00000169", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 3, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("10 in")]
            public Bentley.Structural.Units.Quantity ULBrace_ReinforcementLength
            {
                // Reinforcement length reads through to the connection on every get.
                get { return mConnection.ULBrace_ReinforcementLength; }
                set
                {
                    // Early return when the new Quantity equals the stored one.
                    if (mConnection.ULBrace_ReinforcementLength == value)
                        return;
                    mConnection.ULBrace_ReinforcementLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(215)]
            public bool IsVisibleULBrace_ReinforcementLength
            {
                // Visible only while the connection reports number 215 active.
                get { return mConnection.IsActive(215); }
            }
            /// <summary>
            /// Weld D
            /// Activation = 217
            /// </summary>
            [PropertyAttribute(217, "LABEL_SCR_00000154", typeof(LanguageStrings.AISCStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
            public int ULBrace_ReinforcementWeldD
            {
                // A plain int passed through with no range check here; any limits are up to the
                // connection.
                get { return mConnection.ULBrace_ReinforcementWeldD; }
                set
                {
                    // Integer equality, so writing the same number raises no notification.
                    if (mConnection.ULBrace_ReinforcementWeldD == value)
                        return;
                    mConnection.ULBrace_ReinforcementWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(217)]
            public bool IsVisibleULBrace_ReinforcementWeldD
            {
                // Recomputed on every read from mConnection.IsActive(217).
                get { return mConnection.IsActive(217); }
            }
            /// <summary>
            /// Setback
            /// Activation = 218
            /// </summary>
            [PropertyAttribute(218, "LABEL_SCR_0000016A", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 6, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_s
            {
                // The setback reads through to the connection as a Quantity.
                get { return mConnection.ULBrace_s; }
                set
                {
                    // An equal Quantity returns before any write or notification.
                    if (mConnection.ULBrace_s == value)
                        return;
                    mConnection.ULBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(218)]
            public bool IsVisibleULBrace_s
            {
                // Visible only while the connection reports number 218 active.
                get { return mConnection.IsActive(218); }
            }

            /// <summary>
            /// Setback - BracePlateEndPlate
            /// Activation = 219
            /// </summary>
            [PropertyAttribute(219, "LABEL_SER_0000002E", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 7, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity ULBraceDirectlyBoltedEndPlateBraceSetback
            {
                // Setback for the directly bolted end plate case, read from its own connection
                // member separate from ULBrace_s.
                get { return mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    // Comparison and early return as in the other Quantity setters.
                    if (mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback == value)
                        return;
                    mConnection.ULBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(219)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateBraceSetback
            {
                // Visibility uses number 219, so this setback can show or hide independently of
                // ULBrace_s.
                get { return mConnection.IsActive(219); }
            }
            /// <summary>
            /// Angles
            /// Activation = 220
            /// </summary>
            [PropertyAttribute(220, "LABEL_SCR_0000016B", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 8, Html = "CnxType", IsLeading = false)]
            public bool ULBrace_WithAngles
            {
                // Angle option flag read from the connection; nothing in this class clears
                // ULBrace_WithPlates when it is set.
                get { return mConnection.ULBrace_WithAngles; }
                set
                {
                    // Setting the same bool again returns without notifying.
                    if (mConnection.ULBrace_WithAngles == value)
                        return;
                    mConnection.ULBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(220)]
            public bool IsVisibleULBrace_WithAngles
            {
                // Visible only while the connection reports number 220 active.
                get { return mConnection.IsActive(220); }
            }
            /// <summary>
            /// Plates
            /// Activation = 221
            /// </summary>
            [PropertyAttribute(221, "LABEL_SCR_0000016C", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 9, Html = "CnxType", IsLeading = false)]
            public bool ULBrace_WithPlates
            {
                // Plate option flag; it is stored independently of ULBrace_WithAngles, and no
                // exclusivity is enforced here.
                get { return mConnection.ULBrace_WithPlates; }
                set
                {
                    // Setting the same bool again returns without notifying.
                    if (mConnection.ULBrace_WithPlates == value)
                        return;
                    mConnection.ULBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(221)]
            public bool IsVisibleULBrace_WithPlates
            {
                // Visible only while the connection reports number 221 active.
                get { return mConnection.IsActive(221); }
            }
            /// <summary>
            /// Bolted or welded
            /// Activation = 222
            /// </summary>
            [PropertyAttribute(222, "LABEL_SCR_00000030", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 10, Html = "boltedWeldedDC", IsLeading = false)]
            public int ULBrace_DC_Welded
            {
                // Convert.ToInt32 on the ConnectionTypes value yields its underlying number, which
                // the editor matches against the keys in ULBrace_DC_WeldedList.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Welded); }
                set
                {
                    // Casting the stored enum to int lets the incoming int be compared without
                    // converting it first.
                    if ((int)mConnection.ULBrace_DC_Welded == value)
                        return;
                    // A C# cast to an enum accepts any int, so a value outside the list is stored
                    // unchanged rather than rejected.
                    mConnection.ULBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the choices for property 222; the int keys must match what the getter
            /// returns for the selection to show.
            /// </summary>
            [PropertyValues(222)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
            {
                get
                {
                    // Keys are the literals 1 and 2, which become ConnectionTypes only through the
                    // setter's cast; a new array is built on every read.
                    return new DisplayedKeyValuePair<int>[]
                       {
                            new DisplayedKeyValuePair<int>((int)1, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
                            new DisplayedKeyValuePair<int>((int)2, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F)
                       };
                }
            }
            [PropertyVisibleAttribute(222)]
            public bool IsVisibleULBrace_DC_Welded
            {
                // Visibility of the bolted or welded choice follows mConnection.IsActive(222).
                get { return mConnection.IsActive(222); }
            }
            /// <summary>
            /// Bolt Size(Front Plate)
            /// Activation = 223
            /// </summary>
            [PropertyAttribute(223, "LABEL_SCR_0000007F", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 11, Html = "Bolt", IsLeading = false)]
            public string ULBrace_DC_Bolts_bolt
            {
                // Bolt size is held as a string on the connection and passed through as is.
                get { return mConnection.ULBrace_DC_Bolts_bolt; }
                set
                {
                    // String equality compares contents, so re-selecting the current bolt raises
                    // nothing.
                    if (mConnection.ULBrace_DC_Bolts_bolt == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(223)]
            public bool IsVisibleULBrace_DC_Bolts_bolt
            {
                // Visible only while the connection reports number 223 active.
                get { return mConnection.IsActive(223); }
            }

            /// <summary>
            /// Hole Type(Front Plate)
            /// Activation = 224
            /// </summary>
            [PropertyAttribute(224, "LABEL_SCR_0000016D", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 12, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_HT
            {
                // Exposes the HoleTypes value as its underlying int for the dropdown.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT); }
                set
                {
                    // Compares as ints so the new value needs no cast before the check.
                    if ((int)mConnection.ULBrace_DC_Bolts_bolt_HT == value)
                        return;
                    // Any int is accepted by the cast; only the four list entries below come from
                    // the editor.
                    mConnection.ULBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(224)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Keys come from the HoleTypes members, so they match the getter's output for
                    // those four values; the array is rebuilt on each read.
                    return new DisplayedKeyValuePair<int>[]
                       {
                           new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                           new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                           new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                           new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                       };
                }
            }
            [PropertyVisibleAttribute(224)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_HT
            {
                // Visible only while the connection reports number 224 active.
                get { return mConnection.IsActive(224); }
            }
            /// <summary>
            /// Direction of Slot(Front Plate)
            /// Activation = 225
            /// </summary>
            [PropertyAttribute(225, "LABEL_SCR_0000016E", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 13, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_VertSlot
            {
                // Slot direction enum exposed as its underlying int.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    // Int comparison against the stored SlotDirection.
                    if ((int)mConnection.ULBrace_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // The cast stores any int as a SlotDirection without checking it.
                    mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(225)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries built from SlotDirection members, Horizontal first, in a new
                    // array each time.
                    return new DisplayedKeyValuePair<int>[]
                       {
                           new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                           new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
                       };
                }
            }
            [PropertyVisibleAttribute(225)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot
            {
                // Visible only while the connection reports number 225 active.
                get { return mConnection.IsActive(225); }
            }
            /// <summary>
            /// Hole Type(Back Plate)
            /// Activation = 226
            /// </summary>
            [PropertyAttribute(226, "LABEL_MAR_0000003C", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_HT
            {
                // Back plate hole type lives in the ULGusset member, separate from the front plate
                // value behind number 224.
                get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT); }
                set
                {
                    // Early return on an equal hole type.
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // Same unchecked int to HoleTypes cast as the front plate setter.
                    mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(226)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Same four HoleTypes entries and display strings as the list for number 224.
                    return new DisplayedKeyValuePair<int>[]
                       {
                           new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                           new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                           new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                           new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                       };
                }
            }
            [PropertyVisibleAttribute(226)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_HT
            {
                // Visible only while the connection reports number 226 active.
                get { return mConnection.IsActive(226); }
            }
            /// <summary>
            /// Direction of Slot(Back Plate)
            /// Activation = 227
            /// </summary>
            [PropertyAttribute(227, "LABEL_MAR_0000003D", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_VertSlot
            {
                // Back plate slot direction read from the ULGusset member as an int.
                get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    // Early return on an equal direction.
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // Stored through an unchecked SlotDirection cast.
                    mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(227)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Same two entries as the front plate slot list for number 225.
                    return new DisplayedKeyValuePair<int>[]
                       {
                           new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                           new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
                       };
                }
            }
            [PropertyVisibleAttribute(227)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot
            {
                // Visible only while the connection reports number 227 active.
                get { return mConnection.IsActive(227); }
            }
            /// <summary>
            /// Bolts group(Number of rows)
            /// Activation = 228
            /// </summary>
            [PropertyAttribute(228, "LABEL_SCR_00000080", typeof(LanguageStrings.AISCStrings), OrderIndex = 16,
                Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_DC_Bolts_ncol
            {
                // Reads and writes mConnection.ULBrace_DC_Bolts_ncol; the count is passed through
                // without range checks here.
                get { return mConnection.ULBrace_DC_Bolts_ncol; }
                set
                {
                    // An unchanged count returns without notifying.
                    if (mConnection.ULBrace_DC_Bolts_ncol == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(228)]
            public bool IsVisibleULBrace_DC_Bolts_ncol
            {
                // Visible only while the connection reports number 228 active.
                get { return mConnection.IsActive(228); }
            }
            /// <summary>
            /// Bolts group(Number of columns)
            /// Activation = 229
            /// </summary>
            [PropertyAttribute(229, "LABEL_SCR_00000081", typeof(LanguageStrings.AISCStrings),
                OrderIndex = 17, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_DC_Bolts_nrow
            {
                // Reads and writes mConnection.ULBrace_DC_Bolts_nrow, also without range checks
                // here.
                get { return mConnection.ULBrace_DC_Bolts_nrow; }
                set
                {
                    // An unchanged count returns without notifying.
                    if (mConnection.ULBrace_DC_Bolts_nrow == value)
                        return;
                    mConnection.ULBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(229)]
            public bool IsVisibleULBrace_DC_Bolts_nrow
            {
                // Visible only while the connection reports number 229 active.
                get { return mConnection.IsActive(229); }
            }
        }
    }
}
