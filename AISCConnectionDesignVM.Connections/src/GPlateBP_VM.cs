/*
 * Builds the property-editor model for an IGPlateBP connection. Assemble returns four regions
 * whose delegates create zone view models over the same connection and database, register each one
 * in mZones and subscribe to its DataValueChanged event. When a zone raises that event,
 * PonDataValueChanged passes it on to this object's own DataValueChanged subscribers and then asks
 * every other registered zone to refresh. This keeps values and visibility read from the shared
 * connection in step across zones. Each zone exposes connection settings as attributed properties.
 * Enum settings travel as ints with a matching list of key and label pairs, and each property's
 * visibility comes from IsActive with that property's id.
 */
namespace AISCConnectionDesignVM.Connections {
	using AISCConnectionDesign.Connections;
	using ConnectionDesignFramework.Database;
	using ConnectionDesignFrameworkVM;
	using Bentley.LorneRia.DesktopControls.PropertyEditor;
	using Bentley.LorneRia.DesktopControls.RegionZonesControl;
	using System;
	using System.Collections.Generic;

	public partial class GPlateBP_VM: IConnectionViewModel {
		/// <summary>
		/// The one connection object handed to every zone, so an edit made through one zone can
		/// change what the others read back.
		/// </summary>
		private readonly IGPlateBP mConnection;
		/// <summary>
		/// Not read by this class itself; it is passed unchanged to each zone constructor.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;
		/// <summary>
		/// Every zone built by the region delegates is added here, and both refresh paths below
		/// iterate over this list.
		/// </summary>
		private List<RegionZoneViewModel> mZones;

		/// <summary>
		/// Raised with the zone that changed as sender, never with this object, because
		/// PonDataValueChanged forwards the zone's own sender.
		/// </summary>
		public event System.EventHandler DataValueChanged;

