/*
 * Two nested zone view models of GPlateBP_VM expose connection data to a property editor. In
 * GPlateBP_VM_Zone12, each property reads straight from mConnection. Its setter writes back only
 * when the value differs, then calls NotifyPropertiesChanged. Every editable property carries a
 * numeric id in its Property attribute. The same id reappears in a PropertyVisible companion that
 * asks mConnection.IsActive, and in a PropertyValues list for dropdowns. Enum-backed fields are
 * exposed to the editor as Int32 and cast back on write. GPlateBP_VM_Zone13 keeps the connection
 * and database it was built with, answers whether any of its ids is active, and serves filtered
 * weld article lists from a factory created once in its constructor.
 */
using System;
using General.Core;
using SteelFrameConnectionElements;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
	/// <summary>
	/// This class implements the "View Model" of connection GPlateBP.
	/// </summary>
	public partial class GPlateBP_VM : IConnectionViewModel
	{
		/// <summary>
		/// This class implements the "View Model" of the connection zone ULColCnx_CA_SP.
		/// </summary>
		private partial class GPlateBP_VM_Zone12 : RegionZoneViewModel
		{
			/// <summary>
			/// The id 379 links this property to IsVisibleULColCnx_CA_SP_bolts_nrow below, which
			/// passes the same number to mConnection.IsActive. Changing the id in one attribute
			/// without the other would show or hide the wrong field.
			/// </summary>
			[Property(379, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 25, Html = "BoltsGroup")]
			public Int32 ULColCnx_CA_SP_bolts_nrow
			{
				get
					=> mConnection.ULColCnx_CA_SP_bolts_nrow;
				set
				{
					// The early return keeps NotifyPropertiesChanged from firing when the editor
					// writes back the value it just read, so unchanged edits cause no
					// notification.
					if (mConnection.ULColCnx_CA_SP_bolts_nrow == value)
						return;

					mConnection.ULColCnx_CA_SP_bolts_nrow = value;
					// Notification comes after the store, so anything reacting to it reads the new
					// row count from mConnection rather than the old one.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility is not cached; each read asks the connection again, so it follows
			/// whatever IsActive reports at that moment.
			/// </summary>
			[PropertyVisible(379)]
			public Boolean IsVisibleULColCnx_CA_SP_bolts_nrow
			{
				get
					=> mConnection.IsActive(379);
			}

			[Property(380, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 26, Html = "BoltsGroup")]
			public Int32 ULColCnx_CA_SP_bolts_ncol
			{
				get
					=> mConnection.ULColCnx_CA_SP_bolts_ncol;
				set
				{
					if (mConnection.ULColCnx_CA_SP_bolts_ncol == value)
						return;

					mConnection.ULColCnx_CA_SP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(380)]
			public Boolean IsVisibleULColCnx_CA_SP_bolts_ncol
			{
				get
					=> mConnection.IsActive(380);
			}

			/// <summary>
			/// Quantity values are compared with ==, so whether the guard skips a write depends on
			/// how Quantity defines that operator.
			/// </summary>
			[Property(381, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 27, Html = "BoltsGroup")]
			[QuantitySpecifications("3.0 in")]
			public Quantity ULColCnx_CA_SP_bolts_spaH
			{
				get
					=> mConnection.ULColCnx_CA_SP_bolts_spaH;
				set
				{
					if (mConnection.ULColCnx_CA_SP_bolts_spaH == value)
						return;

					mConnection.ULColCnx_CA_SP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(381)]
			public Boolean IsVisibleULColCnx_CA_SP_bolts_spaH
			{
				get
					=> mConnection.IsActive(381);
			}

			[Property(382, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroup")]
			[QuantitySpecifications("3.0 in")]
			public Quantity ULColCnx_CA_SP_bolts_spaV
			{
				get
					=> mConnection.ULColCnx_CA_SP_bolts_spaV;
				set
				{
					if (mConnection.ULColCnx_CA_SP_bolts_spaV == value)
						return;

					mConnection.ULColCnx_CA_SP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(382)]
			public Boolean IsVisibleULColCnx_CA_SP_bolts_spaV
			{
				get
					=> mConnection.IsActive(382);
			}

			/// <summary>
			/// This edge distance carries "1.5 in" in its QuantitySpecifications, while the
			/// matching BP field ULColCnx_CA_BP_Leh carries "1.25 in". The SP and BP groups are not
			/// identical copies.
			/// </summary>
			[Property(383, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup")]
			[QuantitySpecifications("1.5 in")]
			public Quantity ULColCnx_CA_SP_Leh
			{
				get
					=> mConnection.ULColCnx_CA_SP_Leh;
				set
				{
					if (mConnection.ULColCnx_CA_SP_Leh == value)
						return;

					mConnection.ULColCnx_CA_SP_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(383)]
			public Boolean IsVisibleULColCnx_CA_SP_Leh
			{
				get
					=> mConnection.IsActive(383);
			}

			[Property(384, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup")]
			[QuantitySpecifications("1.5 in")]
			public Quantity ULColCnx_CA_SP_Lev
			{
				get
					=> mConnection.ULColCnx_CA_SP_Lev;
				set
				{
					if (mConnection.ULColCnx_CA_SP_Lev == value)
						return;

					mConnection.ULColCnx_CA_SP_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(384)]
			public Boolean IsVisibleULColCnx_CA_SP_Lev
			{
				get
					=> mConnection.IsActive(384);
			}

			/// <summary>
			/// String equality in C# compares contents, so assigning an equal string that is a
			/// different instance is still skipped; null compared with null is also equal and
			/// skipped.
			/// </summary>
			[Property(385, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 31, Html = "Bolt")]
			public String ULColCnx_CA_SP_bolts_bolt
			{
				get
					=> mConnection.ULColCnx_CA_SP_bolts_bolt;
				set
				{
					if (mConnection.ULColCnx_CA_SP_bolts_bolt == value)
						return;

					mConnection.ULColCnx_CA_SP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(385)]
			public Boolean IsVisibleULColCnx_CA_SP_bolts_bolt
			{
				get
					=> mConnection.IsActive(385);
			}

			/// <summary>
			/// The HoleTypes value is shown as an Int32 so the editor can bind it to the keys of
			/// ULColCnx_CA_SP_bolts_bolt_HTList. The getter converts the enum to its number, and
			/// the setter casts the number back.
			/// </summary>
			[Property(386, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 32, Html = "HoleSlotAllCodes")]
			public Int32 ULColCnx_CA_SP_bolts_bolt_HT
			{
				get
					=> Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_HT);
				set
				{
					// Comparing as Int32 matches the form the editor supplies. For example, a
					// stored HoleTypes whose number is 2 and an incoming 2 compare equal and
					// nothing is written.
					if ((Int32)mConnection.ULColCnx_CA_SP_bolts_bolt_HT == value)
						return;

					// A C# cast to an enum accepts any Int32, so the stored HoleTypes is exactly
					// the number the editor sent, whether or not the enum names it.
					mConnection.ULColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The dropdown keys 0 to 3 are the numbers the setter above casts to HoleTypes. A new
			/// array is built on every read, so callers never share one instance.
			/// </summary>
			[PropertyValues(386)]
			public DisplayedKeyValuePair<Int32>[] ULColCnx_CA_SP_bolts_bolt_HTList
			{
				get
					=> new DisplayedKeyValuePair<Int32>[] {
						 new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						 new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						 new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						 new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
			}

			[PropertyVisible(386)]
			public Boolean IsVisibleULColCnx_CA_SP_bolts_bolt_HT
			{
				get
					=> mConnection.IsActive(386);
			}

			[Property(387, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 33, Html = "HoleSlotAllCodes")]
			public Int32 ULColCnx_CA_SP_bolts_bolt_VertSlot
			{
				get
					=> Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot);
				set
				{
					if ((Int32)mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot == value)
						return;

					mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Only two choices exist here, keys 0 and 1, which the setter of
			/// ULColCnx_CA_SP_bolts_bolt_VertSlot casts to SlotDirection.
			/// </summary>
			[PropertyValues(387)]
			public DisplayedKeyValuePair<Int32>[] ULColCnx_CA_SP_bolts_bolt_VertSlotList
			{
				get
					=> new DisplayedKeyValuePair<Int32>[] {
						 new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000083),
						 new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000082)
					};
			}

			[PropertyVisible(387)]
			public Boolean IsVisibleULColCnx_CA_SP_bolts_bolt_VertSlot
			{
				get
					=> mConnection.IsActive(387);
			}

			[Property(388, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 34, Html = "FilletWeld")]
			public String ULColCnx_CA_SP_welds_Weld
			{
				get
					=> mConnection.ULColCnx_CA_SP_welds_Weld;
				set
				{
					if (mConnection.ULColCnx_CA_SP_welds_Weld == value)
						return;

					mConnection.ULColCnx_CA_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(388)]
			public Boolean IsVisibleULColCnx_CA_SP_welds_Weld
			{
				get
					=> mConnection.IsActive(388);
			}

			[Property(389, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 35, Html = "FilletWeld")]
			public Int32 ULColCnx_CA_SP_welds_Weld_D
			{
				get
					=> mConnection.ULColCnx_CA_SP_welds_Weld_D;
				set
				{
					if (mConnection.ULColCnx_CA_SP_welds_Weld_D == value)
						return;

					mConnection.ULColCnx_CA_SP_welds_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(389)]
			public Boolean IsVisibleULColCnx_CA_SP_welds_Weld_D
			{
				get
					=> mConnection.IsActive(389);
			}

			/// <summary>
			/// ConnectionTypes is exposed as Int32 like the hole and slot fields, but its choice
			/// list below starts at 1, not 0.
			/// </summary>
			[Property(390, "LABEL_SCR_00000184", typeof(AISCStrings), OrderIndex = 36, Html = "boltedWelded")]
			public Int32 ULColCnx_CA_WeldedToBeam
			{
				get
					=> Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToBeam);
				set
				{
					if ((Int32)mConnection.ULColCnx_CA_WeldedToBeam == value)
						return;

					mConnection.ULColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Keys are 1 and 2 only. If the connection holds a ConnectionTypes whose number is 0,
			/// the getter returns 0 and no entry in this list matches it.
			/// </summary>
			[PropertyValues(390)]
			public DisplayedKeyValuePair<Int32>[] ULColCnx_CA_WeldedToBeamList
			{
				get
					=> new DisplayedKeyValuePair<Int32>[] {
						 new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000000E),
						 new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000000F)
					};
			}

			[PropertyVisible(390)]
			public Boolean IsVisibleULColCnx_CA_WeldedToBeam
			{
				get
					=> mConnection.IsActive(390);
			}

			/// <summary>
			/// Ids 391 to 401 repeat the SP bolt and weld fields for the BP side with the same
			/// label keys, and OrderIndex continues from 37 so these fields follow the SP group.
			/// </summary>
			[Property(391, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 37, Html = "BoltsGroup")]
			public Int32 ULColCnx_CA_BP_bolts_nrow
			{
				get
					=> mConnection.ULColCnx_CA_BP_bolts_nrow;
				set
				{
					if (mConnection.ULColCnx_CA_BP_bolts_nrow == value)
						return;

					mConnection.ULColCnx_CA_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(391)]
			public Boolean IsVisibleULColCnx_CA_BP_bolts_nrow
			{
				get
					=> mConnection.IsActive(391);
			}

			[Property(392, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 38, Html = "BoltsGroup")]
			public Int32 ULColCnx_CA_BP_bolts_ncol
			{
				get
					=> mConnection.ULColCnx_CA_BP_bolts_ncol;
				set
				{
					if (mConnection.ULColCnx_CA_BP_bolts_ncol == value)
						return;

					mConnection.ULColCnx_CA_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(392)]
			public Boolean IsVisibleULColCnx_CA_BP_bolts_ncol
			{
				get
					=> mConnection.IsActive(392);
			}

			[Property(393, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 39, Html = "BoltsGroup")]
			[QuantitySpecifications("3.0 in")]
			public Quantity ULColCnx_CA_BP_bolts_spaH
			{
				get
					=> mConnection.ULColCnx_CA_BP_bolts_spaH;
				set
				{
					if (mConnection.ULColCnx_CA_BP_bolts_spaH == value)
						return;

					mConnection.ULColCnx_CA_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(393)]
			public Boolean IsVisibleULColCnx_CA_BP_bolts_spaH
			{
				get
					=> mConnection.IsActive(393);
			}

			[Property(394, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup")]
			[QuantitySpecifications("3.0 in")]
			public Quantity ULColCnx_CA_BP_bolts_spaV
			{
				get
					=> mConnection.ULColCnx_CA_BP_bolts_spaV;
				set
				{
					if (mConnection.ULColCnx_CA_BP_bolts_spaV == value)
						return;

					mConnection.ULColCnx_CA_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(394)]
			public Boolean IsVisibleULColCnx_CA_BP_bolts_spaV
			{
				get
					=> mConnection.IsActive(394);
			}

			/// <summary>
			/// The BP edge distances carry "1.25 in", unlike the "1.5 in" on the SP edge distances
			/// above.
			/// </summary>
			[Property(395, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup")]
			[QuantitySpecifications("1.25 in")]
			public Quantity ULColCnx_CA_BP_Leh
			{
				get
					=> mConnection.ULColCnx_CA_BP_Leh;
				set
				{
					if (mConnection.ULColCnx_CA_BP_Leh == value)
						return;

					mConnection.ULColCnx_CA_BP_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(395)]
			public Boolean IsVisibleULColCnx_CA_BP_Leh
			{
				get
					=> mConnection.IsActive(395);
			}

			[Property(396, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup")]
			[QuantitySpecifications("1.25 in")]
			public Quantity ULColCnx_CA_BP_Lev
			{
				get
					=> mConnection.ULColCnx_CA_BP_Lev;
				set
				{
					if (mConnection.ULColCnx_CA_BP_Lev == value)
						return;

					mConnection.ULColCnx_CA_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(396)]
			public Boolean IsVisibleULColCnx_CA_BP_Lev
			{
				get
					=> mConnection.IsActive(396);
			}

			[Property(397, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 43, Html = "Bolt")]
			public String ULColCnx_CA_BP_bolts_bolt
			{
				get
					=> mConnection.ULColCnx_CA_BP_bolts_bolt;
				set
				{
					if (mConnection.ULColCnx_CA_BP_bolts_bolt == value)
						return;

					mConnection.ULColCnx_CA_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(397)]
			public Boolean IsVisibleULColCnx_CA_BP_bolts_bolt
			{
				get
					=> mConnection.IsActive(397);
			}

			/// <summary>
			/// Same Int32-to-HoleTypes pattern as the SP hole type. Its list below uses the same
			/// four keys and strings, so the two dropdowns offer identical choices.
			/// </summary>
			[Property(398, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 44, Html = "HoleSlotAllCodes")]
			public Int32 ULColCnx_CA_BP_bolts_bolt_HT
			{
				get
					=> Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_HT);
				set
				{
					if ((Int32)mConnection.ULColCnx_CA_BP_bolts_bolt_HT == value)
						return;

					mConnection.ULColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(398)]
			public DisplayedKeyValuePair<Int32>[] ULColCnx_CA_BP_bolts_bolt_HTList
			{
				get
					=> new DisplayedKeyValuePair<Int32>[] {
						 new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						 new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						 new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						 new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
			}

			[PropertyVisible(398)]
			public Boolean IsVisibleULColCnx_CA_BP_bolts_bolt_HT
			{
				get
					=> mConnection.IsActive(398);
			}

			[Property(399, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 45, Html = "HoleSlotAllCodes")]
			public Int32 ULColCnx_CA_BP_bolts_bolt_VertSlot
			{
				get
					=> Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot);
				set
				{
					if ((Int32)mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot == value)
						return;

					mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(399)]
			public DisplayedKeyValuePair<Int32>[] ULColCnx_CA_BP_bolts_bolt_VertSlotList
			{
				get
					=> new DisplayedKeyValuePair<Int32>[] {
						 new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000083),
						 new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000082)
					};
			}

			[PropertyVisible(399)]
			public Boolean IsVisibleULColCnx_CA_BP_bolts_bolt_VertSlot
			{
				get
					=> mConnection.IsActive(399);
			}

			/// <summary>
			/// The label key here differs from the one on the SP weld property, although both read
			/// a String weld name from the connection.
			/// </summary>
			[Property(400, "LABEL_SCR_00000185", typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld")]
			public String ULColCnx_CA_BP_welds_Weld
			{
				get
					=> mConnection.ULColCnx_CA_BP_welds_Weld;
				set
				{
					if (mConnection.ULColCnx_CA_BP_welds_Weld == value)
						return;

					mConnection.ULColCnx_CA_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(400)]
			public Boolean IsVisibleULColCnx_CA_BP_welds_Weld
			{
				get
					=> mConnection.IsActive(400);
			}

			[Property(401, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld")]
			public Int32 ULColCnx_CA_BP_welds_Weld_D
			{
				get
					=> mConnection.ULColCnx_CA_BP_welds_Weld_D;
				set
				{
					if (mConnection.ULColCnx_CA_BP_welds_Weld_D == value)
						return;

					mConnection.ULColCnx_CA_BP_welds_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(401)]
			public Boolean IsVisibleULColCnx_CA_BP_welds_Weld_D
			{
				get
					=> mConnection.IsActive(401);
			}

			/// <summary>
			/// Although named as an SP field, this length has the highest id (402) and OrderIndex
			/// (48) in the zone, so it is listed after all BP fields.
			/// </summary>
			[Property(402, "LABEL_SCR_00000186", typeof(AISCStrings), OrderIndex = 48, Html = "LengthCnx")]
			[QuantitySpecifications("10.0 in")]
			public Quantity ULColCnx_CA_SP_L
			{
				get
					=> mConnection.ULColCnx_CA_SP_L;
				set
				{
					if (mConnection.ULColCnx_CA_SP_L == value)
						return;

					mConnection.ULColCnx_CA_SP_L = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(402)]
			public Boolean IsVisibleULColCnx_CA_SP_L
			{
				get
					=> mConnection.IsActive(402);
			}
		}

		/// <summary>
		/// This class implements the "View Model" of the connection zone ULBeamCnx_DW_BP.
		/// </summary>
		[PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 0, 1)]
		private partial class GPlateBP_VM_Zone13 : RegionZoneViewModel
		{
			/// <summary>
			/// The connection that IsAnyDataActive queries; it is set once in the constructor and
			/// never replaced.
			/// </summary>
			private readonly AISCConnectionDesign.Connections.IGPlateBP mConnection;
			/// <summary>
			/// Kept only to reach the database's weld collection when the factory is built.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Created once in the constructor and reused by every call to
			/// ULBeamCnx_DW_BP_welds_WeldArticleContent, so each query draws from the same weld
			/// source.
			/// </summary>
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;

			public GPlateBP_VM_Zone13(AISCConnectionDesign.Connections.IGPlateBP Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// mDatabase.Welds is read here, so a null Database argument throws
				// NullReferenceException during construction.
				mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}

			/// <summary>
			/// Reports whether this zone has anything to show by testing each listed id in turn and
			/// stopping at the first active one. For example, if 403 is inactive and 404 is active,
			/// the loop returns true on its second pass. With neither active, it returns false.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// These ids must stay in step with the Property ids of this zone; an id left out
				// here is never considered when deciding whether the zone has active data.
				foreach (var it in new[] { 403, 404 })
				{
					if (mConnection.IsActive(it))
						return true;
				}

				return false;
			}

			/// <summary>
			/// The attribute ties this method to id 403, the first id IsAnyDataActive checks. The
			/// Criteria array chooses which CreateCollection overload the factory uses.
			/// </summary>
			[PropertyArticleItemsValues(403, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(String[] Criteria)
			{
				// A null Criteria array asks the factory for its collection with no filter
				// arguments.
				if (Criteria == null)
					return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection();
				
				// One element passes a single criterion. Two or more pass only the first two, so
				// extra elements are ignored; for example, {"a", "b", "c"} becomes
				// CreateCollection("a", "b").
				return Criteria.Length <= 1
					? mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0])
					: mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
		}
	}
}
