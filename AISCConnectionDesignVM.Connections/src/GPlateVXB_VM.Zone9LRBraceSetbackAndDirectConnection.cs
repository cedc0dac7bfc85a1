/*
 * Exposes the setback and direct-connection inputs of one brace zone as editor properties, and
 * each property passes straight through to the shared mConnection object, which holds all the
 * state. Every editable field carries a numeric id in its Property attribute. The same id links it
 * to an IsVisible getter that asks mConnection.IsActive(id) and, for choice fields, to a List
 * getter marked PropertyValues(id). Setters compare first, write into mConnection only when the
 * value differs, and then call NotifyPropertiesChanged. Enum-backed fields reach the editor as
 * ints, while the two ArticleContent methods build material and bolt pick lists from article
 * factories filtered by up to two criteria.
 */
using Bentley.Structural.Units;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using System.Linq;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM
    {

        private partial class GPlateVXB_VM_Zone9 : RegionZoneViewModel
        {

            /// <summary>
            /// Pick-list provider for article id 324; the collection comes from
            /// mArticleFactoryLRBrace_Splice_Material, and nothing is cached here.
            /// </summary>
            [PropertyArticleItemsValues(324, "LABEL_SCR_00000276", typeof(AISCStrings))]       //Material of the plate 
            public NameImagePair[] LRBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                // A null array asks for the unfiltered collection, and one element is passed on
                // alone. With two or more elements, only Criteria[0] and Criteria[1] are forwarded
                // and the rest are ignored, so {"a","b","c"} ends up as CreateCollection("a","b").
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same null, one and two-or-more dispatch as the material list, for article id 325 and
            /// the splice bolt factory; its label key is also used by property 271 below.
            /// </summary>
            [PropertyArticleItemsValues(325, "LABEL_SCR_0000007F", typeof(AISCStrings))]       //Bolt type 
            public NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            


            /// <summary>
            /// First field of the zone, with id 266 and OrderIndex 0, and the only one here marked
            /// IsLeading = true. From here on, ids 266 to 292 run in step with OrderIndex 0 to 26,
            /// so inserting a field means shifting both sequences.
            /// </summary>
            [Property(266, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 0, Html = "Setback", IsLeading = true),
            QuantitySpecifications("1.0 in")]     //# Setback from end of gusset plate to CL of tie rods. (1.0") 
            public Quantity LRBrace_s
            {
                // Returns the quantity held by mConnection as it is; no unit conversion or
                // rounding happens in this layer.
                get { return mConnection.LRBrace_s; }
                set
                {
                    // The early return keeps NotifyPropertiesChanged from firing when the editor
                    // writes back an unchanged value, so re-committing a field causes no refresh.
                    if (mConnection.LRBrace_s == value)
                        return;

                    // The value is stored as given, and no range or sign check is made here, so
                    // zero or negative setbacks reach mConnection untouched.
                    mConnection.LRBrace_s = (Quantity)value;
                    // Runs after the write, so anything re-read during the notification, such as
                    // the IsVisible getters, already sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is looked up afresh on every read with id 266, which must match the
            /// Property attribute above; changing one id without the other would show or hide the
            /// wrong field.
            /// </summary>
            [PropertyVisible(266)]
            public bool IsVisibleLRBrace_s
            {
                get { return mConnection.IsActive(266); }
            }


            /// <summary>
            /// Id 267 at OrderIndex 1 in its own BraceSetback group; it follows the same compare,
            /// store, notify pattern as LRBrace_s.
            /// </summary>
            [Property(267, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = false),
            QuantitySpecifications("0.75 in")]        //Setback distance (4s used for 3d drawing)(0.75") 
            public Quantity LRBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    // The comparison uses the operator == of Quantity as defined by that type, and
                    // only a difference leads to the write and the notification.
                    if (mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback == value)
                        return;

                    mConnection.LRBraceDirectlyBoltedEndPlateBraceSetback = (Quantity)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(267)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.IsActive(267); }
            }


            /// <summary>
            /// LRBrace_WithAngles and LRBrace_WithPlates share the CnxType group, but each setter
            /// writes only its own flag. Whether setting one clears the other is decided inside
            /// mConnection, not here.
            /// </summary>
            [Property(268, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 2, Html = "CnxType", IsLeading = false)] 
            public bool LRBrace_WithAngles
            {
                get { return mConnection.LRBrace_WithAngles; }
                set
                {
                    // The bool compare skips the write when the box is ticked to the state it
                    // already has.
                    if (mConnection.LRBrace_WithAngles == value)
                        return;

                    mConnection.LRBrace_WithAngles = (bool)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(268)]
            public bool IsVisibleLRBrace_WithAngles
            {
                get { return mConnection.IsActive(268); }
            }



            /// <summary>
            /// Counterpart flag to LRBrace_WithAngles under id 269; the two are stored and made
            /// visible independently.
            /// </summary>
            [Property(269, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public bool LRBrace_WithPlates
            {
                get { return mConnection.LRBrace_WithPlates; }
                set
                {
                    if (mConnection.LRBrace_WithPlates == value)
                        return;

                    mConnection.LRBrace_WithPlates = (bool)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(269)]
            public bool IsVisibleLRBrace_WithPlates
            {
                get { return mConnection.IsActive(269); }
            }



            /// <summary>
            /// ConnectionTypes is exposed as int so the editor can bind it by key to the entries of
            /// LRBrace_DC_WeldedList.
            /// </summary>
            [Property(270, "LABEL_SCR_000001BB", typeof(AISCStrings), OrderIndex = 4, Html = "boltedWeldedDC", IsLeading = false)]      //Connection Type 
            public int LRBrace_DC_Welded
            {
                // Convert.ToInt32 on the enum yields its underlying number, which matches the keys
                // built with (int)ConnectionTypes.Bolted and (int)ConnectionTypes.Welded below.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Welded); }
                set
                {
                    // The comparison is made on the int form, so the enum is only built from value
                    // when it differs from what is stored.
                    if ((int)mConnection.LRBrace_DC_Welded == value)
                        return;

                    // Casting an int to ConnectionTypes does not check that the number is a
                    // defined member, so the keys offered by the list are what keeps the stored
                    // value meaningful.
                    mConnection.LRBrace_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Builds a new two-entry array on each read, and these two keys are the only choices
            /// offered for id 270.
            /// </summary>
            [PropertyValues(270)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_WeldedList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]        //Connection Type
                    {      
				    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),     //Bolted 
				    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F)     //Welded
                    };
                }
            }
            [PropertyVisible(270)]
            public bool IsVisibleLRBrace_DC_Welded
            {
                get { return mConnection.IsActive(270); }
            }


            /// <summary>
            /// Bolt designation kept as a string, with id 271 in the Bolt group; the getter and
            /// setter add no lookup or validation of their own.
            /// </summary>
            [Property(271, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 5, Html = "Bolt", IsLeading = false)]
            public string LRBrace_DC_Bolts_bolt
            {
                get { return (string)mConnection.LRBrace_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_bolt == value)
                        return;

                    mConnection.LRBrace_DC_Bolts_bolt = (string)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every IsVisible getter here, this one depends only on mConnection.IsActive, so
            /// other inputs can hide it as soon as they change.
            /// </summary>
            [PropertyVisible(271)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(271); }
            }


            /// <summary>
            /// Hole type of the brace-side bolts, in the same int-to-enum form as the connection
            /// type, with its keys taken from LRBrace_DC_Bolts_bolt_HTList.
            /// </summary>
            [Property(272, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]      //Hole Type 
            public int LRBrace_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_HT == value)
                        return;

                    // An int outside the four listed HoleTypes keys would still be cast and
                    // stored, because the enum cast performs no check.
                    mConnection.LRBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four HoleTypes entries in the fixed order Standard, Oversize, ShortSlot and
            /// LongSlot. The gusset list for id 274 repeats them, so changing the hole types on
            /// offer means editing both lists.
            /// </summary>
            [PropertyValues(272)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]        //Hole Type
                    {      
				    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),          //Standard
				    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),         //Oversized
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),         //Short slot
				    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)           //Long slot
                    };
                }
            }
            [PropertyVisible(272)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(272); }
            }


            /// <summary>
            /// Slot orientation for the brace bolts, stored as a SlotDirection that is converted to
            /// and from int like the hole type.
            /// </summary>
            [Property(273, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]      //Hole and slot dir(x or y)  //#  Hole and Slot Orientation
            public int LRBrace_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_VertSlot == value)
                        return;

                    mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only two orientations are offered, Horizontal first and then Vertical; the array is
            /// rebuilt on each read.
            /// </summary>
            [PropertyValues(273)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]        //SlotDirection
                    {      
				    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),  //AISC_ConnectionDesign_Strings.DROPDOWN_JOA_00000083  Horizontal
				    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)     //AISC_ConnectionDesign_Strings.DROPDOWN_JOA_00000082  Vertical
                    };
                }
            }
            [PropertyVisible(273)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(273); }
            }



            /// <summary>
            /// Gusset-side twin of id 272, kept in the separate LRGusset field so brace and gusset
            /// holes can differ.
            /// </summary>
            [Property(274, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]      //Hole Type 
            public int LRGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LRGusset_DC_Bolts_bolt_HT == value)
                        return;

                    mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The same four hole types as LRBrace_DC_Bolts_bolt_HTList, listed in the same order.
            /// </summary>
            [PropertyValues(274)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]        //Hole Type
                    {      
				    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),          //Standard
				    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),         //Oversized
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),         //Short slot
				    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)           //Long slot
                    };
                }
            }
            [PropertyVisible(274)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(274); }
            }


            /// <summary>
            /// Gusset-side twin of id 273; horizontal and vertical slot direction is chosen
            /// separately from the brace bolts.
            /// </summary>
            [Property(275, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]      //Hole and slot dir(x or y)  //#  Hole and Slot Orientation
            public int LRGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRGusset_DC_Bolts_bolt_VertSlot == value)
                        return;

                    mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Uses the same two SlotDirection keys as the brace list, so values stay comparable
            /// between brace and gusset.
            /// </summary>
            [PropertyValues(275)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]        //SlotDirection
                    {      
				    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),  //AISC_ConnectionDesign_Strings.DROPDOWN_JOA_00000083  Horizontal
				    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)     //AISC_ConnectionDesign_Strings.DROPDOWN_JOA_00000082  Vertical
                    };
                }
            }
            [PropertyVisible(275)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(275); }
            }



            /// <summary>
            /// Bolt column count, id 276, first of the BoltsGroup fields running from id 276 to id
            /// 281. No lower bound is applied here, so zero or negative counts pass straight to
            /// mConnection.
            /// </summary>
            [Property(276, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false)]      //number of bolt rows(tc=4(S13-19));=2(S10-S12))
            public int LRBrace_DC_Bolts_ncol
            {
                get { return (int)mConnection.LRBrace_DC_Bolts_ncol; }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_ncol == value)
                        return;

                    mConnection.LRBrace_DC_Bolts_ncol = (int)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(276)]
            public bool IsVisibleLRBrace_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(276); }
            }


            /// <summary>
            /// Row count, id 277, paired with the column count; the two are stored separately, so
            /// the bolt total is their product as mConnection computes it.
            /// </summary>
            [Property(277, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_DC_Bolts_nrow
            {
                get { return (int)mConnection.LRBrace_DC_Bolts_nrow; }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_nrow == value)
                        return;

                    mConnection.LRBrace_DC_Bolts_nrow = (int)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(277)]
            public bool IsVisibleLRBrace_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(277); }
            }

            /// <summary>
            /// Horizontal and vertical spacings are independent quantities; setting one does not
            /// change the other here.
            /// </summary>
            [Property(278, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false),
            QuantitySpecifications("3.0 in")]     //Horiz cl of bolts 
            public Quantity LRBrace_DC_Bolts_spaH
            {
                get { return mConnection.LRBrace_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaH == value)
                        return;

                    mConnection.LRBrace_DC_Bolts_spaH = (Quantity)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(278)]
            public bool IsVisibleLRBrace_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(278); }
            }

            /// <summary>
            /// Vertical spacing, id 279, stored and notified exactly like the horizontal spacing
            /// above.
            /// </summary>
            [Property(279, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false),
            QuantitySpecifications("3.0 in")]     //vert cl of bolts 
            public Quantity LRBrace_DC_Bolts_spaV
            {
                get { return mConnection.LRBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaV == value)
                        return;

                    mConnection.LRBrace_DC_Bolts_spaV = (Quantity)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(279)]
            public bool IsVisibleLRBrace_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(279); }
            }

            /// <summary>
            /// Edge distances for the bolt group begin here, with the horizontal one (Leh) at id
            /// 280 and the vertical one (Lev) at id 281.
            /// </summary>
            [Property(280, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false),
            QuantitySpecifications("1.5 in")]     //horizontal CL of bolt line from tie plate edge 
            public Quantity LRBrace_DC_Leh
            {
                get { return mConnection.LRBrace_DC_Leh; }
                set
                {
                    if (mConnection.LRBrace_DC_Leh == value)
                        return;

                    mConnection.LRBrace_DC_Leh = (Quantity)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(280)]
            public bool IsVisibleLRBrace_DC_Leh
            {
                get { return mConnection.IsActive(280); }
            }

            /// <summary>
            /// Vertical edge distance, the last BoltsGroup field at OrderIndex 15.
            /// </summary>
            [Property(281, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false),
            QuantitySpecifications("1.5 in")]     //vertical CL of bolts from the end of tie plate (tc=1-1/4"(S10, S11))
            public Quantity LRBrace_DC_Lev
            {
                get { return mConnection.LRBrace_DC_Lev; }
                set
                {
                    if (mConnection.LRBrace_DC_Lev == value)
                        return;

                    mConnection.LRBrace_DC_Lev = (Quantity)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(281)]
            public bool IsVisibleLRBrace_DC_Lev
            {
                get { return mConnection.IsActive(281); }
            }

            /// <summary>
            /// The TieRodBrace group starts here and runs through ids 282 to 288. The plate
            /// material is a free string at this layer, with no pick list attached.
            /// </summary>
            [Property(282, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 16, Html = "TieRodBrace", IsLeading = false)]      //Material of Tie rod plates 
            public string LRBrace_DC_TieRod_PlateMaterial
            {
                get { return (string)mConnection.LRBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_PlateMaterial == value)
                        return;

                    mConnection.LRBrace_DC_TieRod_PlateMaterial = (string)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(282)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(282); }
            }

            /// <summary>
            /// Plate thickness passes through as a Quantity with no minimum enforced in this class.
            /// </summary>
            [Property(283, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace", IsLeading = false),
            QuantitySpecifications("0.5 in")]     //thickness of plate 
            public Quantity LRBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.LRBrace_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_PlateThickness == value)
                        return;

                    mConnection.LRBrace_DC_TieRod_PlateThickness = (Quantity)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(283)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(283); }
            }

            /// <summary>
            /// Tie-plate setback, id 284; stored independently of the brace setback with id 267.
            /// </summary>
            [Property(284, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace", IsLeading = false),
            QuantitySpecifications("0.75 in")]        //setback distance from bolts to the Tie plate fillet weld.(0.75")  
            public Quantity LRBrace_DC_TieRod_Setback
            {
                get { return mConnection.LRBrace_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_Setback == value)
                        return;

                    mConnection.LRBrace_DC_TieRod_Setback = (Quantity)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(284)]
            public bool IsVisibleLRBrace_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(284); }
            }

            /// <summary>
            /// The weld type is held as a string; any list of accepted weld names lives outside
            /// this class.
            /// </summary>
            [Property(285, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace", IsLeading = false)]      //Type of weld to the beam 
            public string LRBrace_DC_TieRod_Weld
            {
                get { return (string)mConnection.LRBrace_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_Weld == value)
                        return;

                    mConnection.LRBrace_DC_TieRod_Weld = (string)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(285)]
            public bool IsVisibleLRBrace_DC_TieRod_Weld
            {
                get { return mConnection.IsActive(285); }
            }

            /// <summary>
            /// The weld size is a plain int, unlike the Quantity lengths around it, so the meaning
            /// of each integer step is set by mConnection.
            /// </summary>
            [Property(286, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace", IsLeading = false)]      //Size of weld to the beam(welding stream is not supported by simple steel  0006)* 
            public int LRBrace_DC_TieRod_WeldD
            {
                get { return (int)mConnection.LRBrace_DC_TieRod_WeldD; }
                set
                {
                    if ((int)mConnection.LRBrace_DC_TieRod_WeldD == value)
                        return;

                    mConnection.LRBrace_DC_TieRod_WeldD = (int)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(286)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldD
            {
                get { return mConnection.IsActive(286); }
            }

            /// <summary>
            /// Weld length, id 287, stored as entered; any automatic fitting of the length happens
            /// outside this setter.
            /// </summary>
            [Property(287, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace", IsLeading = false),
            QuantitySpecifications("8 in")]       //Weld length to the girder tc = 8".  (auto fit)* 
            public Quantity LRBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.LRBrace_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldLength == value)
                        return;

                    mConnection.LRBrace_DC_TieRod_WeldLength = (Quantity)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(287)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive(287); }
            }

            /// <summary>
            /// Flange-to-plate clearance, the last TieRodBrace field at OrderIndex 22.
            /// </summary>
            [Property(288, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false),
            QuantitySpecifications("0.25 in")]        //Clearance from the edge of beam flange to plate.tc=1/4"(auto fit)** 
            public Quantity LRBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.LRBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldClearance == value)
                        return;

                    mConnection.LRBrace_DC_TieRod_WeldClearance = (Quantity)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(288)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.IsActive(288); }
            }




            /// <summary>
            /// The FilletWeld group starts here and covers ids 289 to 292, the final four fields of
            /// the zone.
            /// </summary>
            [Property(289, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 23, Html = "FilletWeld", IsLeading = false),
            QuantitySpecifications("10.0 in")]        //Size of weld to the brace gussetL = 10". 
            public Quantity LRBrace_DC_Toe_L
            {
                get { return mConnection.LRBrace_DC_Toe_L; }
                set
                {
                    if (mConnection.LRBrace_DC_Toe_L == value)
                        return;

                    mConnection.LRBrace_DC_Toe_L = (Quantity)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(289)]
            public bool IsVisibleLRBrace_DC_Toe_L
            {
                get { return mConnection.IsActive(289); }
            }


            /// <summary>
            /// The heel length is set apart from the toe length, so the two welds can differ.
            /// </summary>
            [Property(290, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false),
            QuantitySpecifications("10.0 in")]        //size of heel weld of the brace gusset for bolted connections
            public Quantity LRBrace_DC_Heel_L
            {
                get { return mConnection.LRBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.LRBrace_DC_Heel_L == value)
                        return;

                    mConnection.LRBrace_DC_Heel_L = (Quantity)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(290)]
            public bool IsVisibleLRBrace_DC_Heel_L
            {
                get { return mConnection.IsActive(290); }
            }


            /// <summary>
            /// Fillet weld type for the brace gusset, as a string; it is compared and stored the
            /// same way as LRBrace_DC_TieRod_Weld.
            /// </summary>
            [Property(291, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 25, Html = "FilletWeld", IsLeading = false)]
            public string LRBrace_DC_Weld
            {
                get { return (string)mConnection.LRBrace_DC_Weld; }
                set
                {
                    if (mConnection.LRBrace_DC_Weld == value)
                        return;

                    mConnection.LRBrace_DC_Weld = (string)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(291)]
            public bool IsVisibleLRBrace_DC_Weld
            {
                get { return mConnection.IsActive(291); }
            }

            /// <summary>
            /// Last field of the zone, id 292 at OrderIndex 26. It is an int like
            /// LRBrace_DC_TieRod_WeldD, and any new field added after it continues at id 293 and
            /// OrderIndex 27.
            /// </summary>
            [Property(292, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 26, Html = "FilletWeld", IsLeading = false)]      //Size of weld(welding stream is not supported by simple steel  0006)* 
            public int LRBrace_DC_Weld_D
            {
                get { return (int)mConnection.LRBrace_DC_Weld_D; }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Weld_D == value)
                        return;

                    mConnection.LRBrace_DC_Weld_D = (int)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(292)]
            public bool IsVisibleLRBrace_DC_Weld_D
            {
                // As with every field here, the answer comes from mConnection.IsActive, so the
                // zone itself holds no visibility state.
                get { return mConnection.IsActive(292); }
            }

        }
    }
}
