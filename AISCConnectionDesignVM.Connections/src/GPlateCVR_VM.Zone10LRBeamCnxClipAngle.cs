/*
 * Exposes connection inputs with ids 296 to 322 to an attribute-driven property editor, as part of
 * the zone-10 view model nested in GPlateCVR_VM. Every editable property passes straight through
 * to the shared mConnection object: the getter reads the connection field, and the setter writes
 * it back and calls NotifyPropertiesChanged only when the incoming value differs. A common integer
 * id in the Property, PropertyVisible and PropertyValues attributes ties each input to its
 * visibility flag and, for some inputs, to a dropdown list. Visibility is delegated to
 * mConnection.IsActive with that id. Nothing but mConnection holds state, so every read shows the
 * connection's current values.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        #region (private class GPlateCVR_VM_Zone10 : RegionZoneViewModel)
        private partial class GPlateCVR_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// Dropdown entries for id 296: four pairs with literal keys 0 to 3 and localized
            /// display texts from AISCStrings. The same four texts back the list for id 316, which
            /// takes its keys from HoleTypes members instead. A new array is built on every read,
            /// so a caller that edits the returned array changes nothing shared.
            /// </summary>
            [PropertyValues( 296 )]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>( 0, AISCStrings.DROPDOWN_JOA_0000009C ),
                        new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_JOA_0000009D ),
                        new DisplayedKeyValuePair<int>( 2, AISCStrings.DROPDOWN_JOA_0000009E ),
                        new DisplayedKeyValuePair<int>( 3, AISCStrings.DROPDOWN_JOA_0000009F )
                    };
                }
            }
            /// <summary>
            /// Visibility for id 296 is not stored here. It is asked of mConnection.IsActive on
            /// each read, so it follows the connection's current state. Every IsVisible property
            /// below works the same way with its own id.
            /// </summary>
            [PropertyVisible( 296 )]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive( 296 );
                }
            }
            /// <summary>
            /// Slot direction for this bolt group, shown to the editor as an int although the
            /// connection stores a SlotDirection. The attribute gives id 297, an AISCStrings label
            /// key, an OrderIndex and an Html key. OrderIndex rises by one per input, from 8 here
            /// to 33 at id 322.
            /// </summary>
            [Property( 297, "LABEL_SCR_0000016E", typeof( AISCStrings ), OrderIndex = 8, Html = "HoleSlotAllCodes" )]
            public int LRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number, which is what the
                    // int keys of the list for 297 are compared against.
                    return Convert.ToInt32( mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot );
                }
                set
                {
                    // The current value is compared as an int before assigning. Re-selecting the
                    // entry already chosen therefore neither writes the field nor raises a
                    // notification.
                    if ( ( int ) mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot != value )
                    {
                        // A C# cast from int to an enum accepts any integer without checking that
                        // it names a member, so the stored value is exactly what the editor sends.
                        // The list for 297 offers only 0 and 1.
                        mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot = ( SlotDirection ) value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Two choices for id 297, with literal keys 0 and 1. The same two texts back the list
            /// for 317, where the keys come from SlotDirection.Horizontal and
            /// SlotDirection.Vertical.
            /// </summary>
            [PropertyValues( 297 )]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>( 0, AISCStrings.DROPDOWN_JOA_00000082 ),
                        new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_JOA_00000083 )
                    };
                }
            }
            [PropertyVisible( 297 )]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive( 297 );
                }
            }
            /// <summary>
            /// Bolt row count, passed through as a plain int. This class applies no range check, so
            /// zero or negative values reach the connection unchanged. Ids 298 to 304 share the
            /// Html key "Single_plate".
            /// </summary>
            [Property( 298, "LABEL_SCR_00000081", typeof( AISCStrings ), OrderIndex = 9, Html = "Single_plate" )]
            public int LRBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    // This is the guard every setter here uses. An equal value leaves the
                    // connection untouched and raises no notification. A different value is
                    // written first and NotifyPropertiesChanged runs afterwards, so anything
                    // reacting to the notification reads the new value.
                    if ( mConnection.LRBeamCnx_SP_BP_bolts_nrow != value )
                    {
                        mConnection.LRBeamCnx_SP_BP_bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 298 )]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive( 298 );
                }
            }
            /// <summary>
            /// Bolt column count for id 299. Like the row count, it is a raw int with no bounds
            /// applied in this class.
            /// </summary>
            [Property( 299, "LABEL_SCR_00000080", typeof( AISCStrings ), OrderIndex = 10, Html = "Single_plate" )]
            public int LRBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_SP_BP_bolts_ncol != value )
                    {
                        mConnection.LRBeamCnx_SP_BP_bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 299 )]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive( 299 );
                }
            }
            /// <summary>
            /// Horizontal bolt spacing as a Quantity, so the unit travels with the number.
            /// QuantitySpecifications carries the string "3.0 in" for this input. The setter's !=
            /// uses Quantity's own inequality, so that type decides whether a value counts as
            /// unchanged.
            /// </summary>
            [Property( 300, "LABEL_SCR_00000083", typeof( AISCStrings ), OrderIndex = 11, Html = "Single_plate" )]
            [QuantitySpecifications( "3.0 in" )]
            public Quantity LRBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    // A null or different Quantity is compared by the same operator, so handling
                    // of null is whatever Quantity's != does.
                    if ( mConnection.LRBeamCnx_SP_BP_bolts_spaH != value )
                    {
                        mConnection.LRBeamCnx_SP_BP_bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 300 )]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive( 300 );
                }
            }
            /// <summary>
            /// Vertical bolt spacing for id 301. It carries the same "3.0 in" specification string
            /// as the horizontal spacing and follows the same Quantity comparison.
            /// </summary>
            [Property( 301, "LABEL_SCR_00000082", typeof( AISCStrings ), OrderIndex = 12, Html = "Single_plate" )]
            [QuantitySpecifications( "3.0 in" )]
            public Quantity LRBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_SP_BP_bolts_spaV != value )
                    {
                        mConnection.LRBeamCnx_SP_BP_bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 301 )]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive( 301 );
                }
            }
            /// <summary>
            /// Distance for id 302 with specification string "2.0 in". Id 303 below uses the same
            /// string.
            /// </summary>
            [Property( 302, "LABEL_SCR_000000D9", typeof( AISCStrings ), OrderIndex = 13, Html = "Single_plate" )]
            [QuantitySpecifications( "2.0 in" )]
            public Quantity LRBeamCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_BP_Lev;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_SP_BP_Lev != value )
                    {
                        mConnection.LRBeamCnx_SP_BP_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 302 )]
            public bool IsVisibleLRBeamCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive( 302 );
                }
            }
            /// <summary>
            /// Companion distance for id 303. It differs from 302 only in its label key, connection
            /// field and OrderIndex 14.
            /// </summary>
            [Property( 303, "LABEL_SCR_000000DA", typeof( AISCStrings ), OrderIndex = 14, Html = "Single_plate" )]
            [QuantitySpecifications( "2.0 in" )]
            public Quantity LRBeamCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_BP_Leh;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_SP_BP_Leh != value )
                    {
                        mConnection.LRBeamCnx_SP_BP_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 303 )]
            public bool IsVisibleLRBeamCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive( 303 );
                }
            }
            /// <summary>
            /// Quantity input for id 304 with specification "3.0 in". It is the last input in this
            /// block with the Html key "Single_plate".
            /// </summary>
            [Property( 304, "LABEL_SCR_0000017C", typeof( AISCStrings ), OrderIndex = 15, Html = "Single_plate" )]
            [QuantitySpecifications( "3.0 in" )]
            public Quantity LRBeamCnx_SP_a
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_a;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_SP_a != value )
                    {
                        mConnection.LRBeamCnx_SP_a = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 304 )]
            public bool IsVisibleLRBeamCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive( 304 );
                }
            }
            /// <summary>
            /// Weld selection held as a string. C# string != compares by ordinal value, so a change
            /// of letter case alone counts as a change and triggers a write and notification. Id
            /// 308 below reuses this label key for a different connection field.
            /// </summary>
            [Property( 305, "LABEL_SCR_0000008D", typeof( AISCStrings ), OrderIndex = 16, Html = "FilletWeld" )]
            public string LRBeamCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_SP_welds_Weld;
                }
                set
                {
                    // Comparing against null is valid for strings, so assigning null when the
                    // field already holds text is treated as a change.
                    if ( mConnection.LRBeamCnx_SP_SP_welds_Weld != value )
                    {
                        mConnection.LRBeamCnx_SP_SP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 305 )]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive( 305 );
                }
            }
            /// <summary>
            /// Integer weld value for id 306. As with the bolt counts, no range is enforced in this
            /// class.
            /// </summary>
            [Property( 306, "LABEL_SCR_00000172", typeof( AISCStrings ), OrderIndex = 17, Html = "FilletWeld" )]
            public int LRBeamCnx_SP_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_SP_welds_Weld_D;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_SP_SP_welds_Weld_D != value )
                    {
                        mConnection.LRBeamCnx_SP_SP_welds_Weld_D = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 306 )]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive( 306 );
                }
            }
            /// <summary>
            /// Eccentricity for id 307 with specification "0.0 in". Its label key is reused at id
            /// 313, though each id writes its own connection field.
            /// </summary>
            [Property( 307, "LABEL_SCR_00000177", typeof( AISCStrings ), OrderIndex = 18, Html = "ConnEccCBB" )]
            [QuantitySpecifications( "0.0 in" )]
            public Quantity LRBeamCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_Eccentricity;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_SP_Eccentricity != value )
                    {
                        mConnection.LRBeamCnx_SP_Eccentricity = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// The visibility for 307 is separate from that of 313, so the connection can show one
            /// eccentricity input and hide the other even though they share a label.
            /// </summary>
            [PropertyVisible( 307 )]
            public bool IsVisibleLRBeamCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive( 307 );
                }
            }

            /// <summary>
            /// Weld selection for id 308. It shares its label key with 305, but it writes
            /// LRBeamCnx_DW_BP_welds_Weld, so the two inputs never change each other.
            /// </summary>
            [Property( 308, "LABEL_SCR_0000008D", typeof( AISCStrings ), OrderIndex = 19, Html = "FilletWeld" )]
            public string LRBeamCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.LRBeamCnx_DW_BP_welds_Weld;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_DW_BP_welds_Weld != value )
                    {
                        mConnection.LRBeamCnx_DW_BP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 308 )]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive( 308 );
                }
            }
            /// <summary>
            /// Integer weld value for id 309. Unlike the pair at 305 and 308, this one has a label
            /// key of its own, distinct from 306.
            /// </summary>
            [Property( 309, "LABEL_SCR_000000C8", typeof( AISCStrings ), OrderIndex = 20, Html = "FilletWeld" )]
            public int LRBeamCnx_DW_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.LRBeamCnx_DW_BP_welds_Weld_D;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_DW_BP_welds_Weld_D != value )
                    {
                        mConnection.LRBeamCnx_DW_BP_welds_Weld_D = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 309 )]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive( 309 );
                }
            }

            /// <summary>
            /// Angle selection for id 310, a string passed through with ordinal comparison. It is
            /// the only input here with the Html key "AnglesG".
            /// </summary>
            [Property( 310, "LABEL_SCR_000000EA", typeof( AISCStrings ), OrderIndex = 21, Html = "AnglesG" )]
            public string LRBeamCnx_CA_Angle
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_Angle;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_CA_Angle != value )
                    {
                        mConnection.LRBeamCnx_CA_Angle = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 310 )]
            public bool IsVisibleLRBeamCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive( 310 );
                }
            }
            /// <summary>
            /// Material name for id 311, passed through as a string in the same way as the angle.
            /// </summary>
            [Property( 311, "LABEL_SCR_0000002D", typeof( AISCStrings ), OrderIndex = 22, Html = "Material" )]
            public string LRBeamCnx_CA_Material
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_Material;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_CA_Material != value )
                    {
                        mConnection.LRBeamCnx_CA_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 311 )]
            public bool IsVisibleLRBeamCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive( 311 );
                }
            }
            /// <summary>
            /// Boolean input for id 312. A checkbox-style toggle writes only when the bool actually
            /// flips, so repeated clicks on the same state raise nothing.
            /// </summary>
            [Property( 312, "LABEL_SCR_000001AE", typeof( AISCStrings ), OrderIndex = 23, Html = "BraceLSOS" )]
            public bool LRBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_LongSideOnSupport;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_CA_LongSideOnSupport != value )
                    {
                        mConnection.LRBeamCnx_CA_LongSideOnSupport = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 312 )]
            public bool IsVisibleLRBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive( 312 );
                }
            }
            /// <summary>
            /// Eccentricity for id 313, with the same specification and label key as 307 but a
            /// different connection field.
            /// </summary>
            [Property( 313, "LABEL_SCR_00000177", typeof( AISCStrings ), OrderIndex = 24, Html = "ConnEccCBB" )]
            [QuantitySpecifications( "0.0 in" )]
            public Quantity LRBeamCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_Eccentricity;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_CA_Eccentricity != value )
                    {
                        mConnection.LRBeamCnx_CA_Eccentricity = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 313 )]
            public bool IsVisibleLRBeamCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive( 313 );
                }
            }

            /// <summary>
            /// Two choices for id 314. The keys are taken from ConnectionTypes.Bolted and
            /// ConnectionTypes.Welded, so they match the enum's underlying numbers whatever those
            /// are. This list is declared before the property it serves, and the shared id links
            /// them, not the order.
            /// </summary>
            [PropertyValues( 314 )]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>( ( int ) ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E ),
                        new DisplayedKeyValuePair<int>( ( int ) ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F )
                    };
                }
            }
            /// <summary>
            /// Bolted-or-welded choice, surfaced as an int. The getter converts the ConnectionTypes
            /// value to its number, and the setter casts the selected key back. An int outside the
            /// listed keys would still be stored, because the cast does not check membership.
            /// </summary>
            [Property( 314, "LABEL_SCR_000001A9", typeof( AISCStrings ), OrderIndex = 25, Html = "boltedWelded" )]
            public int LRBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    return Convert.ToInt32( mConnection.LRBeamCnx_CA_WeldedToSupport );
                }
                set
                {
                    if ( ( int ) mConnection.LRBeamCnx_CA_WeldedToSupport != value )
                    {
                        mConnection.LRBeamCnx_CA_WeldedToSupport = ( ConnectionTypes ) value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 314 )]
            public bool IsVisibleLRBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive( 314 );
                }
            }
            /// <summary>
            /// Bolt selection for id 315 as a string, using the same ordinal equality guard as the
            /// other string inputs.
            /// </summary>
            [Property( 315, "LABEL_SCR_0000007F", typeof( AISCStrings ), OrderIndex = 26, Html = "Bolt" )]
            public string LRBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_CA_SP_bolts_bolt != value )
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 315 )]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive( 315 );
                }
            }
            /// <summary>
            /// Four hole-type choices for id 316, keyed by HoleTypes.Standard, Oversize, ShortSlot
            /// and LongSlot, so the keys follow the enum values directly.
            /// </summary>
            [PropertyValues( 316 )]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>( ( int ) HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C ),
                        new DisplayedKeyValuePair<int>( ( int ) HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D ),
                        new DisplayedKeyValuePair<int>( ( int ) HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E ),
                        new DisplayedKeyValuePair<int>( ( int ) HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F )
                    };
                }
            }
            /// <summary>
            /// Hole type for id 316, held by the connection as HoleTypes and shown as an int that
            /// round-trips through Convert.ToInt32 and a cast.
            /// </summary>
            [Property( 316, "LABEL_SCR_0000016D", typeof( AISCStrings ), OrderIndex = 27, Html = "HoleSlotAllCodes" )]
            public int LRBeamCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32( mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT );
                }
                set
                {
                    if ( ( int ) mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT != value )
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT = ( HoleTypes ) value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 316 )]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive( 316 );
                }
            }
            /// <summary>
            /// Two slot-direction choices for id 317, keyed by the SlotDirection members.
            /// </summary>
            [PropertyValues( 317 )]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>( ( int ) SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000082 ),
                        new DisplayedKeyValuePair<int>( ( int ) SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000083 )
                    };
                }
            }
            /// <summary>
            /// Slot direction for id 317. It shares label key and Html key with 297 but writes a
            /// different connection field.
            /// </summary>
            [Property( 317, "LABEL_SCR_0000016E", typeof( AISCStrings ), OrderIndex = 28, Html = "HoleSlotAllCodes" )]
            public int LRBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32( mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot );
                }
                set
                {
                    if ( ( int ) mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot != value )
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot = ( SlotDirection ) value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 317 )]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive( 317 );
                }
            }
            /// <summary>
            /// Gage distance for id 318 with specification "5.5 in". It opens the run of ids 318 to
            /// 322 that share the Html key "BoltsGroup".
            /// </summary>
            [Property( 318, "LABEL_SCR_00000181", typeof( AISCStrings ), OrderIndex = 29, Html = "BoltsGroup" )]
            [QuantitySpecifications( "5.5 in" )]
            public Quantity LRBeamCnx_CA_Gage
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_Gage;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_CA_Gage != value )
                    {
                        mConnection.LRBeamCnx_CA_Gage = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 318 )]
            public bool IsVisibleLRBeamCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive( 318 );
                }
            }
            /// <summary>
            /// Row count for id 319. It reuses the label key of 298, so the two row counts read
            /// alike in the editor and are told apart by visibility and OrderIndex.
            /// </summary>
            [Property( 319, "LABEL_SCR_00000081", typeof( AISCStrings ), OrderIndex = 30, Html = "BoltsGroup" )]
            public int LRBeamCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_CA_SP_bolts_nrow != value )
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 319 )]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive( 319 );
                }
            }
            /// <summary>
            /// Column count for id 320. It shares its label key with 299 and, like it, is an
            /// unchecked int.
            /// </summary>
            [Property( 320, "LABEL_SCR_00000080", typeof( AISCStrings ), OrderIndex = 31, Html = "BoltsGroup" )]
            public int LRBeamCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_CA_SP_bolts_ncol != value )
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 320 )]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive( 320 );
                }
            }
            /// <summary>
            /// Horizontal spacing for id 321. It mirrors 300 in label key and the "3.0 in"
            /// specification, but stores into the LRBeamCnx_CA_SP_bolts_spaH field.
            /// </summary>
            [Property( 321, "LABEL_SCR_00000083", typeof( AISCStrings ), OrderIndex = 32, Html = "BoltsGroup" )]
            [QuantitySpecifications( "3.0 in" )]
            public Quantity LRBeamCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_CA_SP_bolts_spaH != value )
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible( 321 )]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive( 321 );
                }
            }
            /// <summary>
            /// Vertical spacing for id 322, the last input in this block at OrderIndex 33. It
            /// mirrors 301 in label key and specification.
            /// </summary>
            [Property( 322, "LABEL_SCR_00000082", typeof( AISCStrings ), OrderIndex = 33, Html = "BoltsGroup" )]
            [QuantitySpecifications( "3.0 in" )]
            public Quantity LRBeamCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    if ( mConnection.LRBeamCnx_CA_SP_bolts_spaV != value )
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// The final visibility flag, again deferring to mConnection.IsActive with the matching
            /// id 322.
            /// </summary>
            [PropertyVisible( 322 )]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive( 322 );
                }
            }
        }
        #endregion
    }
}
