/*
 * Exposes the splice settings of one zone of the gusset plate connection view model to a property
 * editor, using ids 403 to 416. Every value property reads and writes straight through to the
 * connection object, so the view model keeps no copy and the connection remains the single store.
 * Each value carries a numeric id in its Property attribute. A companion IsVisible property with
 * the same id in PropertyVisible asks the connection's IsActive whether that input currently
 * applies. The two enum-backed inputs also expose a PropertyValues list under the same id, giving
 * the int keys the editor may send back, and setters raise NotifyPropertiesChanged only when the
 * value actually differs.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
		private partial class GPlateCVR_VM_Zone11 : RegionZoneViewModel
		{
			/// <summary>
			/// Visibility flag for id 403, which has no value property in this file; its result
			/// rests entirely on what IsActive(403) reports for the current connection state.
			/// </summary>
			[PropertyVisible(403)]
			public bool IsVisibleLLBrace_Claw_Ecc
			{
				get { return mConnection.IsActive(403); }
			}

			/// <summary>
			/// OrderIndex runs from 64 to 76 across this file, one step per input, in the same
			/// order as the ids 404 to 416; Html holds a tag shared by related inputs, such as
			/// BoltsGroup for the bolt layout values.
			/// </summary>
			[Property(404, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=64, Html="Material", IsLeading=false)]
			public string LLBrace_Splice_Material
			{
				get { return mConnection.LLBrace_Splice_Material; }
				set
				{
					// The guard keeps an unchanged assignment from raising a change notification,
					// so writing back the same value from the editor does nothing.
					if (mConnection.LLBrace_Splice_Material != value)
					{
						mConnection.LLBrace_Splice_Material = value;
						// Notification follows the write, so any listener that reads back a
						// property, including the IsVisible flags, sees the updated connection
						// state rather than the old one.
						NotifyPropertiesChanged();
					};
				}
			}

			[PropertyVisible(404)]
			public bool IsVisibleLLBrace_Splice_Material
			{
				get { return mConnection.IsActive(404); }
			}

			/// <summary>
			/// The bolt is held as a string key, like the material, and passed to the connection
			/// unchanged.
			/// </summary>
			[Property(405, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=65, Html="Bolt", IsLeading=false)]
			public string LLBrace_Splice_Bolts_bolt
			{
				get { return mConnection.LLBrace_Splice_Bolts_bolt; }
				set
				{
					if (mConnection.LLBrace_Splice_Bolts_bolt != value)
					{
						mConnection.LLBrace_Splice_Bolts_bolt = value;
						NotifyPropertiesChanged();
					};
				}
			}

			[PropertyVisible(405)]
			public bool IsVisibleLLBrace_Splice_Bolts_bolt
			{
				get { return mConnection.IsActive(405); }
			}

			/// <summary>
			/// The connection stores the hole type as the HoleTypes enum while the editor works in
			/// int. The getter returns the enum's underlying number and the setter casts the int
			/// back; for example, the list entry with key 2 arrives here as 2 and is stored as
			/// (HoleTypes)2.
			/// </summary>
			[Property(406, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=66, Html="HoleSlotAllCodes", IsLeading=false)]
			public int LLBrace_Splice_Bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_HT); }
				set
				{
					// The comparison is done on the int form, so the cast to HoleTypes happens
					// only when a write is needed.
					if ((int)mConnection.LLBrace_Splice_Bolts_bolt_HT != value)
					{
						mConnection.LLBrace_Splice_Bolts_bolt_HT = ((HoleTypes)value);
						NotifyPropertiesChanged();
					};
				}
			}

			/// <summary>
			/// Offers keys 0 to 3, each paired with a localized display string; these keys are the
			/// int values the LLBrace_Splice_Bolts_bolt_HT setter works with.
			/// </summary>
			[PropertyValues(406)]
			public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_HTList
			{
				// A new array is built on every read; nothing is cached between calls.
				get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F) }; }
			}

			[PropertyVisible(406)]
			public bool IsVisibleLLBrace_Splice_Bolts_bolt_HT
			{
				get { return mConnection.IsActive(406); }
			}

			/// <summary>
			/// Uses the same int and enum bridge as the hole type, here for SlotDirection; the list
			/// below offers only keys 0 and 1.
			/// </summary>
			[Property(407, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=67, Html="HoleSlotAllCodes", IsLeading=false)]
			public int LLBrace_Splice_Bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot); }
				set
				{
					if ((int)mConnection.LLBrace_Splice_Bolts_bolt_VertSlot != value)
					{
						mConnection.LLBrace_Splice_Bolts_bolt_VertSlot = ((SlotDirection)value);
						NotifyPropertiesChanged();
					};
				}
			}

			[PropertyValues(407)]
			public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_VertSlotList
			{
				get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082) }; }
			}

			[PropertyVisible(407)]
			public bool IsVisibleLLBrace_Splice_Bolts_bolt_VertSlot
			{
				get { return mConnection.IsActive(407); }
			}

			/// <summary>
			/// ncol and nrow are plain ints that this view model passes to the connection with no
			/// range check of its own.
			/// </summary>
			[Property(408, "LABEL_SCR_00000178", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=68, Html="BoltsGroup", IsLeading=false)]
			public int LLBrace_Splice_Bolts_ncol
			{
				get { return mConnection.LLBrace_Splice_Bolts_ncol; }
				set
				{
					if (mConnection.LLBrace_Splice_Bolts_ncol != value)
					{
						mConnection.LLBrace_Splice_Bolts_ncol = value;
						NotifyPropertiesChanged();
					};
				}
			}

			[PropertyVisible(408)]
			public bool IsVisibleLLBrace_Splice_Bolts_ncol
			{
				get { return mConnection.IsActive(408); }
			}

			[Property(409, "LABEL_SCR_00000179", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=69, Html="BoltsGroup", IsLeading=false)]
			public int LLBrace_Splice_Bolts_nrow
			{
				get { return mConnection.LLBrace_Splice_Bolts_nrow; }
				set
				{
					if (mConnection.LLBrace_Splice_Bolts_nrow != value)
					{
						mConnection.LLBrace_Splice_Bolts_nrow = value;
						NotifyPropertiesChanged();
					};
				}
			}

			[PropertyVisible(409)]
			public bool IsVisibleLLBrace_Splice_Bolts_nrow
			{
				get { return mConnection.IsActive(409); }
			}

			/// <summary>
			/// The spacings and the distances below are Quantity values, compared with Quantity's
			/// own != operator before writing; each also carries a QuantitySpecifications string
			/// such as "3.0 in" alongside its Property attribute.
			/// </summary>
			[Property(410, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=70, Html="BoltsGroup", IsLeading=false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity LLBrace_Splice_Bolts_spaH
			{
				get { return mConnection.LLBrace_Splice_Bolts_spaH; }
				set
				{
					if (mConnection.LLBrace_Splice_Bolts_spaH != value)
					{
						mConnection.LLBrace_Splice_Bolts_spaH = value;
						NotifyPropertiesChanged();
					};
				}
			}

			[PropertyVisible(410)]
			public bool IsVisibleLLBrace_Splice_Bolts_spaH
			{
				get { return mConnection.IsActive(410); }
			}

			[Property(411, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=71, Html="BoltsGroup", IsLeading=false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity LLBrace_Splice_Bolts_spaV
			{
				get { return mConnection.LLBrace_Splice_Bolts_spaV; }
				set
				{
					if (mConnection.LLBrace_Splice_Bolts_spaV != value)
					{
						mConnection.LLBrace_Splice_Bolts_spaV = value;
						NotifyPropertiesChanged();
					};
				}
			}

			[PropertyVisible(411)]
			public bool IsVisibleLLBrace_Splice_Bolts_spaV
			{
				get { return mConnection.IsActive(411); }
			}

			/// <summary>
			/// LLBrace_Splice_Leh and LLBrace_Splice_Lev share the "1.25 in" specification string
			/// and the BoltsGroup tag, differing only in id and OrderIndex.
			/// </summary>
			[Property(412, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=72, Html="BoltsGroup", IsLeading=false)]
			[QuantitySpecifications("1.25 in")]
			public Quantity LLBrace_Splice_Leh
			{
				get { return mConnection.LLBrace_Splice_Leh; }
				set
				{
					if (mConnection.LLBrace_Splice_Leh != value)
					{
						mConnection.LLBrace_Splice_Leh = value;
						NotifyPropertiesChanged();
					};
				}
			}

			[PropertyVisible(412)]
			public bool IsVisibleLLBrace_Splice_Leh
			{
				get { return mConnection.IsActive(412); }
			}

			[Property(413, "LABEL_SCR_000000D9", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=73, Html="BoltsGroup", IsLeading=false)]
			[QuantitySpecifications("1.25 in")]
			public Quantity LLBrace_Splice_Lev
			{
				get { return mConnection.LLBrace_Splice_Lev; }
				set
				{
					if (mConnection.LLBrace_Splice_Lev != value)
					{
						mConnection.LLBrace_Splice_Lev = value;
						NotifyPropertiesChanged();
					};
				}
			}

			[PropertyVisible(413)]
			public bool IsVisibleLLBrace_Splice_Lev
			{
				get { return mConnection.IsActive(413); }
			}

			/// <summary>
			/// The thickness and the Double flag share the splatebs Html tag rather than
			/// BoltsGroup.
			/// </summary>
			[Property(414, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=74, Html="splatebs", IsLeading=false)]
			[QuantitySpecifications("0.375 in")]
			public Quantity LLBrace_Splice_t
			{
				get { return mConnection.LLBrace_Splice_t; }
				set
				{
					if (mConnection.LLBrace_Splice_t != value)
					{
						mConnection.LLBrace_Splice_t = value;
						NotifyPropertiesChanged();
					};
				}
			}

			[PropertyVisible(414)]
			public bool IsVisibleLLBrace_Splice_t
			{
				get { return mConnection.IsActive(414); }
			}

			/// <summary>
			/// A plain bool pass-through; unlike the int-backed dropdown inputs, it needs no
			/// conversion.
			/// </summary>
			[Property(415, "LABEL_SCR_000000CF", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=75, Html="splatebs", IsLeading=false)]
			public bool LLBrace_Splice_Double
			{
				get { return mConnection.LLBrace_Splice_Double; }
				set
				{
					if (mConnection.LLBrace_Splice_Double != value)
					{
						mConnection.LLBrace_Splice_Double = value;
						NotifyPropertiesChanged();
					};
				}
			}

			[PropertyVisible(415)]
			public bool IsVisibleLLBrace_Splice_Double
			{
				get { return mConnection.IsActive(415); }
			}

			/// <summary>
			/// The last input of the file, at id 416 and OrderIndex 76, closing the 64 to 76 run
			/// that matches the numbers given to the fifth PropertyGroup on GPlateCVR_VM_Zone12.
			/// </summary>
			[Property(416, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex=76, Html="ConnEccCBB", IsLeading=false)]
			[QuantitySpecifications("0.0 in")]
			public Quantity LLBrace_Splice_Ecc
			{
				get { return mConnection.LLBrace_Splice_Ecc; }
				set
				{
					if (mConnection.LLBrace_Splice_Ecc != value)
					{
						mConnection.LLBrace_Splice_Ecc = value;
						NotifyPropertiesChanged();
					};
				}
			}

			/// <summary>
			/// Like every IsVisible flag here, it is read-only and recomputed from IsActive on each
			/// get, never cached in this class.
			/// </summary>
			[PropertyVisible(416)]
			public bool IsVisibleLLBrace_Splice_Ecc
			{
				get { return mConnection.IsActive(416); }
			}
		}
    }
}
