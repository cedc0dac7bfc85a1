/*
 * Binds the claw and splice inputs of an upper or lower brace connection to a property-editor grid
 * through the nested Zone7 view model. Each editable property reads straight through to the zone's
 * mConnection object. On set it writes back and calls NotifyPropertiesChanged, but only when the
 * value really differs. Each Property attribute carries a numeric id, and a paired IsVisible
 * property tagged PropertyVisible with that same id asks mConnection.IsActive(id) whether the
 * input currently applies. Two integer properties cast to and from enums so the editor can show
 * dropdowns built from PropertyValues lists with matching ids, while Zone8 declares PropertyGroup
 * ranges 0–45, 46–57 and 58–70, the same spans that Zone7's OrderIndex values 52–70 fall into.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        
        private partial class GPlateVXB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 176 ties this property to the PropertyVisible(176) property below, and OrderIndex
            /// 52 fixes its place in the grid. The int passes to mConnection without a range check,
            /// so zero or negative row counts are stored as given.
            /// </summary>
            [Property(176, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 52, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Claw_Bolts_nrow
            {
                get
                {
                    // No copy is cached in the view model; every read goes to mConnection, so the
                    // grid always shows the connection's current value even when other code
                    // changed it.
                    return mConnection.ULBrace_Claw_Bolts_nrow;
                }
                set
                {
                    // The equality guard stops a redundant NotifyPropertiesChanged when the editor
                    // writes back the unchanged value, so re-committing a cell does not raise a
                    // change notification for no change.
                    if (mConnection.ULBrace_Claw_Bolts_nrow == value) { return; }
                    // The connection is updated before the notification, so any listener that
                    // reads the property again during NotifyPropertiesChanged already sees the new
                    // value.
                    mConnection.ULBrace_Claw_Bolts_nrow = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(176)]
            public bool IsVisibleULBrace_Claw_Bolts_nrow
            {
                // The id passed to IsActive must equal the Property id 176 above; with a different
                // id, this row would show or hide according to some other input's state.
                get { return mConnection.IsActive(176); }
            }

            /// <summary>
            /// The QuantitySpecifications string gives an inch value as attribute data for the
            /// Quantity editor; neither the getter nor the setter reads it.
            /// </summary>
            [Property(177, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity ULBrace_Claw_Gage
            {
                get
                {
                    return mConnection.ULBrace_Claw_Gage;
                }
                set
                {
                    // Quantity values are compared with the type's own == operator, so what counts
                    // as unchanged here is whatever that operator decides.
                    if (mConnection.ULBrace_Claw_Gage == value) { return; }
                    mConnection.ULBrace_Claw_Gage = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(177)]
            public bool IsVisibleULBrace_Claw_Gage
            {
                get { return mConnection.IsActive(177); }
            }

            /// <summary>
            /// Label LABEL_SCR_00000082 is also used by ULBrace_Splice_Bolts_spaV, so claw and
            /// splice vertical spacing show the same caption but keep separate ids, 178 and 186.
            /// </summary>
            [Property(178, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 54, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.ULBrace_Claw_Bolts_spaV;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_spaV == value) { return; }
                    mConnection.ULBrace_Claw_Bolts_spaV = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(178)]
            public bool IsVisibleULBrace_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(178); }
            }

            /// <summary>
            /// The claw and splice Leh properties share label LABEL_SCR_000000DA but carry
            /// different spec values, 1.5 in here and 1.25 in for the splice.
            /// </summary>
            [Property(179, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_Claw_Leh
            {
                get
                {
                    return mConnection.ULBrace_Claw_Leh;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Leh == value) { return; }
                    mConnection.ULBrace_Claw_Leh = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(179)]
            public bool IsVisibleULBrace_Claw_Leh
            {
                get { return mConnection.IsActive(179); }
            }

            /// <summary>
            /// Unlike its splice counterpart, which uses LABEL_SCR_000000D9, this Lev property has
            /// its own label LABEL_SCR_00000176.
            /// </summary>
            [Property(180, "LABEL_SCR_00000176", typeof(AISCStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_Claw_Lev
            {
                get
                {
                    return mConnection.ULBrace_Claw_Lev;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Lev == value) { return; }
                    mConnection.ULBrace_Claw_Lev = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(180)]
            public bool IsVisibleULBrace_Claw_Lev
            {
                get { return mConnection.IsActive(180); }
            }

            /// <summary>
            /// This property and ULBrace_Splice_Ecc share label LABEL_SCR_00000177, Html key
            /// ConnEccCBB and a 0.0 in spec, and are told apart only by ids 181 and 194.
            /// </summary>
            [Property(181, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 57, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULBrace_Claw_Ecc
            {
                get
                {
                    return mConnection.ULBrace_Claw_Ecc;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Ecc == value) { return; }
                    mConnection.ULBrace_Claw_Ecc = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(181)]
            public bool IsVisibleULBrace_Claw_Ecc
            {
                get { return mConnection.IsActive(181); }
            }
            
            /// <summary>
            /// OrderIndex 58 starts the run 58–70 that matches the third PropertyGroup range on
            /// Zone8, so the splice inputs follow on from the claw inputs, which end at 57.
            /// </summary>
            [Property(182, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 58, Html = "Material", IsLeading = false)]
            public String ULBrace_Splice_Material
            {
                get
                {
                    return mConnection.ULBrace_Splice_Material;
                }
                set
                {
                    // For strings, == compares contents, so assigning an equal string from another
                    // instance returns early without notifying; when both values are null it also
                    // returns early.
                    if (mConnection.ULBrace_Splice_Material == value) { return; }
                    mConnection.ULBrace_Splice_Material = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(182)]
            public bool IsVisibleULBrace_Splice_Material
            {
                get { return mConnection.IsActive(182); }
            }

            /// <summary>
            /// The splice bolt group takes both a column count and a row count, while the claw
            /// group above exposes only a row count; neither value is range-checked here.
            /// </summary>
            [Property(183, "LABEL_SCR_000001BC", typeof(AISCStrings), OrderIndex = 59, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Splice_Bolts_ncol
            {
                get
                {
                    return mConnection.ULBrace_Splice_Bolts_ncol;
                }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_ncol == value) { return; }
                    mConnection.ULBrace_Splice_Bolts_ncol = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(183)]
            public bool IsVisibleULBrace_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive(183); }
            }

            [Property(184, "LABEL_SCR_000001BD", typeof(AISCStrings), OrderIndex = 60, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.ULBrace_Splice_Bolts_nrow;
                }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_nrow == value) { return; }
                    mConnection.ULBrace_Splice_Bolts_nrow = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(184)]
            public bool IsVisibleULBrace_Splice_Bolts_nrow
            {
                get { return mConnection.IsActive(184); }
            }
            
            /// <summary>
            /// Only the splice group exposes a horizontal spacing; the claw group has a gage and a
            /// vertical spacing instead.
            /// </summary>
            [Property(185, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 61, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.ULBrace_Splice_Bolts_spaH;
                }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_spaH == value) { return; }
                    mConnection.ULBrace_Splice_Bolts_spaH = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(185)]
            public bool IsVisibleULBrace_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive(185); }
            }

            [Property(186, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.ULBrace_Splice_Bolts_spaV;
                }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_spaV == value) { return; }
                    mConnection.ULBrace_Splice_Bolts_spaV = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(186)]
            public bool IsVisibleULBrace_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive(186); }
            }

            [Property(187, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity ULBrace_Splice_Leh
            {
                get
                {
                    return mConnection.ULBrace_Splice_Leh;
                }
                set
                {
                    if (mConnection.ULBrace_Splice_Leh == value) { return; }
                    mConnection.ULBrace_Splice_Leh = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(187)]
            public bool IsVisibleULBrace_Splice_Leh
            {
                get { return mConnection.IsActive(187); }
            }

            [Property(188, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 64, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity ULBrace_Splice_Lev
            {
                get
                {
                    return mConnection.ULBrace_Splice_Lev;
                }
                set
                {
                    if (mConnection.ULBrace_Splice_Lev == value) { return; }
                    mConnection.ULBrace_Splice_Lev = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(188)]
            public bool IsVisibleULBrace_Splice_Lev
            {
                get { return mConnection.IsActive(188); }
            }

            /// <summary>
            /// Html key splatebs is shared with ULBrace_Splice_Double, so the plate thickness and
            /// the double-plate flag are tied to the same help entry.
            /// </summary>
            [Property(189, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 65, Html = "splatebs", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBrace_Splice_t
            {
                get
                {
                    return mConnection.ULBrace_Splice_t;
                }
                set
                {
                    if (mConnection.ULBrace_Splice_t == value) { return; }
                    mConnection.ULBrace_Splice_t = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(189)]
            public bool IsVisibleULBrace_Splice_t
            {
                get { return mConnection.IsActive(189); }
            }
            
            [Property(190, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 66, Html = "Bolt", IsLeading = false)]
            public String ULBrace_Splice_Bolts_bolt
            {
                get
                {
                    // The bolt is a plain string passed straight through; any lookup or checking
                    // of it is left to mConnection.
                    return mConnection.ULBrace_Splice_Bolts_bolt;
                }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_bolt == value) { return; }
                    mConnection.ULBrace_Splice_Bolts_bolt = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(190)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(190); }
            }

            /// <summary>
            /// The editor works with an int while mConnection stores a HoleTypes enum, so both
            /// accessors convert between the two by the enum's underlying integer.
            /// </summary>
            [Property(191, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 67, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 on an enum gives its underlying integer; a stored HoleTypes
                    // whose value is 2 returns 2, which selects the list entry keyed 2.
                    return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT);
                }
                set
                {
                    // Casting the stored enum to int before comparing lets the guard work on the
                    // same integer keys that the dropdown supplies.
                    if ((int)mConnection.ULBrace_Splice_Bolts_bolt_HT == value) { return; }
                    // The cast accepts any int; the dropdown below offers only keys 0 to 3, so
                    // those are the values that normally reach the connection.
                    mConnection.ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(191)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, and key n must equal the underlying
                    // value of the HoleTypes member the setter casts it to, so the keys depend on
                    // the enum's numbering.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }

            [PropertyVisible(191)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_HT
            {
                // Visibility id 191 matches both the Property and PropertyValues ids, so the
                // dropdown and its choices appear and disappear together.
                get { return mConnection.IsActive(191); }
            }

            [Property(192, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    // The same int-to-enum bridging as the hole type, here for SlotDirection; a
                    // stored direction whose value is 1 returns 1 and selects the second list
                    // entry.
                    return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == value) { return; }
                    // As with hole type, the cast does no checking; the two keys listed below are
                    // the values the editor offers.
                    mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(192)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys 0 and 1 are the SlotDirection integers the setter casts to; the display
                    // strings come from AISCStrings in the order listed.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }

            [PropertyVisible(192)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(192); }
            }

            /// <summary>
            /// A bool property needs no conversion; the editor toggles it, and the guard below
            /// skips notification when it is set to the value it already holds.
            /// </summary>
            [Property(193, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 69, Html = "splatebs", IsLeading = false)]
            public bool ULBrace_Splice_Double
            {
                get
                {
                    return mConnection.ULBrace_Splice_Double;
                }
                set
                {
                    if (mConnection.ULBrace_Splice_Double == value) { return; }
                    mConnection.ULBrace_Splice_Double = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(193)]
            public bool IsVisibleULBrace_Splice_Double
            {
                get { return mConnection.IsActive(193); }
            }

            /// <summary>
            /// OrderIndex 70 is the last index in this zone and equals the upper bound of the last
            /// PropertyGroup range on Zone8.
            /// </summary>
            [Property(194, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 70, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULBrace_Splice_Ecc
            {
                get
                {
                    return mConnection.ULBrace_Splice_Ecc;
                }
                set
                {
                    if (mConnection.ULBrace_Splice_Ecc == value) { return; }
                    mConnection.ULBrace_Splice_Ecc = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(194)]
            public bool IsVisibleULBrace_Splice_Ecc
            {
                // Like every visibility property here, this is read-only and computed on each
                // read, so it follows changes in mConnection's active state without storing
                // anything.
                get { return mConnection.IsActive(194); }
            }
        }
        
        [PropertyGroup("LABEL_SCR_000001B0", typeof(AISCStrings), 0, 45)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 46, 57)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 58, 70)]
        private partial class GPlateVXB_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Readonly, so it can be assigned only in a constructor or initializer; the Zone8
            /// instance cannot be switched to another connection after it is built.
            /// </summary>
            private readonly IGPlateVXB mConnection;
            /// <summary>
            /// Also readonly, so the database reference stays fixed for the lifetime of the zone
            /// once it is assigned.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;


            
            

            






            

        }        
    }
}
