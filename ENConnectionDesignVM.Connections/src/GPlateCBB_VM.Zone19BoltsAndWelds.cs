/*
 * Exposes the end plate, its bolt group and the welds on one brace end as editable properties for
 * a property editor, with each value read from and written straight to the shared mConnection
 * object. Each setter returns early when the new value equals the stored one; otherwise it writes
 * through to mConnection and then calls NotifyPropertiesChanged. Each IsVisible flag asks
 * mConnection.IsActive with the same number that the matching Property attribute carries, and that
 * shared number is what links a value, its visibility and any dropdown list. The hole type and
 * slot direction are shown as integers and cast to and from their enums, with fixed lists of
 * options.
 */
using System;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Local Classes
        partial class GPlateCBB_VM_Zone19 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region Weld Connecting End Plate To Brace	

            /// <summary>
            /// Visibility here is computed on each read by asking mConnection.IsActive(296), and
            /// nothing is cached in this view model, so the flag follows whatever state mConnection
            /// holds when the editor queries it.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(296)]
            public bool IsVisibleLRBrace_DC_EndPlateMaterial { get { return mConnection.IsActive(296); } }

            /// <summary>
            /// The first argument, 297, is the key that PropertyVisible(297) below reuses.
            /// OrderIndex values in this class rise by one per property, from 10 here to 28 at the
            /// end, matching the order of the ids.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(297, "LABEL_SER_00000007", typeof(ENConnectionDesign.LanguageStrings.ENStrings)	, Html = "TeeSlottedEN",IsLeading=false,OrderIndex = 10)]
            [General.Core.QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndFlangePlateThickness
            {
                // The getter keeps no copy and returns mConnection's current value, so a change
                // made elsewhere on mConnection shows on the next read.
                get { return mConnection.LRBrace_DC_EndFlangePlateThickness; }
                set
                {
                    // Returning early on an equal value avoids calling NotifyPropertiesChanged
                    // when nothing changed. Without this check, the editor writing back an
                    // unchanged value would still raise a change notification. Every setter in
                    // this class uses the same compare, write and notify sequence.
                    if (mConnection.LRBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.LRBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This is paired with the thickness property above through id 297. It is false
            /// whenever mConnection.IsActive(297) returns false for the current connection state.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(297)]
            public bool IsVisibleLRBrace_DC_EndFlangePlateThickness { get { return mConnection.IsActive(297); } }

            /// <summary>
            /// Id 298 links this thickness to IsVisibleLRBrace_DC_EndPlateThickness below, and
            /// OrderIndex 11 places it after the flange plate thickness in the editor.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(298, "LABEL_SCR_000001B5", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "TeeSlottedEN", IsLeading = false, OrderIndex = 11)]
            [General.Core.QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndPlateThickness
            {
                get { return mConnection.LRBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateThickness == value) return;
                    mConnection.LRBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(298)]
            public bool IsVisibleLRBrace_DC_EndPlateThickness { get { return mConnection.IsActive(298); } }

            /// <summary>
            /// The weld is held as a string rather than a Quantity or enum, so the value the editor
            /// supplies is passed to mConnection as given, with no parsing or lookup here.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(299, "LABEL_SCR_0000005D", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "FilletWeldEN", IsLeading = false, OrderIndex = 12)]
            public string LRBrace_DC_EndWeld
            {
                get { return mConnection.LRBrace_DC_EndWeld; }
                set
                {
                    // For strings, == compares contents, so assigning equal text, or null when the
                    // stored value is already null, returns without notifying.
                    if (mConnection.LRBrace_DC_EndWeld == value) return;
                    mConnection.LRBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(299)]
            public bool IsVisibleLRBrace_DC_EndWeld { get { return mConnection.IsActive(299); } }

            /// <summary>
            /// This uses the same label key, LABEL_SCR_0000005E, as LRBrace_DC_Weld_Size further
            /// down, so both weld sizes share one caption string while their ids, 300 and 314, keep
            /// them apart.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(300, "LABEL_SCR_0000005E", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "FilletWeldEN", IsLeading = false, OrderIndex = 13)]
            [General.Core.QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndWeldSize
            {
                get { return mConnection.LRBrace_DC_EndWeldSize; }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeldSize == value) return;
                    mConnection.LRBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(300)]
            public bool IsVisibleLRBrace_DC_EndWeldSize { get { return mConnection.IsActive(300); } }

            /// <summary>
            /// Unlike its neighbours, this property's attribute has no Html argument; its id 301
            /// and OrderIndex 14 follow on from the weld size.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(301, "LABEL_SCR_000001B6", typeof(ENConnectionDesign.LanguageStrings.ENStrings), IsLeading = false, OrderIndex = 14)]
            [General.Core.QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(301)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(301); } }


            #endregion

            #region Bolts connecting End Plate To Flange	

            /// <summary>
            /// The bolt is another string passed straight through to mConnection, and it opens the
            /// bolt group section at id 302 with OrderIndex 15.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(302, "LABEL_SCR_000000BA", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "BoltEN", IsLeading = false, OrderIndex = 15)]
            public string LRBrace_DC_Bolts_bolt
            {
                get { return mConnection.LRBrace_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_bolt == value) return;
                    mConnection.LRBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(302)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt { get { return mConnection.IsActive(302); } }

            /// <summary>
            /// The hole type is exposed to the editor as an int, not as the HoleTypes enum, so that
            /// it can bind to the integer keys in LRBrace_DC_Bolts_bolt_HTList.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(303, "LABEL_SCR_0000012A", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "HoleSlotEN", IsLeading = false, OrderIndex = 16)]
            public int LRBrace_DC_Bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum gives its underlying integer, which is the number
                // the dropdown keys are matched against.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT); }
                set
                {
                    // The comparison casts the stored enum to int so that it is checked in the
                    // same integer form the editor sends.
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_HT == value) return;
                    // In C#, casting an int to an enum keeps the number whether or not it names a
                    // member. A chosen key of 2 is stored as (HoleTypes)2, and the next get reads
                    // it back as 2.
                    mConnection.LRBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(303) ties this array to the int property with the same id, supplying
            /// the choices the editor offers for it.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(303)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on each read. Keys 0 to 3 are the integers that the
                    // setter casts to HoleTypes, and each is shown with its localized dropdown
                    // text.
                    return new[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000040),
                        new General.Core.DisplayedKeyValuePair<int>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000041),
                        new General.Core.DisplayedKeyValuePair<int>(2, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000042),
                        new General.Core.DisplayedKeyValuePair<int>(3, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000043) };
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(303)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(303); } } 

            /// <summary>
            /// The slot direction follows the hole type pattern: it is an int in the editor, stored
            /// as the SlotDirection enum, and tied through id 304 to
            /// LRBrace_DC_Bolts_bolt_VertSlotList.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(304, "LABEL_SCR_0000012B", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "HoleSlotEN", IsLeading = false, OrderIndex = 17)]
            public int LRBrace_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_VertSlot == value) return;
                    // The cast stores the selected key unchanged as a SlotDirection. With the
                    // two-entry list, a selection of 1 becomes (SlotDirection)1.
                    mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This supplies the dropdown for id 304, rebuilt on every get, with two entries keyed
            /// 0 and 1.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValues(304)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The key numbers are what matter to the setter, since it casts them to
                    // SlotDirection. Key 0 is listed first, using DROPDOWN_SCR_00000068, and key 1
                    // second.
                    return new[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000068),
                        new General.Core.DisplayedKeyValuePair<int>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000067) };
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(304)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(304); } }
            
            /// <summary>
            /// The column count is a plain int forwarded to mConnection with no range check here. 0
            /// or a negative count is stored as given.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(305, "LABEL_SCR_00000113",typeof(ENConnectionDesign.LanguageStrings.ENStrings)	, Html = "BoltGroupEN",IsLeading=false, OrderIndex = 18)]
            public int LRBrace_DC_Bolts_ncol
            {
                get { return mConnection.LRBrace_DC_Bolts_ncol; }
                set
                {
                    // An int is compared by value, so setting the same count again leaves
                    // mConnection untouched and raises no notification.
                    if (mConnection.LRBrace_DC_Bolts_ncol == value) return;
                    mConnection.LRBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(305)]
            public bool IsVisibleLRBrace_DC_Bolts_ncol { get { return mConnection.IsActive(305); } }

            /// <summary>
            /// The row count has id 306 and follows the column count's rules: it is forwarded
            /// unchanged, with no bounds applied in this class.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(306, "LABEL_SCR_000001B7", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 19)]
            public int LRBrace_DC_Bolts_nrow
            {
                get { return mConnection.LRBrace_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_nrow == value) return;
                    mConnection.LRBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(306)]
            public bool IsVisibleLRBrace_DC_Bolts_nrow { get { return mConnection.IsActive(306); } }

            /// <summary>
            /// The horizontal bolt spacing, id 307, is a Quantity tagged with a "70 mm"
            /// specification like the vertical spacing that follows.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(307, "LABEL_SCR_00000116",typeof(ENConnectionDesign.LanguageStrings.ENStrings)	, Html = "BoltGroupEN",IsLeading=false, OrderIndex = 20)]
            [General.Core.QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_Bolts_spaH
            {
                get { return mConnection.LRBrace_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaH == value) return;
                    mConnection.LRBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(307)]
            public bool IsVisibleLRBrace_DC_Bolts_spaH { get { return mConnection.IsActive(307); } }

            /// <summary>
            /// The vertical spacing, id 308, uses the same pattern as the horizontal spacing. Each
            /// getter reads its own field on mConnection.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(308, "LABEL_SCR_000001B8",typeof(ENConnectionDesign.LanguageStrings.ENStrings)	, Html = "BoltGroupEN",IsLeading=false, OrderIndex = 21)]
            [General.Core.QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_Bolts_spaV
            {
                get { return mConnection.LRBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaV == value) return;
                    mConnection.LRBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(308)]
            public bool IsVisibleLRBrace_DC_Bolts_spaV { get { return mConnection.IsActive(308); } }

            /// <summary>
            /// Id 309 carries a "40 mm" specification, the same as LRBrace_DC_Lev below, and both
            /// close the bolt group section.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(309, "LABEL_SCR_000001B9", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 22)]
            [General.Core.QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_Leh
            {
                get { return mConnection.LRBrace_DC_Leh; }
                set
                {
                    if (mConnection.LRBrace_DC_Leh == value) return;
                    mConnection.LRBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(309)]
            public bool IsVisibleLRBrace_DC_Leh { get { return mConnection.IsActive(309); } }

            /// <summary>
            /// Id 310 is the last property in the bolt section, with OrderIndex 23. Its visibility
            /// comes from mConnection.IsActive(310).
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(310, "LABEL_SCR_000001BA", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 23)]
            [General.Core.QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_Lev
            {
                get { return mConnection.LRBrace_DC_Lev; }
                set
                {
                    if (mConnection.LRBrace_DC_Lev == value) return;
                    mConnection.LRBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(310)]
            public bool IsVisibleLRBrace_DC_Lev { get { return mConnection.IsActive(310); } }


            #endregion

            #region Welds connecting Brace To End Plate	

            /// <summary>
            /// Id 311 starts the brace-to-end-plate weld section, and this length and the heel
            /// length below both carry a "200 mm" specification.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(311, "LABEL_SCR_000001BB", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "FilletWeldEN", IsLeading = false, OrderIndex = 24)]
            [General.Core.QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_Toe_L
            {
                get { return mConnection.LRBrace_DC_Toe_L; }
                set
                {
                    if (mConnection.LRBrace_DC_Toe_L == value) return;
                    mConnection.LRBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(311)]
            public bool IsVisibleLRBrace_DC_Toe_L { get { return mConnection.IsActive(311); } }

            /// <summary>
            /// Apart from its id, 312, its label key and its field on mConnection, this heel length
            /// has the same attributes as the toe length above.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(312, "LABEL_SCR_000001BC", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "FilletWeldEN", IsLeading = false, OrderIndex = 25)]
            [General.Core.QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_Heel_L
            {
                get { return mConnection.LRBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.LRBrace_DC_Heel_L == value) return;
                    mConnection.LRBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(312)]
            public bool IsVisibleLRBrace_DC_Heel_L { get { return mConnection.IsActive(312); } }

            /// <summary>
            /// This weld is a string compared by content before being written. It is separate from
            /// LRBrace_DC_EndWeld, which has id 299 and its own field on mConnection.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(313, "LABEL_SCR_000001BD", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "FilletWeldEN", IsLeading = false, OrderIndex = 26)]
            public string LRBrace_DC_Weld
            {
                get { return mConnection.LRBrace_DC_Weld; }
                set
                {
                    if (mConnection.LRBrace_DC_Weld == value) return;
                    mConnection.LRBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(313)]
            public bool IsVisibleLRBrace_DC_Weld { get { return mConnection.IsActive(313); } }

            /// <summary>
            /// Id 314 reuses the weld size label and the "6 mm" specification from
            /// LRBrace_DC_EndWeldSize, but it reads and writes a different field,
            /// LRBrace_DC_Weld_Size.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(314, "LABEL_SCR_0000005E", typeof(ENConnectionDesign.LanguageStrings.ENStrings), Html = "FilletWeldEN", IsLeading = false, OrderIndex = 27)]
            [General.Core.QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_Weld_Size
            {
                get { return mConnection.LRBrace_DC_Weld_Size; }
                set
                {
                    if (mConnection.LRBrace_DC_Weld_Size == value) return;
                    mConnection.LRBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(314)]
            public bool IsVisibleLRBrace_DC_Weld_Size { get { return mConnection.IsActive(314); } }

            /// <summary>
            /// Id 315 with OrderIndex 28 is the last property in the class. Its Html value, unlike
            /// the others in this section, is not FilletWeldEN.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(315, "LABEL_SCR_000001BE", typeof(ENConnectionDesign.LanguageStrings.ENStrings),Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false, OrderIndex = 28)]
            [General.Core.QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_s
            {
                get { return mConnection.LRBrace_DC_s; }
                set
                {
                    if (mConnection.LRBrace_DC_s == value) return;
                    mConnection.LRBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// As with the other flags, this one has no setter; only mConnection's IsActive(315)
            /// decides whether the property above is shown.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisible(315)]
            public bool IsVisibleLRBrace_DC_s { get { return mConnection.IsActive(315); } }
            #endregion

        }
        #endregion Local Classes
    }
}
