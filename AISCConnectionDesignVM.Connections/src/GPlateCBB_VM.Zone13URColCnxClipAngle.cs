/*
 * Exposes one block of the connection's design inputs to a property editor as a zone of the
 * GPlateCBB view model. Each editable property forwards its getter and setter to the shared
 * mConnection object. It writes only when the new value differs, and then calls
 * NotifyPropertiesChanged. Each PropertyAttribute id has a PropertyVisible member that passes the
 * same id to mConnection.IsActive, so the connection decides whether a row shows. Enum-backed
 * inputs are surfaced as ints, and a PropertyValues array under the same id supplies the dropdown
 * keys and captions.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
		{
			/// <summary>
			/// Read-only flag, recomputed from mConnection.IsActive(354) on every read; nothing in
			/// this class caches it, so it always reflects the connection's current state.
			/// </summary>
			[PropertyVisible(354)]
			public bool IsVisibleURColCnx_SP_a => mConnection.IsActive(354);

			/// <summary>
			/// The id 355 ties this row to the IsVisible flag below and to its OrderIndex slot
			/// (14); ids 355 to 381 rise in step with OrderIndex 14 to 40, which fixes row order in
			/// the editor. The label key is the same one URColCnx_CA_SP_welds_Weld uses, so both
			/// rows show the same caption.
			/// </summary>
			[PropertyAttribute(355, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
			public string URColCnx_SP_SP_welds_Weld
			{
				get
				{
					return mConnection.URColCnx_SP_SP_welds_Weld;
				}
				set
				{
					// String == compares contents and treats two nulls as equal, so re-entering
					// the same text, or null over null, skips both the write and the notification.
					if (!(mConnection.URColCnx_SP_SP_welds_Weld == value))
					{
						mConnection.URColCnx_SP_SP_welds_Weld = value;
						// Notifying after the store means anything that re-reads properties in
						// response sees the new value. Because every IsVisible flag here is
						// recomputed from IsActive on each read, this call is the point after
						// which rows whose activity depends on this edit can change.
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(355)]
			public bool IsVisibleURColCnx_SP_SP_welds_Weld => mConnection.IsActive(355);

			[PropertyAttribute(356, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
			public int URColCnx_SP_SP_welds_Weld_D
			{
				get
				{
					return mConnection.URColCnx_SP_SP_welds_Weld_D;
				}
				set
				{
					// Plain int comparison; the setter applies no bounds, so any int, including
					// zero or a negative, is stored as given.
					if (mConnection.URColCnx_SP_SP_welds_Weld_D != value)
					{
						mConnection.URColCnx_SP_SP_welds_Weld_D = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(356)]
			public bool IsVisibleURColCnx_SP_SP_welds_Weld_D => mConnection.IsActive(356);

			/// <summary>
			/// The label key is the same as URColCnx_CA_Eccentricity's, so the two rows share a
			/// caption and differ only by id and OrderIndex (357/16 versus 363/22). The
			/// QuantitySpecifications text is in inches.
			/// </summary>
			[PropertyAttribute(357, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 in")]
			public Quantity URColCnx_SP_Eccentricity
			{
				get
				{
					return mConnection.URColCnx_SP_Eccentricity;
				}
				set
				{
					// Equality here is whatever Quantity's == operator defines; that result alone
					// decides whether the write and the notification happen.
					if (!(mConnection.URColCnx_SP_Eccentricity == value))
					{
						mConnection.URColCnx_SP_Eccentricity = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(357)]
			public bool IsVisibleURColCnx_SP_Eccentricity => mConnection.IsActive(357);

			[PropertyAttribute(358, "LABEL_SCR_00000038", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
			public string URColCnx_DW_BP_welds_Weld
			{
				get
				{
					return mConnection.URColCnx_DW_BP_welds_Weld;
				}
				set
				{
					if (!(mConnection.URColCnx_DW_BP_welds_Weld == value))
					{
						mConnection.URColCnx_DW_BP_welds_Weld = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(358)]
			public bool IsVisibleURColCnx_DW_BP_welds_Weld => mConnection.IsActive(358);

			/// <summary>
			/// Same pattern as the other int inputs: the value goes to mConnection unchanged, and
			/// only a differing value triggers notification.
			/// </summary>
			[PropertyAttribute(359, "LABEL_SCR_0000017E", typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
			public int URColCnx_DW_BP_welds_Weld_D
			{
				get
				{
					return mConnection.URColCnx_DW_BP_welds_Weld_D;
				}
				set
				{
					if (mConnection.URColCnx_DW_BP_welds_Weld_D != value)
					{
						mConnection.URColCnx_DW_BP_welds_Weld_D = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(359)]
			public bool IsVisibleURColCnx_DW_BP_welds_Weld_D => mConnection.IsActive(359);

			[PropertyAttribute(360, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
			public string URColCnx_CA_Angle
			{
				get
				{
					return mConnection.URColCnx_CA_Angle;
				}
				set
				{
					if (!(mConnection.URColCnx_CA_Angle == value))
					{
						mConnection.URColCnx_CA_Angle = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(360)]
			public bool IsVisibleURColCnx_CA_Angle => mConnection.IsActive(360);

			[PropertyAttribute(361, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
			public string URColCnx_CA_Material
			{
				get
				{
					return mConnection.URColCnx_CA_Material;
				}
				set
				{
					if (!(mConnection.URColCnx_CA_Material == value))
					{
						mConnection.URColCnx_CA_Material = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(361)]
			public bool IsVisibleURColCnx_CA_Material => mConnection.IsActive(361);

			/// <summary>
			/// Bool input compared with != so toggling to the current state does nothing. It has no
			/// PropertyValues list, so the editor gets no dropdown for it.
			/// </summary>
			[PropertyAttribute(362, "LABEL_SCR_0000017F", typeof(AISCStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
			public bool URColCnx_CA_LongSideOnSupport
			{
				get
				{
					return mConnection.URColCnx_CA_LongSideOnSupport;
				}
				set
				{
					if (mConnection.URColCnx_CA_LongSideOnSupport != value)
					{
						mConnection.URColCnx_CA_LongSideOnSupport = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(362)]
			public bool IsVisibleURColCnx_CA_LongSideOnSupport => mConnection.IsActive(362);

			[PropertyAttribute(363, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 in")]
			public Quantity URColCnx_CA_Eccentricity
			{
				get
				{
					return mConnection.URColCnx_CA_Eccentricity;
				}
				set
				{
					if (!(mConnection.URColCnx_CA_Eccentricity == value))
					{
						mConnection.URColCnx_CA_Eccentricity = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(363)]
			public bool IsVisibleURColCnx_CA_Eccentricity => mConnection.IsActive(363);

			/// <summary>
			/// The enum on mConnection is surfaced as an int so the editor can bind it to the
			/// PropertyValues list carrying the same id, 364.
			/// </summary>
			[PropertyAttribute(364, "LABEL_SCR_00000180", typeof(AISCStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
			public int URColCnx_CA_WeldedToSupport
			{
				get
				{
					// Convert.ToInt32 on an enum returns its underlying number, which is the same
					// key space the dropdown list uses, so the current choice can be matched to an
					// entry.
					return global::System.Convert.ToInt32(mConnection.URColCnx_CA_WeldedToSupport);
				}
				set
				{
					// The comparison is done on ints, then the int is cast back on write. A C#
					// int-to-enum cast accepts any int without checking, so the list below is what
					// limits choices to keys 1 and 2.
					if ((int)mConnection.URColCnx_CA_WeldedToSupport != value)
					{
						mConnection.URColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Each entry pairs an int key with a localized caption; a new array is built on every
			/// read. Picking the second entry, for example, passes 2 to the setter, which stores
			/// (ConnectionTypes)2. The keys start at 1, and they must match the enum's numeric
			/// values for the getter's result to land on an entry.
			/// </summary>
			[PropertyValues(364)]
			public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToSupportList => new DisplayedKeyValuePair<int>[2]
			{
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
				new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
			};

			[PropertyVisible(364)]
			public bool IsVisibleURColCnx_CA_WeldedToSupport => mConnection.IsActive(364);

			/// <summary>
			/// The QuantitySpecifications text is given in inches; reading and writing the gage go
			/// through mConnection exactly like the other Quantity inputs.
			/// </summary>
			[PropertyAttribute(365, "LABEL_SCR_00000181", typeof(AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("5.5 in")]
			public Quantity URColCnx_CA_Gage
			{
				get
				{
					return mConnection.URColCnx_CA_Gage;
				}
				set
				{
					if (!(mConnection.URColCnx_CA_Gage == value))
					{
						mConnection.URColCnx_CA_Gage = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(365)]
			public bool IsVisibleURColCnx_CA_Gage => mConnection.IsActive(365);

			/// <summary>
			/// Bolt text is forwarded unchanged; the same label key appears on
			/// URColCnx_CA_BP_bolts_bolt, giving both bolt rows one caption.
			/// </summary>
			[PropertyAttribute(366, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
			public string URColCnx_CA_SP_bolts_bolt
			{
				get
				{
					return mConnection.URColCnx_CA_SP_bolts_bolt;
				}
				set
				{
					if (!(mConnection.URColCnx_CA_SP_bolts_bolt == value))
					{
						mConnection.URColCnx_CA_SP_bolts_bolt = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(366)]
			public bool IsVisibleURColCnx_CA_SP_bolts_bolt => mConnection.IsActive(366);

			/// <summary>
			/// HoleTypes is handled like the other enum inputs: int on the editor side, cast back
			/// to HoleTypes on write, with list id 367 supplying the keys.
			/// </summary>
			[PropertyAttribute(367, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URColCnx_CA_SP_bolts_bolt_HT
			{
				get
				{
					return global::System.Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_HT);
				}
				set
				{
					if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_HT != value)
					{
						mConnection.URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Four entries keyed 0 to 3; selecting key 3 stores (HoleTypes)3. The list at id 379
			/// uses the same keys and label keys, so both hole rows offer identical choices.
			/// </summary>
			[PropertyValues(367)]
			public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[4]
			{
				new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
				new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
				new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
			};

			[PropertyVisible(367)]
			public bool IsVisibleURColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(367);

			[PropertyAttribute(368, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URColCnx_CA_SP_bolts_bolt_VertSlot
			{
				get
				{
					return global::System.Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot);
				}
				set
				{
					if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot != value)
					{
						mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Two entries keyed 0 and 1; choosing the second stores (SlotDirection)1, and the
			/// getter then returns 1, which matches that entry again.
			/// </summary>
			[PropertyValues(368)]
			public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[2]
			{
				new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
			};

			[PropertyVisible(368)]
			public bool IsVisibleURColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(368);

			/// <summary>
			/// Any int passes through unchanged, including zero or negatives; only equality with
			/// the stored value is checked before writing.
			/// </summary>
			[PropertyAttribute(369, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
			public int URColCnx_CA_SP_bolts_nrow
			{
				get
				{
					return mConnection.URColCnx_CA_SP_bolts_nrow;
				}
				set
				{
					if (mConnection.URColCnx_CA_SP_bolts_nrow != value)
					{
						mConnection.URColCnx_CA_SP_bolts_nrow = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(369)]
			public bool IsVisibleURColCnx_CA_SP_bolts_nrow => mConnection.IsActive(369);

			/// <summary>
			/// Same pass-through as URColCnx_CA_SP_bolts_nrow; the two counts are independent
			/// properties, each notifying on its own change.
			/// </summary>
			[PropertyAttribute(370, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
			public int URColCnx_CA_SP_bolts_ncol
			{
				get
				{
					return mConnection.URColCnx_CA_SP_bolts_ncol;
				}
				set
				{
					if (mConnection.URColCnx_CA_SP_bolts_ncol != value)
					{
						mConnection.URColCnx_CA_SP_bolts_ncol = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(370)]
			public bool IsVisibleURColCnx_CA_SP_bolts_ncol => mConnection.IsActive(370);

			/// <summary>
			/// The QuantitySpecifications text here and on URColCnx_CA_SP_bolts_spaV is the same
			/// "3.0 in"; the two properties share the pattern but write different fields on
			/// mConnection.
			/// </summary>
			[PropertyAttribute(371, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URColCnx_CA_SP_bolts_spaH
			{
				get
				{
					return mConnection.URColCnx_CA_SP_bolts_spaH;
				}
				set
				{
					if (!(mConnection.URColCnx_CA_SP_bolts_spaH == value))
					{
						mConnection.URColCnx_CA_SP_bolts_spaH = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(371)]
			public bool IsVisibleURColCnx_CA_SP_bolts_spaH => mConnection.IsActive(371);

			[PropertyAttribute(372, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URColCnx_CA_SP_bolts_spaV
			{
				get
				{
					return mConnection.URColCnx_CA_SP_bolts_spaV;
				}
				set
				{
					if (!(mConnection.URColCnx_CA_SP_bolts_spaV == value))
					{
						mConnection.URColCnx_CA_SP_bolts_spaV = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(372)]
			public bool IsVisibleURColCnx_CA_SP_bolts_spaV => mConnection.IsActive(372);

			/// <summary>
			/// The QuantitySpecifications text here and on URColCnx_CA_SP_Lev is "1.5 in"; the
			/// values reach mConnection unchanged.
			/// </summary>
			[PropertyAttribute(373, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity URColCnx_CA_SP_Leh
			{
				get
				{
					return mConnection.URColCnx_CA_SP_Leh;
				}
				set
				{
					if (!(mConnection.URColCnx_CA_SP_Leh == value))
					{
						mConnection.URColCnx_CA_SP_Leh = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(373)]
			public bool IsVisibleURColCnx_CA_SP_Leh => mConnection.IsActive(373);

			[PropertyAttribute(374, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity URColCnx_CA_SP_Lev
			{
				get
				{
					return mConnection.URColCnx_CA_SP_Lev;
				}
				set
				{
					if (!(mConnection.URColCnx_CA_SP_Lev == value))
					{
						mConnection.URColCnx_CA_SP_Lev = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(374)]
			public bool IsVisibleURColCnx_CA_SP_Lev => mConnection.IsActive(374);

			/// <summary>
			/// The label keys here and on the next property repeat those of the SP_SP weld pair at
			/// ids 355 and 356. Only the ids and OrderIndex (375/34, 376/35) keep them apart.
			/// </summary>
			[PropertyAttribute(375, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
			public string URColCnx_CA_SP_welds_Weld
			{
				get
				{
					return mConnection.URColCnx_CA_SP_welds_Weld;
				}
				set
				{
					if (!(mConnection.URColCnx_CA_SP_welds_Weld == value))
					{
						mConnection.URColCnx_CA_SP_welds_Weld = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(375)]
			public bool IsVisibleURColCnx_CA_SP_welds_Weld => mConnection.IsActive(375);

			[PropertyAttribute(376, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
			public int URColCnx_CA_SP_welds_Weld_D
			{
				get
				{
					return mConnection.URColCnx_CA_SP_welds_Weld_D;
				}
				set
				{
					if (mConnection.URColCnx_CA_SP_welds_Weld_D != value)
					{
						mConnection.URColCnx_CA_SP_welds_Weld_D = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(376)]
			public bool IsVisibleURColCnx_CA_SP_welds_Weld_D => mConnection.IsActive(376);

			/// <summary>
			/// Mirrors URColCnx_CA_WeldedToSupport: same enum type, same int conversion in both
			/// directions, and a separate list under id 377.
			/// </summary>
			[PropertyAttribute(377, "LABEL_SCR_00000184", typeof(AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
			public int URColCnx_CA_WeldedToBeam
			{
				get
				{
					return global::System.Convert.ToInt32(mConnection.URColCnx_CA_WeldedToBeam);
				}
				set
				{
					if ((int)mConnection.URColCnx_CA_WeldedToBeam != value)
					{
						mConnection.URColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// Same keys (1 and 2) and label keys as the list at id 364, so both rows offer the
			/// same two choices; selecting key 1 stores (ConnectionTypes)1.
			/// </summary>
			[PropertyValues(377)]
			public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToBeamList => new DisplayedKeyValuePair<int>[2]
			{
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
				new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
			};

			[PropertyVisible(377)]
			public bool IsVisibleURColCnx_CA_WeldedToBeam => mConnection.IsActive(377);

			[PropertyAttribute(378, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
			public string URColCnx_CA_BP_bolts_bolt
			{
				get
				{
					return mConnection.URColCnx_CA_BP_bolts_bolt;
				}
				set
				{
					if (!(mConnection.URColCnx_CA_BP_bolts_bolt == value))
					{
						mConnection.URColCnx_CA_BP_bolts_bolt = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(378)]
			public bool IsVisibleURColCnx_CA_BP_bolts_bolt => mConnection.IsActive(378);

			/// <summary>
			/// Same HoleTypes handling as id 367; the setter writes a different mConnection field
			/// but accepts the same int keys.
			/// </summary>
			[PropertyAttribute(379, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URColCnx_CA_BP_bolts_bolt_HT
			{
				get
				{
					return global::System.Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_HT);
				}
				set
				{
					if ((int)mConnection.URColCnx_CA_BP_bolts_bolt_HT != value)
					{
						mConnection.URColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyValues(379)]
			public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[4]
			{
				new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
				new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
				new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
			};

			[PropertyVisible(379)]
			public bool IsVisibleURColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(379);

			/// <summary>
			/// Same SlotDirection handling as id 368, bound to its own list at id 380.
			/// </summary>
			[PropertyAttribute(380, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URColCnx_CA_BP_bolts_bolt_VertSlot
			{
				get
				{
					return global::System.Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot);
				}
				set
				{
					if ((int)mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot != value)
					{
						mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyValues(380)]
			public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[2]
			{
				new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
				new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
			};

			[PropertyVisible(380)]
			public bool IsVisibleURColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(380);

			/// <summary>
			/// Last input in this zone (id 381, OrderIndex 40). It passes any int through like the
			/// other count properties.
			/// </summary>
			[PropertyAttribute(381, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
			public int URColCnx_CA_BP_bolts_nrow
			{
				get
				{
					return mConnection.URColCnx_CA_BP_bolts_nrow;
				}
				set
				{
					if (mConnection.URColCnx_CA_BP_bolts_nrow != value)
					{
						mConnection.URColCnx_CA_BP_bolts_nrow = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(381)]
			public bool IsVisibleURColCnx_CA_BP_bolts_nrow => mConnection.IsActive(381);
		}
	}
}
