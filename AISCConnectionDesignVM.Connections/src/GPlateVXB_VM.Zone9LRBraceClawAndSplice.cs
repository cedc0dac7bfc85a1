/*
 * Exposes a set of claw and splice inputs of the connection as editor-bound properties of the zone
 * view model, each backed directly by a field on mConnection. Each editable property pairs a
 * Property attribute, whose first number is its id and whose OrderIndex places it in the editor,
 * with a PropertyVisible member of the same id whose value comes from mConnection.IsActive.
 * Setters write straight through to mConnection and then call NotifyPropertiesChanged, skipping
 * both when the value is unchanged. The two enum-backed settings convert between the connection's
 * enum types and int, so the editor can bind them to int-keyed choice lists marked with
 * PropertyValues of the same id.
 */
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// View model fo the <see cref="AISCConnectionDesign.Connections.GPlateVXB"/> 
    ///  templaet.
    /// </summary>
    public partial class GPlateVXB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        /// <summary>
        /// Viewmodel for the GPlateVXB specific zone.
        /// </summary>
        private partial class GPlateVXB_VM_Zone9 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region splices
    
            /// <summary>
            /// Visibility for item 320 is recomputed from mConnection.IsActive on every read, so it
            /// tracks the connection's current state without a cached flag.
            /// </summary>
            [PropertyVisible(320)]
            public bool IsVisibleLRBrace_Claw_Bolts_spaV => mConnection.IsActive(320);

            /// <summary>
            /// Id 321 links this property to IsVisibleLRBrace_Claw_Leh. OrderIndex 55 starts the
            /// sequence here that runs to 70 at LRBrace_Splice_Ecc. The QuantitySpecifications
            /// string carries a length together with its unit.
            /// </summary>
            [Property(321, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_Claw_Leh
            {
                // Reads straight from mConnection with no local copy, so the editor shows the
                // connection's value even when something else has changed it.
                get => mConnection.LRBrace_Claw_Leh;
                set
                {
                    // Returning early on an equal value keeps a rebind or repeated write from
                    // touching the connection or raising change notifications; the comparison uses
                    // Quantity's equality operator.
                    if (mConnection.LRBrace_Claw_Leh == value) { return; }
                    mConnection.LRBrace_Claw_Leh = value;
                    // Notification runs only after the field is written, so anything that reads
                    // the properties back in response sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Uses the same id, 321, as the property above; that shared id is what links a
            /// property to its visibility member.
            /// </summary>
            [PropertyVisible(321)]
            public bool IsVisibleLRBrace_Claw_Leh => mConnection.IsActive(321);

            [Property(322, "LABEL_SCR_00000176", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_Claw_Lev
            {
                get => mConnection.LRBrace_Claw_Lev;
                set
                {
                    if (mConnection.LRBrace_Claw_Lev == value) { return; }
                    mConnection.LRBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(322)]
            public bool IsVisibleLRBrace_Claw_Lev => mConnection.IsActive(322);

            /// <summary>
            /// Uses the same label key as LRBrace_Splice_Ecc at id 336. The two are told apart by
            /// id and OrderIndex, not by label.
            /// </summary>
            [Property(323, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 57, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRBrace_Claw_Ecc
            {
                get => mConnection.LRBrace_Claw_Ecc;
                set
                {
                    if (mConnection.LRBrace_Claw_Ecc == value) { return; }
                    mConnection.LRBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(323)]
            public bool IsVisibleLRBrace_Claw_Ecc => mConnection.IsActive(323);



            /// <summary>
            /// String-valued, so the equality check below compares text by value: assigning an
            /// equal string held in a different instance still returns early.
            /// </summary>
            [Property(324, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 58, Html = "Material", IsLeading = false)]
            public string LRBrace_Splice_Material
            {
                get => mConnection.LRBrace_Splice_Material;
                set
                {
                    if (mConnection.LRBrace_Splice_Material == value) { return; }
                    mConnection.LRBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(324)]
            public bool IsVisibleLRBrace_Splice_Material => mConnection.IsActive(324);

            [Property(325, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 59, Html = "Bolt", IsLeading = false)]
            public string LRBrace_Splice_Bolts_bolt
            {
                get => mConnection.LRBrace_Splice_Bolts_bolt;
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_bolt == value) { return; }
                    mConnection.LRBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(325)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt => mConnection.IsActive(325);

            /// <summary>
            /// Exposed as int so the editor can match it against the keys of
            /// LRBrace_Splice_Bolts_bolt_HTList. The getter converts the connection's HoleTypes
            /// value with Convert.ToInt32, and the setter casts the int back.
            /// </summary>
            [Property(326, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_HT);
                set
                {
                    // Compares in int space, so the incoming int is checked against the stored
                    // enum without converting it first. For example, if the stored value is
                    // Oversize and the editor sends (int)Oversize, nothing is written and no
                    // notification fires.
                    if ((int)mConnection.LRBrace_Splice_Bolts_bolt_HT == value) { return; }
                    // The cast accepts any int, so the stored HoleTypes value is exactly the key
                    // the editor sends.
                    mConnection.LRBrace_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(326) ties this list to the hole-type property with the same id. A new
            /// array is built on each read. Each key is the int of a HoleTypes member, each display
            /// text comes from the string resources, and the order is Standard, Oversize,
            /// ShortSlot, LongSlot.
            /// </summary>
            [PropertyValues(326)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_HTList
            {
                get => new General.Core.DisplayedKeyValuePair<int>[]
                {
                    new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard,    AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                    new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize,    AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                    new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot,   AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                    new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot,    AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),
                };
            }
            /// <summary>
            /// Visibility for id 326, the same id that tags the hole-type property and its choice
            /// list.
            /// </summary>
            [PropertyVisible(326)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(326);

            /// <summary>
            /// Follows the same int-over-enum pattern as the hole type, here backed by
            /// SlotDirection. The getter converts with Convert.ToInt32, and the setter compares as
            /// int before casting.
            /// </summary>
            [Property(327, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.LRBrace_Splice_Bolts_bolt_VertSlot == value) { return; }
                    mConnection.LRBrace_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(327)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_VertSlotList
            {
                // Two choices, with Vertical listed before Horizontal. The keys are the
                // SlotDirection int values, so they equal what the getter returns.
                get => new General.Core.DisplayedKeyValuePair<int>[]
                {
                    new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical,  AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                    new General.Core.DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal,   AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
                };
            }
            [PropertyVisible(327)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(327);

            /// <summary>
            /// A plain int passed through unchanged. No range check happens here, so zero or
            /// negative counts reach the connection as given.
            /// </summary>
            [Property(328, "LABEL_SCR_000001BC", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_Splice_Bolts_ncol
            {
                get => mConnection.LRBrace_Splice_Bolts_ncol;
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_ncol == value) { return; }
                    mConnection.LRBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(328)]
            public bool IsVisibleLRBrace_Splice_Bolts_ncol => mConnection.IsActive(328);

            [Property(329, "LABEL_SCR_000001BD", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_Splice_Bolts_nrow
            {
                get => mConnection.LRBrace_Splice_Bolts_nrow;
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_nrow == value) { return; }
                    mConnection.LRBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(329)]
            public bool IsVisibleLRBrace_Splice_Bolts_nrow => mConnection.IsActive(329);

            /// <summary>
            /// A Quantity with a 3.0 in specification string. Id 330 pairs it with
            /// IsVisibleLRBrace_Splice_Bolts_spaH, and it shares the BoltsGroup key with the counts
            /// above.
            /// </summary>
            [Property(330, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 64, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Splice_Bolts_spaH
            {
                get => mConnection.LRBrace_Splice_Bolts_spaH;
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaH == value) { return; }
                    mConnection.LRBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(330)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaH => mConnection.IsActive(330);

            [Property(331, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 65, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Splice_Bolts_spaV
            {
                get => mConnection.LRBrace_Splice_Bolts_spaV;
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaV == value) { return; }
                    mConnection.LRBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(331)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaV => mConnection.IsActive(331);

            /// <summary>
            /// Reuses the label key of LRBrace_Claw_Leh at id 321. The specification string
            /// differs: 1.25 in here, against 1.5 in there.
            /// </summary>
            [Property(332, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 66, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBrace_Splice_Leh
            {
                get => mConnection.LRBrace_Splice_Leh;
                set
                {
                    if (mConnection.LRBrace_Splice_Leh == value) { return; }
                    mConnection.LRBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(332)]
            public bool IsVisibleLRBrace_Splice_Leh => mConnection.IsActive(332);

            [Property(333, "LABEL_SCR_000000D9", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 67, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBrace_Splice_Lev
            {
                get => mConnection.LRBrace_Splice_Lev;
                set
                {
                    if (mConnection.LRBrace_Splice_Lev == value) { return; }
                    mConnection.LRBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(333)]
            public bool IsVisibleLRBrace_Splice_Lev => mConnection.IsActive(333);

            /// <summary>
            /// Its Html value, splatebs, is shared with LRBrace_Splice_Double, the next entry.
            /// </summary>
            [Property(334, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 68, Html = "splatebs", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LRBrace_Splice_t
            {
                get => mConnection.LRBrace_Splice_t;
                set
                {
                    if (mConnection.LRBrace_Splice_t == value) { return; }
                    mConnection.LRBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(334)]
            public bool IsVisibleLRBrace_Splice_t => mConnection.IsActive(334);

            /// <summary>
            /// A bool toggle. Because of the early return, setting it to its current state raises
            /// no notification.
            /// </summary>
            [Property(335, "LABEL_SCR_000000CF", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 69, Html = "splatebs", IsLeading = false)]
            public bool LRBrace_Splice_Double
            {
                get => mConnection.LRBrace_Splice_Double;
                set
                {
                    if (mConnection.LRBrace_Splice_Double == value) { return; }
                    mConnection.LRBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(335)]
            public bool IsVisibleLRBrace_Splice_Double => mConnection.IsActive(335);

            [Property(336, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 70, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRBrace_Splice_Ecc
            {
                get => mConnection.LRBrace_Splice_Ecc;
                set
                {
                    if (mConnection.LRBrace_Splice_Ecc == value) { return; }
                    mConnection.LRBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The last visibility member of the region. Like the others, it asks
            /// mConnection.IsActive with the same id as its property, here 336.
            /// </summary>
            [PropertyVisible(336)]
            public bool IsVisibleLRBrace_Splice_Ecc => mConnection.IsActive(336);

            #endregion


           
        }
    }
}