		/// <summary>
		/// One region holding Zone0 as its own data, with no child zones.
		/// </summary>
		private IRegion CreateRegion0() {
			// The zone is created inside the delegate, not in this method, so it exists and is
			// registered in mZones only once the region invokes the delegate.
			return new Region(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000064, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0) {
				GPlateBP_VM_Zone0 e = new GPlateBP_VM_Zone0(mConnection, mDatabase);
				// Subscribing links the zone's edits to PonDataValueChanged, and adding it to
				// mZones makes it a target when other zones change. Without both steps, edits
				// would neither reach outside listeners nor refresh sibling zones.
				e.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e);
				// This overload takes no label, unlike the child zones added below, which pass a
				// label string first.
				z0.AddData(Owner0, Parent0, e) ;

				return;
			});
		}

		/// <summary>
		/// Zone1 becomes the region's own data, followed by one child group of three labelled
		/// zones, Zone2 to Zone4.
		/// </summary>
		private IRegion CreateRegion1() {
			return new Region(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000065, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0) {
				GPlateBP_VM_Zone1 e = new GPlateBP_VM_Zone1(mConnection, mDatabase);
				e.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e);
				z0.AddData(Owner0, Parent0, e) ;

				// This nested delegate gets its own ZoneList, owner and parent, and its zones are
				// wired to the same handler and list as the outer one.
				z0.AddChildren(Owner0, Parent0, delegate (ZoneList z1, IRegion Owner1, IZone Parent1) {
					GPlateBP_VM_Zone2 e11 = new GPlateBP_VM_Zone2(mConnection, mDatabase);
					e11.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e11);
					z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000005, Owner1, Parent1, e11) ;

					GPlateBP_VM_Zone3 e12 = new GPlateBP_VM_Zone3(mConnection, mDatabase);
					e12.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e12);
					z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000014D, Owner1, Parent1, e12) ;

					GPlateBP_VM_Zone4 e13 = new GPlateBP_VM_Zone4(mConnection, mDatabase);
					e13.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e13);
					z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000014E, Owner1, Parent1, e13) ;

					return;
				}) ;

				return;
			});
		}

		/// <summary>
		/// A single-zone region built the same way as CreateRegion0, holding Zone5.
		/// </summary>
		private IRegion CreateRegion2() {
			return new Region(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_JOA_00000001, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0) {
				GPlateBP_VM_Zone5 e = new GPlateBP_VM_Zone5(mConnection, mDatabase);
				e.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e);
				z0.AddData(Owner0, Parent0, e) ;

				return;
			});
		}

		/// <summary>
		/// This region adds no data of its own. It holds two separate child groups of four labelled
		/// zones each, Zone6 to Zone9 and Zone10 to Zone13.
		/// </summary>
		private IRegion CreateRegion3() {
			return new Region(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000024D, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0) {

				z0.AddChildren(Owner0, Parent0, delegate (ZoneList z1, IRegion Owner1, IZone Parent1) {
					GPlateBP_VM_Zone6 e11 = new GPlateBP_VM_Zone6(mConnection, mDatabase);
					e11.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e11);
					z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000194, Owner1, Parent1, e11) ;

					GPlateBP_VM_Zone7 e12 = new GPlateBP_VM_Zone7(mConnection, mDatabase);
					e12.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e12);
					z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000195, Owner1, Parent1, e12) ;

					GPlateBP_VM_Zone8 e13 = new GPlateBP_VM_Zone8(mConnection, mDatabase);
					e13.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e13);
					z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000196, Owner1, Parent1, e13) ;

					GPlateBP_VM_Zone9 e14 = new GPlateBP_VM_Zone9(mConnection, mDatabase);
					e14.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e14);
					z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000197, Owner1, Parent1, e14) ;

					return;
				}) ;
				// A second AddChildren call on the same owner and parent, giving a group separate
				// from the one above.
				z0.AddChildren(Owner0, Parent0, delegate (ZoneList z1, IRegion Owner1, IZone Parent1) {
					GPlateBP_VM_Zone10 e11 = new GPlateBP_VM_Zone10(mConnection, mDatabase);
					e11.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e11);
					z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000198, Owner1, Parent1, e11) ;

					GPlateBP_VM_Zone11 e12 = new GPlateBP_VM_Zone11(mConnection, mDatabase);
					e12.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e12);
					z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000199, Owner1, Parent1, e12) ;

					GPlateBP_VM_Zone12 e13 = new GPlateBP_VM_Zone12(mConnection, mDatabase);
					e13.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e13);
					z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000019A, Owner1, Parent1, e13) ;

					GPlateBP_VM_Zone13 e14 = new GPlateBP_VM_Zone13(mConnection, mDatabase);
					e14.DataValueChanged += new System.EventHandler(PonDataValueChanged); mZones.Add(e14);
					z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000019B, Owner1, Parent1, e14) ;

					return;
				}) ;

				return;
			});
		}

		[PropertyGroupAttribute("LABEL_SCR_0000005C", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 2)]
		[PropertyGroupAttribute("LABEL_SCR_0000005D", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), 3, 16)]
		[PropertyGroupAttribute("LABEL_SCR_00000095", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), 17, 18)]
		[PropertyGroupAttribute("LABEL_SCR_0000005E", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), 19, 32)]
		private partial class GPlateBP_VM_Zone0: RegionZoneViewModel {
			/// <summary>
			/// Keeps its own references to the same connection and database as the outer view
			/// model, and reads and writes all its values straight through mConnection.
			/// </summary>
			private readonly IGPlateBP mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Created once in the constructor over mConnection.Loads. Loads reads and replaces
			/// records through this wrapper, not on the connection directly.
			/// </summary>
			private LoadsCAxCV2CV3CM2CM3BrAx1BrAx2_VM mLoadsContent;

			/// <summary>
			/// Reads Connection.Loads right away, so Connection must already be non-null when the
			/// zone is built.
			/// </summary>
			public GPlateBP_VM_Zone0(IGPlateBP Connection, IConnectionDatabase Database) {
				mConnection = Connection;
				mDatabase = Database;
				mLoadsContent = new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2_VM(mConnection.Loads);
			}

			/// <summary>
			/// Checks ids 1 through 33 in order and returns true on the first one that IsActive
			/// reports as active. It returns false only after all 33 are inactive. For example, if
			/// only id 5 is active, the loop returns true on its fifth check.
			/// </summary>
			public override bool IsAnyDataActive() {
				int[] ii = new int[33] {1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33};

				foreach (int CurrentI in ii) {
					if (mConnection.IsActive(CurrentI))
						return true;

				}
				return false;
			}

			/// <summary>
			/// Property id 1. The matching IsVisibleLoads uses IsActive(1).
			/// </summary>
			[PropertyAttribute(1, "LABEL_SCR_00000014", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "LoadsCB", IsLeading = false), PropertyWorksheetAttribute("LABEL_SCR_0000005B", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM[] Loads {
				get {
					return mLoadsContent.Records;
				}
				set {
					// Unlike the scalar setters below, this has no equality check, so every
					// assignment notifies, even when the same array is passed back.
					mLoadsContent.Records = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// The number in PropertyVisibleAttribute matches the property's id, and visibility is
			/// read live from the connection on each get.
			/// </summary>
			[PropertyVisibleAttribute(1)]
			public bool IsVisibleLoads { get { return mConnection.IsActive(1); } }

			[PropertyAttribute(2, "LABEL_SCR_00000016", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "BPPressureDistribution", IsLeading = false)]
			public int PressureDistribution {
				get {
					return Convert.ToInt32(mConnection.PressureDistribution);
				}
				set {
					// Comparing before assigning means re-selecting the current value neither
					// writes the connection nor raises a notification.
					if ((int)mConnection.PressureDistribution == value)
						return;

					// The int becomes the enum by a plain cast. The value the editor sends is the
					// key from PressureDistributionList, not the position in that list.
					mConnection.PressureDistribution = (SteelFrameConnectionElements.BasePlatePressureDistributionTypes)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Offers keys 0 and 1. PropertyValuesAttribute(2) ties this list to the property with
			/// id 2.
			/// </summary>
			[PropertyValuesAttribute(2)]
			public General.Core.DisplayedKeyValuePair<int>[] PressureDistributionList { get { return new General.Core.DisplayedKeyValuePair<int>[] {new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000001F), new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000020)}; } }
			[PropertyVisibleAttribute(2)]
			public bool IsVisiblePressureDistribution { get { return mConnection.IsActive(2); } }

			[PropertyAttribute(3, "LABEL_SCR_00000017", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "BPStrainCompatibility", IsLeading = false)]
			public bool ConsiderStrainCompatibility {
				get {
					return mConnection.ConsiderStrainCompatibility;
				}
				set {
					if (mConnection.ConsiderStrainCompatibility == value)
						return;

					mConnection.ConsiderStrainCompatibility = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(3)]
			public bool IsVisibleConsiderStrainCompatibility { get { return mConnection.IsActive(3); } }

			/// <summary>
			/// IsLeading is true here, as on ids 8, 9 and 10, while the other properties shown set
			/// it to false.
			/// </summary>
			[PropertyAttribute(4, "LABEL_SCR_00000260", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, IsLeading = true)]
			public int DesignCode {
				get {
					return Convert.ToInt32(mConnection.DesignCode);
				}
				set {
					if ((int)mConnection.DesignCode == value)
						return;

					mConnection.DesignCode = (AISCConnectionDesign.AISCDesignCode)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Entries are listed in the order 4, 5, 2, 3, 0, 1, so the position shown differs from
			/// the stored value. Picking the first entry stores 4, and picking the fifth stores 0.
			/// </summary>
			[PropertyValuesAttribute(4)]
			public General.Core.DisplayedKeyValuePair<int>[] DesignCodeList { get { return new General.Core.DisplayedKeyValuePair<int>[] {new General.Core.DisplayedKeyValuePair<int>(4, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_CAR_00000001), new General.Core.DisplayedKeyValuePair<int>(5, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_CAR_00000002), new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000087), new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000088), new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000085), new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000086)}; } }
			[PropertyVisibleAttribute(4)]
			public bool IsVisibleDesignCode { get { return mConnection.IsActive(4); } }

			[PropertyAttribute(5, "LABEL_SCR_0000025B", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "ConcreteDesignCode", IsLeading = false)]
			public int ConcreteDesignCode {
				get {
					return Convert.ToInt32(mConnection.ConcreteDesignCode);
				}
				set {
					if ((int)mConnection.ConcreteDesignCode == value)
						return;

					mConnection.ConcreteDesignCode = (AISCConnectionDesign.ACIDesignCode)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Key 1 is listed before key 0. Choosing the first entry therefore stores 1 in
			/// ConcreteDesignCode.
			/// </summary>
			[PropertyValuesAttribute(5)]
			public General.Core.DisplayedKeyValuePair<int>[] ConcreteDesignCodeList { get { return new General.Core.DisplayedKeyValuePair<int>[] {new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_0000001A), new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000019)}; } }
			[PropertyVisibleAttribute(5)]
			public bool IsVisibleConcreteDesignCode { get { return mConnection.IsActive(5); } }

			[PropertyAttribute(6, "LABEL_SCR_0000014A", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "DimCalc", IsLeading = false)]
			public int Manual {
				get {
					return Convert.ToInt32(mConnection.Manual);
				}
				set {
					if ((int)mConnection.Manual == value)
						return;

					mConnection.Manual = (SteelFrameConnectionElements.GussetDimensionCalculationMethod)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys 0 and 1, in numeric order.
			/// </summary>
			[PropertyValuesAttribute(6)]
			public General.Core.DisplayedKeyValuePair<int>[] ManualList { get { return new General.Core.DisplayedKeyValuePair<int>[] {new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000001C), new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000008E)}; } }
			[PropertyVisibleAttribute(6)]
			public bool IsVisibleManual { get { return mConnection.IsActive(6); } }

			[PropertyAttribute(7, "LABEL_SCR_0000014B", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "MomProvBy", IsLeading = false)]
			public int MomentProvidedBy {
				get {
					return Convert.ToInt32(mConnection.MomentProvidedBy);
				}
				set {
					if ((int)mConnection.MomentProvidedBy == value)
						return;

					mConnection.MomentProvidedBy = (SteelFrameConnectionElements.UFMMomentAppliedToInterface)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Offers keys 3, 1 and 2 in that order, so key 0 is never offered from this list.
			/// </summary>
			[PropertyValuesAttribute(7)]
			public General.Core.DisplayedKeyValuePair<int>[] MomentProvidedByList { get { return new General.Core.DisplayedKeyValuePair<int>[] {new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SCR_00000003), new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000074), new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000005A)}; } }
			[PropertyVisibleAttribute(7)]
			public bool IsVisibleMomentProvidedBy { get { return mConnection.IsActive(7); } }

			[PropertyAttribute(8, "LABEL_SCR_00000019", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "SeismicProvisions", IsLeading = true)]
			public bool SeismicProvisions {
				get {
					return mConnection.SeismicProvisions;
				}
				set {
					if (mConnection.SeismicProvisions == value)
						return;

					mConnection.SeismicProvisions = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(8)]
			public bool IsVisibleSeismicProvisions { get { return mConnection.IsActive(8); } }

			[PropertyAttribute(9, "LABEL_SCR_0000005A", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "BPSeismicProvisions", IsLeading = true)]
			public int SeismicDesignCategory {
				get {
					return Convert.ToInt32(mConnection.SeismicDesignCategory);
				}
				set {
					if ((int)mConnection.SeismicDesignCategory == value)
						return;

					mConnection.SeismicDesignCategory = (SteelFrameConnectionElements.SeismicDesignCategory)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Six keys, 0 through 5, listed in numeric order.
			/// </summary>
			[PropertyValuesAttribute(9)]
			public General.Core.DisplayedKeyValuePair<int>[] SeismicDesignCategoryList { get { return new General.Core.DisplayedKeyValuePair<int>[] {new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000004D), new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000004E), new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000017), new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000004F), new General.Core.DisplayedKeyValuePair<int>(4, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000050), new General.Core.DisplayedKeyValuePair<int>(5, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000051)}; } }
			[PropertyVisibleAttribute(9)]
			public bool IsVisibleSeismicDesignCategory { get { return mConnection.IsActive(9); } }

			[PropertyAttribute(10, "LABEL_SCR_0000014C", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "BracedFrameSystem", IsLeading = true)]
			public int BracedFrameSystem {
				get {
					return Convert.ToInt32(mConnection.BracedFrameSystem);
				}
				set {
					if ((int)mConnection.BracedFrameSystem == value)
						return;

					mConnection.BracedFrameSystem = (AISCConnectionDesign.BracedFrameType)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys 0, 1 and 2 in numeric order.
			/// </summary>
			[PropertyValuesAttribute(10)]
			public General.Core.DisplayedKeyValuePair<int>[] BracedFrameSystemList { get { return new General.Core.DisplayedKeyValuePair<int>[] {new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000001), new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000006B), new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000006C)}; } }
			[PropertyVisibleAttribute(10)]
			public bool IsVisibleBracedFrameSystem { get { return mConnection.IsActive(10); } }

			[PropertyAttribute(11, "LABEL_SCR_0000006A", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "CorrosiveInfluenceBS", IsLeading = false)]
			public bool IsCorrosionExposed {
				get {
					return mConnection.IsCorrosionExposed;
				}
				set {
					if (mConnection.IsCorrosionExposed == value)
						return;

					mConnection.IsCorrosionExposed = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(11)]
			public bool IsVisibleIsCorrosionExposed { get { return mConnection.IsActive(11); } }

			[PropertyAttribute(12, "LABEL_SCR_00000252", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "BPFrictionEffect", IsLeading = false)]
			public bool IncludeFrictionBetweenBasePlateAndConcrete {
				get {
					return mConnection.IncludeFrictionBetweenBasePlateAndConcrete;
				}
				set {
					if (mConnection.IncludeFrictionBetweenBasePlateAndConcrete == value)
						return;

					mConnection.IncludeFrictionBetweenBasePlateAndConcrete = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisibleAttribute(12)]
			public bool IsVisibleIncludeFrictionBetweenBasePlateAndConcrete { get { return mConnection.IsActive(12); } }

			/// <summary>
			/// Id 13 shares its Html value with id 12, so both properties point to the same help
			/// entry.
			/// </summary>
			[PropertyAttribute(13, "LABEL_CAR_0000001E", typeof (AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "BPFrictionEffect", IsLeading = false)]
			public double FrictionCoefficientBetweenBasePlateAndConcrete {
				get {
					return mConnection.FrictionCoefficientBetweenBasePlateAndConcrete;
				}
				set {
					// This is an exact double comparison. Assigning 0.45 when 0.45 is already
					// stored returns early, and any value differing in any bit writes the
					// connection and notifies.
					if (mConnection.FrictionCoefficientBetweenBasePlateAndConcrete == value)
						return;

					mConnection.FrictionCoefficientBetweenBasePlateAndConcrete = value;
					NotifyPropertiesChanged();
				}
			}
		}

		/// <summary>
		/// The zone list starts empty, and only the region delegates fill it, so until they run
		/// both refresh methods do nothing.
		/// </summary>
		public GPlateBP_VM(IGPlateBP Connection, IConnectionDatabase Database) {
			mConnection = Connection;
			mDatabase = Database;
			mZones = new List<RegionZoneViewModel>();
		}

		/// <summary>
		/// Refreshes every registered zone, including any that raised a change. With no zones
		/// registered, the loop does nothing.
		/// </summary>
		public void NotifyAllDataValueChanged() {
			foreach (RegionZoneViewModel CurrentZone in mZones) {
				CurrentZone.NotifyChange();
			}
		}

		/// <summary>
		/// Outside listeners hear of the change first, and only then are the sibling zones
		/// refreshed.
		/// </summary>
		private void PonDataValueChanged(object Sender, System.EventArgs e) {
			if (DataValueChanged != null) DataValueChanged(Sender, e);
			// A sender that is not a RegionZoneViewModel becomes null here, and then no zone
			// matches it, so every zone is refreshed.
			NotifyZonesChange(Sender as RegionZoneViewModel);
		}

		private void NotifyZonesChange(RegionZoneViewModel Zone) {
			foreach (RegionZoneViewModel CurrentZone in mZones) {
				// Casting both sides to object forces a reference comparison, so only the exact
				// zone that raised the event is skipped.
				if ((object)CurrentZone != (object)Zone)
					CurrentZone.NotifyChange();
			}
		}

		/// <summary>
		/// Passes straight through to the connection and raises no change event.
		/// </summary>
		public string Name {
			get {
				return mConnection.Name;
			}
			set {
				mConnection.Name = value;
			}
		}

		/// <summary>
		/// Also a plain pass-through with no notification to zones or listeners.
		/// </summary>
		public bool Optimize {
			get {
				return mConnection.Optimize;
			}
			set {
				mConnection.Optimize = value;
			}
		}

		/// <summary>
		/// Regions are created in the fixed order 0 to 3, and that order is the order of the
		/// returned array.
		/// </summary>
		public IRegion[] Assemble() {
			IRegion[] Result = new IRegion []{CreateRegion0(), CreateRegion1(), CreateRegion2(), CreateRegion3()};
			// Shrinks the list's spare capacity to the number of zones registered at this moment.
			// Later additions simply grow it again.
			mZones.TrimExcess();
			return Result;
		}
	}

}
