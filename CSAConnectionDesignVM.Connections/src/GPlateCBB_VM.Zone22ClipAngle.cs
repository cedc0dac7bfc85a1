/*
 * Exposes a block of settings held by the shared mConnection object to a property editor, through
 * a nested private partial zone class derived from RegionZoneViewModel. Each editable property
 * carries a Property attribute with a numeric id, a CSAStrings label key, an OrderIndex and an
 * Html key. Its getter reads the matching member of mConnection. Its setter writes back only when
 * the value differs, and then calls NotifyPropertiesChanged. A companion IsVisible property with
 * the same id asks mConnection.IsActive with that id. Enum-backed settings are surfaced as ints,
 * each paired with a PropertyValues list of integer keys and localized labels.
 */
using System;
using SteelFrameConnectionElements;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            /// <summary>
            /// Ids in this zone run from 652 to 677, and each OrderIndex equals its id minus 639:
            /// 652 gives 13, and 677 gives 38. The OrderIndex sequence therefore follows the id
            /// sequence. The QuantitySpecifications attribute here carries the string 70.0 mm.
            /// </summary>
            [Property(652, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_SP_a
            {
                // There is no caching. Every read goes to mConnection, so a value changed directly
                // on the connection object appears on the next read.
                get
                {
                    return this.mConnection.LLBeamCnx_SP_a;
                }
                set
                {
                    // This guard makes assigning the current value a no-op. If the editor writes
                    // back the value already stored, the setter returns before
                    // NotifyPropertiesChanged, so no notification is raised for an unchanged
                    // setting.
                    if (this.mConnection.LLBeamCnx_SP_a == value)
                    {
                        return;
                    }
                    // The order is store, then notify. NotifyPropertiesChanged runs only after
                    // mConnection holds the new value, so anything that reads properties in
                    // response sees the update rather than the old value.
                    this.mConnection.LLBeamCnx_SP_a = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The number 652 is the only link shown between this flag and LLBeamCnx_SP_a. Property
            /// and PropertyVisible must carry the same id for the pair to match.
            /// </summary>
            [PropertyVisible(652)]
            public bool IsVisibleLLBeamCnx_SP_a
            {
                get
                {
                    // The flag is recomputed from mConnection on every read, never stored here, so
                    // it always reflects the connection's state at the moment of the query.
                    return mConnection.IsActive(652);
                }
            }


            /// <summary>
            /// This property is string-valued. In C#, string == compares contents, so a different
            /// string instance with the same text counts as unchanged and is not written or
            /// notified. Unlike the Quantity properties, it has no QuantitySpecifications
            /// attribute.
            /// </summary>
            [Property(653, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LLBeamCnx_SP_SP_welds_Weld
            {
                get
                {
                    return this.mConnection.LLBeamCnx_SP_SP_welds_Weld;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_SP_SP_welds_Weld == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_SP_SP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(653)]
            public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(653);
                }
            }


            /// <summary>
            /// This property has the same read, compare, store and notify shape as LLBeamCnx_SP_a,
            /// with id 654 at OrderIndex 15 and a QuantitySpecifications string of 3.0 mm. The Html
            /// key FilletWeldsCSA is shared with ids 653, 656, 657, 673 and 674.
            /// </summary>
            [Property(654, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLBeamCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return this.mConnection.LLBeamCnx_SP_SP_welds_Weld_Size;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_SP_SP_welds_Weld_Size == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_SP_SP_welds_Weld_Size = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(654)]
            public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(654);
                }
            }


            /// <summary>
            /// The label key LABEL_SER_00000020 and the Html key ConnEccCBB are both reused by id
            /// 661, LLBeamCnx_CA_Eccentricity. The two rows share label text but read and write
            /// separate mConnection members. The quantity string here is 0.0 mm.
            /// </summary>
            [Property(655, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBeamCnx_SP_Eccentricity
            {
                get
                {
                    return this.mConnection.LLBeamCnx_SP_Eccentricity;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_SP_Eccentricity == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_SP_Eccentricity = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(655)]
            public bool IsVisibleLLBeamCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(655);
                }
            }


            /// <summary>
            /// The label key LABEL_DEP_0000011F is also used by id 673, LLBeamCnx_CA_SP_welds_Weld.
            /// Like the other string settings, it is passed straight through to mConnection with no
            /// conversion.
            /// </summary>
            [Property(656, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LLBeamCnx_DW_BP_welds_Weld
            {
                get
                {
                    return this.mConnection.LLBeamCnx_DW_BP_welds_Weld;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_DW_BP_welds_Weld == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_DW_BP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(656)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(656);
                }
            }


            /// <summary>
            /// Id 657 at OrderIndex 18 pairs with LLBeamCnx_DW_BP_welds_Weld just above, in the
            /// same way that 654 pairs with 653. Its QuantitySpecifications string is 3.0 mm.
            /// </summary>
            [Property(657, "LABEL_DEP_0000016A", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLBeamCnx_DW_BP_welds_Weld_Size
            {
                get
                {
                    return this.mConnection.LLBeamCnx_DW_BP_welds_Weld_Size;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_DW_BP_welds_Weld_Size == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_DW_BP_welds_Weld_Size = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(657)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(657);
                }
            }


            /// <summary>
            /// This is a string setting stored as-is on mConnection. Its Html key AnglesGussetAS
            /// appears only on this property within this zone.
            /// </summary>
            [Property(658, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
            public string LLBeamCnx_CA_Angle
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_Angle;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_Angle == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_Angle = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(658)]
            public bool IsVisibleLLBeamCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(658);
                }
            }


            /// <summary>
            /// MaterialCSA is the Html key for this property alone in this zone. The setter follows
            /// the same guard-then-notify sequence as the other string settings.
            /// </summary>
            [Property(659, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
            public string LLBeamCnx_CA_Material
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_Material;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_Material == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(659)]
            public bool IsVisibleLLBeamCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(659);
                }
            }


            /// <summary>
            /// This is a bool setting. With the guard, setting true when true is already stored
            /// returns at once. Changing false to true stores the new value and then calls
            /// NotifyPropertiesChanged.
            /// </summary>
            [Property(660, "LABEL_SER_00000065", typeof(CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool LLBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_LongSideOnSupport;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_LongSideOnSupport == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_LongSideOnSupport = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(660)]
            public bool IsVisibleLLBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(660);
                }
            }


            /// <summary>
            /// This property mirrors id 655. It has the same label key, Html key and 0.0 mm
            /// quantity string, but is bound to LLBeamCnx_CA_Eccentricity instead of
            /// LLBeamCnx_SP_Eccentricity.
            /// </summary>
            [Property(661, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBeamCnx_CA_Eccentricity
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_Eccentricity;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_Eccentricity == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_Eccentricity = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(661)]
            public bool IsVisibleLLBeamCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(661);
                }
            }


            /// <summary>
            /// This is an int facade over a ConnectionTypes member, so the editor works with plain
            /// integer keys. Those keys come from LLBeamCnx_CA_WeldedToSupportList, which is linked
            /// by the shared id 662.
            /// </summary>
            [Property(662, "LABEL_SER_0000002B", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LLBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    // Convert.ToInt32 on an enum value yields its underlying number. A stored
                    // member whose value is 2 therefore reads as 2, which matches list key 2.
                    return Convert.ToInt32(this.mConnection.LLBeamCnx_CA_WeldedToSupport);
                }
                set
                {
                    // The comparison is done in int space by casting the stored enum. For example,
                    // a stored value of 1 and an incoming 1 return here without writing or
                    // notifying.
                    if ((int)this.mConnection.LLBeamCnx_CA_WeldedToSupport == value)
                    {
                        return;
                    }
                    // An int-to-enum cast keeps the number unchanged. Choosing key 2 from the list
                    // stores the ConnectionTypes member whose underlying value is 2, and then
                    // notifies.
                    this.mConnection.LLBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This supplies the choices for id 662: key 1 labelled DROPDOWN_DEP_0000000A and key 2
            /// labelled DROPDOWN_DEP_0000000B. The same two pairs are built again for id 675.
            /// </summary>
            [PropertyValues(662)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    // A new array is built on every read. Each caller gets its own instance, and
                    // the label strings are fetched from CSAStrings at that moment.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                }
            }

            /// <summary>
            /// Visibility for the welded-to-support choice follows mConnection.IsActive(662). The
            /// choice list above carries the same id.
            /// </summary>
            [PropertyVisible(662)]
            public bool IsVisibleLLBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive(662);
                }
            }


            /// <summary>
            /// The quantity string here is 125.0 mm. BoltsGroupAS is the Html key shared by this
            /// property and ids 667 through 672, which grouped the bolt-layout settings of this
            /// zone.
            /// </summary>
            [Property(663, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity LLBeamCnx_CA_Gage
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_Gage;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_Gage == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_Gage = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(663)]
            public bool IsVisibleLLBeamCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(663);
                }
            }


            /// <summary>
            /// The label key LABEL_DEP_00000030 is reused by id 676, LLBeamCnx_CA_BP_bolts_bolt.
            /// The two rows share a label but read and write different mConnection members.
            /// </summary>
            [Property(664, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
            public string LLBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_bolts_bolt == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_SP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(664)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(664);
                }
            }


            /// <summary>
            /// This is an int facade over a HoleTypes member. Its choices are keys 0 to 3 from
            /// LLBeamCnx_CA_SP_bolts_bolt_HTList, and HoleSlotAllCodes is shared with ids 666 and
            /// 677.
            /// </summary>
            [Property(665, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // The getter returns the underlying number of the stored HoleTypes member. For
                    // example, a member with value 0 reads as 0, the first key in the list.
                    return Convert.ToInt32(this.mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)this.mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // The cast passes the chosen key through unchanged. For example, key 3 stores
                    // the HoleTypes member whose underlying value is 3.
                    this.mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This offers four pairs, keys 0, 1, 2 and 3, with labels DROPDOWN_DEP_0000000C to
            /// 0000000F. The same four pairs are repeated for id 677.
            /// </summary>
            [PropertyValues(665)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

            [PropertyVisible(665)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(665);
                }
            }


            /// <summary>
            /// This exposes a SlotDirection member as an int. Choosing key 1 from the list below
            /// stores the SlotDirection member with value 1, by the same cast pattern used for
            /// HoleTypes.
            /// </summary>
            [Property(666, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)this.mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    // The setter compares in int space first, so reselecting the current key
                    // leaves mConnection and notifications untouched. Otherwise the int is cast to
                    // SlotDirection and stored.
                    this.mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This offers two choices for id 666: key 0 with DROPDOWN_DEP_00000067 and key 1 with
            /// DROPDOWN_DEP_00000068. A fresh array is created per read.
            /// </summary>
            [PropertyValues(666)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }

            [PropertyVisible(666)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(666);
                }
            }


            /// <summary>
            /// This is a plain int with no enum cast and no PropertyValues list. The setter itself
            /// places no bounds on the value, so setting 3 when 2 is stored writes 3 and notifies.
            /// </summary>
            [Property(667, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_bolts_nrow == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_SP_bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(667)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(667);
                }
            }


            /// <summary>
            /// This is stored as a raw int like LLBeamCnx_CA_SP_bolts_nrow, with label key
            /// LABEL_DEP_00000113. It has its own visibility id, 668, so the two counts can be
            /// shown or hidden independently.
            /// </summary>
            [Property(668, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_bolts_ncol == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_SP_bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(668)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(668);
                }
            }


            /// <summary>
            /// The quantity string here is 70.0 mm, the same as for LLBeamCnx_CA_SP_bolts_spaV and
            /// LLBeamCnx_SP_a. Each of these is still stored in its own mConnection member.
            /// </summary>
            [Property(669, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_bolts_spaH == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_SP_bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(669)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(669);
                }
            }


            /// <summary>
            /// Ids 669 and 670 sit at OrderIndex 30 and 31. They differ only in label key and in
            /// the mConnection member they bind to.
            /// </summary>
            [Property(670, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_bolts_spaV == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_SP_bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(670)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(670);
                }
            }


            /// <summary>
            /// This carries a 35.0 mm quantity string, matching LLBeamCnx_CA_SP_Lev at id 672, the
            /// next property.
            /// </summary>
            [Property(671, "LABEL_SER_00000028", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLBeamCnx_CA_SP_Leh
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_SP_Leh;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_Leh == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_SP_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(671)]
            public bool IsVisibleLLBeamCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.IsActive(671);
                }
            }


            /// <summary>
            /// This is the last of the BoltsGroupAS rows in this zone. It follows the same
            /// guard-then-notify setter as LLBeamCnx_CA_SP_Leh.
            /// </summary>
            [Property(672, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLBeamCnx_CA_SP_Lev
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_SP_Lev;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_Lev == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_SP_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(672)]
            public bool IsVisibleLLBeamCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.IsActive(672);
                }
            }


            /// <summary>
            /// This shares label LABEL_DEP_0000011F with id 656. The text is stored directly in
            /// LLBeamCnx_CA_SP_welds_Weld whenever it differs from the current value.
            /// </summary>
            [Property(673, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 34, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LLBeamCnx_CA_SP_welds_Weld
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_SP_welds_Weld;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_welds_Weld == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_SP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(673)]
            public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(673);
                }
            }


            /// <summary>
            /// Label LABEL_DEP_000000C9 with a 3.0 mm quantity string, placed at OrderIndex 35
            /// right after its weld string at 34.
            /// </summary>
            [Property(674, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 35, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLBeamCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_SP_welds_Weld_Size;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_welds_Weld_Size == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_SP_welds_Weld_Size = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(674)]
            public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(674);
                }
            }


            /// <summary>
            /// This mirrors id 662: an int facade over a ConnectionTypes member, with the same Html
            /// key BoltedWeldedAS-NZS. It is bound to LLBeamCnx_CA_WeldedToBeam instead of
            /// LLBeamCnx_CA_WeldedToSupport.
            /// </summary>
            [Property(675, "LABEL_SER_00000063", typeof(CSAStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LLBeamCnx_CA_WeldedToBeam
            {
                get
                {
                    // This uses the same enum-to-number read as the support setting. A stored
                    // member with value 1 reads as 1, which selects the first list entry.
                    return Convert.ToInt32(this.mConnection.LLBeamCnx_CA_WeldedToBeam);
                }
                set
                {
                    if ((int)this.mConnection.LLBeamCnx_CA_WeldedToBeam == value)
                    {
                        return;
                    }
                    // The setter casts the chosen key to ConnectionTypes without changing its
                    // number. It then calls NotifyPropertiesChanged, after the store.
                    this.mConnection.LLBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This repeats the pairs 1 and 2 from LLBeamCnx_CA_WeldedToSupportList but is bound to
            /// id 675, so each dropdown draws on its own list.
            /// </summary>
            [PropertyValues(675)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToBeamList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                }
            }

            [PropertyVisible(675)]
            public bool IsVisibleLLBeamCnx_CA_WeldedToBeam
            {
                get
                {
                    return mConnection.IsActive(675);
                }
            }


            /// <summary>
            /// This shares label LABEL_DEP_00000030 and Html BoltsCSA with id 664. It reads and
            /// writes LLBeamCnx_CA_BP_bolts_bolt.
            /// </summary>
            [Property(676, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 37, Html = "BoltsCSA", IsLeading = false)]
            public string LLBeamCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return this.mConnection.LLBeamCnx_CA_BP_bolts_bolt;
                }
                set
                {
                    if (this.mConnection.LLBeamCnx_CA_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    this.mConnection.LLBeamCnx_CA_BP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(676)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(676);
                }
            }


            /// <summary>
            /// This is a HoleTypes facade matching id 665, with the same label key and list
            /// contents. It targets LLBeamCnx_CA_BP_bolts_bolt_HT, the final editable setting in
            /// this zone at OrderIndex 38.
            /// </summary>
            [Property(677, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)this.mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // For example, choosing key 2 casts to the HoleTypes member with value 2,
                    // stores it, and then notifies. Reselecting the stored key returns earlier,
                    // before reaching this line.
                    this.mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This repeats the four hole-type pairs of LLBeamCnx_CA_SP_bolts_bolt_HTList under id
            /// 677. A new array is allocated on each read.
            /// </summary>
            [PropertyValues(677)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

            /// <summary>
            /// This flag closes the zone. Visibility of the last hole-type row depends on
            /// mConnection.IsActive(677), which is evaluated on each read.
            /// </summary>
            [PropertyVisible(677)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(677);
                }
            }

        }
    }
}
