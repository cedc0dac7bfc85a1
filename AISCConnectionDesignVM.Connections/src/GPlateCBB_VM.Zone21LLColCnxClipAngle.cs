/*
 * Exposes one zone of the GPlateCBB_VM view model as bindable properties that read from and write
 * to fields on mConnection: hole types, slot directions, counts, Quantity lengths, strings and
 * flags. Each editable property has a Property attribute with a numeric id, a label key, an
 * OrderIndex and an Html key. The same id links it to a PropertyVisible flag and, for dropdowns,
 * to a PropertyValues list. Visibility is computed on every read by mConnection.IsActive(id), so
 * it follows the connection's current state. Each setter returns early when the value has not
 * changed; otherwise it writes mConnection and then calls NotifyPropertiesChanged.
 */
using System; 
using System.Windows; 
using System.Windows.Controls; 

using ConnectionDesignFramework; 
using ConnectionDesignFramework.Framework; 
using ConnectionDesignFrameworkVM; 

using Bentley.LorneRia.DesktopControls; 
using Bentley.LorneRia.DesktopControls.PropertyEditor; 
using General.Core; 

using SteelFrameConnectionElements;

using AISCConnectionDesign.Connections; 
using AISCConnectionDesign.LanguageStrings;

using Bentley.Structural.Units; 
using AISCConnectionDesign;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
		{
			/// <summary>
			/// Id 704 ties this property to the PropertyValues(704) list and the
			/// PropertyVisible(704) flag that follow. A new property needs one unused id shared by
			/// all three attributes. OrderIndex in this zone runs from 5 for id 704 to 31 for id
			/// 730, rising by one per property.
			/// </summary>
			[Property( 704, "LABEL_SCR_0000016D", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLColCnx_SP_BP_bolts_bolt_HT
			{
				get 
				{
                    // The stored value is a HoleTypes enum. Convert.ToInt32 gives its underlying
                    // number, so the int-keyed dropdown can match it against keys 0 to 3 in
                    // LLColCnx_SP_BP_bolts_bolt_HTList.
                    return System.Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_HT); 
				}
				set 
				{
					// The incoming int is cast to HoleTypes before the comparison, so the test is
					// made on enum values. Picking the entry that is already selected returns here
					// without a write or a notification.
					if( mConnection.LLColCnx_SP_BP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value ) 
						return;
					
					// A C# cast from int to an enum keeps the number unchanged, so choosing key 2
					// from the list stores (HoleTypes)2 on mConnection.
					mConnection.LLColCnx_SP_BP_bolts_bolt_HT = ( SteelFrameConnectionElements.HoleTypes )value;
					// This call comes after the field is written. Any getter read in response,
					// such as the IsVisible flags, therefore sees the new value.
					NotifyPropertiesChanged(); 
				}
			}
			
			/// <summary>
			/// Builds a new array on every read. Each pair holds the int key that the property
			/// setter receives and a display string taken from AISCStrings.
			/// </summary>
			[PropertyValues(704)]
			public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_HTList 
			{
				get 
				{
                    // Keys 0 to 3 must stay equal to the HoleTypes numbers they represent, because
                    // the setter casts the chosen key straight to that enum.
                    return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F), }; 
				}
			}
			
			/// <summary>
			/// Nothing is cached; each read returns whatever mConnection.IsActive(704) gives at
			/// that moment.
			/// </summary>
			[PropertyVisible(704)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_HT 
			{ get { return mConnection.IsActive( 704 ); } }
			
			/// <summary>
			/// Uses the same label key, Html key and list keys as
			/// LLColCnx_CA_SP_bolts_bolt_VertSlot. Only the id, the OrderIndex and the backing
			/// field on mConnection differ.
			/// </summary>
			[Property( 705, "LABEL_SCR_0000016E", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLColCnx_SP_BP_bolts_bolt_VertSlot
			{
				get 
				{
                    // Follows the same enum-to-int path as the hole-type getter, here for
                    // SlotDirection. When the stored value is one of the two listed entries, the
                    // result is 0 or 1.
                    return System.Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot); 
				}
				set 
				{
					// The comparison is made on the SlotDirection value after the cast. An
					// unchanged selection leaves mConnection untouched and raises no notification.
					if( mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value ) 
						return;
					
					mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot = ( SteelFrameConnectionElements.SlotDirection )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyValues(705)]
			public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_VertSlotList 
			{
				get 
				{
                    // Offers two entries, keys 0 and 1. The setter casts the chosen key directly
                    // to SlotDirection.
                    return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083), }; 
				}
			}
			
			[PropertyVisible(705)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_VertSlot 
			{ get { return mConnection.IsActive( 705 ); } }
			
			/// <summary>
			/// The setter adds no range check of its own. Any int that differs from the current
			/// count, including zero or a negative number, is written to mConnection.
			/// </summary>
			[Property( 706, "LABEL_SCR_00000081", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
			public int LLColCnx_SP_BP_bolts_nrow
			{
				get { return mConnection.LLColCnx_SP_BP_bolts_nrow; }
				set 
				{
					if( mConnection.LLColCnx_SP_BP_bolts_nrow == value ) 
						return;
					
					mConnection.LLColCnx_SP_BP_bolts_nrow = ( Int32 )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(706)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_nrow 
			{ get { return mConnection.IsActive( 706 ); } }
			
			/// <summary>
			/// Follows the same pattern and Html key as nrow. The two counts live in separate
			/// fields, so setting one never changes the other.
			/// </summary>
			[Property( 707, "LABEL_SCR_00000080", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
			public int LLColCnx_SP_BP_bolts_ncol
			{
				get { return mConnection.LLColCnx_SP_BP_bolts_ncol; }
				set 
				{
					if( mConnection.LLColCnx_SP_BP_bolts_ncol == value ) 
						return;
					
					mConnection.LLColCnx_SP_BP_bolts_ncol = ( Int32 )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(707)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_ncol 
			{ get { return mConnection.IsActive( 707 ); } }
			
			/// <summary>
			/// The QuantitySpecifications attribute receives its text as given. The property value
			/// is a Quantity passed between the editor and mConnection with no conversion in this
			/// class.
			/// </summary>
			[Property( 708, "LABEL_SCR_00000082", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity LLColCnx_SP_BP_bolts_spaH
			{
				get { return mConnection.LLColCnx_SP_BP_bolts_spaH; }
				set 
				{
					// Equality here uses the == operator of Quantity, so whether two values in
					// different units count as equal is decided by that type. When they do, the
					// setter skips both the write and the notification.
					if( mConnection.LLColCnx_SP_BP_bolts_spaH == value ) 
						return;
					
					mConnection.LLColCnx_SP_BP_bolts_spaH = ( Quantity )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(708)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_spaH 
			{ get { return mConnection.IsActive( 708 ); } }
			
			/// <summary>
			/// Has the same shape as spaH but is backed by its own field on mConnection, so the two
			/// spacings are edited independently.
			/// </summary>
			[Property( 709, "LABEL_SCR_00000083", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity LLColCnx_SP_BP_bolts_spaV
			{
				get { return mConnection.LLColCnx_SP_BP_bolts_spaV; }
				set 
				{
					if( mConnection.LLColCnx_SP_BP_bolts_spaV == value ) 
						return;
					
					mConnection.LLColCnx_SP_BP_bolts_spaV = ( Quantity )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(709)]
			public bool IsVisibleLLColCnx_SP_BP_bolts_spaV 
			{ get { return mConnection.IsActive( 709 ); } }
			
			/// <summary>
			/// Lev and the following Leh are separate Quantity pass-throughs under ids 710 and 711,
			/// each shown or hidden by its own IsActive check.
			/// </summary>
			[Property( 710, "LABEL_SCR_00000084", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity LLColCnx_SP_BP_Lev
			{
				get { return mConnection.LLColCnx_SP_BP_Lev; }
				set 
				{
					if( mConnection.LLColCnx_SP_BP_Lev == value ) 
						return;
					
					mConnection.LLColCnx_SP_BP_Lev = ( Quantity )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(710)]
			public bool IsVisibleLLColCnx_SP_BP_Lev 
			{ get { return mConnection.IsActive( 710 ); } }
			
			[Property( 711, "LABEL_SCR_00000085", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity LLColCnx_SP_BP_Leh
			{
				get { return mConnection.LLColCnx_SP_BP_Leh; }
				set 
				{
					if( mConnection.LLColCnx_SP_BP_Leh == value ) 
						return;
					
					mConnection.LLColCnx_SP_BP_Leh = ( Quantity )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(711)]
			public bool IsVisibleLLColCnx_SP_BP_Leh 
			{ get { return mConnection.IsActive( 711 ); } }
			
			/// <summary>
			/// Another Quantity pass-through, LLColCnx_SP_a under id 712. It is the last of the
			/// zone's properties that use the Single_plate Html key.
			/// </summary>
			[Property( 712, "LABEL_SCR_0000017C", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity LLColCnx_SP_a
			{
				get { return mConnection.LLColCnx_SP_a; }
				set 
				{
					if( mConnection.LLColCnx_SP_a == value ) 
						return;
					
					mConnection.LLColCnx_SP_a = ( Quantity )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(712)]
			public bool IsVisibleLLColCnx_SP_a 
			{ get { return mConnection.IsActive( 712 ); } }
			
			/// <summary>
			/// The weld is held as a string. The getter goes through Convert.ToString, and the
			/// setter assigns the incoming text unchanged.
			/// </summary>
			[Property( 713, "LABEL_SCR_0000017D", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
			public string LLColCnx_SP_SP_welds_Weld
			{
				get 
				{
                    return System.Convert.ToString(mConnection.LLColCnx_SP_SP_welds_Weld); 
				}
				set 
				{
					// In C#, == on strings compares their contents, so entering identical text
					// again returns early with no notification.
					if( mConnection.LLColCnx_SP_SP_welds_Weld == value ) 
						return;
					
					mConnection.LLColCnx_SP_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(713)]
			public bool IsVisibleLLColCnx_SP_SP_welds_Weld 
			{ get { return mConnection.IsActive( 713 ); } }
			
			/// <summary>
			/// An int pass-through paired with the weld string above under the next id, 714. It has
			/// the same early return on an unchanged value.
			/// </summary>
			[Property( 714, "LABEL_SCR_00000172", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
			public int LLColCnx_SP_SP_welds_Weld_D
			{
				get { return mConnection.LLColCnx_SP_SP_welds_Weld_D; }
				set 
				{
					if( mConnection.LLColCnx_SP_SP_welds_Weld_D == value ) 
						return;
					
					mConnection.LLColCnx_SP_SP_welds_Weld_D = ( Int32 )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(714)]
			public bool IsVisibleLLColCnx_SP_SP_welds_Weld_D 
			{ get { return mConnection.IsActive( 714 ); } }
			
			/// <summary>
			/// Shares LABEL_SCR_00000177 and the ConnEccCBB Html key with LLColCnx_CA_Eccentricity.
			/// The two are separate fields on mConnection, shown under ids 715 and 721.
			/// </summary>
			[Property( 715, "LABEL_SCR_00000177", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 in")]
			public Quantity LLColCnx_SP_Eccentricity
			{
				get { return mConnection.LLColCnx_SP_Eccentricity; }
				set 
				{
					if( mConnection.LLColCnx_SP_Eccentricity == value ) 
						return;
					
					mConnection.LLColCnx_SP_Eccentricity = ( Quantity )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(715)]
			public bool IsVisibleLLColCnx_SP_Eccentricity 
			{ get { return mConnection.IsActive( 715 ); } }
			
			/// <summary>
			/// A second weld string backed by the DW_BP field on mConnection. It is independent of
			/// the SP_SP weld string and uses a different label key.
			/// </summary>
			[Property( 716, "LABEL_SCR_00000038", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
			public string LLColCnx_DW_BP_welds_Weld
			{
				get 
				{
                    return System.Convert.ToString(mConnection.LLColCnx_DW_BP_welds_Weld); 
				}
				set 
				{
					if( mConnection.LLColCnx_DW_BP_welds_Weld == value ) 
						return;
					
					mConnection.LLColCnx_DW_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(716)]
			public bool IsVisibleLLColCnx_DW_BP_welds_Weld 
			{ get { return mConnection.IsActive( 716 ); } }
			
			/// <summary>
			/// An int pass-through for the DW_BP weld under id 717. It is set separately from
			/// LLColCnx_SP_SP_welds_Weld_D.
			/// </summary>
			[Property( 717, "LABEL_SCR_0000017E", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
			public int LLColCnx_DW_BP_welds_Weld_D
			{
				get { return mConnection.LLColCnx_DW_BP_welds_Weld_D; }
				set 
				{
					if( mConnection.LLColCnx_DW_BP_welds_Weld_D == value ) 
						return;
					
					mConnection.LLColCnx_DW_BP_welds_Weld_D = ( Int32 )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(717)]
			public bool IsVisibleLLColCnx_DW_BP_welds_Weld_D 
			{ get { return mConnection.IsActive( 717 ); } }
			
			/// <summary>
			/// The angle is held as a string and passed through unchanged. A repeated identical
			/// value does not raise a notification.
			/// </summary>
			[Property( 718, "LABEL_SCR_000000EA", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
			public string LLColCnx_CA_Angle
			{
				get 
				{
                    return System.Convert.ToString(mConnection.LLColCnx_CA_Angle); 
				}
				set 
				{
					if( mConnection.LLColCnx_CA_Angle == value ) 
						return;
					
					mConnection.LLColCnx_CA_Angle = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(718)]
			public bool IsVisibleLLColCnx_CA_Angle 
			{ get { return mConnection.IsActive( 718 ); } }
			
			/// <summary>
			/// The material is a string written straight to mConnection when it differs from the
			/// stored text.
			/// </summary>
			[Property( 719, "LABEL_SCR_0000002D", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 20, Html = "Material", IsLeading = false)]
			public string LLColCnx_CA_Material
			{
				get 
				{
                    return System.Convert.ToString(mConnection.LLColCnx_CA_Material); 
				}
				set 
				{
					if( mConnection.LLColCnx_CA_Material == value ) 
						return;
					
					mConnection.LLColCnx_CA_Material = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(719)]
			public bool IsVisibleLLColCnx_CA_Material 
			{ get { return mConnection.IsActive( 719 ); } }
			
			/// <summary>
			/// A bool pass-through. Setting the flag to its current state returns early, so only a
			/// real toggle writes and notifies.
			/// </summary>
			[Property( 720, "LABEL_SCR_0000017F", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
			public bool LLColCnx_CA_LongSideOnSupport
			{
				get { return mConnection.LLColCnx_CA_LongSideOnSupport; }
				set 
				{
					if( mConnection.LLColCnx_CA_LongSideOnSupport == value ) 
						return;
					
					mConnection.LLColCnx_CA_LongSideOnSupport = ( Boolean )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(720)]
			public bool IsVisibleLLColCnx_CA_LongSideOnSupport 
			{ get { return mConnection.IsActive( 720 ); } }
			
			/// <summary>
			/// Reuses the label key of LLColCnx_SP_Eccentricity but is stored in its own field, so
			/// the two eccentricities can hold different values.
			/// </summary>
			[Property( 721, "LABEL_SCR_00000177", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 in")]
			public Quantity LLColCnx_CA_Eccentricity
			{
				get { return mConnection.LLColCnx_CA_Eccentricity; }
				set 
				{
					if( mConnection.LLColCnx_CA_Eccentricity == value ) 
						return;
					
					mConnection.LLColCnx_CA_Eccentricity = ( Quantity )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(721)]
			public bool IsVisibleLLColCnx_CA_Eccentricity 
			{ get { return mConnection.IsActive( 721 ); } }
			
			/// <summary>
			/// Shown as a two-entry dropdown whose keys start at 1 rather than 0.
			/// </summary>
			[Property( 722, "LABEL_SCR_00000180", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
			public int LLColCnx_CA_WeldedToSupport
			{
				get 
				{
                    // Convert.ToInt32 of the ConnectionTypes value. For either listed choice the
                    // result is 1 or 2, which matches a list key.
                    return System.Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToSupport); 
				}
				set 
				{
					// The int is cast to ConnectionTypes before comparing. Picking the current
					// entry skips the write.
					if( mConnection.LLColCnx_CA_WeldedToSupport == (SteelFrameConnectionElements.ConnectionTypes)value ) 
						return;
					
					mConnection.LLColCnx_CA_WeldedToSupport = ( SteelFrameConnectionElements.ConnectionTypes )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyValues(722)]
			public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToSupportList 
			{
				get 
				{
                    // Keys 1 and 2 become ConnectionTypes values 1 and 2 by direct cast. No key 0
                    // is offered, so a stored value of 0 would have no matching item in this list.
                    return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E), new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F), }; 
				}
			}
			
			[PropertyVisible(722)]
			public bool IsVisibleLLColCnx_CA_WeldedToSupport 
			{ get { return mConnection.IsActive( 722 ); } }
			
			/// <summary>
			/// A Quantity pass-through under id 723. It has the same early return and notify order
			/// as every other setter in this zone.
			/// </summary>
			[Property( 723, "LABEL_SCR_00000181", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("5.5 in")]
			public Quantity LLColCnx_CA_Gage
			{
				get { return mConnection.LLColCnx_CA_Gage; }
				set 
				{
					if( mConnection.LLColCnx_CA_Gage == value ) 
						return;
					
					mConnection.LLColCnx_CA_Gage = ( Quantity )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(723)]
			public bool IsVisibleLLColCnx_CA_Gage 
			{ get { return mConnection.IsActive( 723 ); } }
			
			/// <summary>
			/// A string passed straight through to the CA_SP bolt field on mConnection.
			/// </summary>
			[Property( 724, "LABEL_SCR_0000007F", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
			public string LLColCnx_CA_SP_bolts_bolt
			{
				get 
				{
                    return System.Convert.ToString(mConnection.LLColCnx_CA_SP_bolts_bolt); 
				}
				set 
				{
					if( mConnection.LLColCnx_CA_SP_bolts_bolt == value ) 
						return;
					
					mConnection.LLColCnx_CA_SP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(724)]
			public bool IsVisibleLLColCnx_CA_SP_bolts_bolt 
			{ get { return mConnection.IsActive( 724 ); } }
			
			/// <summary>
			/// Uses the same label key, Html key and list keys as LLColCnx_SP_BP_bolts_bolt_HT but
			/// reads and writes the CA_SP field. The two hole types are therefore set
			/// independently.
			/// </summary>
			[Property( 725, "LABEL_SCR_0000016D", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLColCnx_CA_SP_bolts_bolt_HT
			{
				get 
				{
                    return System.Convert.ToInt32(mConnection.LLColCnx_CA_SP_bolts_bolt_HT); 
				}
				set 
				{
					if( mConnection.LLColCnx_CA_SP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value ) 
						return;
					
					mConnection.LLColCnx_CA_SP_bolts_bolt_HT = ( SteelFrameConnectionElements.HoleTypes )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			/// <summary>
			/// Holds the same four keys and display strings as LLColCnx_SP_BP_bolts_bolt_HTList. If
			/// the HoleTypes numbering changes, both lists must change together.
			/// </summary>
			[PropertyValues(725)]
			public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_HTList 
			{
				get 
				{
                    return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F), }; 
				}
			}
			
			[PropertyVisible(725)]
			public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_HT 
			{ get { return mConnection.IsActive( 725 ); } }
			
			/// <summary>
			/// The slot-direction counterpart for the CA_SP bolts. It has the same 0 and 1 keys and
			/// the same cast to SlotDirection as the SP_BP version.
			/// </summary>
			[Property( 726, "LABEL_SCR_0000016E", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLColCnx_CA_SP_bolts_bolt_VertSlot
			{
				get 
				{
                    return System.Convert.ToInt32(mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot); 
				}
				set 
				{
					if( mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value ) 
						return;
					
					mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot = ( SteelFrameConnectionElements.SlotDirection )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyValues(726)]
			public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_VertSlotList 
			{
				get 
				{
                    // Duplicates LLColCnx_SP_BP_bolts_bolt_VertSlotList entry for entry, so the
                    // two lists must stay aligned with SlotDirection.
                    return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083), }; 
				}
			}
			
			[PropertyVisible(726)]
			public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_VertSlot 
			{ get { return mConnection.IsActive( 726 ); } }
			
			/// <summary>
			/// An int count for the CA_SP bolts, separate from the SP_BP nrow. Like that one, it
			/// has no range check in this setter.
			/// </summary>
			[Property( 727, "LABEL_SCR_00000081", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
			public int LLColCnx_CA_SP_bolts_nrow
			{
				get { return mConnection.LLColCnx_CA_SP_bolts_nrow; }
				set 
				{
					if( mConnection.LLColCnx_CA_SP_bolts_nrow == value ) 
						return;
					
					mConnection.LLColCnx_CA_SP_bolts_nrow = ( Int32 )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(727)]
			public bool IsVisibleLLColCnx_CA_SP_bolts_nrow 
			{ get { return mConnection.IsActive( 727 ); } }
			
			/// <summary>
			/// Pairs with the CA_SP nrow. Each count is written on its own, and each write triggers
			/// its own NotifyPropertiesChanged call.
			/// </summary>
			[Property( 728, "LABEL_SCR_00000080", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
			public int LLColCnx_CA_SP_bolts_ncol
			{
				get { return mConnection.LLColCnx_CA_SP_bolts_ncol; }
				set 
				{
					if( mConnection.LLColCnx_CA_SP_bolts_ncol == value ) 
						return;
					
					mConnection.LLColCnx_CA_SP_bolts_ncol = ( Int32 )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(728)]
			public bool IsVisibleLLColCnx_CA_SP_bolts_ncol 
			{ get { return mConnection.IsActive( 728 ); } }
			
			/// <summary>
			/// A Quantity spacing for the CA_SP bolts, stored apart from the SP_BP spacing that
			/// uses the same label key.
			/// </summary>
			[Property( 729, "LABEL_SCR_00000082", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity LLColCnx_CA_SP_bolts_spaH
			{
				get { return mConnection.LLColCnx_CA_SP_bolts_spaH; }
				set 
				{
					if( mConnection.LLColCnx_CA_SP_bolts_spaH == value ) 
						return;
					
					mConnection.LLColCnx_CA_SP_bolts_spaH = ( Quantity )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			[PropertyVisible(729)]
			public bool IsVisibleLLColCnx_CA_SP_bolts_spaH 
			{ get { return mConnection.IsActive( 729 ); } }
			
			/// <summary>
			/// The last editable property in the zone, under id 730 with OrderIndex 31. A property
			/// appended after it would continue at 731 and 32.
			/// </summary>
			[Property( 730, "LABEL_SCR_00000083", typeof( AISCConnectionDesign.LanguageStrings.AISCStrings ), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity LLColCnx_CA_SP_bolts_spaV
			{
				get { return mConnection.LLColCnx_CA_SP_bolts_spaV; }
				set 
				{
					if( mConnection.LLColCnx_CA_SP_bolts_spaV == value ) 
						return;
					
					mConnection.LLColCnx_CA_SP_bolts_spaV = ( Quantity )value;
					NotifyPropertiesChanged(); 
				}
			}
			
			/// <summary>
			/// Closes the 704 to 730 run. Every id in that range has a matching PropertyVisible
			/// flag that calls mConnection.IsActive with the same number.
			/// </summary>
			[PropertyVisible(730)]
			public bool IsVisibleLLColCnx_CA_SP_bolts_spaV 
			{ get { return mConnection.IsActive( 730 ); } }
		}
	}
}
