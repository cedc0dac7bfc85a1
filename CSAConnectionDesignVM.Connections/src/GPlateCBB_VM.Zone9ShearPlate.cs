/*
 * Presents one zone of a connection's inputs to an attribute-driven property editor, covering
 * bolts, welds, plate sizes, material and eccentricity. The class is nested privately in
 * GPlateCBB_VM and keeps no values of its own in this part: every getter reads mConnection
 * directly and every setter writes straight back to it. Each input carries a numeric id in its
 * Property attribute. A PropertyVisible getter with the same id asks mConnection.IsActive(id)
 * whether to show the input, and dropdown inputs add a PropertyValues list under that id. Setters
 * skip unchanged values, then write and call NotifyPropertiesChanged.
 */
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
            {
                        /// <summary>
                        /// Id 101 is the key that links this attribute to the PropertyValues list
                        /// and PropertyVisible getter below. LABEL_SER_00000023 is the label key
                        /// looked up in CSAStrings. OrderIndex places the row, and this part runs
                        /// 21 to 47 in the order the members are declared. Html names a help topic.
                        /// Changing the id here without changing the two matching attributes would
                        /// break the link between them.
                        /// </summary>
                        [Property(101, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 21, Html = "HoleSlotAllCodes")]
                        public int RColCnx_CA_BP_bolts_bolt_HT
                        {
                            // The connection stores a HoleTypes enum, but the editor works with
                            // the integer keys from the list below. The getter therefore casts the
                            // stored value to int.
                            get { return (int)mConnection.RColCnx_CA_BP_bolts_bolt_HT; }
                            // The setter compares before it writes. Suppose the stored type casts
                            // to 0 and the user picks key 2: 0 differs from 2, so (HoleTypes)2 is
                            // stored and NotifyPropertiesChanged runs. Picking 0 again returns
                            // early, and no notification is raised.
                            set { if ((int)mConnection.RColCnx_CA_BP_bolts_bolt_HT == value) return; mConnection.RColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
                        }
                        /// <summary>
                        /// The expression body builds a new array on every read. Keys 0 to 3 are
                        /// the integers the setter casts into HoleTypes, and the display text comes
                        /// from CSAStrings. The position of each key in HoleTypes decides which
                        /// enum member a key selects, so reordering either side changes what is
                        /// stored.
                        /// </summary>
                        [PropertyValues(101)]
                        public DisplayedKeyValuePair<int>[] RColCnx_CA_BP_bolts_bolt_HTList => new[]
                        {
                            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                            new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                            new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                        };
                        /// <summary>
                        /// Visibility is not stored here. Every read calls mConnection.IsActive
                        /// with the same id as the Property attribute, so the row can appear or
                        /// disappear whenever the connection's state changes.
                        /// </summary>
                        [PropertyVisible(101)]
                        public bool IsVisibleRColCnx_CA_BP_bolts_bolt_HT
                        {
                            // The argument must match the Property id above. A mismatch would show
                            // or hide this row based on another input's state.
                            get { return mConnection.IsActive(101); }
                        }
   
                        /// <summary>
                        /// This label key is also used by id 116 for the shear plate bolts. The two
                        /// rows are told apart only by their ids and OrderIndex, not by their text.
                        /// </summary>
                        [Property(102, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 22, Html = "HoleSlotAllCodes")]
                        public int RColCnx_CA_BP_bolts_bolt_VertSlot
                        {
                            // Same int view of an enum as for the hole type, here over
                            // SlotDirection.
                            get { return (int)mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot; }
                            // The setter casts the incoming int to SlotDirection once the equality
                            // guard sees a change. The list below offers only keys 0 and 1.
                            set { if ((int)mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot == value) return; mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
                        }
                        /// <summary>
                        /// Two-entry list for slot direction, rebuilt on each read like the hole
                        /// type list.
                        /// </summary>
                        [PropertyValues(102)]
                        public DisplayedKeyValuePair<int>[] RColCnx_CA_BP_bolts_bolt_VertSlotList => new[]
                        {
                            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                        };
                        [PropertyVisible(102)]
                        public bool IsVisibleRColCnx_CA_BP_bolts_bolt_VertSlot
                        {
                            get { return mConnection.IsActive(102); }
                        }
        

                /// <summary>
                /// A plain int count with no option list and no cast. The editor edits the number
                /// directly and it is stored unchanged.
                /// </summary>
                [Property(103, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 23, Html = "BoltsGroupAS")]
                        public int RColCnx_CA_BP_bolts_nrow
                        {
                            get { return mConnection.RColCnx_CA_BP_bolts_nrow; }
                            // If the count is already 3 and 3 arrives, the setter returns without
                            // a notification. If 4 arrives, 4 is written and
                            // NotifyPropertiesChanged runs.
                            set { if (mConnection.RColCnx_CA_BP_bolts_nrow == value) return; mConnection.RColCnx_CA_BP_bolts_nrow = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(103)]
                        public bool IsVisibleRColCnx_CA_BP_bolts_nrow
                        {
                            get { return mConnection.IsActive(103); }
                        }
    
                        /// <summary>
                        /// LABEL_DEP_00000113 is shared with id 118, the shear plate bolt columns.
                        /// </summary>
                        [Property(104, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS")]
                        public int RColCnx_CA_BP_bolts_ncol
                        {
                            get { return mConnection.RColCnx_CA_BP_bolts_ncol; }
                            set { if (mConnection.RColCnx_CA_BP_bolts_ncol == value) return; mConnection.RColCnx_CA_BP_bolts_ncol = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(104)]
                        public bool IsVisibleRColCnx_CA_BP_bolts_ncol
                        {
                            get { return mConnection.IsActive(104); }
                        }
               
                        /// <summary>
                        /// QuantitySpecifications attaches a millimetre quantity text, "70.0 mm",
                        /// to this Quantity input. How the editor uses that text is decided by the
                        /// attribute's consumer, not here.
                        /// </summary>
                        [Property(105, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsGroupAS" )]
                        [QuantitySpecifications("70.0 mm")]
                        public Quantity RColCnx_CA_BP_bolts_spaH
                        {
                            // Returns the connection's Quantity as it is, with no unit conversion
                            // in this class.
                            get { return mConnection.RColCnx_CA_BP_bolts_spaH; }
                            // Quantities are compared with == before writing, so re-entering an
                            // equal value does not raise a notification.
                            set { if (mConnection.RColCnx_CA_BP_bolts_spaH == value) return; mConnection.RColCnx_CA_BP_bolts_spaH = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(105)]
                        public bool IsVisibleRColCnx_CA_BP_bolts_spaH
                        {
                            get { return mConnection.IsActive(105); }
                        }
      
                        [Property(106, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 26, Html = "BoltsGroupAS")]
                        [QuantitySpecifications("70.0 mm")]
                        public Quantity RColCnx_CA_BP_bolts_spaV
                        {
                            get { return mConnection.RColCnx_CA_BP_bolts_spaV; }
                            set { if (mConnection.RColCnx_CA_BP_bolts_spaV == value) return; mConnection.RColCnx_CA_BP_bolts_spaV = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(106)]
                        public bool IsVisibleRColCnx_CA_BP_bolts_spaV
                        {
                            get { return mConnection.IsActive(106); }
                        }
              
                        /// <summary>
                        /// In this bolt group the horizontal edge distance Leh (OrderIndex 27)
                        /// comes before Lev (28). The shear plate group further down declares Lev
                        /// first (41) and Leh second (42), and OrderIndex follows that order in
                        /// both groups.
                        /// </summary>
                        [Property(107, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 27, Html = "BoltsGroupAS" )]
                        [QuantitySpecifications("35.0 mm")]
                        public Quantity RColCnx_CA_BP_Leh
                        {
                            get { return mConnection.RColCnx_CA_BP_Leh; }
                            set { if (mConnection.RColCnx_CA_BP_Leh == value) return; mConnection.RColCnx_CA_BP_Leh = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(107)]
                        public bool IsVisibleRColCnx_CA_BP_Leh
                        {
                            get { return mConnection.IsActive(107); }
                        }
             
                        [Property(108, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS" )]
                        [QuantitySpecifications("35.0 mm")]
                        public Quantity RColCnx_CA_BP_Lev
                        {
                            get { return mConnection.RColCnx_CA_BP_Lev; }
                            set { if (mConnection.RColCnx_CA_BP_Lev == value) return; mConnection.RColCnx_CA_BP_Lev = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(108)]
                        public bool IsVisibleRColCnx_CA_BP_Lev
                        {
                            get { return mConnection.IsActive(108); }
                        }
                     
                        /// <summary>
                        /// Weld is a string, and == on strings compares content. Two equal strings,
                        /// or null against null, return early without a notification.
                        /// </summary>
                        [Property(109, "LABEL_SER_0000002D", typeof(CSAStrings), OrderIndex =29, Html = "FilletWeldsCSA" )]
                        public string RColCnx_CA_BP_welds_Weld
                        {
                            get { return mConnection.RColCnx_CA_BP_welds_Weld; }
                            set { if (mConnection.RColCnx_CA_BP_welds_Weld == value) return; mConnection.RColCnx_CA_BP_welds_Weld = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(109)]
                        public bool IsVisibleRColCnx_CA_BP_welds_Weld
                        {
                            get { return mConnection.IsActive(109); }
                        }
                    
                        /// <summary>
                        /// The weld size carries a "3.0 mm" quantity text and follows the same
                        /// compare, write, notify pattern as the other Quantity inputs.
                        /// </summary>
                        [Property(110, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 30, Html = "FilletWeldsCSA" )]
                        [QuantitySpecifications("3.0 mm")]
                        public Quantity RColCnx_CA_BP_welds_Weld_Size
                        {
                            get { return mConnection.RColCnx_CA_BP_welds_Weld_Size; }
                            set { if (mConnection.RColCnx_CA_BP_welds_Weld_Size == value) return; mConnection.RColCnx_CA_BP_welds_Weld_Size = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(110)]
                        public bool IsVisibleRColCnx_CA_BP_welds_Weld_Size
                        {
                            get { return mConnection.IsActive(110); }
                        }
         
                        /// <summary>
                        /// Length input grouped under the LengthCnx help topic with a "200.0 mm"
                        /// quantity text.
                        /// </summary>
                        [Property(111, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 31, Html = "LengthCnx" )]
                        [QuantitySpecifications("200.0 mm")]
                        public Quantity RColCnx_CA_SP_L
                        {
                            get { return mConnection.RColCnx_CA_SP_L; }
                            set { if (mConnection.RColCnx_CA_SP_L == value) return; mConnection.RColCnx_CA_SP_L = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(111)]
                        public bool IsVisibleRColCnx_CA_SP_L
                        {
                            get { return mConnection.IsActive(111); }
                        }
                       
                        /// <summary>
                        /// Plate thickness input with a "6.0 mm" quantity text. It is shown only
                        /// while mConnection.IsActive(112) is true.
                        /// </summary>
                        [Property(112, "LABEL_SER_00000060", typeof(CSAStrings),  OrderIndex = 32, Html = "ShearPlateCSA")]
                        [QuantitySpecifications("6.0 mm")]
                        public Quantity RColCnx_SP_tp
                        {
                            get { return mConnection.RColCnx_SP_tp; }
                            set { if (mConnection.RColCnx_SP_tp == value) return; mConnection.RColCnx_SP_tp = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(112)]
                        public bool IsVisibleRColCnx_SP_tp
                        {
                            get { return mConnection.IsActive(112); }
                        }
                  

                        /// <summary>
                        /// The material is passed through as a string. Whatever text is set is
                        /// stored as long as it differs from the current value.
                        /// </summary>
                        [Property(113, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "MaterialCSA" )]
                        public string RColCnx_SP_Material
                        {
                            get { return mConnection.RColCnx_SP_Material; }
                            set { if (mConnection.RColCnx_SP_Material == value) return; mConnection.RColCnx_SP_Material = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(113)]
                        public bool IsVisibleRColCnx_SP_Material
                        {
                            get { return mConnection.IsActive(113); }
                        }
            
                        /// <summary>
                        /// The bolt is chosen by string, with no list supplied under id 114 in this
                        /// class.
                        /// </summary>
                        [Property(114, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 34, Html = "BoltsCSA" )]
                        public string RColCnx_SP_BP_bolts_bolt
                        {
                            get { return mConnection.RColCnx_SP_BP_bolts_bolt; }
                            set { if (mConnection.RColCnx_SP_BP_bolts_bolt == value) return; mConnection.RColCnx_SP_BP_bolts_bolt = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(114)]
                        public bool IsVisibleRColCnx_SP_BP_bolts_bolt
                        {
                            get { return mConnection.IsActive(114); }
                        }
               
                        /// <summary>
                        /// Repeats the hole type input for the shear plate bolts under its own id
                        /// 115. Its value and visibility are kept apart from id 101 even though the
                        /// two share a label.
                        /// </summary>
                        [Property(115, "LABEL_SER_00000023", typeof(CSAStrings),  OrderIndex = 35, Html = "HoleSlotAllCodes" )]
                        public int RColCnx_SP_BP_bolts_bolt_HT
                        {
                            get { return (int)mConnection.RColCnx_SP_BP_bolts_bolt_HT; }
                            // Casts the chosen key to HoleTypes with the same guard as id 101. For
                            // example, key 1 over a stored 1 does nothing.
                            set { if ((int)mConnection.RColCnx_SP_BP_bolts_bolt_HT == value) return; mConnection.RColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
                        }
                        /// <summary>
                        /// This list is a separate copy of the one for id 101. Editing one set of
                        /// options does not change the other.
                        /// </summary>
                        [PropertyValues(115)]
                        public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_HTList => new[]
                        {
                            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                            new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                            new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                        };
                        [PropertyVisible(115)]
                        public bool IsVisibleRColCnx_SP_BP_bolts_bolt_HT
                        {
                            get { return mConnection.IsActive(115); }
                        }
             
                        /// <summary>
                        /// Vertical slot choice for the shear plate bolts, tied to id 116.
                        /// </summary>
                        [Property(116, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 36, Html = "HoleSlotAllCodes")]
                        public int RColCnx_SP_BP_bolts_bolt_VertSlot
                        {
                            get { return (int)mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot; }
                            // Casts the key to SlotDirection after the equality check.
                            set { if ((int)mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot == value) return; mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
                        }
                        /// <summary>
                        /// Keys 0 and 1 match the ones offered for id 102.
                        /// </summary>
                        [PropertyValues(116)]
                        public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_VertSlotList => new[]
                        {
                            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                        };
                        [PropertyVisible(116)]
                        public bool IsVisibleRColCnx_SP_BP_bolts_bolt_VertSlot
                        {
                            get { return mConnection.IsActive(116); }
                        }
                     
                        /// <summary>
                        /// Bolt rows for the shear plate use label LABEL_DEP_00000109, unlike the
                        /// rows for id 103. They are stored as a plain int.
                        /// </summary>
                        [Property(117, "LABEL_DEP_00000109", typeof(CSAStrings),  OrderIndex = 37, Html = "ShearPlateCSA" )]
                        public int RColCnx_SP_BP_bolts_nrow
                        {
                            get { return mConnection.RColCnx_SP_BP_bolts_nrow; }
                            set { if (mConnection.RColCnx_SP_BP_bolts_nrow == value) return; mConnection.RColCnx_SP_BP_bolts_nrow = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(117)]
                        public bool IsVisibleRColCnx_SP_BP_bolts_nrow
                        {
                            get { return mConnection.IsActive(117); }
                        }
           
                        [Property(118, "LABEL_DEP_00000113", typeof(CSAStrings),  OrderIndex = 38, Html = "ShearPlateCSA" )]
                        public int RColCnx_SP_BP_bolts_ncol
                        {
                            get { return mConnection.RColCnx_SP_BP_bolts_ncol; }
                            set { if (mConnection.RColCnx_SP_BP_bolts_ncol == value) return; mConnection.RColCnx_SP_BP_bolts_ncol = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(118)]
                        public bool IsVisibleRColCnx_SP_BP_bolts_ncol
                        {
                            get { return mConnection.IsActive(118); }
                        }
              
                        /// <summary>
                        /// Shear plate bolt spacing with the same "70.0 mm" quantity text as the
                        /// other bolt group's spacing.
                        /// </summary>
                        [Property(119, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 39, Html = "ShearPlateCSA" )]
                        [QuantitySpecifications("70.0 mm")]
                        public Quantity RColCnx_SP_BP_bolts_spaH
                        {
                            get { return mConnection.RColCnx_SP_BP_bolts_spaH; }
                            set { if (mConnection.RColCnx_SP_BP_bolts_spaH == value) return; mConnection.RColCnx_SP_BP_bolts_spaH = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(119)]
                        public bool IsVisibleRColCnx_SP_BP_bolts_spaH
                        {
                            get { return mConnection.IsActive(119); }
                        }
              
                        [Property(120, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 40, Html = "ShearPlateCSA" )]
                        [QuantitySpecifications("70.0 mm")]
                        public Quantity RColCnx_SP_BP_bolts_spaV
                        {
                            get { return mConnection.RColCnx_SP_BP_bolts_spaV; }
                            set { if (mConnection.RColCnx_SP_BP_bolts_spaV == value) return; mConnection.RColCnx_SP_BP_bolts_spaV = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(120)]
                        public bool IsVisibleRColCnx_SP_BP_bolts_spaV
                        {
                            get { return mConnection.IsActive(120); }
                        }
                      
                        /// <summary>
                        /// The vertical edge distance comes first in this group, so its OrderIndex
                        /// 41 is one below Leh's 42.
                        /// </summary>
                        [Property(121, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 41, Html = "ShearPlateCSA" )]
                        [QuantitySpecifications("35.0 mm")]
                        public Quantity RColCnx_SP_BP_Lev
                        {
                            get { return mConnection.RColCnx_SP_BP_Lev; }
                            set { if (mConnection.RColCnx_SP_BP_Lev == value) return; mConnection.RColCnx_SP_BP_Lev = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(121)]
                        public bool IsVisibleRColCnx_SP_BP_Lev
                        {
                            get { return mConnection.IsActive(121); }
                        }
                     
                        [Property(122, "LABEL_SER_00000062", typeof(CSAStrings),  OrderIndex = 42, Html = "ShearPlateCSA" )]
                        [QuantitySpecifications("35.0 mm")]
                        public Quantity RColCnx_SP_BP_Leh
                        {
                            get { return mConnection.RColCnx_SP_BP_Leh; }
                            set { if (mConnection.RColCnx_SP_BP_Leh == value) return; mConnection.RColCnx_SP_BP_Leh = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(122)]
                        public bool IsVisibleRColCnx_SP_BP_Leh
                        {
                            get { return mConnection.IsActive(122); }
                        }
              
                        /// <summary>
                        /// Quantity input named RColCnx_SP_a, with a "70.0 mm" quantity text, under
                        /// the ShearPlateCSA help topic.
                        /// </summary>
                        [Property(123, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 43, Html = "ShearPlateCSA" )]
                        [QuantitySpecifications("70.0 mm")]
                        public Quantity RColCnx_SP_a
                        {
                            get { return mConnection.RColCnx_SP_a; }
                            set { if (mConnection.RColCnx_SP_a == value) return; mConnection.RColCnx_SP_a = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(123)]
                        public bool IsVisibleRColCnx_SP_a
                        {
                            get { return mConnection.IsActive(123); }
                        }
                      
                        /// <summary>
                        /// Weld chosen by string for the shear plate. It is compared by content
                        /// before it is stored.
                        /// </summary>
                        [Property(124, "LABEL_DEP_00000045", typeof(CSAStrings),  OrderIndex = 44, Html = "FilletWeldsCSA" )]
                        public string RColCnx_SP_SP_welds_Weld
                        {
                            get { return mConnection.RColCnx_SP_SP_welds_Weld; }
                            set { if (mConnection.RColCnx_SP_SP_welds_Weld == value) return; mConnection.RColCnx_SP_SP_welds_Weld = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(124)]
                        public bool IsVisibleRColCnx_SP_SP_welds_Weld
                        {
                            get { return mConnection.IsActive(124); }
                        }
             
                        /// <summary>
                        /// Weld size for the shear plate weld, guarded and notified like the other
                        /// weld size.
                        /// </summary>
                        [Property(125, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 45, Html = "FilletWeldsCSA" )]
                        [QuantitySpecifications("3.0 mm")]
                        public Quantity RColCnx_SP_SP_welds_Weld_Size
                        {
                            get { return mConnection.RColCnx_SP_SP_welds_Weld_Size; }
                            set { if (mConnection.RColCnx_SP_SP_welds_Weld_Size == value) return; mConnection.RColCnx_SP_SP_welds_Weld_Size = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(125)]
                        public bool IsVisibleRColCnx_SP_SP_welds_Weld_Size
                        {
                            get { return mConnection.IsActive(125); }
                        }
                 
                        /// <summary>
                        /// Eccentricity input with a "0.0 mm" quantity text, under the ConnEccCBB
                        /// help topic.
                        /// </summary>
                        [Property(126, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 46, Html = "ConnEccCBB" )]
                        [QuantitySpecifications("0.0 mm")]
                        public Quantity RColCnx_SP_Eccentricity
                        {
                            get { return mConnection.RColCnx_SP_Eccentricity; }
                            set { if (mConnection.RColCnx_SP_Eccentricity == value) return; mConnection.RColCnx_SP_Eccentricity = value; NotifyPropertiesChanged(); }
                        }
                        [PropertyVisible(126)]
                        public bool IsVisibleRColCnx_SP_Eccentricity
                        {
                            get { return mConnection.IsActive(126); }
                        }
                       
                        /// <summary>
                        /// Last input in this part (id 127, OrderIndex 47). The end plate
                        /// configuration is exposed as an int.
                        /// </summary>
                        [Property(127, "LABEL_SER_0000002F", typeof(CSAStrings), OrderIndex = 47, Html = "BoltedEndPlateCSA" )]
                        public int RightColumnBEPlateType
                        {
                            // Casts the stored ExtendedPlateConfiguration to int for the editor.
                            get { return (int)mConnection.RightColumnBEPlateType; }
                            // After the equality guard, the incoming int is cast to
                            // ExtendedPlateConfiguration and stored, then NotifyPropertiesChanged
                            // runs.
                            set { if ((int)mConnection.RightColumnBEPlateType == value) return; mConnection.RightColumnBEPlateType = (ExtendedPlateConfiguration)value; NotifyPropertiesChanged(); }
                        }
            }
    }
}
