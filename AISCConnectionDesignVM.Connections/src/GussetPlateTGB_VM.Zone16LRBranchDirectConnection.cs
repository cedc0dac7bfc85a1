/*
 * Binds editable connection settings, numbered 341 to 368, to the object held in mConnection, with
 * one forwarding property per setting inside the nested zone view model of GussetPlateTGB_VM. Each
 * getter reads straight from mConnection, so the model is the only store of these values. Each
 * setter returns early when the value is unchanged; otherwise it writes the value through and then
 * calls NotifyPropertiesChanged. Every setting has an IsVisible companion whose PropertyVisible id
 * equals its Property id and which passes that same id to mConnection.IsActive. The five
 * enum-backed settings also expose a PropertyValues list of key and label pairs, and they convert
 * between int and the model's enum types in both directions.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using LanguageStrings = AISCConnectionDesign.LanguageStrings;
using static AISCConnectionDesign.LanguageStrings.AISCStrings;

namespace AISCConnectionDesignVM.Connections;

public partial class GussetPlateTGB_VM : IConnectionViewModel
{
    private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
    {
        /// <summary>
        /// Setting 341 opens this zone's block. Its id ties it to PropertyVisible(341) and to
        /// mConnection.IsActive(341) below, so all three must change together if the setting is
        /// renumbered. The string is handed to mConnection as is, with no trimming or check, so
        /// empty or null text goes through the same path.
        /// </summary>
        [Property(341, "LABEL_SER_00000035", typeof(LanguageStrings.AISCStrings), OrderIndex = 12, Html = "Material", IsLeading = false)]
        public string LRBranch_DC_CoverPlatesMaterial
        {
            get
            {
                // Reads through on every access and keeps no cached copy, so a change made
                // directly on mConnection shows here at once.
                return mConnection.LRBranch_DC_CoverPlatesMaterial;
            }
            set
            {
                // String == compares contents ordinally. Re-entering the same material therefore
                // returns here and never reaches NotifyPropertiesChanged.
                if (mConnection.LRBranch_DC_CoverPlatesMaterial == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_CoverPlatesMaterial = value;
                // Runs after the assignment, so anything it triggers that reads back through the
                // getter already sees the new value.
                NotifyPropertiesChanged();
            }
        }
        /// <summary>
        /// Visibility is not stored. Each read asks mConnection.IsActive(341) again, so it follows
        /// whatever state the model holds after the last write.
        /// </summary>
        [PropertyVisible(341)]
        public bool IsVisibleLRBranch_DC_CoverPlatesMaterial => mConnection.IsActive(341);

        /// <summary>
        /// Quantity-valued setting whose QuantitySpecifications string is 0.375 in. The Quantity
        /// object is passed through in both directions, so its units stay whatever mConnection
        /// holds.
        /// </summary>
        [Property(342, "LABEL_SER_0000006D", typeof(LanguageStrings.AISCStrings), OrderIndex = 13, Html = "TeeSlottedAISC", IsLeading = false)]
        [QuantitySpecifications("0.375 in")]
        public Quantity LRBranch_DC_CoverPlatesSpliceGap
        {
            get
            {
                return mConnection.LRBranch_DC_CoverPlatesSpliceGap;
            }
            set
            {
                // Uses Quantity's == operator. Whether the same length written in another unit
                // counts as unchanged depends on that operator, not on this class.
                if (mConnection.LRBranch_DC_CoverPlatesSpliceGap == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_CoverPlatesSpliceGap = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(342)]
        public bool IsVisibleLRBranch_DC_CoverPlatesSpliceGap => mConnection.IsActive(342);

        /// <summary>
        /// Same pass-through pattern as setting 342, with the same 0.375 in specification string
        /// but a separate label and model member.
        /// </summary>
        [Property(343, "LABEL_SER_0000006E", typeof(LanguageStrings.AISCStrings), OrderIndex = 14, Html = "TeeSlottedAISC", IsLeading = false)]
        [QuantitySpecifications("0.375 in")]
        public Quantity LRBranch_DC_CoverPlatesThickness
        {
            get
            {
                return mConnection.LRBranch_DC_CoverPlatesThickness;
            }
            set
            {
                if (mConnection.LRBranch_DC_CoverPlatesThickness == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_CoverPlatesThickness = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(343)]
        public bool IsVisibleLRBranch_DC_CoverPlatesThickness => mConnection.IsActive(343);

        /// <summary>
        /// Shares label key LABEL_SCR_00000153 with setting 365 further down. The two are told
        /// apart by id and OrderIndex, not by label.
        /// </summary>
        [Property(344, "LABEL_SCR_00000153", typeof(LanguageStrings.AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
        public string LRBranch_DC_EndWeld
        {
            get
            {
                return mConnection.LRBranch_DC_EndWeld;
            }
            set
            {
                if (mConnection.LRBranch_DC_EndWeld == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_EndWeld = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(344)]
        public bool IsVisibleLRBranch_DC_EndWeld => mConnection.IsActive(344);

        /// <summary>
        /// Held as a plain int with no range check here, so zero or negative values are passed on
        /// to mConnection as given.
        /// </summary>
        [Property(345, "LABEL_SER_0000006F", typeof(LanguageStrings.AISCStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
        public int LRBranch_DC_EndWeldD
        {
            get
            {
                return mConnection.LRBranch_DC_EndWeldD;
            }
            set
            {
                if (mConnection.LRBranch_DC_EndWeldD == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_EndWeldD = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(345)]
        public bool IsVisibleLRBranch_DC_EndWeldD => mConnection.IsActive(345);

        /// <summary>
        /// Setting 346 is the only enum-backed setting in this block without an Html value. The
        /// editor sees it only as the int keys of LRBranch_DC_EndWeldTypeList.
        /// </summary>
        [Property(346, "LABEL_SER_00000039", typeof(LanguageStrings.AISCStrings), OrderIndex = 17, IsLeading = false)]
        public int LRBranch_DC_EndWeldType
        {
            get
            {
                // Convert.ToInt32 turns the WeldTypeDraw enum into its underlying number. For
                // example, a stored enum whose value is 1 is shown as key 1.
                return Convert.ToInt32(mConnection.LRBranch_DC_EndWeldType);
            }
            set
            {
                // Casts the stored enum to int, so both sides of the comparison are plain numbers.
                // With 1 stored and 1 incoming, the setter returns without writing.
                if ((int)mConnection.LRBranch_DC_EndWeldType == value)
                {
                    return;
                }

                // An int-to-enum cast does no range check, so whatever number arrives is stored as
                // a WeldTypeDraw. The list below offers only keys 0 and 1.
                mConnection.LRBranch_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                NotifyPropertiesChanged();
            }
        }

        /// <summary>
        /// Each read builds a new two-element array from the collection expression. Each key is the
        /// number the setter casts to WeldTypeDraw, so the keys must stay aligned with that enum's
        /// values.
        /// </summary>
        [PropertyValues(346)]
        public DisplayedKeyValuePair<int>[] LRBranch_DC_EndWeldTypeList =>
        [
            new(0, DROPDOWN_JOA_00000033),
            new(1, DROPDOWN_JOA_00000034)
        ];

        /// <summary>
        /// Toggled by mConnection.IsActive(346) independently of the weld-size setting 345 shown
        /// just above it.
        /// </summary>
        [PropertyVisible(346)]
        public bool IsVisibleLRBranch_DC_EndWeldType => mConnection.IsActive(346);

        /// <summary>
        /// Integer weld size for the tee stem-to-flange joint. Like setting 345, it is forwarded
        /// unchanged with no bounds applied here.
        /// </summary>
        [Property(347, "LABEL_SER_00000070", typeof(LanguageStrings.AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
        public int LRBranch_DC_EndTeeStemFlangeWeldD
        {
            get
            {
                return mConnection.LRBranch_DC_EndTeeStemFlangeWeldD;
            }
            set
            {
                if (mConnection.LRBranch_DC_EndTeeStemFlangeWeldD == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_EndTeeStemFlangeWeldD = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(347)]
        public bool IsVisibleLRBranch_DC_EndTeeStemFlangeWeldD => mConnection.IsActive(347);

        /// <summary>
        /// Shares label key LABEL_SER_00000032 with setting 368 at the end of the block. The
        /// specification string is 0.25 in for both.
        /// </summary>
        [Property(348, "LABEL_SER_00000032", typeof(LanguageStrings.AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
        [QuantitySpecifications("0.25 in")]
        public Quantity LRBranch_DC_EndPlateBraceWeldClearance
        {
            get
            {
                return mConnection.LRBranch_DC_EndPlateBraceWeldClearance;
            }
            set
            {
                if (mConnection.LRBranch_DC_EndPlateBraceWeldClearance == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_EndPlateBraceWeldClearance = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(348)]
        public bool IsVisibleLRBranch_DC_EndPlateBraceWeldClearance => mConnection.IsActive(348);

        /// <summary>
        /// Boolean setting. A repeated true or false returns early, so only an actual toggle
        /// reaches NotifyPropertiesChanged.
        /// </summary>
        [Property(349, "LABEL_SER_00000071", typeof(LanguageStrings.AISCStrings), OrderIndex = 20, Html = "WeldReturn", IsLeading = false)]
        public bool LRBranchDirectlyWeldReturn
        {
            get
            {
                return mConnection.LRBranchDirectlyWeldReturn;
            }
            set
            {
                if (mConnection.LRBranchDirectlyWeldReturn == value)
                {
                    return;
                }

                mConnection.LRBranchDirectlyWeldReturn = value;
                NotifyPropertiesChanged();
            }
        }
        /// <summary>
        /// Shown only while mConnection.IsActive(349) is true; the stored flag keeps its value
        /// while hidden.
        /// </summary>
        [PropertyVisible(349)]
        public bool IsVisibleLRBranchDirectlyWeldReturn => mConnection.IsActive(349);

        /// <summary>
        /// Has no Html value, unlike most settings in this block. Its specification string is 4 in.
        /// </summary>
        [Property(350, "LABEL_SER_00000072", typeof(LanguageStrings.AISCStrings), OrderIndex = 21, IsLeading = false)]
        [QuantitySpecifications("4 in")]
        public Quantity LRBranchDirectlyBoltedEndPlateSlottedWeldLength
        {
            get
            {
                return mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength;
            }
            set
            {
                if (mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                {
                    return;
                }

                mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(350)]
        public bool IsVisibleLRBranchDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(350);

        /// <summary>
        /// Bolt selection held as a string and forwarded as is. The hole-type and slot-direction
        /// settings that follow are separate members of mConnection.
        /// </summary>
        [Property(351, "LABEL_SCR_0000007F", typeof(LanguageStrings.AISCStrings), OrderIndex = 22, Html = "Bolt", IsLeading = false)]
        public string LRBranch_DC_Bolts_bolt
        {
            get
            {
                return mConnection.LRBranch_DC_Bolts_bolt;
            }
            set
            {
                if (mConnection.LRBranch_DC_Bolts_bolt == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_Bolts_bolt = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(351)]
        public bool IsVisibleLRBranch_DC_Bolts_bolt => mConnection.IsActive(351);

        /// <summary>
        /// Hole type offered as four keys, 0 to 3, which the setter casts to HoleTypes.
        /// </summary>
        [Property(352, "LABEL_SCR_0000016D", typeof(LanguageStrings.AISCStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
        public int LRBranch_DC_Bolts_bolt_HT
        {
            get
            {
                // Returns the underlying number of the HoleTypes value so it matches a key in
                // LRBranch_DC_Bolts_bolt_HTList.
                return Convert.ToInt32(mConnection.LRBranch_DC_Bolts_bolt_HT);
            }
            set
            {
                if ((int)mConnection.LRBranch_DC_Bolts_bolt_HT == value)
                {
                    return;
                }

                // Like the weld-type cast, this accepts any int without a range check. The
                // dropdown supplies 0 to 3.
                mConnection.LRBranch_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                NotifyPropertiesChanged();
            }
        }

        /// <summary>
        /// Uses the same four labels in the same order as the gusset list for setting 354. The two
        /// lists map keys to labels identically and must be edited together to stay so.
        /// </summary>
        [PropertyValues(352)]
        public DisplayedKeyValuePair<int>[] LRBranch_DC_Bolts_bolt_HTList =>
        [
            new(0, DROPDOWN_JOA_0000009C),
            new(1, DROPDOWN_JOA_0000009D),
            new(2, DROPDOWN_JOA_0000009E),
            new(3, DROPDOWN_JOA_0000009F)
        ];

        /// <summary>
        /// Visibility of the hole-type dropdown, evaluated on each read through IsActive(352).
        /// </summary>
        [PropertyVisible(352)]
        public bool IsVisibleLRBranch_DC_Bolts_bolt_HT => mConnection.IsActive(352);

        /// <summary>
        /// Slot direction held as the SlotDirection enum and exposed as keys 0 and 1.
        /// </summary>
        [Property(353, "LABEL_SCR_0000016E", typeof(LanguageStrings.AISCStrings), OrderIndex = 24, Html = "HoleSlottAllCodes", IsLeading = false)]
        public int LRBranch_DC_Bolts_bolt_VertSlot
        {
            get
            {
                // Convert.ToInt32 yields the enum's number, so the bound value is always an int
                // key.
                return Convert.ToInt32(mConnection.LRBranch_DC_Bolts_bolt_VertSlot);
            }
            set
            {
                if ((int)mConnection.LRBranch_DC_Bolts_bolt_VertSlot == value)
                {
                    return;
                }

                // Casts the chosen key back to SlotDirection with no range check.
                mConnection.LRBranch_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                NotifyPropertiesChanged();
            }
        }

        /// <summary>
        /// Two-entry list, rebuilt on each read. Keys 0 and 1 are the only numbers it offers for
        /// the cast in the setter.
        /// </summary>
        [PropertyValues(353)]
        public DisplayedKeyValuePair<int>[] LRBranch_DC_Bolts_bolt_VertSlotList =>
        [
            new(0, DROPDOWN_JOA_00000083),
            new(1, DROPDOWN_JOA_00000082)
        ];

        [PropertyVisible(353)]
        public bool IsVisibleLRBranch_DC_Bolts_bolt_VertSlot => mConnection.IsActive(353);

        /// <summary>
        /// Setting 354 writes an LRGusset member of mConnection rather than an LRBranch one,
        /// although it sits in this zone among the branch settings. It uses the same 0 to 3
        /// hole-type keys.
        /// </summary>
        [Property(354, "LABEL_MAR_0000003C", typeof(LanguageStrings.AISCStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
        public int LRGusset_DC_Bolts_bolt_HT
        {
            get
            {
                // Same enum-to-int conversion as the branch hole type, read from the gusset member
                // instead.
                return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT);
            }
            set
            {
                if ((int)mConnection.LRGusset_DC_Bolts_bolt_HT == value)
                {
                    return;
                }

                // Casts to HoleTypes without checking the range of the incoming number.
                mConnection.LRGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                NotifyPropertiesChanged();
            }
        }

        /// <summary>
        /// Matches the branch hole-type list key for key, so both dropdowns present identical
        /// choices.
        /// </summary>
        [PropertyValues(354)]
        public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList =>
        [
            new(0, DROPDOWN_JOA_0000009C),
            new(1, DROPDOWN_JOA_0000009D),
            new(2, DROPDOWN_JOA_0000009E),
            new(3, DROPDOWN_JOA_0000009F)
        ];

        [PropertyVisible(354)]
        public bool IsVisibleLRGusset_DC_Bolts_bolt_HT => mConnection.IsActive(354);

        /// <summary>
        /// Gusset slot direction, keyed 0 and 1 like the branch slot setting 353.
        /// </summary>
        [Property(355, "LABEL_MAR_0000003D", typeof(LanguageStrings.AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
        public int LRGusset_DC_Bolts_bolt_VertSlot
        {
            get
            {
                // Exposes the SlotDirection as its int value for the list below.
                return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot);
            }
            set
            {
                if ((int)mConnection.LRGusset_DC_Bolts_bolt_VertSlot == value)
                {
                    return;
                }

                // Any int is cast to SlotDirection; the list offers only 0 and 1.
                mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                NotifyPropertiesChanged();
            }
        }

        /// <summary>
        /// Same key and label pairs as LRBranch_DC_Bolts_bolt_VertSlotList, built again on each
        /// access.
        /// </summary>
        [PropertyValues(355)]
        public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList =>
        [
            new(0, DROPDOWN_JOA_00000083),
            new(1, DROPDOWN_JOA_00000082)
        ];

        /// <summary>
        /// Gusset slot-direction visibility, driven by IsActive(355).
        /// </summary>
        [PropertyVisible(355)]
        public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(355);

        /// <summary>
        /// Integer count forwarded as given. This property and nrow, setting 357, are stored
        /// separately, so writing 2 here and 3 there leaves each value as entered, with no combined
        /// check in this class.
        /// </summary>
        [Property(356, "LABEL_SER_00000073", typeof(LanguageStrings.AISCStrings), OrderIndex = 27, Html = "BoltsGroupAS", IsLeading = false)]
        public int LRBranch_DC_Bolts_ncol
        {
            get
            {
                return mConnection.LRBranch_DC_Bolts_ncol;
            }
            set
            {
                if (mConnection.LRBranch_DC_Bolts_ncol == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_Bolts_ncol = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(356)]
        public bool IsVisibleLRBranch_DC_Bolts_ncol => mConnection.IsActive(356);

        /// <summary>
        /// Second count of the bolt group, independent of setting 356 as far as this class is
        /// concerned.
        /// </summary>
        [Property(357, "LABEL_SER_00000074", typeof(LanguageStrings.AISCStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
        public int LRBranch_DC_Bolts_nrow
        {
            get
            {
                return mConnection.LRBranch_DC_Bolts_nrow;
            }
            set
            {
                if (mConnection.LRBranch_DC_Bolts_nrow == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_Bolts_nrow = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(357)]
        public bool IsVisibleLRBranch_DC_Bolts_nrow => mConnection.IsActive(357);

        /// <summary>
        /// Quantity spacing with specification string 3 in. Setting 359 carries the same string but
        /// is a separate value.
        /// </summary>
        [Property(358, "LABEL_SER_00000075", typeof(LanguageStrings.AISCStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
        [QuantitySpecifications("3 in")]
        public Quantity LRBranch_DC_Bolts_spaH
        {
            get
            {
                return mConnection.LRBranch_DC_Bolts_spaH;
            }
            set
            {
                if (mConnection.LRBranch_DC_Bolts_spaH == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_Bolts_spaH = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(358)]
        public bool IsVisibleLRBranch_DC_Bolts_spaH => mConnection.IsActive(358);

        /// <summary>
        /// Companion spacing to setting 358. Each is compared and written on its own, so changing
        /// one never touches the other here.
        /// </summary>
        [Property(359, "LABEL_SER_00000076", typeof(LanguageStrings.AISCStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
        [QuantitySpecifications("3 in")]
        public Quantity LRBranch_DC_Bolts_spaV
        {
            get
            {
                return mConnection.LRBranch_DC_Bolts_spaV;
            }
            set
            {
                if (mConnection.LRBranch_DC_Bolts_spaV == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_Bolts_spaV = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(359)]
        public bool IsVisibleLRBranch_DC_Bolts_spaV => mConnection.IsActive(359);

        /// <summary>
        /// Quantity with specification string 1.5 in, the same string as setting 361 that follows.
        /// </summary>
        [Property(360, "LABEL_SER_00000077", typeof(LanguageStrings.AISCStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
        [QuantitySpecifications("1.5 in")]
        public Quantity LRBranch_DC_Leh
        {
            get
            {
                return mConnection.LRBranch_DC_Leh;
            }
            set
            {
                if (mConnection.LRBranch_DC_Leh == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_Leh = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(360)]
        public bool IsVisibleLRBranch_DC_Leh => mConnection.IsActive(360);

        /// <summary>
        /// Same 1.5 in specification string as setting 360, stored as a separate member of
        /// mConnection.
        /// </summary>
        [Property(361, "LABEL_SER_00000078", typeof(LanguageStrings.AISCStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
        [QuantitySpecifications("1.5 in")]
        public Quantity LRBranch_DC_Lev
        {
            get
            {
                return mConnection.LRBranch_DC_Lev;
            }
            set
            {
                if (mConnection.LRBranch_DC_Lev == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_Lev = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(361)]
        public bool IsVisibleLRBranch_DC_Lev => mConnection.IsActive(361);

        /// <summary>
        /// Setting 362 begins the settings whose Html value is TieRodBrace, which run through
        /// setting 368. The plate material is a string forwarded unchanged.
        /// </summary>
        [Property(362, "LABEL_SCR_0000002D", typeof(LanguageStrings.AISCStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
        public string LRBranch_DC_TieRod_PlateMaterial
        {
            get
            {
                return mConnection.LRBranch_DC_TieRod_PlateMaterial;
            }
            set
            {
                if (mConnection.LRBranch_DC_TieRod_PlateMaterial == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_TieRod_PlateMaterial = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(362)]
        public bool IsVisibleLRBranch_DC_TieRod_PlateMaterial => mConnection.IsActive(362);

        /// <summary>
        /// Plate thickness Quantity with specification string 0.375 in, the same string as the
        /// cover plate settings 342 and 343.
        /// </summary>
        [Property(363, "LABEL_SER_0000002F", typeof(LanguageStrings.AISCStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
        [QuantitySpecifications("0.375 in")]
        public Quantity LRBranch_DC_TieRod_PlateThickness
        {
            get
            {
                return mConnection.LRBranch_DC_TieRod_PlateThickness;
            }
            set
            {
                if (mConnection.LRBranch_DC_TieRod_PlateThickness == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_TieRod_PlateThickness = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(363)]
        public bool IsVisibleLRBranch_DC_TieRod_PlateThickness => mConnection.IsActive(363);

        /// <summary>
        /// Setback Quantity with specification string 0.75 in. It is compared by Quantity == before
        /// writing.
        /// </summary>
        [Property(364, "LABEL_SER_00000001", typeof(LanguageStrings.AISCStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
        [QuantitySpecifications("0.75 in")]
        public Quantity LRBranch_DC_TieRod_Setback
        {
            get
            {
                return mConnection.LRBranch_DC_TieRod_Setback;
            }
            set
            {
                if (mConnection.LRBranch_DC_TieRod_Setback == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_TieRod_Setback = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(364)]
        public bool IsVisibleLRBranch_DC_TieRod_Setback => mConnection.IsActive(364);

        /// <summary>
        /// Reuses label key LABEL_SCR_00000153 from setting 344, but reads and writes the tie-rod
        /// weld member.
        /// </summary>
        [Property(365, "LABEL_SCR_00000153", typeof(LanguageStrings.AISCStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
        public string LRBranch_DC_TieRod_Weld
        {
            get
            {
                return mConnection.LRBranch_DC_TieRod_Weld;
            }
            set
            {
                if (mConnection.LRBranch_DC_TieRod_Weld == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_TieRod_Weld = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(365)]
        public bool IsVisibleLRBranch_DC_TieRod_Weld => mConnection.IsActive(365);

        /// <summary>
        /// Integer weld size for the tie-rod plate, passed on with no limits applied here.
        /// </summary>
        [Property(366, "LABEL_SER_00000079", typeof(LanguageStrings.AISCStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
        public int LRBranch_DC_TieRod_WeldD
        {
            get
            {
                return mConnection.LRBranch_DC_TieRod_WeldD;
            }
            set
            {
                if (mConnection.LRBranch_DC_TieRod_WeldD == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_TieRod_WeldD = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(366)]
        public bool IsVisibleLRBranch_DC_TieRod_WeldD => mConnection.IsActive(366);

        /// <summary>
        /// Weld length Quantity with specification string 8 in, the largest specification string in
        /// this block.
        /// </summary>
        [Property(367, "LABEL_SER_00000031", typeof(LanguageStrings.AISCStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
        [QuantitySpecifications("8 in")]
        public Quantity LRBranch_DC_TieRod_WeldLength
        {
            get
            {
                return mConnection.LRBranch_DC_TieRod_WeldLength;
            }
            set
            {
                if (mConnection.LRBranch_DC_TieRod_WeldLength == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_TieRod_WeldLength = value;
                NotifyPropertiesChanged();
            }
        }
        [PropertyVisible(367)]
        public bool IsVisibleLRBranch_DC_TieRod_WeldLength => mConnection.IsActive(367);

        /// <summary>
        /// Setting 368 is the last in the block, at OrderIndex 39. OrderIndex rises by one per
        /// setting from 12 at setting 341.
        /// </summary>
        [Property(368, "LABEL_SER_00000032", typeof(LanguageStrings.AISCStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
        [QuantitySpecifications("0.25 in")]
        public Quantity LRBranch_DC_TieRod_WeldClearance
        {
            get
            {
                return mConnection.LRBranch_DC_TieRod_WeldClearance;
            }
            set
            {
                if (mConnection.LRBranch_DC_TieRod_WeldClearance == value)
                {
                    return;
                }

                mConnection.LRBranch_DC_TieRod_WeldClearance = value;
                NotifyPropertiesChanged();
            }
        }
        /// <summary>
        /// Final visibility member, following the same per-read IsActive pattern as every other
        /// setting above.
        /// </summary>
        [PropertyVisible(368)]
        public bool IsVisibleLRBranch_DC_TieRod_WeldClearance => mConnection.IsActive(368);
    }
}
