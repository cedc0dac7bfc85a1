/*
 * Exposes one zone of a connection's editable settings, for the upper-left brace end connection,
 * as attribute-tagged members that a property grid can read, write and show or hide. Each value
 * property reads from and writes to the shared mConnection object. Each setter writes and calls
 * NotifyPropertiesChanged only when the new value differs from the stored one. The number in each
 * Property attribute ties that row to its PropertyVisible getter, to any PropertyValues drop-down
 * list and to any PropertyArticleItemsValues method with the same number. Enum-backed settings are
 * exchanged with the grid as plain ints and cast back on write.
 */
namespace ENConnectionDesignVM.Connections
{
    using System;
    using ENConnectionDesign.LanguageStrings;
    using ENConnectionDesign.Connections;
    using General.Core;
    using Bentley.LorneRia.DesktopControls.PropertyEditor;
    using Bentley.Structural.Units;
    using SteelFrameConnectionElements;
    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFrameworkVM.Database;
    using ConnectionDesignFramework.Framework;

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone15 : RegionZoneViewModel
        {
            #region ULBrace_DC_EndWeld

            /// <summary>
            /// Supplies the selectable articles for the end weld row, which shares number 225 with
            /// the ULBrace_DC_EndWeld property below. The result comes from
            /// mArticleFactoryULBrace_DC_EndWeld, and only the first two criteria are ever used.
            /// </summary>
            [PropertyArticleItemsValues(225, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                // A null array asks the factory for its unfiltered collection through the overload
                // with no arguments.
                if (Criteria == null) return mArticleFactoryULBrace_DC_EndWeld.CreateCollection();
                // A one-element array passes its single criterion, so ["x"] becomes
                // CreateCollection("x").
                if (Criteria.Length <= 1) return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                // Arrays of two or more pass elements 0 and 1, so ["a", "b", "c"] becomes
                // CreateCollection("a", "b") and "c" is ignored.
                return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region ULBrace_DC_Bolts_bolt

            /// <summary>
            /// Article list for the bolt row, number 228. It uses the same null, one-criterion and
            /// two-criteria branching as the end weld method, but draws on
            /// mArticleFactoryULBrace_DC_Bolts_bolt.
            /// </summary>
            [PropertyArticleItemsValues(228, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region ULBrace_DC_Weld

            /// <summary>
            /// Article list for the weld row, number 239. It uses the same label text as the end
            /// weld article list, and the same criteria handling, but reads from
            /// mArticleFactoryULBrace_DC_Weld.
            /// </summary>
            [PropertyArticleItemsValues(239, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_DC_Weld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            /// <summary>
            /// First row of this zone, with OrderIndex 0. The OrderIndex values run from 0 to 26
            /// across the property ids 213 to 239 in the order they appear here, so inserting a row
            /// means renumbering the rows that follow it.
            /// </summary>
            [Property(213, "LABEL_SCR_000001B0", typeof(ENStrings), OrderIndex = 0, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity UpperLeftBraceDirectlyBoltedEndPlateBraceSetback
            {
                get 
	        	{
                    return mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback;
	        	}
                set
                {
                    // Comparing first means that writing the current value again leaves
                    // mConnection untouched and raises no notification. Every setter in this zone
                    // repeats this guard, with ==, for its own type.
                    if (mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = value;
                    // NotifyPropertiesChanged takes no argument, so the change is not tied to one
                    // named property.
                    NotifyPropertiesChanged();
                }                
            }

		    /// <summary>
		    /// The visibility getter has no cached state. Each read asks mConnection.IsActive
		    /// again, passing the ENStringIDs member with the same name cast to int, not the
		    /// attribute number 213, so the answer can change after any other setter has run.
		    /// </summary>
		    [PropertyVisible(213)]
		    public bool IsVisibleUpperLeftBraceDirectlyBoltedEndPlateBraceSetback {get
            { return mConnection.IsActive((int)ENStringIDs.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback); }
        }
            
            /// <summary>
            /// A two-state flag read from and written to mConnection. Like every property here, it
            /// keeps no local copy.
            /// </summary>
            [Property(214, "LABEL_SCR_000001B1", typeof(ENStrings), OrderIndex = 1, IsLeading = false)]

            public bool ULBrace_WithAngles
            {
                get 
	        	{
                    return mConnection.ULBrace_WithAngles;
	        	}
                set
                {
                    if (mConnection.ULBrace_WithAngles == value) return;
                    mConnection.ULBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(214)]
		    public bool IsVisibleULBrace_WithAngles {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_WithAngles); }
        }
            
            /// <summary>
            /// A second flag, kept separate from ULBrace_WithAngles. Nothing in this view model
            /// couples the two, so any rule that links them has to live in mConnection.
            /// </summary>
            [Property(215, "LABEL_SCR_000001B2", typeof(ENStrings), OrderIndex = 2, IsLeading = false)]

            public bool ULBrace_WithPlates
            {
                get 
	        	{
                    return mConnection.ULBrace_WithPlates;
	        	}
                set
                {
                    if (mConnection.ULBrace_WithPlates == value) return;
                    mConnection.ULBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(215)]
		    public bool IsVisibleULBrace_WithPlates {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_WithPlates); }
        }
            
            /// <summary>
            /// Shown to the grid as an int, although it is stored on mConnection as a
            /// ConnectionTypes value. The drop-down at number 216 supplies the choices.
            /// </summary>
            [Property(216, "LABEL_SCR_0000009B", typeof(ENStrings), OrderIndex = 3, Html = "BoltedWeldedEN", IsLeading = false)]

            public int ULBrace_DC_Welded
            {
                get 
	        	{
                    // Convert.ToInt32 converts the enum's underlying value, which matches the
                    // (int) cast that the setter uses for its comparison.
                    return Convert.ToInt32(mConnection.ULBrace_DC_Welded);
	        	}
                set
                {
                    // The comparison is made on int values, so a grid value equal to the stored
                    // enum's number returns early.
                    if ((int)mConnection.ULBrace_DC_Welded == value) return;
                    // The int is cast straight to ConnectionTypes without checking that the value
                    // is defined. Only keys offered by the list below are expected to arrive here.
                    mConnection.ULBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }                
            }

            /// <summary>
            /// The keys are the literal integers 1 and 2, not enum members, so they have to stay in
            /// line with the numeric values of ConnectionTypes that the setter casts to.
            /// </summary>
            [PropertyValues(216)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
            {
                get
                {
                    // A new array is built on every read, so callers never share or change a
                    // cached list.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000060),
                            new DisplayedKeyValuePair<int>(2,  ENStrings.DROPDOWN_SCR_00000061) ,
                        };
                }
            }
		    /// <summary>
		    /// Number 216 links this visibility check to both the welded property and its value
		    /// list.
		    /// </summary>
		    [PropertyVisible(216)]
		    public bool IsVisibleULBrace_DC_Welded {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Welded); }
        }
            
            /// <summary>
            /// Stored as HollowSectionEndConnectionType and exchanged as an int, in the same way as
            /// ULBrace_DC_Welded.
            /// </summary>
            [Property(217, "LABEL_SCR_000001B3", typeof(ENStrings), OrderIndex = 4, Html = "TeeSlottedEN", IsLeading = false)]

            public int ULBrace_DC_EndConnectionType
            {
                get 
	        	{
                    // Convert.ToInt32 returns the enum's underlying number, for example
                    // (int)HollowSectionEndConnectionType.FlatPlateInSlot for that member.
                    return Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType);
	        	}
                set
                {
                    if ((int)mConnection.ULBrace_DC_EndConnectionType == value) return;
                    // This unchecked cast only makes sense for keys taken from the list at number
                    // 217, which are themselves enum values cast to int.
                    mConnection.ULBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }                
            }

            /// <summary>
            /// Unlike the welded list, these keys come from enum members, so renumbering
            /// HollowSectionEndConnectionType keeps the list and the setter in step.
            /// </summary>
            [PropertyValues(217)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlatPlateInFrontAndBehind, ENStrings.DROPDOWN_SCR_0000006D),
                            new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlatPlateInSlot,  ENStrings.DROPDOWN_SCR_0000006E) ,
                        };
                }
            }
		    [PropertyVisible(217)]
		    public bool IsVisibleULBrace_DC_EndConnectionType {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_EndConnectionType); }
        }
            
            /// <summary>
            /// Stored as EndTeeConnectorType and exchanged as an int, with the drop-down at number
            /// 218.
            /// </summary>
            [Property(218, "LABEL_SCR_000001B4", typeof(ENStrings), OrderIndex = 5, Html = "TeeSlottedEN", IsLeading = false)]

            public int ULBrace_DC_EndTeeConnectorType
            {
                get 
	        	{
                    // The getter returns the underlying number of the stored connector type.
                    return Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType);
	        	}
                set
                {
                    if ((int)mConnection.ULBrace_DC_EndTeeConnectorType == value) return;
                    // The keys in the list below go unchecked into EndTeeConnectorType, so each
                    // must be an underlying value of that enum.
                    mConnection.ULBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }                
            }

            /// <summary>
            /// There are two choices, each key an EndTeeConnectorType member cast to int, so the
            /// setter's cast back always gives a defined member when the value comes from this
            /// list.
            /// </summary>
            [PropertyValues(218)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.StubTeeInFrontAndBehind, ENStrings.DROPDOWN_SCR_0000006F),
                            new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.StubTeeInSlot,  ENStrings.DROPDOWN_SCR_00000070) ,
                        };
                }
            }
		    [PropertyVisible(218)]
		    public bool IsVisibleULBrace_DC_EndTeeConnectorType {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_EndTeeConnectorType); }
        }
            
            /// <summary>
            /// A free-text material value passed straight to mConnection. It uses the same label
            /// text as ULBrace_DC_EndPlateMaterial at number 222, so the two rows differ only by id
            /// and order.
            /// </summary>
            [Property(219, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 6, Html = "MaterialEN", IsLeading = false)]

            public string ULBrace_DC_EndTeeConnectorMaterial
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_EndTeeConnectorMaterial;
	        	}
                set
                {
                    // The string == operator compares by value, so assigning equal text, or null
                    // when the stored value is null, returns early.
                    if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }                
            }
		    [PropertyVisible(219)]
		    public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_EndTeeConnectorMaterial); }
        }
            
            /// <summary>
            /// The tee section is held as a string with no list or check in this view model.
            /// Whatever text the grid sends is stored.
            /// </summary>
            [Property(220, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]

            public string ULBrace_DC_EndTeeSection
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_EndTeeSection;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeSection == value) return;
                    mConnection.ULBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }                
            }
		    [PropertyVisible(220)]
		    public bool IsVisibleULBrace_DC_EndTeeSection {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_EndTeeSection); }
        }
            
            /// <summary>
            /// A thickness held as a Quantity. Its label text is shared with
            /// ULBrace_DC_EndPlateThickness at number 224.
            /// </summary>
            [Property(221, "LABEL_SCR_000001B5", typeof(ENStrings), OrderIndex = 8, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_EndTeePlateThickness
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_EndTeePlateThickness;
	        	}
                set
                {
                    // Whether two Quantity values count as equal here depends on the == operator
                    // defined for Quantity.
                    if (mConnection.ULBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.ULBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(221)]
		    public bool IsVisibleULBrace_DC_EndTeePlateThickness {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_EndTeePlateThickness); }
        }
            
            /// <summary>
            /// The plate material row repeats the tee material row's label but writes a separate
            /// mConnection member, so the two materials can differ.
            /// </summary>
            [Property(222, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 9, Html = "MaterialEN", IsLeading = false)]

            public string ULBrace_DC_EndPlateMaterial
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_EndPlateMaterial;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateMaterial == value) return;
                    mConnection.ULBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }                
            }
		    [PropertyVisible(222)]
		    public bool IsVisibleULBrace_DC_EndPlateMaterial {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_EndPlateMaterial); }
        }
            
            /// <summary>
            /// The flange plate thickness follows the same Quantity read and write pattern as the
            /// other thickness rows, at OrderIndex 10.
            /// </summary>
            [Property(223, "LABEL_SER_00000007", typeof(ENStrings), OrderIndex = 10, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_EndFlangePlateThickness
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_EndFlangePlateThickness;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.ULBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(223)]
		    public bool IsVisibleULBrace_DC_EndFlangePlateThickness {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_EndFlangePlateThickness); }
        }
            
            /// <summary>
            /// Same label and QuantitySpecifications text as the tee plate thickness at number 221,
            /// but it reads and writes ULBrace_DC_EndPlateThickness.
            /// </summary>
            [Property(224, "LABEL_SCR_000001B5", typeof(ENStrings), OrderIndex = 11, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_EndPlateThickness
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_EndPlateThickness;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateThickness == value) return;
                    mConnection.ULBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(224)]
		    public bool IsVisibleULBrace_DC_EndPlateThickness {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_EndPlateThickness); }
        }
            
            /// <summary>
            /// Number 225 is shared with ULBrace_DC_EndWeldArticleContent, so this row's choices
            /// come from that method while the chosen text is stored here.
            /// </summary>
            [Property(225, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 12, Html = "FilletWeldEN", IsLeading = false)]

            public string ULBrace_DC_EndWeld
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_EndWeld;
	        	}
                set
                {
                    // Choosing the article that is already stored returns early without a
                    // notification.
                    if (mConnection.ULBrace_DC_EndWeld == value) return;
                    mConnection.ULBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }                
            }
		    [PropertyVisible(225)]
		    public bool IsVisibleULBrace_DC_EndWeld {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_EndWeld); }
        }
            
            /// <summary>
            /// The weld size is a Quantity, and its QuantitySpecifications text is "6 mm", not the
            /// "20 mm" used by the thickness rows.
            /// </summary>
            [Property(226, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 13, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_EndWeldSize
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_EndWeldSize;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_EndWeldSize == value) return;
                    mConnection.ULBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(226)]
		    public bool IsVisibleULBrace_DC_EndWeldSize {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_EndWeldSize); }
        }
            
            /// <summary>
            /// The slotted weld length is stored directly on mConnection with no bounds applied
            /// here.
            /// </summary>
            [Property(227, "LABEL_SCR_000001B6", typeof(ENStrings), OrderIndex = 14, IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get 
	        	{
                    return mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength;
	        	}
                set
                {
                    if (mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(227)]
		    public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength {get
            { return mConnection.IsActive((int)ENStringIDs.ULBraceDirectlyBoltedEndPlateSlottedWeldLength); }
        }
            
            /// <summary>
            /// Number 228 pairs this string with ULBrace_DC_Bolts_boltArticleContent, which
            /// supplies its choices.
            /// </summary>
            [Property(228, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 15, Html = "BoltEN", IsLeading = false)]

            public string ULBrace_DC_Bolts_bolt
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_Bolts_bolt;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_bolt == value) return;
                    mConnection.ULBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }                
            }
		    [PropertyVisible(228)]
		    public bool IsVisibleULBrace_DC_Bolts_bolt {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Bolts_bolt); }
        }
            
            /// <summary>
            /// The hole type is exchanged as an int and stored as HoleTypes, with choices from the
            /// list at number 229.
            /// </summary>
            [Property(229, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 16, Html = "HoleSlotEN", IsLeading = false)]

            public int ULBrace_DC_Bolts_bolt_HT
            {
                get 
	        	{
                    // The getter returns the stored HoleTypes value's underlying number.
                    return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT);
	        	}
                set
                {
                    if ((int)mConnection.ULBrace_DC_Bolts_bolt_HT == value) return;
                    // Any int from the grid is cast unchecked to HoleTypes, so only the keys 0 to
                    // 3 listed below are expected.
                    mConnection.ULBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }                
            }

            /// <summary>
            /// The four literal keys 0, 1, 2 and 3 must match the numeric values of HoleTypes,
            /// because the setter casts them directly.
            /// </summary>
            [PropertyValues(229)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0,  ENStrings.DROPDOWN_SCR_00000040) ,
                            new DisplayedKeyValuePair<int>(1,  ENStrings.DROPDOWN_SCR_00000041) ,
                            new DisplayedKeyValuePair<int>(2,  ENStrings.DROPDOWN_SCR_00000042) ,
                            new DisplayedKeyValuePair<int>(3,  ENStrings.DROPDOWN_SCR_00000043) ,
                        };
                }
            }
		    [PropertyVisible(229)]
		    public bool IsVisibleULBrace_DC_Bolts_bolt_HT {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Bolts_bolt_HT); }
        }
            
            /// <summary>
            /// The slot direction is exchanged as an int and stored as SlotDirection, with the two
            /// choices at number 230.
            /// </summary>
            [Property(230, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 17, Html = "HoleSlotEN", IsLeading = false)]

            public int ULBrace_DC_Bolts_bolt_VertSlot
            {
                get 
	        	{
                    return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot);
	        	}
                set
                {
                    if ((int)mConnection.ULBrace_DC_Bolts_bolt_VertSlot == value) return;
                    // The cast to SlotDirection is unchecked, so keys 0 and 1 from the list below
                    // have to be defined SlotDirection values.
                    mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }                
            }

            /// <summary>
            /// Key 0 is listed first with the ...68 string and key 1 second with the ...67 string,
            /// so the display order does not follow the string ids.
            /// </summary>
            [PropertyValues(230)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
                            new DisplayedKeyValuePair<int>(1,  ENStrings.DROPDOWN_SCR_00000067) ,
                        };
                }
            }
		    [PropertyVisible(230)]
		    public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Bolts_bolt_VertSlot); }
        }
            
            /// <summary>
            /// The bolt column count is a plain int stored on mConnection.
            /// </summary>
            [Property(231, "LABEL_SCR_00000113", typeof(ENStrings), OrderIndex = 18, Html = "BoltGroupEN", IsLeading = false)]

            public int ULBrace_DC_Bolts_ncol
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_Bolts_ncol;
	        	}
                set
                {
                    // No range is applied here, so zero or negative counts pass through to
                    // mConnection unchanged.
                    if (mConnection.ULBrace_DC_Bolts_ncol == value) return;
                    mConnection.ULBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }                
            }
		    [PropertyVisible(231)]
		    public bool IsVisibleULBrace_DC_Bolts_ncol {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Bolts_ncol); }
        }
            
            /// <summary>
            /// The bolt row count follows the same unchecked int pattern as ULBrace_DC_Bolts_ncol.
            /// </summary>
            [Property(232, "LABEL_SCR_000001B7", typeof(ENStrings), OrderIndex = 19, Html = "BoltGroupEN", IsLeading = false)]

            public int ULBrace_DC_Bolts_nrow
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_Bolts_nrow;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_nrow == value) return;
                    mConnection.ULBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }                
            }
		    [PropertyVisible(232)]
		    public bool IsVisibleULBrace_DC_Bolts_nrow {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Bolts_nrow); }
        }
            
            /// <summary>
            /// Horizontal bolt spacing as a Quantity, with QuantitySpecifications text "70 mm".
            /// </summary>
            [Property(233, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 20, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Bolts_spaH
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_Bolts_spaH;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_spaH == value) return;
                    mConnection.ULBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(233)]
		    public bool IsVisibleULBrace_DC_Bolts_spaH {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Bolts_spaH); }
        }
            
            /// <summary>
            /// Vertical bolt spacing. It is stored separately from spaH, so the two spacings can
            /// differ.
            /// </summary>
            [Property(234, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 21, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Bolts_spaV
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_Bolts_spaV;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_spaV == value) return;
                    mConnection.ULBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(234)]
		    public bool IsVisibleULBrace_DC_Bolts_spaV {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Bolts_spaV); }
        }
            
            /// <summary>
            /// A Quantity with QuantitySpecifications text "40 mm", in the BoltGroupEN group next
            /// to the spacings.
            /// </summary>
            [Property(235, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 22, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Leh
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_Leh;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_Leh == value) return;
                    mConnection.ULBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(235)]
		    public bool IsVisibleULBrace_DC_Leh {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Leh); }
        }
            
            /// <summary>
            /// A partner to ULBrace_DC_Leh with the same "40 mm" text, stored in its own
            /// mConnection member.
            /// </summary>
            [Property(236, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 23, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Lev
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_Lev;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_Lev == value) return;
                    mConnection.ULBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(236)]
		    public bool IsVisibleULBrace_DC_Lev {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Lev); }
        }
            
            /// <summary>
            /// A weld length Quantity with QuantitySpecifications text "200 mm", written straight
            /// through to mConnection.
            /// </summary>
            [Property(237, "LABEL_SCR_000001BB", typeof(ENStrings), OrderIndex = 24, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Toe_L
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_Toe_L;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_Toe_L == value) return;
                    mConnection.ULBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(237)]
		    public bool IsVisibleULBrace_DC_Toe_L {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Toe_L); }
        }
            
            /// <summary>
            /// The heel length mirrors the toe length, with the same "200 mm" text, in a separate
            /// mConnection member.
            /// </summary>
            [Property(238, "LABEL_SCR_000001BC", typeof(ENStrings), OrderIndex = 25, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Heel_L
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_Heel_L;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_Heel_L == value) return;
                    mConnection.ULBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }                
            }

		    [PropertyVisible(238)]
		    public bool IsVisibleULBrace_DC_Heel_L {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Heel_L); }
        }
            
            /// <summary>
            /// Number 239 pairs this string with ULBrace_DC_WeldArticleContent. Its label differs
            /// from the label used by that method's attribute.
            /// </summary>
            [Property(239, "LABEL_SCR_000001BD", typeof(ENStrings), OrderIndex = 26, Html = "FilletWeldEN", IsLeading = false)]

            public string ULBrace_DC_Weld
            {
                get 
	        	{
                    return mConnection.ULBrace_DC_Weld;
	        	}
                set
                {
                    if (mConnection.ULBrace_DC_Weld == value) return;
                    mConnection.ULBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }                
            }
		    /// <summary>
		    /// Last visibility row of the zone. Like the others, it queries mConnection.IsActive on
		    /// every read, using the ENStringIDs member named after the property.
		    /// </summary>
		    [PropertyVisible(239)]
		    public bool IsVisibleULBrace_DC_Weld {get
            { return mConnection.IsActive((int)ENStringIDs.ULBrace_DC_Weld); }
        }
        }
    }
}
