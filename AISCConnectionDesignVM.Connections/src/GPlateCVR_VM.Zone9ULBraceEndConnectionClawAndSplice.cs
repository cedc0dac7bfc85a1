/*
 * Connects the ULBrace end weld, claw and splice inputs of the connection model to a property
 * editor, through a RegionZoneViewModel nested inside GPlateCVR_VM. Each editable property passes
 * straight through to the member of mConnection with the same name. Its getter reads that member,
 * and its setter writes only when the incoming value differs, then calls NotifyPropertiesChanged.
 * Every input is tagged with a ConnIndex in its PropertyAttribute. Most inputs also have an
 * IsVisible property tagged with the same index, which asks mConnection.IsActive whether the input
 * currently applies. The enum-backed inputs add a PropertyValuesAttribute list of choices keyed by
 * int, and their setters cast that int back to WeldTypeDraw, HoleTypes or SlotDirection.
 */
using System;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// View model for Connection.
    /// </summary>
    public partial class GPlateCVR_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCVR_VM_Zone9 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region ULBrace

            /// <summary>
            /// Visibility reaches the editor through the ConnIndex given to
            /// PropertyVisibleAttribute, not through the property name. This flag therefore governs
            /// whatever entry is registered under ULBrace_DC_EndWeld_D, and it must keep that index
            /// if it is renamed.
            /// </summary>
            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_DC_EndWeld_D)]
            public bool IsVisibleULBrace_DC_EndWeld_D
            {
                get
                {
                    // IsActive is asked on every read and nothing is cached, so the answer follows
                    // the model as it stands at that moment. A change made through any setter here
                    // shows up the next time the editor reads this flag.
                    return this.mConnection.IsActive(ConnIndex.ULBrace_DC_EndWeld_D);
                }
            }

            /// <summary>
            /// The attribute ties the property to its ConnIndex, a label key looked up in
            /// AISCStrings, and an OrderIndex. The OrderIndex values in this region run from 48 to
            /// 75, one per editable property in declaration order. Inserting an input means
            /// shifting the numbers after it to keep the run unbroken.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_DC_EndWeldType, "LABEL_SER_00000039", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 48, IsLeading = false)]
            public int ULBrace_DC_EndWeldType
            {
                // Convert.ToInt32 on an enum value returns its underlying integer. That is the
                // same form as the keys of ULBrace_DC_EndWeldTypeList, so the editor can match the
                // current value against a list entry.
                get { return Convert.ToInt32(this.mConnection.ULBrace_DC_EndWeldType); }
                set
                {
                    // Comparing as ints lets a reselection of the current entry return before
                    // anything is written or announced. For example, with Fillet stored, receiving
                    // (int)WeldTypeDraw.Fillet returns at once. Receiving (int)WeldTypeDraw.Groove
                    // falls through to the store and the notification.
                    if ((int)this.mConnection.ULBrace_DC_EndWeldType == value)
                        return;
                    // C# does not range-check an int-to-enum cast, so the stored value is exactly
                    // the int received. Only the keys offered by the list tie it to a named
                    // WeldTypeDraw member.
                    this.mConnection.ULBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    // The notification comes after the store, so any re-read it triggers sees the
                    // new value, including the IsVisible flags that consult mConnection.IsActive.
                    // Swapping these two lines would publish the old value instead.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list shares the ConnIndex of ULBrace_DC_EndWeldType, so its keys must stay the
            /// int values of WeldTypeDraw. Only fillet and groove are offered, and every read builds
            /// a new array.
            /// </summary>
            [PropertyValuesAttribute((int)ConnIndex.ULBrace_DC_EndWeldType)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndWeldTypeList
            {
                get
                {
                    // Keys are computed from WeldTypeDraw each time, so they stay equal to what
                    // the setter casts back even if the enum's numbers change. The display strings
                    // are likewise read from AISCStrings on every evaluation.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Fillet, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Groove, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000034),
                    };
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_DC_EndWeldType)]
            public bool IsVisibleULBrace_DC_EndWeldType
            {
                get
                {
                    // This getter only reads and never resets ULBrace_DC_EndWeldType, so an input
                    // that is hidden keeps its last stored value.
                    return this.mConnection.IsActive(ConnIndex.ULBrace_DC_EndWeldType);
                }
            }

            /// <summary>
            /// Unlike the weld type above, this input is a plain int on both sides, so no enum cast
            /// or Convert call is involved in either direction.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_DC_EndTeeStemFlangeWeldD, "LABEL_SER_0000003A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 49, Html = "FilletWeld", IsLeading = false)]
            public int ULBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return this.mConnection.ULBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    // No bounds are checked in this setter. Zero, negative or very large ints are
                    // stored as given, and only an unchanged value is turned away.
                    if (this.mConnection.ULBrace_DC_EndTeeStemFlangeWeldD == value)
                        return;
                    this.mConnection.ULBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_DC_EndTeeStemFlangeWeldD)]
            public bool IsVisibleULBrace_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_DC_EndTeeStemFlangeWeldD);
                }
            }

            /// <summary>
            /// QuantitySpecificationsAttribute receives its quantity as text with an inch unit.
            /// Neither accessor below reads it, so changing it affects only whatever consumes the
            /// attribute.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_DC_EndPlateBraceWeldClearance, "LABEL_SER_00000032", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 50, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.3125 in")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_EndPlateBraceWeldClearance
            {
                get { return this.mConnection.ULBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    // Equality here is whatever the == operator of
                    // Bentley.Structural.Units.Quantity defines. When it reports equal, both the
                    // assignment and NotifyPropertiesChanged are skipped, and every other Quantity
                    // setter in this region relies on the same check.
                    if (this.mConnection.ULBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    // The Quantity is handed over without any conversion in this class, so the
                    // model receives it in whatever unit it arrived.
                    this.mConnection.ULBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_DC_EndPlateBraceWeldClearance)]
            public bool IsVisibleULBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_DC_EndPlateBraceWeldClearance);
                }
            }

            /// <summary>
            /// This entry has no Html argument, unlike most of its neighbours. Otherwise it follows
            /// the same pass-through pattern, at OrderIndex 51.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBraceDirectlyBoltedEndPlateSlottedWeldLength, "LABEL_JOA_00000021", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 51, IsLeading = false)]
            [QuantitySpecificationsAttribute("8 in")]
            public Bentley.Structural.Units.Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return this.mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (this.mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    this.mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBraceDirectlyBoltedEndPlateSlottedWeldLength)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                // This getter is written on one line, but it makes the same live IsActive query as
                // the multi-line flags.
                get { return this.mConnection.IsActive(ConnIndex.ULBraceDirectlyBoltedEndPlateSlottedWeldLength); }
            }

            /// <summary>
            /// The string setter uses C# string ==, which is ordinal and case-sensitive. A value
            /// that differs only in letter case is stored and announced, while two nulls compare
            /// equal and return early.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Claw_Angle, "LABEL_SCR_000000EA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 52, Html = "ClawAngles", IsLeading = false)]
            public string ULBrace_Claw_Angle
            {
                get { return this.mConnection.ULBrace_Claw_Angle; }
                set
                {
                    if (this.mConnection.ULBrace_Claw_Angle == value)
                        return;
                    this.mConnection.ULBrace_Claw_Angle = value;
                    // An empty string and null are different under ==, so switching between them
                    // also reaches this store and raises a notification.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Claw_Angle)]
            public bool IsVisibleULBrace_Claw_Angle
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Claw_Angle);
                }
            }

            /// <summary>
            /// This input shares the label key LABEL_SCR_0000002D with ULBrace_Splice_Material, so
            /// the two entries can show identical text. They are kept apart by their ConnIndex
            /// values and by OrderIndex 53 against 64.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Claw_Material, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 53, Html = "Material", IsLeading = false)]
            public string ULBrace_Claw_Material
            {
                get { return this.mConnection.ULBrace_Claw_Material; }
                set
                {
                    if (this.mConnection.ULBrace_Claw_Material == value)
                        return;
                    this.mConnection.ULBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Claw_Material)]
            public bool IsVisibleULBrace_Claw_Material
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Claw_Material);
                }
            }

            /// <summary>
            /// Any write of the opposite bool reaches the store and the notification. A write equal
            /// to the stored flag returns early.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Claw_LSOGus, "LABEL_SCR_00000174", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 54, Html = "ClawAngles", IsLeading = false)]
            public bool ULBrace_Claw_LSOGus
            {
                get { return this.mConnection.ULBrace_Claw_LSOGus; }
                set
                {
                    if (this.mConnection.ULBrace_Claw_LSOGus == value)
                        return;
                    this.mConnection.ULBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Claw_LSOGus)]
            public bool IsVisibleULBrace_Claw_LSOGus
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Claw_LSOGus);
                }
            }

            /// <summary>
            /// The claw bolt uses Html "BoltsGroup", whereas ULBrace_Splice_Bolts_bolt uses "Bolt".
            /// The string is compared with the same ordinal, case-sensitive == as the claw angle.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Claw_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            public string ULBrace_Claw_Bolts_bolt
            {
                get { return this.mConnection.ULBrace_Claw_Bolts_bolt; }
                set
                {
                    if (this.mConnection.ULBrace_Claw_Bolts_bolt == value)
                        return;
                    this.mConnection.ULBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Claw_Bolts_bolt)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Claw_Bolts_bolt);
                }
            }

            [PropertyAttribute((int)ConnIndex.ULBrace_Claw_Bolts_bolt_HT, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_HT
            {
                // Passing the enum to Convert.ToInt32 boxes it and reads its underlying value
                // through IConvertible. If the underlying type is int, this gives the same number
                // as the (int) cast in the setter.
                get { return Convert.ToInt32(this.mConnection.ULBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    // Both the getter and this comparison yield the enum's underlying value, so a
                    // value read from the getter and written back unchanged returns here.
                    if ((int)this.mConnection.ULBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    // As with the weld type, the cast accepts any int. The keys in
                    // ULBrace_Claw_Bolts_bolt_HTList are the only HoleTypes members offered.
                    this.mConnection.ULBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute((int)ConnIndex.ULBrace_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // The list has four entries, Standard, Oversize, ShortSlot and LongSlot, each
                    // keyed by its HoleTypes value cast to int.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Claw_Bolts_bolt_HT)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Claw_Bolts_bolt_HT);
                }
            }

            /// <summary>
            /// The count is stored exactly as received. Zero or a negative number is stored like
            /// any other value, and only an equal count is turned away.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Claw_Bolts_nrow, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 57, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Claw_Bolts_nrow
            {
                get { return this.mConnection.ULBrace_Claw_Bolts_nrow; }
                set
                {
                    if (this.mConnection.ULBrace_Claw_Bolts_nrow == value)
                        return;
                    this.mConnection.ULBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Claw_Bolts_nrow)]
            public bool IsVisibleULBrace_Claw_Bolts_nrow
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Claw_Bolts_nrow);
                }
            }

            /// <summary>
            /// The gage carries a "5.5 in" specification, the largest in this region. Like the
            /// others, it is text on the attribute and plays no part in the accessors.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Claw_Gage, "LABEL_SCR_00000175", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 58, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("5.5 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Gage
            {
                get { return this.mConnection.ULBrace_Claw_Gage; }
                set
                {
                    if (this.mConnection.ULBrace_Claw_Gage == value)
                        return;
                    // Nothing in this class relates the gage to ULBrace_Claw_Leh or to the bolt
                    // spacing, so each is forwarded on its own and any combination reaches the
                    // model unchecked.
                    this.mConnection.ULBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Claw_Gage)]
            public bool IsVisibleULBrace_Claw_Gage
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Claw_Gage);
                }
            }

            /// <summary>
            /// This input shares the label key LABEL_SCR_00000082 and the "3.0 in" specification
            /// with ULBrace_Splice_Bolts_spaV, so the two entries can look alike. They are told
            /// apart by ConnIndex.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Claw_Bolts_spaV, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 59, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Bolts_spaV
            {
                get { return this.mConnection.ULBrace_Claw_Bolts_spaV; }
                set
                {
                    if (this.mConnection.ULBrace_Claw_Bolts_spaV == value)
                        return;
                    this.mConnection.ULBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Claw_Bolts_spaV)]
            public bool IsVisibleULBrace_Claw_Bolts_spaV
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Claw_Bolts_spaV);
                }
            }

            [PropertyAttribute((int)ConnIndex.ULBrace_Claw_Bolts_bolt_VertSlot, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_VertSlot
            {
                // SlotDirection is exposed as an int through the same Convert.ToInt32 route as the
                // hole type. This lets the editor compare it with the int keys of
                // ULBrace_Claw_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(this.mConnection.ULBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)this.mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    // The cast back to SlotDirection is unchecked. Only the two list keys hold the
                    // stored value to Horizontal or Vertical.
                    this.mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute((int)ConnIndex.ULBrace_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Horizontal comes before Vertical in the array. Each key comes from the enum,
                    // not from its position, so reordering these lines changes only the array
                    // order, not which value a selection stores.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Claw_Bolts_bolt_VertSlot);
                }
            }

            /// <summary>
            /// ULBrace_Claw_Leh and ULBrace_Claw_Lev carry the same "1.5 in" specification, while
            /// their splice counterparts carry "1.25 in". The accessors treat all four the same
            /// way.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Claw_Leh, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 61, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.5 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Leh
            {
                get { return this.mConnection.ULBrace_Claw_Leh; }
                set
                {
                    if (this.mConnection.ULBrace_Claw_Leh == value)
                        return;
                    this.mConnection.ULBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Claw_Leh)]
            public bool IsVisibleULBrace_Claw_Leh
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Claw_Leh);
                }
            }

            /// <summary>
            /// This label key differs from the one on ULBrace_Splice_Lev, whereas ULBrace_Claw_Leh
            /// and ULBrace_Splice_Leh share LABEL_SCR_000000DA.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Claw_Lev, "LABEL_SCR_00000176", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.5 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Lev
            {
                get { return this.mConnection.ULBrace_Claw_Lev; }
                set
                {
                    if (this.mConnection.ULBrace_Claw_Lev == value)
                        return;
                    this.mConnection.ULBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Claw_Lev)]
            public bool IsVisibleULBrace_Claw_Lev
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Claw_Lev);
                }
            }

            /// <summary>
            /// Zero appears as the specified quantity here. The setter treats a zero Quantity like
            /// any other value and stores it whenever it differs from the current one.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Claw_Ecc, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 63, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Ecc
            {
                get { return this.mConnection.ULBrace_Claw_Ecc; }
                set
                {
                    if (this.mConnection.ULBrace_Claw_Ecc == value)
                        return;
                    this.mConnection.ULBrace_Claw_Ecc = value;
                    // A negative quantity is not rejected here either. The only gate before the
                    // store is the Quantity equality test.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Claw_Ecc)]
            public bool IsVisibleULBrace_Claw_Ecc
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Claw_Ecc);
                }
            }

            /// <summary>
            /// From here on the inputs belong to the splice and take OrderIndex 64 through 75,
            /// following the claw's 52 through 63.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Splice_Material, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 64, Html = "Material", IsLeading = false)]
            public string ULBrace_Splice_Material
            {
                get { return this.mConnection.ULBrace_Splice_Material; }
                set
                {
                    if (this.mConnection.ULBrace_Splice_Material == value)
                        return;
                    this.mConnection.ULBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Splice_Material)]
            public bool IsVisibleULBrace_Splice_Material
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Splice_Material);
                }
            }

            /// <summary>
            /// This input shares the label key LABEL_SCR_0000007F with the claw bolt entry. Its
            /// string is passed through under the same ordinal equality test.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Splice_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 65, Html = "Bolt", IsLeading = false)]
            public string ULBrace_Splice_Bolts_bolt
            {
                get { return this.mConnection.ULBrace_Splice_Bolts_bolt; }
                set
                {
                    if (this.mConnection.ULBrace_Splice_Bolts_bolt == value)
                        return;
                    this.mConnection.ULBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Splice_Bolts_bolt)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Splice_Bolts_bolt);
                }
            }

            [PropertyAttribute((int)ConnIndex.ULBrace_Splice_Bolts_bolt_HT, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 66, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(this.mConnection.ULBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    if ((int)this.mConnection.ULBrace_Splice_Bolts_bolt_HT == value)
                        return;
                    this.mConnection.ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute((int)ConnIndex.ULBrace_Splice_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // This array is built separately from ULBrace_Claw_Bolts_bolt_HTList, though
                    // its content is identical. Editing the entries here does not carry over to
                    // the claw list, and each read returns a new array.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Splice_Bolts_bolt_HT)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_HT
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Splice_Bolts_bolt_HT);
                }
            }

            /// <summary>
            /// The value is stored as given, with no lower bound. It is forwarded separately from
            /// ULBrace_Splice_Bolts_nrow, so the two can be changed in either order.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Splice_Bolts_ncol, "LABEL_SCR_00000178", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 67, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Splice_Bolts_ncol
            {
                get { return this.mConnection.ULBrace_Splice_Bolts_ncol; }
                set
                {
                    if (this.mConnection.ULBrace_Splice_Bolts_ncol == value)
                        return;
                    this.mConnection.ULBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Splice_Bolts_ncol)]
            public bool IsVisibleULBrace_Splice_Bolts_ncol
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Splice_Bolts_ncol);
                }
            }

            /// <summary>
            /// Each count notifies on its own, so setting both counts in turn produces two
            /// notifications. Between them, the model holds the new column count with the old row
            /// count.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Splice_Bolts_nrow, "LABEL_SCR_00000179", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 68, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Splice_Bolts_nrow
            {
                get { return this.mConnection.ULBrace_Splice_Bolts_nrow; }
                set
                {
                    if (this.mConnection.ULBrace_Splice_Bolts_nrow == value)
                        return;
                    this.mConnection.ULBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Splice_Bolts_nrow)]
            public bool IsVisibleULBrace_Splice_Bolts_nrow
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Splice_Bolts_nrow);
                }
            }

            /// <summary>
            /// The value is forwarded unconverted, and its "3.0 in" specification matches both spaV
            /// inputs in this region.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Splice_Bolts_spaH, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 69, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaH
            {
                get { return this.mConnection.ULBrace_Splice_Bolts_spaH; }
                set
                {
                    if (this.mConnection.ULBrace_Splice_Bolts_spaH == value)
                        return;
                    this.mConnection.ULBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Splice_Bolts_spaH)]
            public bool IsVisibleULBrace_Splice_Bolts_spaH
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Splice_Bolts_spaH);
                }
            }

            [PropertyAttribute((int)ConnIndex.ULBrace_Splice_Bolts_spaV, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 70, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaV
            {
                get { return this.mConnection.ULBrace_Splice_Bolts_spaV; }
                set
                {
                    if (this.mConnection.ULBrace_Splice_Bolts_spaV == value)
                        return;
                    this.mConnection.ULBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Splice_Bolts_spaV)]
            public bool IsVisibleULBrace_Splice_Bolts_spaV
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Splice_Bolts_spaV);
                }
            }

            [PropertyAttribute((int)ConnIndex.ULBrace_Splice_Leh, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 71, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.25 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Leh
            {
                get { return this.mConnection.ULBrace_Splice_Leh; }
                set
                {
                    if (this.mConnection.ULBrace_Splice_Leh == value)
                        return;
                    this.mConnection.ULBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Splice_Leh)]
            public bool IsVisibleULBrace_Splice_Leh
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Splice_Leh);
                }
            }

            [PropertyAttribute((int)ConnIndex.ULBrace_Splice_Lev, "LABEL_SCR_000000D9", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 72, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.25 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Lev
            {
                get { return this.mConnection.ULBrace_Splice_Lev; }
                set
                {
                    if (this.mConnection.ULBrace_Splice_Lev == value)
                        return;
                    this.mConnection.ULBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Splice_Lev)]
            public bool IsVisibleULBrace_Splice_Lev
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Splice_Lev);
                }
            }

            /// <summary>
            /// Apart from this input, only ULBrace_Splice_Double uses the Html key "splatebs". The
            /// setter stores whatever Quantity arrives, zero included.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Splice_t, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 73, Html = "splatebs", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.375 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_t
            {
                get { return this.mConnection.ULBrace_Splice_t; }
                set
                {
                    if (this.mConnection.ULBrace_Splice_t == value)
                        return;
                    this.mConnection.ULBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Splice_t)]
            public bool IsVisibleULBrace_Splice_t
            {
                get { return this.mConnection.IsActive(ConnIndex.ULBrace_Splice_t); }
            }

            /// <summary>
            /// At OrderIndex 74, this input reuses the claw's label key LABEL_SCR_0000016E. Its int
            /// crosses to SlotDirection by the same unchecked cast.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Splice_Bolts_bolt_VertSlot, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 74, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(this.mConnection.ULBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)this.mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == value)
                        return;
                    this.mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute((int)ConnIndex.ULBrace_Splice_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Like the claw's slot list, this one is rebuilt on every read with the same
                    // keys and strings, but the two arrays are separate objects.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }

            [PropertyVisibleAttribute((int)ConnIndex.ULBrace_Splice_Bolts_bolt_VertSlot)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return this.mConnection.IsActive(ConnIndex.ULBrace_Splice_Bolts_bolt_VertSlot);
                }
            }

            /// <summary>
            /// This is the last input in the region, at OrderIndex 75, and its bool is passed
            /// straight to mConnection.ULBrace_Splice_Double.
            /// </summary>
            [PropertyAttribute((int)ConnIndex.ULBrace_Splice_Double, "LABEL_SCR_000000CF", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 75, Html = "splatebs", IsLeading = false)]
            public bool ULBrace_Splice_Double
            {
                get { return this.mConnection.ULBrace_Splice_Double; }
                set
                {
                    // Only a real change reaches the model. Because the IsVisible flags are
                    // computed from mConnection.IsActive on demand, any input whose activity
                    // depends on this flag shows its new state on the next read.
                    if (this.mConnection.ULBrace_Splice_Double == value)
                        return;
                    this.mConnection.ULBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion
        }
    }
}
