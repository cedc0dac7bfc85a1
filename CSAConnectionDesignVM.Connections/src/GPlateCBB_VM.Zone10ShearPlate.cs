using System;
using System.Linq;
using CSAConnectionDesign.Connections;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.LanguageStrings;



namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// ViewModel for a <see cref="CSAConnectionDesign.Connections.GPlateCBB"/> CBB Gusset Plate Beam Column Brace Connection.
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// Connection nested class for Region Zone 10.
        /// </summary>
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region Gusset Plate Connection to Column

            /// <summary>
            /// Get or set number of bolts rows.
            /// </summary>
            [Property(182, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 23, Html = "BoltsGroupAS", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_nrow
            {
                // The ids run 182 to 209 and OrderIndex runs 23 to 50 in step, so OrderIndex is
                // always the id minus 159 (182 gives 23, 209 gives 50). A new input placed between
                // two existing ones needs both sequences shifted together.
                get { return mConnection.LColCnx_CA_BP_bolts_nrow; }
                set
                {
                    // Returning on an unchanged count skips both the model write and the change
                    // notification, so entering the same number again does not refresh the editor.
                    if (mConnection.LColCnx_CA_BP_bolts_nrow == value) return;
                    // No range check is made here. Zero, negative or very large counts are passed
                    // to the connection as entered.
                    mConnection.LColCnx_CA_BP_bolts_nrow = value;
                    // The notification comes after the write, so anything that reads the
                    // connection in response already sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_CA_BP_bolts_nrow
            [PropertyVisible(182)]
            public bool IsVisibleLColCnx_CA_BP_bolts_nrow
            {
                // The number passed to IsActive must equal the id in this property's Property and
                // PropertyVisible attributes (182 here). A mismatch would show or hide the field
                // based on another input's state.
                get { return mConnection.IsActive(182); }
            }

            /// <summary>
            /// Get or set number of bolts columns.
            /// </summary>
            [Property(183, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_ncol
            {
                // This field uses the same label key as LColCnx_SP_BP_bolts_ncol (197), so both
                // show one caption. They differ by id, order and help topic.
                get { return mConnection.LColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LColCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.LColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_CA_BP_bolts_ncol
            [PropertyVisible(183)]
            public bool IsVisibleLColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(183); }
            }

            /// <summary>
            /// The distance between bolt centers in the horizontal direction.
            /// </summary>
            [Property(184, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LColCnx_CA_BP_bolts_spaH
            {
                // The QuantitySpecifications string above gives the default size, 70.0 mm here.
                // The getter always returns the model's current value, not that default.
                get { return mConnection.LColCnx_CA_BP_bolts_spaH; }
                set
                {

                    // Quantity values are compared with the type's own equality operator. An equal
                    // quantity returns here without writing or notifying.
                    if (mConnection.LColCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.LColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_CA_BP_bolts_spaH
            [PropertyVisible(184)]
            public bool IsVisibleLColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(184); }
            }

            /// <summary>
            /// The distance between bolt centers in the vertical direction.
            /// </summary>
            [Property(185, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 26, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LColCnx_CA_BP_bolts_spaV; }
                set
                {

                    if (mConnection.LColCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.LColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_CA_BP_bolts_spaV
            [PropertyVisible(185)]
            public bool IsVisibleLColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(185); }
            }

            /// <summary>
            /// The distance from the bolt group to the end of the gusset plate in the horizontal direction.
            /// </summary>
            [Property(186, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 27, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LColCnx_CA_BP_Leh
            {
                get { return mConnection.LColCnx_CA_BP_Leh; }
                set
                {

                    if (mConnection.LColCnx_CA_BP_Leh == value) return;
                    mConnection.LColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_CA_BP_Leh
            [PropertyVisible(186)]
            public bool IsVisibleLColCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(186); }
            }

            /// <summary>
            /// The distance from the bolt group to the end of the gusset plate in the vertical direction.
            /// </summary>
            [Property(187, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LColCnx_CA_BP_Lev
            {
                get { return mConnection.LColCnx_CA_BP_Lev; }
                set
                {

                    if (mConnection.LColCnx_CA_BP_Lev == value) return;
                    mConnection.LColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_CA_BP_Lev
            [PropertyVisible(187)]
            public bool IsVisibleLColCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(187); }
            }

            /// <summary>
            /// Get or set the value of welds.
            /// </summary>
            [Property(188, "LABEL_SER_0000002D", typeof(CSAStrings), OrderIndex = 29, Html = "FilletWeldsCSA", IsLeading = false)]
            public String LColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LColCnx_CA_BP_welds_Weld; }
                set
                {
                    // String == in C# is an ordinal comparison that treats two nulls as equal. A
                    // change only in letter case counts as an edit, while null set over null does
                    // not notify.
                    if (mConnection.LColCnx_CA_BP_welds_Weld == value) return;
                    mConnection.LColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_CA_BP_welds_Weld
            [PropertyVisible(188)]
            public bool IsVisibleLColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(188); }
            }

            /// <summary>
            /// The size of the welds on the gusset plate to column flange connection.
            /// </summary>
            [Property(189, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 30, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.LColCnx_CA_BP_welds_Weld_Size; }
                set
                {

                    // The weld size default is 3.0 mm, the same as the shear plate weld size
                    // (204). The two values are stored separately.
                    if (mConnection.LColCnx_CA_BP_welds_Weld_Size == value) return;
                    mConnection.LColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_CA_BP_welds_Weld_Size
            [PropertyVisible(189)]
            public bool IsVisibleLColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive(189); }
            }

            /// <summary>
            /// The length of the plate that needs to be shear yielded or shear ruptured resisting lateral forces on the 
            /// gusset plate.
            /// </summary>
            [Property(190, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 31, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity LColCnx_CA_SP_L
            {
                get { return mConnection.LColCnx_CA_SP_L; }
                set
                {

                    // The setter only stores the length. Any check of that length against the bolt
                    // layout is left to the connection.
                    if (mConnection.LColCnx_CA_SP_L == value) return;
                    mConnection.LColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_CA_SP_L
            [PropertyVisible(190)]
            public bool IsVisibleLColCnx_CA_SP_L
            {
                get { return mConnection.IsActive(190); }
            }

            #endregion Gusset Plate Connection to Column
            #region Bolts
            /// <summary>
            /// The actual thickness of the shear plate.
            /// </summary>
            [Property(191, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 32, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Quantity LColCnx_SP_tp
            {
                get { return mConnection.LColCnx_SP_tp; }
                set
                {

                    if (mConnection.LColCnx_SP_tp == value) return;
                    mConnection.LColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_tp
            [PropertyVisible(191)]
            public bool IsVisibleLColCnx_SP_tp
            {
                get { return mConnection.IsActive(191); }
            }

            /// <summary>
            /// Get or set the value of the connection material.
            /// </summary>
            [Property(192, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "MaterialCSA", IsLeading = false)]
            public String LColCnx_SP_Material
            {
                get { return mConnection.LColCnx_SP_Material; }
                set
                {
                    // Material is held as a string, so the equality check is ordinal. A name that
                    // differs only in spacing or case counts as a new value.
                    if (mConnection.LColCnx_SP_Material == value) return;
                    mConnection.LColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_Material
            [PropertyVisible(192)]
            public bool IsVisibleLColCnx_SP_Material
            {
                get { return mConnection.IsActive(192); }
            }

            /// <summary>
            /// Gets or sets the type of bolt for the connection plate.
            /// </summary>
            [Property(193, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 34, Html = "BoltsCSA", IsLeading = false)]
            public String LColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.LColCnx_SP_BP_bolts_bolt; }
                set
                {
                    // The bolt is also held as a string and compared ordinally. Re-selecting the
                    // same entry from a list returns early.
                    if (mConnection.LColCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.LColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_BP_bolts_bolt
            [PropertyVisible(193)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(193); }
            }

            /// <summary>
            /// Get or set the all code of bolt hole type.
            /// </summary>
            [Property(194, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 35, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum gives its underlying number, which is the key the
                // hole type dropdown list uses.
                get { return Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // The (int) cast and the getter's Convert.ToInt32 yield the same number, so
                    // this check compares against what the editor shows.
                    if ((int)mConnection.LColCnx_SP_BP_bolts_bolt_HT == value) return;
                    // Casting an int to an enum does not check that the value is defined. Any int,
                    // including one outside the list keys, is stored as is.
                    mConnection.LColCnx_SP_BP_bolts_bolt_HT =
                        (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            // Drop down values for the Holetype of the bolts.
            [PropertyValues(194)]
            public DisplayedKeyValuePair<int>[] LColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read. Keys 0 to 3 are the numbers written back
                    // through the setter, so they must stay equal to the matching HoleTypes
                    // values. Entry order here sets the order of the dropdown.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            // Is visiable property for the property - LColCnx_SP_BP_bolts_bolt_HT
            [PropertyVisible(194)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(194); }
            }

            /// <summary>
            /// Gets or sets the value of Slot Direction.
            /// </summary>
            [Property(195, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 36, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_bolt_VertSlot
            {
                // The slot direction is shown as its underlying enum number, matching the keys 0
                // and 1 in the list below.
                get { return Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot == value) return;
                    // As with the hole type, the cast accepts any int, so only the dropdown
                    // restricts the choice to the two listed keys.
                    mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot =
                        (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            // Drop down values for the SlotDirection of the bolts.
            [PropertyValues(195)]
            public DisplayedKeyValuePair<int>[] LColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys 0 and 1 must stay equal to the matching SlotDirection values. Adding a
                    // direction to the enum needs an entry here, or it cannot be picked.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }
            // Is visiable property for the property - LColCnx_SP_BP_bolts_bolt_VertSlot
            [PropertyVisible(195)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(195); }
            }

            /// <summary>
            /// The number of bolt rows in the shear plate.
            /// </summary>
            [Property(196, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 37, Html = "ShearPlateCSA", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_nrow
            {
                // Shear plate counts are stored separately from the gusset bolt group counts (182
                // and 183). Editing one group never changes the other.
                get { return mConnection.LColCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.LColCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.LColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_BP_bolts_nrow
            [PropertyVisible(196)]
            public bool IsVisibleLColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(196); }
            }

            /// <summary>
            /// The number of bolt columns in the shear plate.
            /// </summary>
            [Property(197, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 38, Html = "ShearPlateCSA", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.LColCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LColCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.LColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_BP_bolts_ncol
            [PropertyVisible(197)]
            public bool IsVisibleLColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(197); }
            }

            /// <summary>
            /// The horizontal bolt pitch in the Connectoin bolt plate.
            /// </summary>
            [Property(198, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 39, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.LColCnx_SP_BP_bolts_spaH; }
                set
                {

                    if (mConnection.LColCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.LColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_BP_bolts_spaH
            [PropertyVisible(198)]
            public bool IsVisibleLColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(198); }
            }

            /// <summary>
            /// The vertical bolt pitch on the bolt plate of the Connection.
            /// </summary>
            [Property(199, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 40, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.LColCnx_SP_BP_bolts_spaV; }
                set
                {

                    if (mConnection.LColCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.LColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_BP_bolts_spaV
            [PropertyVisible(199)]
            public bool IsVisibleLColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(199); }
            }

            /// <summary>
            /// The distance between the bolt group and the edge of the shear plate.
            /// </summary>
            [Property(200, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 41, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LColCnx_SP_BP_Lev
            {
                get { return mConnection.LColCnx_SP_BP_Lev; }
                set
                {

                    // Lev (200) and Leh (201) carry the same summary text. They are separate model
                    // values, told apart only by id, label key and order.
                    if (mConnection.LColCnx_SP_BP_Lev == value) return;
                    mConnection.LColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_BP_Lev
            [PropertyVisible(200)]
            public bool IsVisibleLColCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(200); }
            }

            /// <summary>
            /// The distance between the bolt group and the edge of the shear plate.
            /// </summary>
            [Property(201, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 42, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LColCnx_SP_BP_Leh
            {
                get { return mConnection.LColCnx_SP_BP_Leh; }
                set
                {

                    if (mConnection.LColCnx_SP_BP_Leh == value) return;
                    mConnection.LColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_BP_Leh
            [PropertyVisible(201)]
            public bool IsVisibleLColCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(201); }
            }

            /// <summary>
            /// The vertical distance between the bolt lowest row and the cope top flange
            /// of the connection.
            /// </summary>
            [Property(202, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 43, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LColCnx_SP_a
            {
                get { return mConnection.LColCnx_SP_a; }
                set
                {

                    // The 70.0 mm default for a equals the default bolt pitch. The two are still
                    // independent values, and changing one does not move the other.
                    if (mConnection.LColCnx_SP_a == value) return;
                    mConnection.LColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_a
            [PropertyVisible(202)]
            public bool IsVisibleLColCnx_SP_a
            {
                get { return mConnection.IsActive(202); }
            }
            #endregion Bolts
            #region Shear Plate Column
            /// <summary>
            /// The value of the weld used in the web plate to column connection.
            /// </summary>
            [Property(203, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 44, Html = "FilletWeldsCSA", IsLeading = false)]
            public String LColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LColCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.LColCnx_SP_SP_welds_Weld == value) return;
                    mConnection.LColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_SP_welds_Weld
            [PropertyVisible(203)]
            public bool IsVisibleLColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(203); }
            }

            /// <summary>
            /// The weld size of the web plate.
            /// </summary>
            [Property(204, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 45, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LColCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.LColCnx_SP_SP_welds_Weld_Size; }
                set
                {

                    if (mConnection.LColCnx_SP_SP_welds_Weld_Size == value) return;
                    mConnection.LColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_SP_welds_Weld_Size
            [PropertyVisible(204)]
            public bool IsVisibleLColCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.IsActive(204); }
            }
            #endregion Shear Plate Column
            #region MinorAxisEccentricity
            /// <summary>
            /// The eccentricity of the bolt group.
            /// </summary>
            [Property(205, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 46, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LColCnx_SP_Eccentricity
            {
                // The default here is 0.0 mm. Setting zero over an existing zero returns early,
                // like any unchanged value.
                get { return mConnection.LColCnx_SP_Eccentricity; }
                set
                {

                    if (mConnection.LColCnx_SP_Eccentricity == value) return;
                    mConnection.LColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LColCnx_SP_Eccentricity
            [PropertyVisible(205)]
            public bool IsVisibleLColCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(205); }
            }
            #endregion MinorAxisEccentricity
            #region Beam Detail at Connection
            /// <summary>
            /// The type of the Beam near connection.
            /// </summary>
            [Property(206, "LABEL_SER_0000002F", typeof(CSAStrings), OrderIndex = 47, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public int LeftColumnBEPlateType
            {
                // The end plate type is shown as the underlying number of
                // ExtendedPlateConfiguration. The dropdown offers keys 0 to 3.
                get { return Convert.ToInt32(mConnection.LeftColumnBEPlateType); }
                set
                {
                    // The comparison uses the same integer form as the getter, so selecting the
                    // current entry again does not notify.
                    if ((int)mConnection.LeftColumnBEPlateType == value) return;
                    // The cast does not check that the number is a defined
                    // ExtendedPlateConfiguration value. Only the list below limits the choices.
                    mConnection.LeftColumnBEPlateType =
                        (SteelFrameConnectionElements.ExtendedPlateConfiguration)value;
                    NotifyPropertiesChanged();
                }
            }
            // Drop down values for the plate setup type of the beam connection.
            [PropertyValues(206)]
            public DisplayedKeyValuePair<int>[] LeftColumnBEPlateTypeList
            {
                get
                {
                    // Keys 0 to 3 must stay equal to the matching ExtendedPlateConfiguration
                    // values. The label strings are paired with keys here, so reordering entries
                    // changes the display order but not the stored numbers.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000008),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000010),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000B),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_0000000A)
                    };
                }
            }
            // Is visiable property for the property - LeftColumnBEPlateType
            [PropertyVisible(206)]
            public bool IsVisibleLeftColumnBEPlateType
            {
                get { return mConnection.IsActive(206); }
            }

            /// <summary>
            /// Get or set the value of the connection material.
            /// </summary>
            [Property(207, "LABEL_DEP_00000116", typeof(CSAStrings), OrderIndex = 48, Html = "MaterialCSA", IsLeading = false)]
            public String LeftColumnEndplateMaterial
            {
                // This material is kept apart from the shear plate material (192), so the end
                // plate and shear plate can use different grades.
                get { return mConnection.LeftColumnEndplateMaterial; }
                set
                {
                    if (mConnection.LeftColumnEndplateMaterial == value) return;
                    mConnection.LeftColumnEndplateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LeftColumnEndplateMaterial
            [PropertyVisible(207)]
            public bool IsVisibleLeftColumnEndplateMaterial
            {
                get { return mConnection.IsActive(207); }
            }

            /// <summary>
            /// The thickness of the bolted end plate.
            /// </summary>
            [Property(208, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 49, Html = "BoltedEndPlateCSA", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LeftColumnTp
            {
                // The 20 mm default applies only when the connection supplies no value. The getter
                // always returns the model's thickness.
                get { return mConnection.LeftColumnTp; }
                set
                {

                    if (mConnection.LeftColumnTp == value) return;
                    mConnection.LeftColumnTp = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LeftColumnTp
            [PropertyVisible(208)]
            public bool IsVisibleLeftColumnTp
            {
                get { return mConnection.IsActive(208); }
            }

            /// <summary>
            /// The flush extension distance for the end plate.
            /// </summary>
            [Property(209, "LABEL_SER_00000030", typeof(CSAStrings), OrderIndex = 50, Html = "BoltedEndPlateCSA", IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Quantity LeftColumnFlushExtensionDistance
            {
                // The default extension distance is 15 mm. As with the other lengths, no check on
                // sign or size is made before the value is stored.
                get { return mConnection.LeftColumnFlushExtensionDistance; }
                set
                {

                    if (mConnection.LeftColumnFlushExtensionDistance == value) return;
                    mConnection.LeftColumnFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            // Is visiable property for the property - LeftColumnFlushExtensionDistance
            [PropertyVisible(209)]
            public bool IsVisibleLeftColumnFlushExtensionDistance
            {
                get { return mConnection.IsActive(209); }
            }
            #endregion Beam Detail at Connection
        }  // Close class
    }  // Close class
}  // Close namespace
