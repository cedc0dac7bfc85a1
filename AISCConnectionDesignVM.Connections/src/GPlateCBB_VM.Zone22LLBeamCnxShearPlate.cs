/*
 * Exposes one zone's settings of a gusset-plate connection as property-grid entries that read and
 * write fields on mConnection. Each setting is tied together by one numeric id: a Property
 * accessor, a PropertyVisible flag answered by mConnection.IsActive(id), and for some settings a
 * PropertyValues dropdown list or a PropertyArticleItemsValues lookup. Setters return early when
 * the value is unchanged; otherwise they write through to mConnection and then call
 * NotifyPropertiesChanged. The article-content methods pick a CreateCollection overload on their
 * factory according to how many criteria strings arrive.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.LanguageStrings;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
		{
			/// <summary>
			/// Supplies the pick list for the setting with id 751 (LLBeamCnx_SP_Material below). A
			/// null Criteria asks for the unfiltered collection, a Criteria of length 1 passes its
			/// only entry, and a longer one passes just the first two entries. An empty array falls
			/// to the last branch, where Criteria[0] throws IndexOutOfRangeException.
			/// </summary>
			[PropertyArticleItemsValues(751, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] LLBeamCnx_SP_MaterialArticleContent(string[] Criteria)
			{
				// Example: Criteria {"A","B","C"} calls CreateCollection("A","B"), so "C" is
				// ignored; Criteria {"A"} calls CreateCollection("A").
				return Criteria == null ? mArticleFactoryLLBeamCnx_SP_Material.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Same criteria handling, using the bolt factory for id 752, which matches the
			/// LLBeamCnx_SP_BP_bolts_bolt string property.
			/// </summary>
			[PropertyArticleItemsValues(752, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] LLBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Same criteria handling, using the weld factory for id 762, which matches
			/// LLBeamCnx_SP_SP_welds_Weld.
			/// </summary>
			[PropertyArticleItemsValues(762, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] LLBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Same criteria handling, using the weld factory for id 765, which matches
			/// LLBeamCnx_DW_BP_welds_Weld.
			/// </summary>
			[PropertyArticleItemsValues(765, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] LLBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Same criteria handling, using the angle factory for id 767, which matches
			/// LLBeamCnx_CA_Angle.
			/// </summary>
			[PropertyArticleItemsValues(767, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] LLBeamCnx_CA_AngleArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Same criteria handling, using the material factory for id 768, which matches
			/// LLBeamCnx_CA_Material at the end of this class.
			/// </summary>
			[PropertyArticleItemsValues(768, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] LLBeamCnx_CA_MaterialArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryLLBeamCnx_CA_Material.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Same criteria handling, using the factory for id 773. No accessor in this class
			/// carries id 773.
			/// </summary>
			[PropertyArticleItemsValues(773, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] LLBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Same criteria handling, using the weld factory for id 782.
			/// </summary>
			[PropertyArticleItemsValues(782, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] LLBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Same criteria handling, using the bolt factory for id 785.
			/// </summary>
			[PropertyArticleItemsValues(785, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] LLBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Same criteria handling, using the weld factory for id 794.
			/// </summary>
			[PropertyArticleItemsValues(794, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] LLBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
				return Criteria == null ? mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection() : Criteria.Length > 1 ? mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Shows the GussetConnectorType enum to the grid as an int: the getter converts it
			/// with Convert.ToInt32, and the setter compares against the cast value and casts the
			/// incoming int back. A C# enum cast does not check that the int is a declared member.
			/// The grid's choices come from LLBeamCnx_ClipTypeList.
			/// </summary>
			[Property(748, "LABEL_SCR_000001AC", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
			public int LLBeamCnx_ClipType { get { return Convert.ToInt32(mConnection.LLBeamCnx_ClipType); } set { if ((int)mConnection.LLBeamCnx_ClipType == value) return; mConnection.LLBeamCnx_ClipType = (GussetConnectorType)value; NotifyPropertiesChanged(); } }

			/// <summary>
			/// Builds a new three-entry array on every read. Its keys are 1, 2 and 3 (not starting
			/// at 0), and they are the ints that LLBeamCnx_ClipType's setter casts to
			/// GussetConnectorType.
			/// </summary>
			[PropertyValues(748)]
			public DisplayedKeyValuePair<int>[] LLBeamCnx_ClipTypeList { get { return new DisplayedKeyValuePair<int>[3] { new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004) }; } }

			/// <summary>
			/// Visibility passes the same id (748) as the Property attribute to
			/// mConnection.IsActive, so the grid shows or hides the entry by whatever that check
			/// returns.
			/// </summary>
			[PropertyVisible(748)]
			public bool IsVisibleLLBeamCnx_ClipType { get { return mConnection.IsActive(748); } }

			/// <summary>
			/// OrderIndex values run 0 to 20 in step with ids 748 to 768, and they fix the display
			/// order within this zone. Equality here uses Quantity's == operator, so an equal
			/// quantity skips both the write and NotifyPropertiesChanged.
			/// </summary>
			[Property(749, "LABEL_SCR_000001AD", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
			[QuantitySpecifications("0.5 in")]
			public Quantity LLBrace_GussetPlate_sB { get { return mConnection.LLBrace_GussetPlate_sB; } set { if (mConnection.LLBrace_GussetPlate_sB == value) return; mConnection.LLBrace_GussetPlate_sB = value; NotifyPropertiesChanged(); } }

			/// <summary>
			/// Id 749 must match the Property attribute above for this flag to govern that entry.
			/// </summary>
			[PropertyVisible(749)]
			public bool IsVisibleLLBrace_GussetPlate_sB { get { return mConnection.IsActive(749); } }

			/// <summary>
			/// The QuantitySpecifications attribute carries "0.25 in" for this quantity. The setter
			/// uses the same unchanged-value guard as the others.
			/// </summary>
			[Property(750, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("0.25 in")]
			public Quantity LLBeamCnx_SP_tp { get { return mConnection.LLBeamCnx_SP_tp; } set { if (mConnection.LLBeamCnx_SP_tp == value) return; mConnection.LLBeamCnx_SP_tp = value; NotifyPropertiesChanged(); } }

			/// <summary>
			/// Visibility for id 750, answered by mConnection.IsActive.
			/// </summary>
			[PropertyVisible(750)]
			public bool IsVisibleLLBeamCnx_SP_tp { get { return mConnection.IsActive(750); } }

			/// <summary>
			/// A free string on the model. Its pick list comes from
			/// LLBeamCnx_SP_MaterialArticleContent through the shared id 751.
			/// </summary>
			[Property(751, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
			public string LLBeamCnx_SP_Material { get { return mConnection.LLBeamCnx_SP_Material; } set { if (mConnection.LLBeamCnx_SP_Material == value) return; mConnection.LLBeamCnx_SP_Material = value; NotifyPropertiesChanged(); } }

			/// <summary>
			/// Visibility for id 751, answered by mConnection.IsActive.
			/// </summary>
			[PropertyVisible(751)]
			public bool IsVisibleLLBeamCnx_SP_Material { get { return mConnection.IsActive(751); } }

			/// <summary>
			/// The bolt designation string. Its choices come from the article method with id 752.
			/// </summary>
			[Property(752, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
			public string LLBeamCnx_SP_BP_bolts_bolt { get { return mConnection.LLBeamCnx_SP_BP_bolts_bolt; } set { if (mConnection.LLBeamCnx_SP_BP_bolts_bolt == value) return; mConnection.LLBeamCnx_SP_BP_bolts_bolt = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(752)]
			public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt { get { return mConnection.IsActive(752); } }

			/// <summary>
			/// Carries the HoleTypes enum as an int, in the same way as LLBeamCnx_ClipType. The
			/// grid offers keys 0 to 3 from LLBeamCnx_SP_BP_bolts_bolt_HTList.
			/// </summary>
			[Property(753, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLBeamCnx_SP_BP_bolts_bolt_HT { get { return Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT); } set { if ((int)mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT == value) return; mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); } }

			/// <summary>
			/// Four entries keyed 0 to 3. Each key is cast to HoleTypes by the setter above.
			/// </summary>
			[PropertyValues(753)]
			public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[4] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) }; } }

			[PropertyVisible(753)]
			public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_HT { get { return mConnection.IsActive(753); } }

			/// <summary>
			/// Carries the SlotDirection enum as an int. Only keys 0 and 1 are listed for the grid.
			/// </summary>
			[Property(754, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLBeamCnx_SP_BP_bolts_bolt_VertSlot { get { return Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot); } set { if ((int)mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot == value) return; mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }

			/// <summary>
			/// Two entries keyed 0 and 1, which the setter casts to SlotDirection.
			/// </summary>
			[PropertyValues(754)]
			public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[2] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083) }; } }

			[PropertyVisible(754)]
			public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(754); } }

			/// <summary>
			/// A plain int with no enum conversion, so it is compared and stored directly. No range
			/// check happens here.
			/// </summary>
			[Property(755, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
			public int LLBeamCnx_SP_BP_bolts_nrow { get { return mConnection.LLBeamCnx_SP_BP_bolts_nrow; } set { if (mConnection.LLBeamCnx_SP_BP_bolts_nrow == value) return; mConnection.LLBeamCnx_SP_BP_bolts_nrow = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(755)]
			public bool IsVisibleLLBeamCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(755); } }

			/// <summary>
			/// Same pattern as LLBeamCnx_SP_BP_bolts_nrow, for id 756.
			/// </summary>
			[Property(756, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
			public int LLBeamCnx_SP_BP_bolts_ncol { get { return mConnection.LLBeamCnx_SP_BP_bolts_ncol; } set { if (mConnection.LLBeamCnx_SP_BP_bolts_ncol == value) return; mConnection.LLBeamCnx_SP_BP_bolts_ncol = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(756)]
			public bool IsVisibleLLBeamCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(756); } }

			/// <summary>
			/// A Quantity whose specification attribute is "3.0 in". It is stored on mConnection as
			/// given.
			/// </summary>
			[Property(757, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity LLBeamCnx_SP_BP_bolts_spaH { get { return mConnection.LLBeamCnx_SP_BP_bolts_spaH; } set { if (mConnection.LLBeamCnx_SP_BP_bolts_spaH == value) return; mConnection.LLBeamCnx_SP_BP_bolts_spaH = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(757)]
			public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive(757); } }

			/// <summary>
			/// Same quantity pattern for id 758, specified as "3.0 in".
			/// </summary>
			[Property(758, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity LLBeamCnx_SP_BP_bolts_spaV { get { return mConnection.LLBeamCnx_SP_BP_bolts_spaV; } set { if (mConnection.LLBeamCnx_SP_BP_bolts_spaV == value) return; mConnection.LLBeamCnx_SP_BP_bolts_spaV = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(758)]
			public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaV { get { return mConnection.IsActive(758); } }

			/// <summary>
			/// Same quantity pattern for id 759, specified as "2.0 in".
			/// </summary>
			[Property(759, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity LLBeamCnx_SP_BP_Lev { get { return mConnection.LLBeamCnx_SP_BP_Lev; } set { if (mConnection.LLBeamCnx_SP_BP_Lev == value) return; mConnection.LLBeamCnx_SP_BP_Lev = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(759)]
			public bool IsVisibleLLBeamCnx_SP_BP_Lev { get { return mConnection.IsActive(759); } }

			/// <summary>
			/// Same quantity pattern for id 760, specified as "2.0 in".
			/// </summary>
			[Property(760, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity LLBeamCnx_SP_BP_Leh { get { return mConnection.LLBeamCnx_SP_BP_Leh; } set { if (mConnection.LLBeamCnx_SP_BP_Leh == value) return; mConnection.LLBeamCnx_SP_BP_Leh = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(760)]
			public bool IsVisibleLLBeamCnx_SP_BP_Leh { get { return mConnection.IsActive(760); } }

			/// <summary>
			/// Same quantity pattern for id 761, specified as "3.0 in".
			/// </summary>
			[Property(761, "LABEL_SCR_0000017C", typeof(AISCStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity LLBeamCnx_SP_a { get { return mConnection.LLBeamCnx_SP_a; } set { if (mConnection.LLBeamCnx_SP_a == value) return; mConnection.LLBeamCnx_SP_a = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(761)]
			public bool IsVisibleLLBeamCnx_SP_a { get { return mConnection.IsActive(761); } }

			/// <summary>
			/// The weld designation string. Its choices come from
			/// LLBeamCnx_SP_SP_welds_WeldArticleContent through id 762.
			/// </summary>
			[Property(762, "LABEL_SCR_0000008D", typeof(AISCStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
			public string LLBeamCnx_SP_SP_welds_Weld { get { return mConnection.LLBeamCnx_SP_SP_welds_Weld; } set { if (mConnection.LLBeamCnx_SP_SP_welds_Weld == value) return; mConnection.LLBeamCnx_SP_SP_welds_Weld = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(762)]
			public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(762); } }

			/// <summary>
			/// A plain int companion to the weld string above. It is stored directly, with only the
			/// unchanged-value guard.
			/// </summary>
			[Property(763, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
			public int LLBeamCnx_SP_SP_welds_Weld_D { get { return mConnection.LLBeamCnx_SP_SP_welds_Weld_D; } set { if (mConnection.LLBeamCnx_SP_SP_welds_Weld_D == value) return; mConnection.LLBeamCnx_SP_SP_welds_Weld_D = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(763)]
			public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld_D { get { return mConnection.IsActive(763); } }

			/// <summary>
			/// A Quantity whose specification attribute is "0.0 in". A zero value is stored like
			/// any other value.
			/// </summary>
			[Property(764, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 in")]
			public Quantity LLBeamCnx_SP_Eccentricity { get { return mConnection.LLBeamCnx_SP_Eccentricity; } set { if (mConnection.LLBeamCnx_SP_Eccentricity == value) return; mConnection.LLBeamCnx_SP_Eccentricity = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(764)]
			public bool IsVisibleLLBeamCnx_SP_Eccentricity { get { return mConnection.IsActive(764); } }

			/// <summary>
			/// A second weld string, separate from the SP_SP weld. Its choices come from the
			/// article method with id 765.
			/// </summary>
			[Property(765, "LABEL_SCR_0000008D", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
			public string LLBeamCnx_DW_BP_welds_Weld { get { return mConnection.LLBeamCnx_DW_BP_welds_Weld; } set { if (mConnection.LLBeamCnx_DW_BP_welds_Weld == value) return; mConnection.LLBeamCnx_DW_BP_welds_Weld = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(765)]
			public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(765); } }

			/// <summary>
			/// An int companion to the weld string for id 765, handled like
			/// LLBeamCnx_SP_SP_welds_Weld_D.
			/// </summary>
			[Property(766, "LABEL_SCR_000000C8", typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
			public int LLBeamCnx_DW_BP_welds_Weld_D { get { return mConnection.LLBeamCnx_DW_BP_welds_Weld_D; } set { if (mConnection.LLBeamCnx_DW_BP_welds_Weld_D == value) return; mConnection.LLBeamCnx_DW_BP_welds_Weld_D = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(766)]
			public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld_D { get { return mConnection.IsActive(766); } }

			/// <summary>
			/// The angle designation string. Its choices come from LLBeamCnx_CA_AngleArticleContent
			/// through id 767.
			/// </summary>
			[Property(767, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
			public string LLBeamCnx_CA_Angle { get { return mConnection.LLBeamCnx_CA_Angle; } set { if (mConnection.LLBeamCnx_CA_Angle == value) return; mConnection.LLBeamCnx_CA_Angle = value; NotifyPropertiesChanged(); } }

			[PropertyVisible(767)]
			public bool IsVisibleLLBeamCnx_CA_Angle { get { return mConnection.IsActive(767); } }

			/// <summary>
			/// The material string for id 768, with choices from
			/// LLBeamCnx_CA_MaterialArticleContent. It uses the same label key as
			/// LLBeamCnx_SP_Material but is stored in a separate model field.
			/// </summary>
			[Property(768, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
			public string LLBeamCnx_CA_Material { get { return mConnection.LLBeamCnx_CA_Material; } set { if (mConnection.LLBeamCnx_CA_Material == value) return; mConnection.LLBeamCnx_CA_Material = value; NotifyPropertiesChanged(); } }
		}
	}
}
