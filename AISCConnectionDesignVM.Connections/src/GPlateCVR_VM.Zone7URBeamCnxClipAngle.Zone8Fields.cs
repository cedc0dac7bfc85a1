/*
 * Connects the fields of a connection to a property editor. In zone 7, every editable value is a
 * property that reads from and writes to mConnection. Each one carries a numeric id, a label key
 * from AISCStrings and an order index, and is paired with an IsVisible flag that passes the same
 * id to mConnection.IsActive. A setter stores a value only when it differs from the current one
 * and then calls NotifyPropertiesChanged, so assigning an unchanged value triggers no refresh.
 * Enum-backed choices are exposed as ints, and a PropertyValues array under the same id supplies
 * their key and label pairs. Zone 8 holds the connection and database references and a set of
 * typed article-collection factories for welds, bolts, materials and sections.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using System.Runtime.CompilerServices;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesignVM.Connections;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        #region Zone 7

        private partial class GPlateCVR_VM_Zone7 : RegionZoneViewModel
        {
            #region URBeamCnx_CA_SP_bolts_spaV

            /// <summary>
            /// Only a visibility flag is declared for id 117 in this zone. It returns whatever
            /// mConnection.IsActive reports for that id, so show or hide follows the connection's
            /// own activity rules and not any state kept in this view model.
            /// </summary>
            [PropertyVisible(117)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_spaV
            {
                // The id passed here must match the one in the PropertyVisible attribute above, or
                // the flag would track a different entry.
                get { return mConnection.IsActive(117); }
            }

            #endregion // URBeamCnx_CA_SP_bolts_spaV


            #region URBeamCnx_CA_SP_Leh

            /// <summary>
            /// Id 118 links this value to the visibility flag below through the matching
            /// PropertyVisible(118). OrderIndex 34 sets its place in the sequence. Ids and order
            /// indices in this zone rise together one step at a time, 118 to 134 against 34 to 50.
            /// The QuantitySpecifications attribute carries the string 1.25 in.
            /// </summary>
            [Property(118, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 34, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBeamCnx_CA_SP_Leh
            {
                get { return mConnection.URBeamCnx_CA_SP_Leh; }
                set
                {
                    // The equality guard stops a repeated assignment of the same value from
                    // writing to the connection or raising a notification. Without it, every set
                    // would notify listeners even when nothing changed.
                    if (mConnection.URBeamCnx_CA_SP_Leh == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_SP_Leh = value;
                    // The notification is raised only after the connection holds the new value, so
                    // a listener that rereads the properties sees the update.
                    NotifyPropertiesChanged();
                }
            }
        
            /// <summary>
            /// The visibility flag is evaluated on each read, so it reflects the connection's
            /// current state and not the state when the zone was created.
            /// </summary>
            [PropertyVisible(118)]
            public bool IsVisibleURBeamCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive(118); }
            }

            #endregion // URBeamCnx_CA_SP_Leh


            #region URBeamCnx_CA_SP_Lev

            /// <summary>
            /// Shares label key 000000D9 with URBeamCnx_CA_BP_Lev (id 131), so both show the same
            /// caption. Only the id and the order index tell the two apart.
            /// </summary>
            [Property(119, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 35, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBeamCnx_CA_SP_Lev
            {
                get { return mConnection.URBeamCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_Lev == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
        
            [PropertyVisible(119)]
            public bool IsVisibleURBeamCnx_CA_SP_Lev
            {
                get { return mConnection.IsActive(119); }
            }

            #endregion // URBeamCnx_CA_SP_Lev


            #region URBeamCnx_CA_SP_welds_Weld

            /// <summary>
            /// The weld is held as a plain string. String equality is ordinal and case-sensitive,
            /// so a value that differs only in letter case counts as a change and is stored.
            /// </summary>
            [Property(120, "LABEL_SCR_000001AA", typeof(AISCStrings), OrderIndex = 36, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.URBeamCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(120)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(120); }
            }
		

            #endregion // URBeamCnx_CA_SP_welds_Weld


            #region URBeamCnx_CA_SP_welds_Weld_D

            /// <summary>
            /// An int value with no PropertyValues member bound to id 121, unlike ids 122, 124 and
            /// 125. It shares label key 00000172 with the weld entry at id 133.
            /// </summary>
            [Property(121, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 37, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_CA_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_welds_Weld_D == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(121)]
            public bool IsVisibleURBeamCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(121); }
            }

            #endregion // URBeamCnx_CA_SP_welds_Weld_D


            #region URBeamCnx_CA_WeldedToBeam
	
            /// <summary>
            /// Html grouping boltedWelded separates this choice from the BoltsGroup and FilletWeld
            /// entries around it.
            /// </summary>
            [Property(122, "LABEL_SCR_00000184", typeof(AISCStrings), OrderIndex = 38, Html = "boltedWelded", IsLeading = false)]
            public int URBeamCnx_CA_WeldedToBeam
            {
                // The enum is exposed as an int. Convert.ToInt32 gives its numeric value, which
                // the editor matches against the keys in URBeamCnx_CA_WeldedToBeamList.
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToBeam); }
                set
                {
                    // The stored enum is cast to int so it can be compared directly with the
                    // incoming key.
                    if ((int)mConnection.URBeamCnx_CA_WeldedToBeam == value)
                    {
                        return;
                    }

                    // Casting an int to an enum does not check the value, so a number outside the
                    // defined members is stored as it is. For example, choosing the Welded entry
                    // passes (int)ConnectionTypes.Welded, which this cast turns back into
                    // ConnectionTypes.Welded.
                    mConnection.URBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
		
            /// <summary>
            /// Bound to id 122, this supplies the allowed choices for the property above. Each
            /// pair's key is an enum member's numeric value and its text comes from AISCStrings.
            /// </summary>
            [PropertyValues(122)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToBeamList
            {
                get
                {
                    // A new array is built on every read, so each caller gets its own instance and
                    // the labels are read from AISCStrings at each call.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E) ,
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F) ,
                    };
                }
            }	

            [PropertyVisible(122)]
            public bool IsVisibleURBeamCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(122); }
            }

            #endregion // URBeamCnx_CA_WeldedToBeam


            #region URBeamCnx_CA_BP_bolts_bolt

	        /// <summary>
	        /// The bolt is stored on the connection as a string. No choice list is bound to id 123.
	        /// </summary>
	        [Property(123, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 39, Html = "Bolt", IsLeading = false)]
            public string URBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_bolt == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(123)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(123); }
            }
		
            #endregion // URBeamCnx_CA_BP_bolts_bolt


            #region URBeamCnx_CA_BP_bolts_bolt_HT
            
            /// <summary>
            /// The hole type uses the same Html grouping, HoleSlotAllCodes, as the slot-direction
            /// entry at id 125.
            /// </summary>
            [Property(124, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_bolt_HT
            {
                // Same conversion as the connection-type choice: the HoleTypes value reaches the
                // editor as its int.
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }

                    // The cast back to HoleTypes accepts any int. Only the list below limits what
                    // the editor offers.
                    mConnection.URBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers four options in the order Standard, Oversize, ShortSlot, LongSlot. Each key
            /// is the HoleTypes member cast to int, so reordering the array changes only the
            /// display order, not the stored values.
            /// </summary>
            [PropertyValues(124)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,         AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,         AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,     AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,      AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }	

            /// <summary>
            /// Visibility for the hole type follows mConnection.IsActive(124), the same as the
            /// expanded flags elsewhere.
            /// </summary>
            [PropertyVisible(124)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(124); } }

            #endregion // URBeamCnx_CA_BP_bolts_bolt_HT


            #region URBeamCnx_CA_BP_bolts_bolt_VertSlot
            
            [Property(125, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 41, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                // The stored SlotDirection is returned as its int so it matches the keys of
                // URBeamCnx_CA_BP_bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }

                    // The incoming key is cast to SlotDirection without a range check.
                    mConnection.URBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers two options, Horizontal first and Vertical second. The keys come from the
            /// SlotDirection members, not from their positions in the array.
            /// </summary>
            [PropertyValues(125)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,       AISCStrings.DROPDOWN_JOA_00000082), 
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,         AISCStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }	

            /// <summary>
            /// Visibility follows id 125, the same id as the property and its list.
            /// </summary>
            [PropertyVisible(125)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(125); } }

            #endregion // URBeamCnx_CA_BP_bolts_bolt_VertSlot


            #region URBeamCnx_CA_BP_bolts_nrow

            /// <summary>
            /// The row count is an int passed straight through. This view model applies no range
            /// check, so zero or negative counts reach the connection unchanged.
            /// </summary>
            [Property(126, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_nrow == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(126)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(126); }
            }

            #endregion // URBeamCnx_CA_BP_bolts_nrow


            #region URBeamCnx_CA_BP_bolts_ncol

            /// <summary>
            /// The column count follows the same pass-through pattern as the row count, under id
            /// 127.
            /// </summary>
            [Property(127, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            public int URBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_ncol == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(127)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(127); }
            }

            #endregion // URBeamCnx_CA_BP_bolts_ncol


            #region URBeamCnx_CA_BP_bolts_spaH

            /// <summary>
            /// Horizontal bolt spacing as a Quantity. Its QuantitySpecifications string is 3.0 in,
            /// the same as the vertical spacing at id 129.
            /// </summary>
            [Property(128, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_spaH == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
        
            [PropertyVisible(128)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(128); }
            }

            #endregion // URBeamCnx_CA_BP_bolts_spaH


            #region URBeamCnx_CA_BP_bolts_spaV

            /// <summary>
            /// Vertical counterpart of the spacing above, at id 129 and OrderIndex 45.
            /// </summary>
            [Property(129, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.URBeamCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_bolts_spaV == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
        
            [PropertyVisible(129)]
            public bool IsVisibleURBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(129); }
            }

            #endregion // URBeamCnx_CA_BP_bolts_spaV


            #region URBeamCnx_CA_BP_Leh

            /// <summary>
            /// Reuses label key 000000DA and the 1.25 in specification string from
            /// URBeamCnx_CA_SP_Leh (id 118). Only the id and OrderIndex 46 set it apart.
            /// </summary>
            [Property(130, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 46, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBeamCnx_CA_BP_Leh
            {
                get { return mConnection.URBeamCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_Leh == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
        
            [PropertyVisible(130)]
            public bool IsVisibleURBeamCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(130); }
            }

            #endregion // URBeamCnx_CA_BP_Leh


            #region URBeamCnx_CA_BP_Lev

            /// <summary>
            /// Mirrors URBeamCnx_CA_SP_Lev at id 119, with its own id 131 and OrderIndex 47.
            /// </summary>
            [Property(131, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 47, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBeamCnx_CA_BP_Lev
            {
                get { return mConnection.URBeamCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_Lev == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
        
            [PropertyVisible(131)]
            public bool IsVisibleURBeamCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(131); }
            }

            #endregion // URBeamCnx_CA_BP_Lev


            #region URBeamCnx_CA_BP_welds_Weld

            /// <summary>
            /// Uses label key 00000185, not the 000001AA of the weld at id 120, although both use
            /// the FilletWeld Html grouping.
            /// </summary>
            [Property(132, "LABEL_SCR_00000185", typeof(AISCStrings), OrderIndex = 48, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.URBeamCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_welds_Weld == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(132)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(132); }
            }
		

            #endregion // URBeamCnx_CA_BP_welds_Weld


            #region URBeamCnx_CA_BP_welds_Weld_D

            /// <summary>
            /// Shares label key 00000172 with the weld entry at id 121 and follows the same int
            /// pass-through.
            /// </summary>
            [Property(133, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 49, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_CA_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URBeamCnx_CA_BP_welds_Weld_D == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(133)]
            public bool IsVisibleURBeamCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(133); }
            }

            #endregion // URBeamCnx_CA_BP_welds_Weld_D


            #region URBeamCnx_CA_SP_L

            /// <summary>
            /// The last entry of the zone, at id 134 and OrderIndex 50. Its Html grouping is
            /// LengthCnx, unlike the BoltsGroup quantities above, and its specification string is
            /// 10.0 in.
            /// </summary>
            [Property(134, "LABEL_SCR_00000186", typeof(AISCStrings), OrderIndex = 50, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity URBeamCnx_CA_SP_L
            {
                get { return mConnection.URBeamCnx_CA_SP_L; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_L == value)
                    {
                        return;
                    }

                    mConnection.URBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
        
            /// <summary>
            /// Visibility for the length follows mConnection.IsActive(134).
            /// </summary>
            [PropertyVisible(134)]
            public bool IsVisibleURBeamCnx_CA_SP_L
            {
                get { return mConnection.IsActive(134); }
            }

            #endregion // URBeamCnx_CA_SP_L

        }

        #endregion // Zone 7

        #region Zone 8

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 0)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof(AISCStrings), 1, 5)]
        [PropertyGroup("LABEL_SCR_000001B0", typeof(AISCStrings), 6, 51)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 52, 63)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 64, 76)]
        private partial class GPlateCVR_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// The PropertyGroup attributes on this class each pair a label key with a number
            /// range: 0–0, 1–5, 6–51, 52–63 and 64–76. The ranges are contiguous and do not
            /// overlap. This field is readonly, so the IGPlateCVR connection the zone works on
            /// cannot be replaced after construction.
            /// </summary>
            private readonly IGPlateCVR mConnection;

            /// <summary>
            /// The database reference is also readonly and stays fixed for the life of the zone.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region URBrace_ReinforcementWeld

            /// <summary>
            /// Unlike the two references above, the factory fields are not readonly, so they can be
            /// assigned or replaced after construction. Each is typed by an article kind and its
            /// matching filter. This one pairs Weld with WeldFilter, as do the TieRod, DC and
            /// EndWeld weld factories.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_ReinforcementWeld;

            #endregion // URBrace_ReinforcementWeld

            #region URBrace_DC_Bolts_bolt

            /// <summary>
            /// One of three Bolt and BoltFilter factories. The other two are
            /// mArticleFactoryURBrace_Claw_Bolts_bolt and mArticleFactoryURBrace_Splice_Bolts_bolt.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;

            #endregion // URBrace_DC_Bolts_bolt

            #region URBrace_DC_TieRod_PlateMaterial

            /// <summary>
            /// One of six Material and MaterialFilter factories in this zone, covering tie-rod
            /// plate, end tee, end plate, cover plates, claw and splice.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;

            #endregion // URBrace_DC_TieRod_PlateMaterial

            #region URBrace_DC_TieRod_Weld

            /// <summary>
            /// The tie-rod weld factory is kept separate from the plain DC weld factory, so each
            /// can hold its own instance.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;

            #endregion // URBrace_DC_TieRod_Weld

            #region URBrace_DC_Weld

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_Weld;

            #endregion // URBrace_DC_Weld

            #region URBrace_DC_EndTeeConnectorMaterial

            /// <summary>
            /// The material factory for the end tee connector. The tee section itself has its own
            /// section factory below.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;

            #endregion // URBrace_DC_EndTeeConnectorMaterial

            #region URBrace_DC_EndTeeSection

            /// <summary>
            /// One of two Section and SectionFilter factories. The other is
            /// mArticleFactoryURBrace_Claw_Angle.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;

            #endregion // URBrace_DC_EndTeeSection

            #region URBrace_DC_EndPlateMaterial

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;

            #endregion // URBrace_DC_EndPlateMaterial

            #region URBrace_DC_CoverPlatesMaterial

            /// <summary>
            /// The cover-plate material has its own factory, separate from the end-plate one above,
            /// though both use the same generic arguments.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;

            #endregion // URBrace_DC_CoverPlatesMaterial

            #region URBrace_DC_EndWeld

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_EndWeld;

            #endregion // URBrace_DC_EndWeld

            #region URBrace_Claw_Angle

            /// <summary>
            /// The section factory for the claw angle. It sits next to the claw's own material and
            /// bolt factories.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Claw_Angle;
           
            #endregion // URBrace_Claw_Angle

            #region URBrace_Claw_Material

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Claw_Material;

            #endregion // URBrace_Claw_Material

            #region URBrace_Claw_Bolts_bolt

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;

            #endregion // URBrace_Claw_Bolts_bolt

            #region URBrace_Splice_Material

            /// <summary>
            /// The splice material factory, paired with the splice bolt factory that follows.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Splice_Material;

            #endregion // URBrace_Splice_Material

            #region URBrace_Splice_Bolts_bolt

            /// <summary>
            /// The last factory field, and the third Bolt and BoltFilter pair in this zone.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;

            #endregion // URBrace_Splice_Bolts_bolt

        }

        #endregion Zone 8

    }
}
