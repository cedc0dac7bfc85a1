/*
 * Exposes one zone of a gusset-plate connection's inputs to a property editor. The nested view
 * model reads and writes each value straight through to the shared mConnection object and keeps no
 * state of its own. Each editable property carries a numeric id in its Property attribute. A
 * PropertyVisible member with the same id asks mConnection.IsActive whether that row is shown, and
 * a PropertyValues member with that id supplies the dropdown choices. Setters skip unchanged
 * values, store the new one on mConnection, then call NotifyPropertiesChanged, and enum-typed
 * settings are surfaced as int so they bind to the int-keyed lists.
 */
using System;
using ConnectionDesignFrameworkVM;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
		private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
		   /// <summary>
		   /// Dropdown choices for id 590, keys 0 to 4. The key is the number that is stored, and
		   /// the string is only the text the dropdown shows for it.
		   /// </summary>
		   [PropertyValues(590)]
        	public DisplayedKeyValuePair<int>[] LLColCnx_ClipTypeList => new DisplayedKeyValuePair<int>[]
        	{
        		new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000002B),
				new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_0000000F),
				new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000E),
				new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000002),
				new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000003)
        	};
        	
        	/// <summary>
        	/// Visibility for id 590 is asked of mConnection each time it is read, so it follows
        	/// whatever IsActive reports at that moment rather than a cached value.
        	/// </summary>
        	[PropertyVisible(590)]
				public bool IsVisibleLLColCnx_ClipType => mConnection.IsActive(590);
			
			/// <summary>
			/// OrderIndex in this zone runs as the id minus 590: 591 gives 1, 600 gives 10, 616
			/// gives 26. The QuantitySpecifications string gives a quantity with its unit written
			/// as text.
			/// </summary>
			[Property(591, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionCSA", IsLeading = false)]
				[QuantitySpecifications("20.0 mm")]
				public Quantity LLBrace_GussetPlate_sC
				{
					get { return mConnection.LLBrace_GussetPlate_sC; }
					set
					{
						// Returning early on an equal value means a write that changes nothing
						// raises no change notification.
						if (mConnection.LLBrace_GussetPlate_sC == value)
							return;
						mConnection.LLBrace_GussetPlate_sC = value;
						// The notification comes after the store, so anything that re-reads
						// properties in response gets the new value from mConnection.
						NotifyPropertiesChanged();
					}
				}
				
				/// <summary>
				/// Each IsVisible member passes its own property's id to IsActive. A wrong id here
				/// would show or hide a different row than intended.
				/// </summary>
				[PropertyVisible(591)]
				public bool IsVisibleLLBrace_GussetPlate_sC => mConnection.IsActive(591);
			
			[Property(592, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
				[QuantitySpecifications("6.0 mm")]
				public Quantity LLColCnx_SP_tp
				{
					get { return mConnection.LLColCnx_SP_tp; }
					set
					{
						if (mConnection.LLColCnx_SP_tp == value)
							return;
						mConnection.LLColCnx_SP_tp = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(592)]
				public bool IsVisibleLLColCnx_SP_tp => mConnection.IsActive(592);
			
			/// <summary>
			/// The label key LABEL_DEP_00000029 is also used by id 610. The numeric id, not the
			/// label, is what tells the two rows apart.
			/// </summary>
			[Property(593, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
				public string LLColCnx_SP_Material
				{
					get { return mConnection.LLColCnx_SP_Material; }
					set
					{
						if (mConnection.LLColCnx_SP_Material == value)
							return;
						mConnection.LLColCnx_SP_Material = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(593)]
				public bool IsVisibleLLColCnx_SP_Material => mConnection.IsActive(593);
			
			/// <summary>
			/// Bolt choice stored as a plain string. No check is made here on its content, so an
			/// empty or null string is passed through to mConnection.
			/// </summary>
			[Property(594, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
				public string LLColCnx_SP_BP_bolts_bolt
				{
					get { return mConnection.LLColCnx_SP_BP_bolts_bolt; }
					set
					{
						if (mConnection.LLColCnx_SP_BP_bolts_bolt == value)
							return;
						mConnection.LLColCnx_SP_BP_bolts_bolt = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(594)]
				public bool IsVisibleLLColCnx_SP_BP_bolts_bolt => mConnection.IsActive(594);
			
				/// <summary>
				/// The value is held as a HoleTypes enum on mConnection but exposed as int so it
				/// can bind to the int keys of the list for id 595.
				/// </summary>
				[Property(595, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
				public int LLColCnx_SP_BP_bolts_bolt_HT
				{
					// Convert.ToInt32 returns the enum's underlying number. For example, a stored
					// member whose value is 2 reads back as 2 and selects the list entry keyed 2.
					get { return Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_HT); }
					set
					{
						// The incoming int is cast before comparing, so setting the number that is
						// already stored returns without notifying.
						if (mConnection.LLColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value)
							return;
						// A C# cast from int to an enum does not check that the number names a
						// defined member, so whatever int arrives is stored as that enum value.
						mConnection.LLColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
						NotifyPropertiesChanged();
					}
				}
				
			   	/// <summary>
			   	/// Four hole choices keyed 0 to 3. The expression body builds a new array on every
			   	/// read, so a caller changing one copy does not affect later reads.
			   	/// </summary>
			   	[PropertyValues(595)]
				public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
				{
					new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
					new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
					new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
					new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
				};
				
				[PropertyVisible(595)]
				public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_HT => mConnection.IsActive(595);
			
				/// <summary>
				/// Same int-to-enum pattern as the hole type, here backed by SlotDirection on
				/// mConnection.
				/// </summary>
				[Property(596, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
				public int LLColCnx_SP_BP_bolts_bolt_VertSlot
				{
					get { return Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot); }
					set
					{
						if (mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value)
							return;
						mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
						NotifyPropertiesChanged();
					}
				}
				
			   	/// <summary>
			   	/// Two slot choices keyed 0 and 1, cast to SlotDirection by the setter above.
			   	/// </summary>
			   	[PropertyValues(596)]
				public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
				{
					new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
					new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
				};
				
				[PropertyVisible(596)]
				public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive(596);
			
			/// <summary>
			/// Row count passed straight through. Zero or negative counts are not rejected here and
			/// reach mConnection unchanged.
			/// </summary>
			[Property(597, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
				public int LLColCnx_SP_BP_bolts_nrow
				{
					get { return mConnection.LLColCnx_SP_BP_bolts_nrow; }
					set
					{
						if (mConnection.LLColCnx_SP_BP_bolts_nrow == value)
							return;
						mConnection.LLColCnx_SP_BP_bolts_nrow = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(597)]
				public bool IsVisibleLLColCnx_SP_BP_bolts_nrow => mConnection.IsActive(597);
			
			/// <summary>
			/// Column count with the same pass-through behaviour as the row count for id 597.
			/// </summary>
			[Property(598, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
				public int LLColCnx_SP_BP_bolts_ncol
				{
					get { return mConnection.LLColCnx_SP_BP_bolts_ncol; }
					set
					{
						if (mConnection.LLColCnx_SP_BP_bolts_ncol == value)
							return;
						mConnection.LLColCnx_SP_BP_bolts_ncol = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(598)]
				public bool IsVisibleLLColCnx_SP_BP_bolts_ncol => mConnection.IsActive(598);
			
			/// <summary>
			/// Horizontal spacing. Its QuantitySpecifications string is 70.0 mm, the same as the
			/// vertical spacing for id 600.
			/// </summary>
			[Property(599, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
				[QuantitySpecifications("70.0 mm")]
				public Quantity LLColCnx_SP_BP_bolts_spaH
				{
					get { return mConnection.LLColCnx_SP_BP_bolts_spaH; }
					set
					{
						if (mConnection.LLColCnx_SP_BP_bolts_spaH == value)
							return;
						mConnection.LLColCnx_SP_BP_bolts_spaH = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(599)]
				public bool IsVisibleLLColCnx_SP_BP_bolts_spaH => mConnection.IsActive(599);
			
			[Property(600, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
				[QuantitySpecifications("70.0 mm")]
				public Quantity LLColCnx_SP_BP_bolts_spaV
				{
					get { return mConnection.LLColCnx_SP_BP_bolts_spaV; }
					set
					{
						if (mConnection.LLColCnx_SP_BP_bolts_spaV == value)
							return;
						mConnection.LLColCnx_SP_BP_bolts_spaV = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(600)]
				public bool IsVisibleLLColCnx_SP_BP_bolts_spaV => mConnection.IsActive(600);
			
			/// <summary>
			/// Edge distance for id 601. Its QuantitySpecifications string, 35.0 mm, matches the
			/// one for id 602 below.
			/// </summary>
			[Property(601, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
				[QuantitySpecifications("35.0 mm")]
				public Quantity LLColCnx_SP_BP_Lev
				{
					get { return mConnection.LLColCnx_SP_BP_Lev; }
					set
					{
						if (mConnection.LLColCnx_SP_BP_Lev == value)
							return;
						mConnection.LLColCnx_SP_BP_Lev = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(601)]
				public bool IsVisibleLLColCnx_SP_BP_Lev => mConnection.IsActive(601);
			
			[Property(602, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
				[QuantitySpecifications("35.0 mm")]
				public Quantity LLColCnx_SP_BP_Leh
				{
					get { return mConnection.LLColCnx_SP_BP_Leh; }
					set
					{
						if (mConnection.LLColCnx_SP_BP_Leh == value)
							return;
						mConnection.LLColCnx_SP_BP_Leh = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(602)]
				public bool IsVisibleLLColCnx_SP_BP_Leh => mConnection.IsActive(602);
			
			/// <summary>
			/// Quantity for id 603, with 70.0 mm as its QuantitySpecifications string.
			/// </summary>
			[Property(603, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
				[QuantitySpecifications("70.0 mm")]
				public Quantity LLColCnx_SP_a
				{
					get { return mConnection.LLColCnx_SP_a; }
					set
					{
						if (mConnection.LLColCnx_SP_a == value)
							return;
						mConnection.LLColCnx_SP_a = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(603)]
				public bool IsVisibleLLColCnx_SP_a => mConnection.IsActive(603);
			
			/// <summary>
			/// Weld choice kept as a string, compared by string equality before storing.
			/// </summary>
			[Property(604, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
				public string LLColCnx_SP_SP_welds_Weld
				{
					get { return mConnection.LLColCnx_SP_SP_welds_Weld; }
					set
					{
						if (mConnection.LLColCnx_SP_SP_welds_Weld == value)
							return;
						mConnection.LLColCnx_SP_SP_welds_Weld = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(604)]
				public bool IsVisibleLLColCnx_SP_SP_welds_Weld => mConnection.IsActive(604);
			
			/// <summary>
			/// Weld size for id 605, with 3.0 mm as its QuantitySpecifications string. Id 608 below
			/// uses the same string.
			/// </summary>
			[Property(605, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
				[QuantitySpecifications("3.0 mm")]
				public Quantity LLColCnx_SP_SP_welds_Weld_Size
				{
					get { return mConnection.LLColCnx_SP_SP_welds_Weld_Size; }
					set
					{
						if (mConnection.LLColCnx_SP_SP_welds_Weld_Size == value)
							return;
						mConnection.LLColCnx_SP_SP_welds_Weld_Size = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(605)]
				public bool IsVisibleLLColCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(605);
			
			/// <summary>
			/// Eccentricity for id 606, with 0.0 mm as its QuantitySpecifications string. It shares
			/// its label key LABEL_SER_00000020 with id 612.
			/// </summary>
			[Property(606, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
				[QuantitySpecifications("0.0 mm")]
				public Quantity LLColCnx_SP_Eccentricity
				{
					get { return mConnection.LLColCnx_SP_Eccentricity; }
					set
					{
						if (mConnection.LLColCnx_SP_Eccentricity == value)
							return;
						mConnection.LLColCnx_SP_Eccentricity = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(606)]
				public bool IsVisibleLLColCnx_SP_Eccentricity => mConnection.IsActive(606);
			
			/// <summary>
			/// Second weld string for id 607. It is stored on its own field of mConnection,
			/// separate from the weld for id 604.
			/// </summary>
			[Property(607, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
				public string LLColCnx_DW_BP_welds_Weld
				{
					get { return mConnection.LLColCnx_DW_BP_welds_Weld; }
					set
					{
						if (mConnection.LLColCnx_DW_BP_welds_Weld == value)
							return;
						mConnection.LLColCnx_DW_BP_welds_Weld = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(607)]
				public bool IsVisibleLLColCnx_DW_BP_welds_Weld => mConnection.IsActive(607);
			
			[Property(608, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
				[QuantitySpecifications("3.0 mm")]
				public Quantity LLColCnx_DW_BP_welds_Weld_Size
				{
					get { return mConnection.LLColCnx_DW_BP_welds_Weld_Size; }
					set
					{
						if (mConnection.LLColCnx_DW_BP_welds_Weld_Size == value)
							return;
						mConnection.LLColCnx_DW_BP_welds_Weld_Size = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(608)]
				public bool IsVisibleLLColCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(608);
			
			/// <summary>
			/// Angle section chosen as a string for id 609.
			/// </summary>
			[Property(609, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
				public string LLColCnx_CA_Angle
				{
					get { return mConnection.LLColCnx_CA_Angle; }
					set
					{
						if (mConnection.LLColCnx_CA_Angle == value)
							return;
						mConnection.LLColCnx_CA_Angle = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(609)]
				public bool IsVisibleLLColCnx_CA_Angle => mConnection.IsActive(609);
			
			/// <summary>
			/// Material for id 610. It is written to its own field, separate from the material for
			/// id 593 even though both use the same label key.
			/// </summary>
			[Property(610, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
				public string LLColCnx_CA_Material
				{
					get { return mConnection.LLColCnx_CA_Material; }
					set
					{
						if (mConnection.LLColCnx_CA_Material == value)
							return;
						mConnection.LLColCnx_CA_Material = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(610)]
				public bool IsVisibleLLColCnx_CA_Material => mConnection.IsActive(610);
			
			/// <summary>
			/// Boolean option passed straight through. Only a true/false flip gets past the
			/// equality check and raises a notification.
			/// </summary>
			[Property(611, "LABEL_SER_0000001F", typeof(CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
				public bool LLColCnx_CA_LongSideOnSupport
				{
					get { return mConnection.LLColCnx_CA_LongSideOnSupport; }
					set
					{
						if (mConnection.LLColCnx_CA_LongSideOnSupport == value)
							return;
						mConnection.LLColCnx_CA_LongSideOnSupport = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(611)]
				public bool IsVisibleLLColCnx_CA_LongSideOnSupport => mConnection.IsActive(611);
			
			/// <summary>
			/// Eccentricity for id 612. It is stored on its own field, separate from the one for id
			/// 606.
			/// </summary>
			[Property(612, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
				[QuantitySpecifications("0.0 mm")]
				public Quantity LLColCnx_CA_Eccentricity
				{
					get { return mConnection.LLColCnx_CA_Eccentricity; }
					set
					{
						if (mConnection.LLColCnx_CA_Eccentricity == value)
							return;
						mConnection.LLColCnx_CA_Eccentricity = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(612)]
				public bool IsVisibleLLColCnx_CA_Eccentricity => mConnection.IsActive(612);
			
				/// <summary>
				/// Exposed as int and stored on mConnection as the ConnectionTypes enum.
				/// </summary>
				[Property(613, "LABEL_SER_00000021", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
				public int LLColCnx_CA_WeldedToSupport
				{
					// The underlying enum number is returned. When the stored number is 1 or 2 it
					// selects one of the two entries listed for id 613.
					get { return Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToSupport); }
					set
					{
						// The cast happens before the comparison, so rewriting the current number
						// does nothing.
						if (mConnection.LLColCnx_CA_WeldedToSupport == (ConnectionTypes)value)
							return;
						mConnection.LLColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
						NotifyPropertiesChanged();
					}
				}
				
			   	/// <summary>
			   	/// Keys start at 1 and there is no entry keyed 0, so a choice made from this list
			   	/// only ever writes 1 or 2 to the setter above.
			   	/// </summary>
			   	[PropertyValues(613)]
				public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToSupportList => new DisplayedKeyValuePair<int>[]
				{
					new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
					new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
				};
				
				[PropertyVisible(613)]
				public bool IsVisibleLLColCnx_CA_WeldedToSupport => mConnection.IsActive(613);
			
			/// <summary>
			/// Gage for id 614, with 125.0 mm as its QuantitySpecifications string.
			/// </summary>
			[Property(614, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
				[QuantitySpecifications("125.0 mm")]
				public Quantity LLColCnx_CA_Gage
				{
					get { return mConnection.LLColCnx_CA_Gage; }
					set
					{
						if (mConnection.LLColCnx_CA_Gage == value)
							return;
						mConnection.LLColCnx_CA_Gage = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(614)]
				public bool IsVisibleLLColCnx_CA_Gage => mConnection.IsActive(614);
			
			/// <summary>
			/// Bolt string for id 615. It shares label key LABEL_DEP_00000030 with id 594 but is
			/// stored on its own field.
			/// </summary>
			[Property(615, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
				public string LLColCnx_CA_SP_bolts_bolt
				{
					get { return mConnection.LLColCnx_CA_SP_bolts_bolt; }
					set
					{
						if (mConnection.LLColCnx_CA_SP_bolts_bolt == value)
							return;
						mConnection.LLColCnx_CA_SP_bolts_bolt = value;
						NotifyPropertiesChanged();
					}
				}
				
				[PropertyVisible(615)]
				public bool IsVisibleLLColCnx_CA_SP_bolts_bolt => mConnection.IsActive(615);
			
				/// <summary>
				/// Hole type for id 616. It follows the same int-to-HoleTypes pattern as id 595 but
				/// reads and writes its own field on mConnection.
				/// </summary>
				[Property(616, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
				public int LLColCnx_CA_SP_bolts_bolt_HT
				{
					get { return Convert.ToInt32(mConnection.LLColCnx_CA_SP_bolts_bolt_HT); }
					set
					{
						if (mConnection.LLColCnx_CA_SP_bolts_bolt_HT == (HoleTypes)value)
							return;
						mConnection.LLColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
						NotifyPropertiesChanged();
					}
				}
				
			   	/// <summary>
			   	/// Same four keys and strings as the list for id 595, but built as a separate new
			   	/// array on each read.
			   	/// </summary>
			   	[PropertyValues(616)]
				public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
				{
					new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
					new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
					new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
					new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
				};
				
				/// <summary>
				/// Visibility for id 616, the last id in this zone, again taken from IsActive on
				/// every read.
				/// </summary>
				[PropertyVisible(616)]
				public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(616);
        }
      	
    }
}
