/*
 * Exposes one zone of a connection's settings to a property editor as a nested view model that
 * reads and writes straight through to the mConnection object and caches nothing of its own. Each
 * editable value forms a group that shares one property ID. The group has an attributed property
 * whose getter reads mConnection and whose setter writes it and then calls
 * NotifyPropertiesChanged. It may also have a List property that supplies dropdown entries, an
 * IsVisible property that asks mConnection.IsActive about that ID, and, for catalogue-backed
 * values, an ArticleContent method that fetches choices from a factory field. Every getter and
 * visibility check goes back to mConnection on each read, so a value written by one setter is seen
 * at once by all of them.
 */
using System;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using CSAConnectionDesign.LanguageStrings;

using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// The OrderIndex values in this class run from 0 to 22 in declaration order, one per
            /// attributed property, starting with this one. The ID passed first must be the same
            /// enum member used by the List and IsVisible companions below.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_ClipType, "LABEL_MAR_00000024", typeof(CSAStrings), OrderIndex = 0, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
            public int URColCnx_ClipType
            {
                // Convert.ToInt32 turns the stored GussetConnectorType into its underlying
                // integer, so the editor works with the same integer keys that
                // URColCnx_ClipTypeList offers. For example, a stored value whose underlying
                // number is 3 reads back as 3 and matches the fourth dropdown entry.
                get { return Convert.ToInt32(this.mConnection.URColCnx_ClipType); }
                set
                {
                    // Comparing as integers lets the early return skip both the write and
                    // NotifyPropertiesChanged when the editor sends the selection that is already
                    // stored. Every other setter in this class uses the same guard, so re-setting
                    // an unchanged value never raises a notification.
                    if ((int)this.mConnection.URColCnx_ClipType == value)
                        return;

                    // The cast from int to GussetConnectorType is unchecked: any integer sent here
                    // is stored as given. The only range shown in this class is the five keys 0
                    // through 4 in URColCnx_ClipTypeList.
                    this.mConnection.URColCnx_ClipType = (GussetConnectorType)value;
                    // Notification follows the write, so anything that reads properties in
                    // response sees the new clip type. Because the IsVisible getters call IsActive
                    // on every read, they reflect the updated connection state when they are read
                    // afterwards.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the dropdown for URColCnx_ClipType, linked to it by the same property ID.
            /// Each key is the integer the setter casts to GussetConnectorType, and each caption is
            /// a CSAStrings resource.
            /// </summary>
            [PropertyValuesAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_ClipType)]
            public DisplayedKeyValuePair<int>[] URColCnx_ClipTypeList
            {
                get
                {
                    // A new array is built on every get. The captions are therefore read from
                    // CSAStrings at that moment, and no caller can change a shared instance.
                    // Adding a connector type means adding an entry here whose key equals the
                    // enum's underlying number.
                    return new DisplayedKeyValuePair<int>[]
                    {                        
                        new DisplayedKeyValuePair<int>((int)0, Convert.ToString(CSAStrings.DROPDOWN_DEP_0000002B)),
                        new DisplayedKeyValuePair<int>((int)1, Convert.ToString(CSAStrings.DROPDOWN_SER_0000000F)),
                        new DisplayedKeyValuePair<int>((int)2, Convert.ToString(CSAStrings.DROPDOWN_SER_0000000E)),
                        new DisplayedKeyValuePair<int>((int)3, Convert.ToString(CSAStrings.DROPDOWN_SER_00000002)),
                        new DisplayedKeyValuePair<int>((int)4, Convert.ToString(CSAStrings.DROPDOWN_SER_00000003)),
                    };
                }
            }

            /// <summary>
            /// Visibility is recomputed from mConnection.IsActive each time this is read, with
            /// nothing stored here. Whether the field shows can therefore change after any setter
            /// in this class has written to mConnection.
            /// </summary>
            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_ClipType)]
            public bool IsVisibleURColCnx_ClipType
            {
                // Convert.ToBoolean accepts whatever IsActive returns. For a numeric result, zero
                // gives false and any other value gives true.
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_ClipType)); }
            }
            /// <summary>
            /// Quantity properties carry a QuantitySpecifications string next to the property
            /// attribute, here "20.0 mm". The getter and setter hand the Quantity to and from
            /// mConnection with no unit conversion in this class.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URBrace_GussetPlate_sC, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionCSA", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity URBrace_GussetPlate_sC
            {
                get { return this.mConnection.URBrace_GussetPlate_sC; }
                set
                {
                    // Equality here uses Quantity's == operator. When that operator reports a
                    // match, the setter returns with no write and no notification.
                    if (this.mConnection.URBrace_GussetPlate_sC == value)
                        return;

                    this.mConnection.URBrace_GussetPlate_sC = value;
                    // The notification is raised only on the path where the stored Quantity
                    // actually changed.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URBrace_GussetPlate_sC)]
            public bool IsVisibleURBrace_GussetPlate_sC
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URBrace_GussetPlate_sC)); }
            }

            /// <summary>
            /// Same read-through pattern as the previous Quantity, with OrderIndex 2 and the
            /// specification string "6.0 mm". No minimum or maximum is enforced in this class, so
            /// zero or negative values reach mConnection unchanged.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_tp, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Quantity URColCnx_SP_tp
            {
                get { return this.mConnection.URColCnx_SP_tp; }
                set
                {
                    if (this.mConnection.URColCnx_SP_tp == value)
                        return;

                    this.mConnection.URColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_tp)]
            public bool IsVisibleURColCnx_SP_tp
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_tp)); }
            }

            /// <summary>
            /// Material is a plain string, and string == is ordinal and case-sensitive. Writing
            /// "abc" over "ABC" therefore counts as a change: it is stored and it notifies.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_Material, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
            public string URColCnx_SP_Material
            {
                // The label key LABEL_DEP_00000029 is also used by URColCnx_CA_Material further
                // down. The two are told apart by their property IDs, not by their labels.
                get { return this.mConnection.URColCnx_SP_Material; }
                set
                {
                    if (this.mConnection.URColCnx_SP_Material == value)
                        return;

                    this.mConnection.URColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_Material)]
            public bool IsVisibleURColCnx_SP_Material
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_Material)); }
            }

            /// <summary>
            /// The bolt designation is stored as a string. Its catalogue choices come from
            /// URColCnx_CA_SP_bolts_boltArticleContent below, whose attribute carries a literal
            /// number instead of this property's enum member.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_bolt, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
            public string URColCnx_SP_BP_bolts_bolt
            {
                get { return this.mConnection.URColCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (this.mConnection.URColCnx_SP_BP_bolts_bolt == value)
                        return;

                    this.mConnection.URColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The attribute's first argument is the literal 315 rather than a PropertyID_enum
            /// cast. This method is linked only by that number, so renumbering the enum does not
            /// move the link with it.
            /// </summary>
            [PropertyArticleItemsValues(315, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                // Criteria selects the factory overload. Null calls CreateCollection with no
                // arguments, one element passes Criteria[0], and two or more pass only the first
                // two. For example, {"A","B","C"} becomes CreateCollection("A","B") and "C" is
                // ignored.
                if (Criteria == null)
                    return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_bolt)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_bolt)); }
            }

            /// <summary>
            /// Hole type follows the same int-over-enum pattern as URColCnx_ClipType. Here the enum
            /// is HoleTypes, and it matches keys 0 to 3 in URColCnx_SP_BP_bolts_bolt_HTList only
            /// through the enum's underlying numbers.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_bolt_HT, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_bolt_HT
            {
                // Reading gives the underlying number of the stored HoleTypes value, the same key
                // space the dropdown uses.
                get { return Convert.ToInt32(this.mConnection.URColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    if ((int)this.mConnection.URColCnx_SP_BP_bolts_bolt_HT == value)
                        return;

                    // The unchecked cast stores any integer as a HoleTypes value, including
                    // numbers outside the four listed keys.
                    this.mConnection.URColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Four entries with keys 0 to 3. Their order in the array is the order in
                    // which they are listed, and each key must stay equal to the matching
                    // HoleTypes number for the getter's result to select the right entry.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)0, Convert.ToString(CSAStrings.DROPDOWN_DEP_0000000C)),
                        new DisplayedKeyValuePair<int>((int)1, Convert.ToString(CSAStrings.DROPDOWN_DEP_0000000D)),
                        new DisplayedKeyValuePair<int>((int)2, Convert.ToString(CSAStrings.DROPDOWN_DEP_0000000E)),
                        new DisplayedKeyValuePair<int>((int)3, Convert.ToString(CSAStrings.DROPDOWN_DEP_0000000F)),
                    };
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_bolt_HT)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_HT
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_bolt_HT)); }
            }

            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_bolt_VertSlot
            {
                // SlotDirection is exposed as an int in the same way, and its dropdown offers only
                // keys 0 and 1.
                get { return Convert.ToInt32(this.mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)this.mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot == value)
                        return;

                    // Storing goes through an unchecked cast to SlotDirection, so a value such as
                    // 2 is written as given even though the list offers only two keys.
                    this.mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries, keys 0 and 1. The setter's cast relies on SlotDirection using
                    // those same underlying numbers.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)0, Convert.ToString(CSAStrings.DROPDOWN_DEP_00000067)),
                        new DisplayedKeyValuePair<int>((int)1, Convert.ToString(CSAStrings.DROPDOWN_DEP_00000068)),
                    };
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_bolt_VertSlot)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_bolt_VertSlot)); }
            }

            /// <summary>
            /// Row count is a plain int with no conversion. Zero, negative or very large counts are
            /// stored in mConnection exactly as given, because this class checks only for equality.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_nrow, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_nrow
            {
                get { return this.mConnection.URColCnx_SP_BP_bolts_nrow; }
                set
                {
                    // Integer comparison: setting the current count again returns early, so the
                    // editor can write back an unchanged value without triggering a notification.
                    if (this.mConnection.URColCnx_SP_BP_bolts_nrow == value)
                        return;

                    this.mConnection.URColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_nrow)]
            public bool IsVisibleURColCnx_SP_BP_bolts_nrow
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_nrow)); }
            }

            /// <summary>
            /// Column count works exactly like the row count above, with OrderIndex 8 and its own
            /// property ID and label.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_ncol, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_ncol
            {
                get { return this.mConnection.URColCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (this.mConnection.URColCnx_SP_BP_bolts_ncol == value)
                        return;

                    this.mConnection.URColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_ncol)]
            public bool IsVisibleURColCnx_SP_BP_bolts_ncol
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_ncol)); }
            }

            /// <summary>
            /// Horizontal spacing uses the specification string "70.0 mm". The vertical spacing
            /// after it uses the same string but is a separate value in mConnection with its own
            /// ID.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_spaH, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_BP_bolts_spaH
            {
                get { return this.mConnection.URColCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (this.mConnection.URColCnx_SP_BP_bolts_spaH == value)
                        return;

                    this.mConnection.URColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_spaH)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaH
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_spaH)); }
            }

            /// <summary>
            /// Vertical spacing, OrderIndex 10. It is read from and written to mConnection
            /// independently of the horizontal spacing, so changing one never changes the other
            /// here.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_spaV, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_BP_bolts_spaV
            {
                get { return this.mConnection.URColCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (this.mConnection.URColCnx_SP_BP_bolts_spaV == value)
                        return;

                    this.mConnection.URColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_spaV)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaV
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_bolts_spaV)); }
            }

            /// <summary>
            /// This edge distance and URColCnx_SP_BP_Leh below both carry "35.0 mm". Each has its
            /// own ID, label key and OrderIndex (11 and 12).
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_Lev, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_SP_BP_Lev
            {
                get { return this.mConnection.URColCnx_SP_BP_Lev; }
                set
                {
                    if (this.mConnection.URColCnx_SP_BP_Lev == value)
                        return;

                    this.mConnection.URColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_Lev)]
            public bool IsVisibleURColCnx_SP_BP_Lev
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_Lev)); }
            }

            /// <summary>
            /// Same pattern as URColCnx_SP_BP_Lev, stored under a different mConnection member.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_Leh, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_SP_BP_Leh
            {
                get { return this.mConnection.URColCnx_SP_BP_Leh; }
                set
                {
                    if (this.mConnection.URColCnx_SP_BP_Leh == value)
                        return;

                    this.mConnection.URColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_Leh)]
            public bool IsVisibleURColCnx_SP_BP_Leh
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_BP_Leh)); }
            }

            /// <summary>
            /// Carries "70.0 mm" and OrderIndex 13, and is otherwise read and written directly like
            /// the other Quantity members.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_a, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_a
            {
                get { return this.mConnection.URColCnx_SP_a; }
                set
                {
                    if (this.mConnection.URColCnx_SP_a == value)
                        return;

                    this.mConnection.URColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_a)]
            public bool IsVisibleURColCnx_SP_a
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_a)); }
            }

            /// <summary>
            /// The weld is chosen as a string. Its catalogue list comes from
            /// URColCnx_SP_SP_welds_WeldArticleContent just below, which is linked through the same
            /// enum member.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_SP_welds_Weld, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URColCnx_SP_SP_welds_Weld
            {
                get { return this.mConnection.URColCnx_SP_SP_welds_Weld; }
                set
                {
                    if (this.mConnection.URColCnx_SP_SP_welds_Weld == value)
                        return;

                    this.mConnection.URColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Unlike the bolt lookup above, this attribute uses the enum cast, so the link follows
            /// the enum member. The label key LABEL_DEP_00000051 is shared by every weld lookup in
            /// this class.
            /// </summary>
            [PropertyArticleItemsValues((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_SP_welds_Weld, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Same overload selection as the bolt lookup: null means no criteria, one element
                // passes Criteria[0], and more than two keep only the first two.
                if (Criteria == null)
                    return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// A second weld lookup, identified by the literal 324 instead of an enum member. It
            /// reads from its own factory field, not the one used by the method above.
            /// </summary>
            [PropertyArticleItemsValues(324, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // An empty Criteria array throws at Criteria[0] here too. Null is the only way to
                // request the full list.
                if (Criteria == null)
                    return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_SP_welds_Weld)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_SP_welds_Weld)); }
            }

            /// <summary>
            /// Weld size uses the specification string "3.0 mm", the same as
            /// URColCnx_DW_BP_welds_Weld_Size further down. Each size is written to its own
            /// mConnection member.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_SP_welds_Weld_Size, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_SP_SP_welds_Weld_Size
            {
                get { return this.mConnection.URColCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (this.mConnection.URColCnx_SP_SP_welds_Weld_Size == value)
                        return;

                    this.mConnection.URColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_SP_welds_Weld_Size)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld_Size
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_SP_welds_Weld_Size)); }
            }

            /// <summary>
            /// Eccentricity uses "0.0 mm" and the label key LABEL_SER_00000020.
            /// URColCnx_CA_Eccentricity also uses that label, with OrderIndex 22.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_Eccentricity, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URColCnx_SP_Eccentricity
            {
                get { return this.mConnection.URColCnx_SP_Eccentricity; }
                set
                {
                    // A zero eccentricity that is already stored returns early like any other
                    // unchanged Quantity, so the first write of 0 mm notifies only if the stored
                    // value was different.
                    if (this.mConnection.URColCnx_SP_Eccentricity == value)
                        return;

                    this.mConnection.URColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_Eccentricity)]
            public bool IsVisibleURColCnx_SP_Eccentricity
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_Eccentricity)); }
            }

            /// <summary>
            /// A second weld choice at OrderIndex 17, stored separately from
            /// URColCnx_SP_SP_welds_Weld. Its catalogue list comes from the method right below.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_DW_BP_welds_Weld, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URColCnx_DW_BP_welds_Weld
            {
                get { return this.mConnection.URColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (this.mConnection.URColCnx_DW_BP_welds_Weld == value)
                        return;

                    this.mConnection.URColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Linked through the enum member like the shear-plate weld lookup, but it draws from a
            /// separate factory field.
            /// </summary>
            [PropertyArticleItemsValues((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_DW_BP_welds_Weld, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Criteria handling matches the other lookups: null for the full collection, one
                // or two elements as filters, and any extras ignored.
                if (Criteria == null)
                    return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_DW_BP_welds_Weld)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_DW_BP_welds_Weld)); }
            }

            /// <summary>
            /// The size for the weld above. It has the label key LABEL_DEP_000000C9, which differs
            /// from the one on URColCnx_SP_SP_welds_Weld_Size.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_DW_BP_welds_Weld_Size, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_DW_BP_welds_Weld_Size
            {
                get { return this.mConnection.URColCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (this.mConnection.URColCnx_DW_BP_welds_Weld_Size == value)
                        return;

                    this.mConnection.URColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_DW_BP_welds_Weld_Size)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld_Size
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_DW_BP_welds_Weld_Size)); }
            }

            /// <summary>
            /// The angle designation is a string chosen from catalogue content supplied by
            /// URColCnx_CA_AngleArticleContent. The setter stores any string it is given, with no
            /// check against that catalogue.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_CA_Angle, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
            public string URColCnx_CA_Angle
            {
                get { return this.mConnection.URColCnx_CA_Angle; }
                set
                {
                    if (this.mConnection.URColCnx_CA_Angle == value)
                        return;

                    this.mConnection.URColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyArticleItemsValues((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_CA_Angle, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // Null returns the whole angle collection. With {"X"} the factory receives "X",
                // and with {"X","Y"} it receives both.
                if (Criteria == null)
                    return mArticleFactoryURColCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_CA_Angle)]
            public bool IsVisibleURColCnx_CA_Angle
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_CA_Angle)); }
            }

            /// <summary>
            /// Material for this group has the same label key as URColCnx_SP_Material but is a
            /// separate mConnection member under its own ID. Unlike that property, it has a
            /// catalogue lookup directly below.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_CA_Material, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
            public string URColCnx_CA_Material
            {
                get { return this.mConnection.URColCnx_CA_Material; }
                set
                {
                    if (this.mConnection.URColCnx_CA_Material == value)
                        return;

                    this.mConnection.URColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyArticleItemsValues((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_CA_Material, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // The same three-way branch on Criteria, drawing on the material factory field for
                // this group.
                if (Criteria == null)
                    return mArticleFactoryURColCnx_CA_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_CA_Material)]
            public bool IsVisibleURColCnx_CA_Material
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_CA_Material)); }
            }

            /// <summary>
            /// A bool setting. The equality guard means toggling to the value already held does
            /// nothing, and because the editor gets a bool there is no List property for it.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_CA_LongSideOnSupport, "LABEL_SER_0000001F", typeof(CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool URColCnx_CA_LongSideOnSupport
            {
                get { return this.mConnection.URColCnx_CA_LongSideOnSupport; }
                set
                {
                    // The early return compares bools directly. A real flip always writes and
                    // notifies.
                    if (this.mConnection.URColCnx_CA_LongSideOnSupport == value)
                        return;

                    this.mConnection.URColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_CA_LongSideOnSupport)]
            public bool IsVisibleURColCnx_CA_LongSideOnSupport
            {
                get { return Convert.ToBoolean(this.mConnection.IsActive((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_CA_LongSideOnSupport)); }
            }

            /// <summary>
            /// The last ordered property, OrderIndex 22. It uses the same Quantity pattern and
            /// specification string "0.0 mm" as URColCnx_SP_Eccentricity but is stored separately.
            /// </summary>
            [PropertyAttribute((int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_CA_Eccentricity, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URColCnx_CA_Eccentricity
            {
                get { return this.mConnection.URColCnx_CA_Eccentricity; }
                set
                {
                    if (this.mConnection.URColCnx_CA_Eccentricity == value)
                        return;

                    this.mConnection.URColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A bolt lookup identified by the literal 327. Criteria handling is the same as in the
            /// other ArticleContent methods, including the throw on an empty array.
            /// </summary>
            [PropertyArticleItemsValues(327, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// A weld lookup identified by the literal 336, using the shared weld label key. It
            /// reads from its own factory field, so its list can differ from the other weld
            /// lookups.
            /// </summary>
            [PropertyArticleItemsValues(336, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] URColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

        }
    }
}
