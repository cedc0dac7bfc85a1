/*
 * Exposes an IBasePlateBiaxial connection to a region and zone property editor.
 * BasePlateBiaxial_VM builds four regions, and each region creates one nested zone view model that
 * reads and writes the one connection object passed in. Every zone getter returns the connection's
 * current value, and most setters write back only when the value differs and then call
 * NotifyPropertiesChanged. Each IsVisible property asks the connection whether a UINames code is
 * active. Zones are recorded in mZones and subscribed to PonDataValueChanged, which passes the
 * event on to outside listeners and then refreshes every other zone, so nothing is relayed until
 * Assemble's regions have created their zones.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign;
using ENConnectionDesign.Connections;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using LanguageStrings = ENConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ENConnectionDesign.Connections.BasePlate;
using Bentley.Structural.Units;

using System;
using System.Collections.Generic;
using LanguagesENStrings = ENConnectionDesign.LanguageStrings.ENStrings;
using EnumeratorsLanguageStrings = ENConnectionDesign.LanguageStrings.ENStrings;

namespace ENConnectionDesignVM.Connections
{
	/// <summary>
	/// Top-level view model for the biaxial base plate editor. It keeps only the connection, the
	/// database and the list of zones it has created. It passes the same connection and database
	/// references to every zone, so all four zones edit one shared object and see each other's
	/// writes immediately.
	/// </summary>
	public class BasePlateBiaxial_VM : IConnectionViewModel
	{
		#region Fields

		/// <summary>
		/// The connection every zone reads and writes. Name and Optimize below pass straight
		/// through to it without notifying anyone.
		/// </summary>
		private readonly IBasePlateBiaxial mConnection;
		/// <summary>
		/// Handed unchanged to each zone. Zones 2 and 3 build their article pickers from its
		/// Sections, Materials, Welds and Anchors collections.
		/// </summary>
		private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

		/// <summary>
		/// Zones created so far, in the order the region delegates ran. NotifyZonesChange and
		/// NotifyAllDataValueChanged walk this list, so a zone that is not in it never receives
		/// sibling refreshes.
		/// </summary>
		private List<ConnectionDesignFrameworkVM.RegionZoneViewModel> mZones;
        #endregion

		#region Constructor, Destructor
		/// <summary>
		/// Only stores the two references and starts an empty zone list. No region or zone exists
		/// until Assemble runs and Region invokes the delegates, so calling
		/// NotifyAllDataValueChanged before then does nothing.
		/// </summary>
		public BasePlateBiaxial_VM(ENConnectionDesign.Connections.IBasePlateBiaxial Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
		{

			mConnection = Connection;
			mDatabase = Database;

			// A separate list per instance keeps zones belonging to two view models from notifying
			// each other.
			mZones = new List<RegionZoneViewModel>();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Builds the first region, titled by a label resource. The zone is not created here. The
		/// anonymous delegate creates, wires and registers the zone only when Region calls it with
		/// a zone list, the owning region and a parent zone.
		/// </summary>
		private IRegion CreateRegion0()
		{
			return new Region(LanguagesENStrings.LABEL_SCR_00000094, true,
			delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
			{
				// A new zone per delegate call, sharing this view model's connection and database.
				var e = new BasePlateBiaxial_VM_Zone0(mConnection, mDatabase);
				// Subscribing before the zone is handed to the zone list means any change the zone
				// raises afterwards already reaches PonDataValueChanged.
				e.DataValueChanged += PonDataValueChanged;
				// Registering the zone lets later sibling changes reach it through
				// NotifyZonesChange, and lets NotifyAllDataValueChanged reach it.
				mZones.Add(e);
				// Attaches the zone under the owner region and parent zone that Region supplied to
				// the delegate.
				z0.AddData(Owner0, Parent0, e);
			}
			);
		}
		/// <summary>
		/// Follows the same pattern as CreateRegion0 for BasePlateBiaxial_VM_Zone1. The object
		/// initializer sets Expanded to false on this region only; the other three regions keep
		/// whatever Region sets by default.
		/// </summary>
		private IRegion CreateRegion1()
		{
			return new Region(LanguagesENStrings.LABEL_SCR_00000095, true,
			delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
			{
				// Same creation, subscription and registration steps as the first region, for the
				// zone that carries the partial safety factors and related parameters.
				var e = new BasePlateBiaxial_VM_Zone1(mConnection, mDatabase);
				e.DataValueChanged += PonDataValueChanged;
				mZones.Add(e);
				z0.AddData(Owner0, Parent0, e);
			}
			)
			{ Expanded = false };
		}
		/// <summary>
		/// Third region. Its zone holds the column section, material and two offsets, and is the
		/// first zone to build article pickers from the database.
		/// </summary>
		private IRegion CreateRegion2()
		{
			return new Region(LanguagesENStrings.LABEL_SCR_00000096, true,
			delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
			{
				// Zone2's constructor reads mDatabase.Sections and mDatabase.Materials right away
				// to set up its pickers.
				var e = new BasePlateBiaxial_VM_Zone2(mConnection, mDatabase);
				e.DataValueChanged += PonDataValueChanged;
				mZones.Add(e);
				z0.AddData(Owner0, Parent0, e);
			}
			);
		}
		/// <summary>
		/// Fourth region. Its zone holds the largest property set: plate, shear key, support and
		/// anchor data.
		/// </summary>
		private IRegion CreateRegion3()
		{
			return new Region(LanguagesENStrings.LABEL_SCR_00000097, true,
			delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
			{
				// Zone3's constructor builds eleven article factories and an anchor coordinate
				// wrapper from the database and connection before the zone is registered.
				var e = new BasePlateBiaxial_VM_Zone3(mConnection, mDatabase);
				e.DataValueChanged += PonDataValueChanged;
				mZones.Add(e);
				z0.AddData(Owner0, Parent0, e);
			}
			);
		}
		#endregion

		#region Events
		/// <summary>
		/// Raised once for each change event raised by any registered zone. The sender is the zone,
		/// not this view model.
		/// </summary>
		public event System.EventHandler DataValueChanged;

		/// <summary>
		/// Handler attached to every zone the region delegates create. It informs outside listeners
		/// first and only then calls NotifyChange on the other zones. Reversing the two steps would
		/// let sibling refreshes run before outside listeners hear of the change.
		/// </summary>
		private void PonDataValueChanged(object Sender, System.EventArgs e)
		{
			// With no subscribers the event field is null, and invoking it would throw a
			// NullReferenceException, so the event is raised only when someone is listening.
			if (DataValueChanged != null)
			{
				// The zone's own sender and arguments are passed on as they are, so a listener can
				// tell which zone changed.
				DataValueChanged(Sender, e);
			}
			// If Sender is not a RegionZoneViewModel the 'as' cast yields null. No registered zone
			// is null, so in that case every zone, including the sender, is notified.
			NotifyZonesChange(Sender as RegionZoneViewModel);
		}
		/// <summary>
		/// Calls NotifyChange on each registered zone except the one given, compared by reference.
		/// Example: with mZones holding Z0, Z1, Z2 and Z3, a change from Z1 notifies Z0, Z2 and Z3,
		/// in that order.
		/// </summary>
		private void NotifyZonesChange(ConnectionDesignFrameworkVM.RegionZoneViewModel Zone)
		{
			foreach (ConnectionDesignFrameworkVM.RegionZoneViewModel zone in mZones)
			{
				// The zone that raised the change is left out, because it has already run
				// NotifyPropertiesChanged in its own setter.
				if (zone != Zone)
				{
					zone.NotifyChange();
				}
			}
		}
		/// <summary>
		/// Refreshes every registered zone with nothing excluded. Before the region delegates have
		/// run, the list is empty and the loop does nothing.
		/// </summary>
		public void NotifyAllDataValueChanged()
		{
			foreach (RegionZoneViewModel zone in mZones)
			{
				zone.NotifyChange();
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Creates the four regions, always in the order 0, 1, 2, 3, and returns them in that
		/// order. Each call builds new Region objects. Zones are added to mZones only when Region
		/// calls the delegates.
		/// </summary>
		public IRegion[] Assemble()
		{
			// Array position equals the region number, so the caller receives regions whose zones
			// are Zone0 to Zone3 in index order.
			IRegion[] regions = new IRegion[]
			{
				CreateRegion0
				(),
				CreateRegion1
				(),
				CreateRegion2
				(),
				CreateRegion3
				(),
			};
			// Reduces the list's spare capacity to the zones added so far. The list still accepts
			// zones added later by the delegates.
			mZones.TrimExcess();
			// The same array instance built above is returned; nothing else keeps a reference to
			// it.
			return regions;
		}

		/// <summary>
		/// Reads and writes the connection's name directly. Setting it raises no DataValueChanged
		/// and notifies no zone.
		/// </summary>
		public string Name
		{
			get { return mConnection.Name; }
			set { mConnection.Name = value; }
		}

		/// <summary>
		/// Direct pass-through to the connection's Optimize flag, again without any notification.
		/// The zone setters for the optimisation settings are separate from this flag.
		/// </summary>
		public bool Optimize
		{
			get { return mConnection.Optimize; }
			set { mConnection.Optimize = value; }
		}
		#endregion

		#region Extended Zone Class
		/// <summary>
		/// Zone0: loads, design options and optimisation settings. The three group ranges 0-4, 5-5
		/// and 6-19 together cover exactly the OrderIndex values 0 to 19 used by the twenty
		/// properties here. The single-index group holds only BearingStressCalculationMethod. Every
		/// property here has IsLeading set to false, and the Property ids run from 1 to 20.
		/// </summary>
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_00000083), typeof(LanguageStrings.ENStrings), 0, 4)]
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_00000084), typeof(LanguageStrings.ENStrings), 5, 5)]
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_00000085), typeof(LanguageStrings.ENStrings), 6, 19)]
		private class BasePlateBiaxial_VM_Zone0 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// The same instance the outer view model holds, so a write here is visible to the
			/// other three zones at once.
			/// </summary>
			private readonly IBasePlateBiaxial mConnection;
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;


			/// <summary>
			/// Stores the references and wraps the connection's Loads in a LoadsAxV2V3M2M3_VM once.
			/// The Loads property always works through that wrapper.
			/// </summary>
			public BasePlateBiaxial_VM_Zone0(IBasePlateBiaxial Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{

				mConnection = Connection;
				mDatabase = Database;
				// Assigned only here. Replacing mConnection.Loads elsewhere would not be seen by
				// this wrapper unless the wrapper itself follows it.
				mLoadsContent = new LoadsAxV2V3M2M3_VM(mConnection.Loads);
			}

			/// <summary>
			/// Returns true as soon as the connection reports any of this zone's twenty UINames
			/// codes active, and false only when all twenty are inactive. These are the same codes
			/// the IsVisible properties use, so true means at least one IsVisible getter below
			/// would return true.
			/// </summary>
			public override bool IsAnyDataActive()
			{

				// The array is rebuilt on every call. The order of the codes decides only how
				// early the loop can stop, not the result.
				foreach (int code in new int[] { (int)UINames.loads, (int)UINames.biaxialDesignProcedure, (int)UINames.basePlateDesignAxis, (int)UINames.pressureDistribution, (int)UINames.considerStrainCompatibility, (int)UINames.bearingStressCalcMethod, (int)UINames.optimizePlateThickness, (int)UINames.optimizationPlateMaxThickness, (int)UINames.optimizationPlateMinThickness, (int)UINames.optimizationPlateThicknessStep, (int)UINames.optimizeLongDim, (int)UINames.optimizationPlateMaxLongDim, (int)UINames.optimizationPlateMinLongDim, (int)UINames.optimizeTransvDim, (int)UINames.optimizationPlateMaxTransvDim, (int)UINames.optimizationPlateMinTransvDim, (int)UINames.optimizationPlateDimStep, (int)UINames.optimizeAnchorsDiameter, (int)UINames.optimizationMinAnchorEffectiveLength, (int)UINames.conserveDuringOptimization })
				{
					if (mConnection.IsActive(code))
					{
						return true;
					}
				}
				return false;
			}


			/// <summary>
			/// Property id 1, first in the zone (OrderIndex 0). It is edited as a worksheet of load
			/// records. Whole record arrays are read from and written to the wrapper built in the
			/// constructor.
			/// </summary>
			[Property(1, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000016), typeof(LanguageStrings.ENStrings), OrderIndex = 0, Html = "LoadsCB", IsLeading = false)]
			[PropertyWorksheet(nameof(LanguageStrings.ENStrings.LABEL_SCR_00000086), typeof(LanguageStrings.ENStrings))]
			public LoadsAxV2V3M2M3Record_VM[] Loads
			{
				get
				{
					// Returns the wrapper's records, not a value taken straight from the
					// connection.
					return mLoadsContent.Records;
				}
				set
				{
					// There is no equality check, unlike the scalar setters, so assigning even the
					// same array writes it to the wrapper and calls NotifyPropertiesChanged.
					mLoadsContent.Records = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Wrapper over the connection's load records, created once in the constructor.
			/// </summary>
			LoadsAxV2V3M2M3_VM mLoadsContent;

			/// <summary>
			/// Visibility for Loads is whatever the connection reports for UINames.loads. This
			/// getter adds no logic of its own, and the same holds for every IsVisible getter in
			/// the zones.
			/// </summary>
			[PropertyVisible((int)UINames.loads)]
			public bool IsVisibleLoads
			{
				get { return mConnection.IsActive((int)UINames.loads); }
			}
			/// <summary>
			/// Boolean option, id 2, stored directly on the connection.
			/// </summary>
			[Property(2, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000017), typeof(LanguageStrings.ENStrings), OrderIndex = 1, Html = "BPBiaxialDesignProcedure", IsLeading = false)]
			public bool BiaxialDesignProcedure
			{
				get
				{
					return mConnection.BiaxialDesignProcedure;
				}
				set
				{
					// Comparing first means re-entering the current value writes nothing to the
					// connection and triggers no NotifyPropertiesChanged, and so no refresh of
					// sibling zones through this setter.
					if (mConnection.BiaxialDesignProcedure == value)
					{
						return;
					}
					mConnection.BiaxialDesignProcedure = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.biaxialDesignProcedure)]
			public bool IsVisibleBiaxialDesignProcedure
			{
				get { return mConnection.IsActive((int)UINames.biaxialDesignProcedure); }
			}
			/// <summary>
			/// Dropdown backed by an enum. The editor works with an int, while the connection
			/// stores a BasePlateDesignAxisOption. PropertyValues(3) below supplies the choices for
			/// this id-3 property.
			/// </summary>
			[Property(3, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000018), typeof(LanguageStrings.ENStrings), OrderIndex = 2, Html = "BPDesignAxisAllCodes", IsLeading = false)]
			public int BasePlateDesignAxis
			{
				get
				{
					// Convert.ToInt32 on an enum returns its underlying number. For example, an
					// option whose numeric value is 2 reads as 2 and matches the third list entry,
					// the one whose key is 2.
					return Convert.ToInt32(mConnection.BasePlateDesignAxis);
				}
				set
				{
					// The stored enum is cast to int so it can be compared with the int coming
					// from the editor.
					if ((int)(mConnection.BasePlateDesignAxis) == value)
					{
						return;
					}
					// The editor's int is cast straight to BasePlateDesignAxisOption, so the keys
					// offered in the list below decide which enum values can reach the connection.
					mConnection.BasePlateDesignAxis = (BasePlateDesignAxisOption)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Choices for property id 3 as key and label pairs. A picked key is the int the setter
			/// receives, so the keys 0 to 3 must match BasePlateDesignAxisOption's numeric values.
			/// A new array is built on every read.
			/// </summary>
			[PropertyValues(3)]
			public General.Core.DisplayedKeyValuePair<int>[] BasePlateDesignAxisList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_00000003),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_00000004),
						new General.Core.DisplayedKeyValuePair<int>(2, LanguagesENStrings.DROPDOWN_SCR_00000005),
						new General.Core.DisplayedKeyValuePair<int>(3, LanguagesENStrings.DROPDOWN_SCR_00000006),
					};
				}
			}

			/// <summary>
			/// Shown when the connection marks UINames.basePlateDesignAxis active.
			/// </summary>
			[PropertyVisible((int)UINames.basePlateDesignAxis)]
			public bool IsVisibleBasePlateDesignAxis
			{
				get { return mConnection.IsActive((int)UINames.basePlateDesignAxis); }
			}
			/// <summary>
			/// Enum dropdown, id 4, stored as BasePlatePressureDistributionTypes. The getter, the
			/// guarded setter and the int-to-enum cast work the same way as for
			/// BasePlateDesignAxis.
			/// </summary>
			[Property(4, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000019), typeof(LanguageStrings.ENStrings), OrderIndex = 3, Html = "BPPressureDistributionAllCodes", IsLeading = false)]
			public int PressureDistribution
			{
				get
				{
					return Convert.ToInt32(mConnection.PressureDistribution);
				}
				set
				{
					if ((int)(mConnection.PressureDistribution) == value)
					{
						return;
					}
					// The int from the editor is cast to BasePlatePressureDistributionTypes
					// without any lookup.
					mConnection.PressureDistribution = (BasePlatePressureDistributionTypes)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Two choices, keys 0 and 1, paired with property id 4 through the PropertyValues
			/// number.
			/// </summary>
			[PropertyValues(4)]
			public General.Core.DisplayedKeyValuePair<int>[] PressureDistributionList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_00000007),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_00000008),
					};
				}
			}

			/// <summary>
			/// Visibility comes from UINames.pressureDistribution.
			/// </summary>
			[PropertyVisible((int)UINames.pressureDistribution)]
			public bool IsVisiblePressureDistribution
			{
				get { return mConnection.IsActive((int)UINames.pressureDistribution); }
			}
			/// <summary>
			/// Boolean, id 5, last member of the first group (OrderIndex 4).
			/// </summary>
			[Property(5, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000001A), typeof(LanguageStrings.ENStrings), OrderIndex = 4, Html = "BPStrainCompatibilityAllCodes", IsLeading = false)]
			public bool ConsiderStrainCompatibility
			{
				get
				{
					return mConnection.ConsiderStrainCompatibility;
				}
				set
				{
					if (mConnection.ConsiderStrainCompatibility == value)
					{
						return;
					}
					mConnection.ConsiderStrainCompatibility = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility for ConsiderStrainCompatibility uses the UINames code of the same name.
			/// </summary>
			[PropertyVisible((int)UINames.considerStrainCompatibility)]
			public bool IsVisibleConsiderStrainCompatibility
			{
				get { return mConnection.IsActive((int)UINames.considerStrainCompatibility); }
			}
			/// <summary>
			/// Enum dropdown, id 6. At OrderIndex 5 it is the only property in the second group
			/// range, 5-5.
			/// </summary>
			[Property(6, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000001B), typeof(LanguageStrings.ENStrings), OrderIndex = 5, Html = "BPBearingStressCalculation", IsLeading = false)]
			public int BearingStressCalculationMethod
			{
				get
				{
					// The underlying number of BearingStressCalcMethod is what the editor matches
					// against the keys 0 and 1 below.
					return Convert.ToInt32(mConnection.BearingStressCalculationMethod);
				}
				set
				{
					if ((int)(mConnection.BearingStressCalculationMethod) == value)
					{
						return;
					}
					// The int is converted to BearingStressCalcMethod by a direct cast.
					mConnection.BearingStressCalculationMethod = (BearingStressCalcMethod)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys 0 and 1 only. Selecting the second entry hands 1 to the setter.
			/// </summary>
			[PropertyValues(6)]
			public General.Core.DisplayedKeyValuePair<int>[] BearingStressCalculationMethodList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_00000009),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_0000000A),
					};
				}
			}

			/// <summary>
			/// Visibility comes from the UINames code bearingStressCalcMethod, which is not spelled
			/// like the property name.
			/// </summary>
			[PropertyVisible((int)UINames.bearingStressCalcMethod)]
			public bool IsVisibleBearingStressCalculationMethod
			{
				get { return mConnection.IsActive((int)UINames.bearingStressCalcMethod); }
			}
			/// <summary>
			/// Boolean, id 7, first of the optimisation group (OrderIndex 6). Ids 7 to 19 all share
			/// the Html key BPOptimizationCriteriaEN; id 20 uses a different key.
			/// </summary>
			[Property(7, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000001C), typeof(LanguageStrings.ENStrings), OrderIndex = 6, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			public bool OptimizePlateThickness
			{
				get
				{
					return mConnection.OptimizePlateThickness;
				}
				set
				{
					if (mConnection.OptimizePlateThickness == value)
					{
						return;
					}
					mConnection.OptimizePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.optimizePlateThickness)]
			public bool IsVisibleOptimizePlateThickness
			{
				get { return mConnection.IsActive((int)UINames.optimizePlateThickness); }
			}
			/// <summary>
			/// Quantity value, id 8. The QuantitySpecifications attribute carries the text 70 mm.
			/// The equality test relies on Quantity's == operator.
			/// </summary>
			[Property(8, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000001D), typeof(LanguageStrings.ENStrings), OrderIndex = 7, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("70 mm")]
			public Quantity OptimizationPlateMaxThickness
			{
				get
				{
					return mConnection.OptimizationPlateMaxThickness;
				}
				set
				{
					// If == finds the values equal, the setter returns without writing or
					// notifying.
					if (mConnection.OptimizationPlateMaxThickness == value)
					{
						return;
					}
					mConnection.OptimizationPlateMaxThickness = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility comes from UINames.optimizationPlateMaxThickness.
			/// </summary>
			[PropertyVisible((int)UINames.optimizationPlateMaxThickness)]
			public bool IsVisibleOptimizationPlateMaxThickness
			{
				get { return mConnection.IsActive((int)UINames.optimizationPlateMaxThickness); }
			}
			/// <summary>
			/// Quantity, id 9. The attribute text is 20 mm. Nothing here checks this value against
			/// OptimizationPlateMaxThickness; each is written on its own.
			/// </summary>
			[Property(9, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000001E), typeof(LanguageStrings.ENStrings), OrderIndex = 8, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("20 mm")]
			public Quantity OptimizationPlateMinThickness
			{
				get
				{
					return mConnection.OptimizationPlateMinThickness;
				}
				set
				{
					if (mConnection.OptimizationPlateMinThickness == value)
					{
						return;
					}
					// The value is written to the connection as given, and any relation between
					// minimum and maximum is left to the connection.
					mConnection.OptimizationPlateMinThickness = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.optimizationPlateMinThickness)]
			public bool IsVisibleOptimizationPlateMinThickness
			{
				get { return mConnection.IsActive((int)UINames.optimizationPlateMinThickness); }
			}
			/// <summary>
			/// Quantity, id 10, with a 2 mm specification text. It is paired with the thickness
			/// minimum and maximum above in the same group.
			/// </summary>
			[Property(10, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000001F), typeof(LanguageStrings.ENStrings), OrderIndex = 9, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("2 mm")]
			public Quantity OptimizationPlateThicknessStep
			{
				get
				{
					return mConnection.OptimizationPlateThicknessStep;
				}
				set
				{
					if (mConnection.OptimizationPlateThicknessStep == value)
					{
						return;
					}
					mConnection.OptimizationPlateThicknessStep = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility comes from UINames.optimizationPlateThicknessStep.
			/// </summary>
			[PropertyVisible((int)UINames.optimizationPlateThicknessStep)]
			public bool IsVisibleOptimizationPlateThicknessStep
			{
				get { return mConnection.IsActive((int)UINames.optimizationPlateThicknessStep); }
			}
			/// <summary>
			/// Boolean, id 11, for the longitudinal dimension.
			/// </summary>
			[Property(11, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000020), typeof(LanguageStrings.ENStrings), OrderIndex = 10, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			public bool OptimizeLongDim
			{
				get
				{
					return mConnection.OptimizeLongDim;
				}
				set
				{
					if (mConnection.OptimizeLongDim == value)
					{
						return;
					}
					mConnection.OptimizeLongDim = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility comes from UINames.optimizeLongDim.
			/// </summary>
			[PropertyVisible((int)UINames.optimizeLongDim)]
			public bool IsVisibleOptimizeLongDim
			{
				get { return mConnection.IsActive((int)UINames.optimizeLongDim); }
			}
			/// <summary>
			/// Quantity, id 12, specification text 600 mm. Its label resource LABEL_SCR_00000021 is
			/// also used by id 15.
			/// </summary>
			[Property(12, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000021), typeof(LanguageStrings.ENStrings), OrderIndex = 11, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("600 mm")]
			public Quantity OptimizationPlateMaxLongDim
			{
				get
				{
					return mConnection.OptimizationPlateMaxLongDim;
				}
				set
				{
					if (mConnection.OptimizationPlateMaxLongDim == value)
					{
						return;
					}
					mConnection.OptimizationPlateMaxLongDim = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.optimizationPlateMaxLongDim)]
			public bool IsVisibleOptimizationPlateMaxLongDim
			{
				get { return mConnection.IsActive((int)UINames.optimizationPlateMaxLongDim); }
			}
			/// <summary>
			/// Quantity, id 13, specification text 40 mm. Its label resource LABEL_SCR_00000022 is
			/// also used by id 16.
			/// </summary>
			[Property(13, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000022), typeof(LanguageStrings.ENStrings), OrderIndex = 12, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("40 mm")]
			public Quantity OptimizationPlateMinLongDim
			{
				get
				{
					return mConnection.OptimizationPlateMinLongDim;
				}
				set
				{
					if (mConnection.OptimizationPlateMinLongDim == value)
					{
						return;
					}
					mConnection.OptimizationPlateMinLongDim = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility comes from UINames.optimizationPlateMinLongDim.
			/// </summary>
			[PropertyVisible((int)UINames.optimizationPlateMinLongDim)]
			public bool IsVisibleOptimizationPlateMinLongDim
			{
				get { return mConnection.IsActive((int)UINames.optimizationPlateMinLongDim); }
			}
			/// <summary>
			/// Boolean, id 14, for the transverse dimension. It is separate from OptimizeLongDim,
			/// so either flag can be set alone.
			/// </summary>
			[Property(14, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000023), typeof(LanguageStrings.ENStrings), OrderIndex = 13, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			public bool OptimizeTransvDim
			{
				get
				{
					return mConnection.OptimizeTransvDim;
				}
				set
				{
					if (mConnection.OptimizeTransvDim == value)
					{
						return;
					}
					mConnection.OptimizeTransvDim = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.optimizeTransvDim)]
			public bool IsVisibleOptimizeTransvDim
			{
				get { return mConnection.IsActive((int)UINames.optimizeTransvDim); }
			}
			/// <summary>
			/// Quantity, id 15, specification text 400 mm. It carries the same label resource as
			/// OptimizationPlateMaxLongDim, so the two are told apart in the editor only by their
			/// position and visibility.
			/// </summary>
			[Property(15, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000021), typeof(LanguageStrings.ENStrings), OrderIndex = 14, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("400 mm")]
			public Quantity OptimizationPlateMaxTransvDim
			{
				get
				{
					return mConnection.OptimizationPlateMaxTransvDim;
				}
				set
				{
					if (mConnection.OptimizationPlateMaxTransvDim == value)
					{
						return;
					}
					mConnection.OptimizationPlateMaxTransvDim = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.optimizationPlateMaxTransvDim)]
			public bool IsVisibleOptimizationPlateMaxTransvDim
			{
				get { return mConnection.IsActive((int)UINames.optimizationPlateMaxTransvDim); }
			}
			/// <summary>
			/// Quantity, id 16, specification text 40 mm, sharing its label resource with
			/// OptimizationPlateMinLongDim.
			/// </summary>
			[Property(16, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000022), typeof(LanguageStrings.ENStrings), OrderIndex = 15, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("40 mm")]
			public Quantity OptimizationPlateMinTransvDim
			{
				get
				{
					return mConnection.OptimizationPlateMinTransvDim;
				}
				set
				{
					if (mConnection.OptimizationPlateMinTransvDim == value)
					{
						return;
					}
					mConnection.OptimizationPlateMinTransvDim = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility comes from UINames.optimizationPlateMinTransvDim.
			/// </summary>
			[PropertyVisible((int)UINames.optimizationPlateMinTransvDim)]
			public bool IsVisibleOptimizationPlateMinTransvDim
			{
				get { return mConnection.IsActive((int)UINames.optimizationPlateMinTransvDim); }
			}
			/// <summary>
			/// Quantity, id 17, specification text 2 mm. A single dimension step property serves
			/// both the longitudinal and the transverse ranges above.
			/// </summary>
			[Property(17, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000024), typeof(LanguageStrings.ENStrings), OrderIndex = 16, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("2 mm")]
			public Quantity OptimizationPlateDimStep
			{
				get
				{
					return mConnection.OptimizationPlateDimStep;
				}
				set
				{
					if (mConnection.OptimizationPlateDimStep == value)
					{
						return;
					}
					mConnection.OptimizationPlateDimStep = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility comes from UINames.optimizationPlateDimStep.
			/// </summary>
			[PropertyVisible((int)UINames.optimizationPlateDimStep)]
			public bool IsVisibleOptimizationPlateDimStep
			{
				get { return mConnection.IsActive((int)UINames.optimizationPlateDimStep); }
			}
			/// <summary>
			/// Boolean, id 18.
			/// </summary>
			[Property(18, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000025), typeof(LanguageStrings.ENStrings), OrderIndex = 17, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			public bool OptimizeAnchorsDiameter
			{
				get
				{
					return mConnection.OptimizeAnchorsDiameter;
				}
				set
				{
					if (mConnection.OptimizeAnchorsDiameter == value)
					{
						return;
					}
					mConnection.OptimizeAnchorsDiameter = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility comes from UINames.optimizeAnchorsDiameter.
			/// </summary>
			[PropertyVisible((int)UINames.optimizeAnchorsDiameter)]
			public bool IsVisibleOptimizeAnchorsDiameter
			{
				get { return mConnection.IsActive((int)UINames.optimizeAnchorsDiameter); }
			}
			/// <summary>
			/// Quantity, id 19, specification text 50 mm. It is the last property with the Html key
			/// BPOptimizationCriteriaEN.
			/// </summary>
			[Property(19, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000026), typeof(LanguageStrings.ENStrings), OrderIndex = 18, Html = "BPOptimizationCriteriaEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("50 mm")]
			public Quantity OptimizationMinAnchorEffectiveLength
			{
				get
				{
					return mConnection.OptimizationMinAnchorEffectiveLength;
				}
				set
				{
					if (mConnection.OptimizationMinAnchorEffectiveLength == value)
					{
						return;
					}
					mConnection.OptimizationMinAnchorEffectiveLength = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility comes from UINames.optimizationMinAnchorEffectiveLength.
			/// </summary>
			[PropertyVisible((int)UINames.optimizationMinAnchorEffectiveLength)]
			public bool IsVisibleOptimizationMinAnchorEffectiveLength
			{
				get { return mConnection.IsActive((int)UINames.optimizationMinAnchorEffectiveLength); }
			}
			/// <summary>
			/// Enum dropdown, id 20, the last property of the zone (OrderIndex 19). The connection
			/// stores it as BasePlateAnchorsOptimization.
			/// </summary>
			[Property(20, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000027), typeof(LanguageStrings.ENStrings), OrderIndex = 19, Html = "BPOptimizationAnchorsEN", IsLeading = false)]
			public int ConserveDuringOptimization
			{
				get
				{
					return Convert.ToInt32(mConnection.ConserveDuringOptimization);
				}
				set
				{
					if ((int)(mConnection.ConserveDuringOptimization) == value)
					{
						return;
					}
					// The int is cast directly to BasePlateAnchorsOptimization.
					mConnection.ConserveDuringOptimization = (BasePlateAnchorsOptimization)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys 0 and 1, paired with id 20.
			/// </summary>
			[PropertyValues(20)]
			public General.Core.DisplayedKeyValuePair<int>[] ConserveDuringOptimizationList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_0000000B),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_0000000C),
					};
				}
			}

			/// <summary>
			/// Visibility comes from UINames.conserveDuringOptimization, the last code in
			/// IsAnyDataActive's list.
			/// </summary>
			[PropertyVisible((int)UINames.conserveDuringOptimization)]
			public bool IsVisibleConserveDuringOptimization
			{
				get { return mConnection.IsActive((int)UINames.conserveDuringOptimization); }
			}
		}
		/// <summary>
		/// Zone1: parameters with IsLeading set to true throughout, unlike Zone0. The group ranges
		/// 0-5, 6-23 and 24-31 cover the OrderIndex values 0 to 31 of its thirty-two properties,
		/// whose ids run from 21 to 52. The ranges split the properties into descriptive items,
		/// partial safety factors and lateral torsional buckling values.
		/// </summary>
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_00000087), typeof(LanguageStrings.ENStrings), 0, 5)]
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_00000088), typeof(LanguageStrings.ENStrings), 6, 23)]
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_00000089), typeof(LanguageStrings.ENStrings), 24, 31)]
		private class BasePlateBiaxial_VM_Zone1 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// The shared connection. This zone builds no content wrappers or article factories.
			/// </summary>
			private readonly IBasePlateBiaxial mConnection;
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;


			/// <summary>
			/// Only stores the two references.
			/// </summary>
			public BasePlateBiaxial_VM_Zone1(IBasePlateBiaxial Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{

				mConnection = Connection;
				mDatabase = Database;
			}

			/// <summary>
			/// Checks thirty-two UINames codes, one per property below, and returns true at the
			/// first one the connection reports active, or false if none is.
			/// </summary>
			public override bool IsAnyDataActive()
			{

				// Most codes share a name with their property, but AlphaCCFactor is tied to
				// UINames.alphaCC.
				foreach (int code in new int[] { (int)UINames.nationalAnnexDescription, (int)UINames.allowedBoltGrades, (int)UINames.triangularLimitCalculationMethod, (int)UINames.boltPreloadReductionFactor, (int)UINames.bucklingCurveLimits, (int)UINames.alphaCC, (int)UINames.partialSafetyFactorsGammaM0, (int)UINames.partialSafetyFactorsGammaM1, (int)UINames.partialSafetyFactorsGammaM2, (int)UINames.partialSafetyFactorsGammaM3, (int)UINames.partialSafetyFactorsGammaM3Ser, (int)UINames.partialSafetyFactorsGammaM4, (int)UINames.partialSafetyFactorsGammaM5, (int)UINames.partialSafetyFactorsGammaM6Ser, (int)UINames.partialSafetyFactorsGammaM7, (int)UINames.partialSafetyFactorsGammaM2Section, (int)UINames.partialSafetyFactorsGammaMc, (int)UINames.partialSafetyFactorsGammaMu, (int)UINames.partialSafetyFactorsGammaMsre, (int)UINames.partialSafetyFactorsGammaMp, (int)UINames.fastenersTensionPartialSafetyFactorsType, (int)UINames.fastenersPartialSafetyFactorsGammaMsTension, (int)UINames.fastenersShearPartialSafetyFactorsType, (int)UINames.fastenersPartialSafetyFactorsGammaMsShear, (int)UINames.lateralTorsionBucklingLambdaLT_x1, (int)UINames.lateralTorsionBucklingLambdaLT_x2, (int)UINames.lateralTorsionBucklingAlphaLTFactorType, (int)UINames.lateralTorsionBucklingAlphaLT_x1, (int)UINames.lateralTorsionBucklingAlphaLT_x2, (int)UINames.lateralTorsionBucklingModificationFactorType, (int)UINames.lateralTorsionBucklingModificationFactor, (int)UINames.lateralTorsionBucklingBetaFactor })
				{
					if (mConnection.IsActive(code))
					{
						return true;
					}
				}
				return false;
			}


			/// <summary>
			/// String, id 21, OrderIndex 0. C# string == compares contents, so retyping the same
			/// text returns early, while a change only in letter case is treated as a change.
			/// </summary>
			[Property(21, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000028), typeof(LanguageStrings.ENStrings), OrderIndex = 0, Html = "NationalAnnexParameters", IsLeading = true)]
			public string NationalAnnexDescription
			{
				get
				{
					return mConnection.NationalAnnexDescription;
				}
				set
				{
					if (mConnection.NationalAnnexDescription == value)
					{
						return;
					}
					mConnection.NationalAnnexDescription = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.nationalAnnexDescription)]
			public bool IsVisibleNationalAnnexDescription
			{
				get { return mConnection.IsActive((int)UINames.nationalAnnexDescription); }
			}
			/// <summary>
			/// String, id 22. It is stored as free text, with no picker attached here.
			/// </summary>
			[Property(22, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000029), typeof(LanguageStrings.ENStrings), OrderIndex = 1, Html = "NationalAnnexParameters", IsLeading = true)]
			public string AllowedBoltGrades
			{
				get
				{
					return mConnection.AllowedBoltGrades;
				}
				set
				{
					if (mConnection.AllowedBoltGrades == value)
					{
						return;
					}
					mConnection.AllowedBoltGrades = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.allowedBoltGrades)]
			public bool IsVisibleAllowedBoltGrades
			{
				get { return mConnection.IsActive((int)UINames.allowedBoltGrades); }
			}
			/// <summary>
			/// Enum dropdown, id 23, stored as TriangularLimitMethod.
			/// </summary>
			[Property(23, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000002A), typeof(LanguageStrings.ENStrings), OrderIndex = 2, Html = "NationalAnnexParameters", IsLeading = true)]
			public int TriangularLimitCalculationMethod
			{
				get
				{
					return Convert.ToInt32(mConnection.TriangularLimitCalculationMethod);
				}
				set
				{
					if ((int)(mConnection.TriangularLimitCalculationMethod) == value)
					{
						return;
					}
					// The int becomes TriangularLimitMethod through a direct cast.
					mConnection.TriangularLimitCalculationMethod = (TriangularLimitMethod)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Three choices, keys 0 to 2.
			/// </summary>
			[PropertyValues(23)]
			public General.Core.DisplayedKeyValuePair<int>[] TriangularLimitCalculationMethodList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_0000000D),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_0000000E),
						new General.Core.DisplayedKeyValuePair<int>(2, LanguagesENStrings.DROPDOWN_SCR_0000000F),
					};
				}
			}

			[PropertyVisible((int)UINames.triangularLimitCalculationMethod)]
			public bool IsVisibleTriangularLimitCalculationMethod
			{
				get { return mConnection.IsActive((int)UINames.triangularLimitCalculationMethod); }
			}
			/// <summary>
			/// Double, id 24. The == test is exact, so any difference in the last bit counts as a
			/// change. Because NaN never equals itself, assigning NaN always writes and notifies.
			/// </summary>
			[Property(24, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000002B), typeof(LanguageStrings.ENStrings), OrderIndex = 3, Html = "NationalAnnexParameters", IsLeading = true)]
			public double BoltPreloadReductionFactor
			{
				get
				{
					return mConnection.BoltPreloadReductionFactor;
				}
				set
				{
					if (mConnection.BoltPreloadReductionFactor == value)
					{
						return;
					}
					mConnection.BoltPreloadReductionFactor = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility comes from UINames.boltPreloadReductionFactor.
			/// </summary>
			[PropertyVisible((int)UINames.boltPreloadReductionFactor)]
			public bool IsVisibleBoltPreloadReductionFactor
			{
				get { return mConnection.IsActive((int)UINames.boltPreloadReductionFactor); }
			}
			/// <summary>
			/// String, id 25, held as text on the connection and not parsed here.
			/// </summary>
			[Property(25, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000002C), typeof(LanguageStrings.ENStrings), OrderIndex = 4, Html = "NationalAnnexParameters", IsLeading = true)]
			public string BucklingCurveLimits
			{
				get
				{
					return mConnection.BucklingCurveLimits;
				}
				set
				{
					if (mConnection.BucklingCurveLimits == value)
					{
						return;
					}
					mConnection.BucklingCurveLimits = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.bucklingCurveLimits)]
			public bool IsVisibleBucklingCurveLimits
			{
				get { return mConnection.IsActive((int)UINames.bucklingCurveLimits); }
			}
			/// <summary>
			/// Double, id 26, OrderIndex 5, which closes the first group.
			/// </summary>
			[Property(26, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000002D), typeof(LanguageStrings.ENStrings), OrderIndex = 5, Html = "NationalAnnexParameters", IsLeading = true)]
			public double AlphaCCFactor
			{
				get
				{
					return mConnection.AlphaCCFactor;
				}
				set
				{
					if (mConnection.AlphaCCFactor == value)
					{
						return;
					}
					mConnection.AlphaCCFactor = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// This visibility check uses UINames.alphaCC, the same code listed in IsAnyDataActive.
			/// </summary>
			[PropertyVisible((int)UINames.alphaCC)]
			public bool IsVisibleAlphaCCFactor
			{
				get { return mConnection.IsActive((int)UINames.alphaCC); }
			}
			/// <summary>
			/// Double, id 27, OrderIndex 6, which opens the second group. That group runs through
			/// FastenersPartialSafetyFactorsGammaMsShear at OrderIndex 23.
			/// </summary>
			[Property(27, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000002E), typeof(LanguageStrings.ENStrings), OrderIndex = 6, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM0
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaM0;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaM0 == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaM0 = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility comes from UINames.partialSafetyFactorsGammaM0.
			/// </summary>
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaM0)]
			public bool IsVisiblePartialSafetyFactorsGammaM0
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaM0); }
			}
			/// <summary>
			/// Double, id 28. Like every gamma factor here, it is written unchanged to the
			/// connection, with no range check in the view model.
			/// </summary>
			[Property(28, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000002F), typeof(LanguageStrings.ENStrings), OrderIndex = 7, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM1
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaM1;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaM1 == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaM1 = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaM1)]
			public bool IsVisiblePartialSafetyFactorsGammaM1
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaM1); }
			}
			/// <summary>
			/// Double, id 29.
			/// </summary>
			[Property(29, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000030), typeof(LanguageStrings.ENStrings), OrderIndex = 8, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM2
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaM2;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaM2 == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaM2 = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaM2)]
			public bool IsVisiblePartialSafetyFactorsGammaM2
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaM2); }
			}
			/// <summary>
			/// Double, id 30.
			/// </summary>
			[Property(30, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000031), typeof(LanguageStrings.ENStrings), OrderIndex = 9, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM3
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaM3;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaM3 == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaM3 = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaM3)]
			public bool IsVisiblePartialSafetyFactorsGammaM3
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaM3); }
			}
			/// <summary>
			/// Double, id 31, a separate value from PartialSafetyFactorsGammaM3 with its own
			/// UINames code.
			/// </summary>
			[Property(31, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000032), typeof(LanguageStrings.ENStrings), OrderIndex = 10, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM3Ser
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaM3Ser;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaM3Ser == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaM3Ser = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaM3Ser)]
			public bool IsVisiblePartialSafetyFactorsGammaM3Ser
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaM3Ser); }
			}
			/// <summary>
			/// Double, id 32.
			/// </summary>
			[Property(32, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000033), typeof(LanguageStrings.ENStrings), OrderIndex = 11, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM4
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaM4;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaM4 == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaM4 = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaM4)]
			public bool IsVisiblePartialSafetyFactorsGammaM4
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaM4); }
			}
			/// <summary>
			/// Double, id 33.
			/// </summary>
			[Property(33, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000034), typeof(LanguageStrings.ENStrings), OrderIndex = 12, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM5
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaM5;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaM5 == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaM5 = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaM5)]
			public bool IsVisiblePartialSafetyFactorsGammaM5
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaM5); }
			}
			/// <summary>
			/// Double, id 34.
			/// </summary>
			[Property(34, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000035), typeof(LanguageStrings.ENStrings), OrderIndex = 13, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM6Ser
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaM6Ser;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaM6Ser == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaM6Ser = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaM6Ser)]
			public bool IsVisiblePartialSafetyFactorsGammaM6Ser
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaM6Ser); }
			}
			/// <summary>
			/// Double, id 35.
			/// </summary>
			[Property(35, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000036), typeof(LanguageStrings.ENStrings), OrderIndex = 14, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM7
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaM7;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaM7 == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaM7 = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaM7)]
			public bool IsVisiblePartialSafetyFactorsGammaM7
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaM7); }
			}
			/// <summary>
			/// Double, id 36, with its own UINames code, separate from PartialSafetyFactorsGammaM2.
			/// </summary>
			[Property(36, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000037), typeof(LanguageStrings.ENStrings), OrderIndex = 15, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaM2Section
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaM2Section;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaM2Section == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaM2Section = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaM2Section)]
			public bool IsVisiblePartialSafetyFactorsGammaM2Section
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaM2Section); }
			}
			/// <summary>
			/// Double, id 37.
			/// </summary>
			[Property(37, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000038), typeof(LanguageStrings.ENStrings), OrderIndex = 16, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaMc
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaMc;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaMc == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaMc = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaMc)]
			public bool IsVisiblePartialSafetyFactorsGammaMc
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaMc); }
			}
			/// <summary>
			/// Double, id 38.
			/// </summary>
			[Property(38, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000039), typeof(LanguageStrings.ENStrings), OrderIndex = 17, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaMu
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaMu;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaMu == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaMu = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaMu)]
			public bool IsVisiblePartialSafetyFactorsGammaMu
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaMu); }
			}
			/// <summary>
			/// Double, id 39.
			/// </summary>
			[Property(39, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000003A), typeof(LanguageStrings.ENStrings), OrderIndex = 18, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaMsre
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaMsre;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaMsre == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaMsre = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaMsre)]
			public bool IsVisiblePartialSafetyFactorsGammaMsre
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaMsre); }
			}
			/// <summary>
			/// Double, id 40, the last plain gamma factor before the fastener settings.
			/// </summary>
			[Property(40, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000003B), typeof(LanguageStrings.ENStrings), OrderIndex = 19, Html = "NationalAnnexParameters", IsLeading = true)]
			public double PartialSafetyFactorsGammaMp
			{
				get
				{
					return mConnection.PartialSafetyFactorsGammaMp;
				}
				set
				{
					if (mConnection.PartialSafetyFactorsGammaMp == value)
					{
						return;
					}
					mConnection.PartialSafetyFactorsGammaMp = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.partialSafetyFactorsGammaMp)]
			public bool IsVisiblePartialSafetyFactorsGammaMp
			{
				get { return mConnection.IsActive((int)UINames.partialSafetyFactorsGammaMp); }
			}
			/// <summary>
			/// Enum dropdown, id 41, stored as ModificationFactor. The same enum also backs ids 43,
			/// 47 and 50.
			/// </summary>
			[Property(41, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000003C), typeof(LanguageStrings.ENStrings), OrderIndex = 20, Html = "NationalAnnexParameters", IsLeading = true)]
			public int FastenersTensionPartialSafetyFactorsType
			{
				get
				{
					return Convert.ToInt32(mConnection.FastenersTensionPartialSafetyFactorsType);
				}
				set
				{
					if ((int)(mConnection.FastenersTensionPartialSafetyFactorsType) == value)
					{
						return;
					}
					// The int is cast to ModificationFactor.
					mConnection.FastenersTensionPartialSafetyFactorsType = (ModificationFactor)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys 0 and 1. FastenersShearPartialSafetyFactorsTypeList below offers the same keys
			/// and labels.
			/// </summary>
			[PropertyValues(41)]
			public General.Core.DisplayedKeyValuePair<int>[] FastenersTensionPartialSafetyFactorsTypeList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_00000010),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_00000011),
					};
				}
			}

			[PropertyVisible((int)UINames.fastenersTensionPartialSafetyFactorsType)]
			public bool IsVisibleFastenersTensionPartialSafetyFactorsType
			{
				get { return mConnection.IsActive((int)UINames.fastenersTensionPartialSafetyFactorsType); }
			}
			/// <summary>
			/// Double, id 42, listed directly after its type selector.
			/// </summary>
			[Property(42, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000003D), typeof(LanguageStrings.ENStrings), OrderIndex = 21, Html = "NationalAnnexParameters", IsLeading = true)]
			public double FastenersPartialSafetyFactorsGammaMsTension
			{
				get
				{
					return mConnection.FastenersPartialSafetyFactorsGammaMsTension;
				}
				set
				{
					if (mConnection.FastenersPartialSafetyFactorsGammaMsTension == value)
					{
						return;
					}
					mConnection.FastenersPartialSafetyFactorsGammaMsTension = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.fastenersPartialSafetyFactorsGammaMsTension)]
			public bool IsVisibleFastenersPartialSafetyFactorsGammaMsTension
			{
				get { return mConnection.IsActive((int)UINames.fastenersPartialSafetyFactorsGammaMsTension); }
			}
			/// <summary>
			/// Enum dropdown, id 43, also stored as ModificationFactor and independent of the
			/// tension selector.
			/// </summary>
			[Property(43, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000003E), typeof(LanguageStrings.ENStrings), OrderIndex = 22, Html = "NationalAnnexParameters", IsLeading = true)]
			public int FastenersShearPartialSafetyFactorsType
			{
				get
				{
					return Convert.ToInt32(mConnection.FastenersShearPartialSafetyFactorsType);
				}
				set
				{
					if ((int)(mConnection.FastenersShearPartialSafetyFactorsType) == value)
					{
						return;
					}
					mConnection.FastenersShearPartialSafetyFactorsType = (ModificationFactor)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// The same two keys and labels as the tension list, built as a separate array.
			/// </summary>
			[PropertyValues(43)]
			public General.Core.DisplayedKeyValuePair<int>[] FastenersShearPartialSafetyFactorsTypeList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_00000010),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_00000011),
					};
				}
			}

			[PropertyVisible((int)UINames.fastenersShearPartialSafetyFactorsType)]
			public bool IsVisibleFastenersShearPartialSafetyFactorsType
			{
				get { return mConnection.IsActive((int)UINames.fastenersShearPartialSafetyFactorsType); }
			}
			/// <summary>
			/// Double, id 44, OrderIndex 23, the last property of the second group.
			/// </summary>
			[Property(44, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000003F), typeof(LanguageStrings.ENStrings), OrderIndex = 23, Html = "NationalAnnexParameters", IsLeading = true)]
			public double FastenersPartialSafetyFactorsGammaMsShear
			{
				get
				{
					return mConnection.FastenersPartialSafetyFactorsGammaMsShear;
				}
				set
				{
					if (mConnection.FastenersPartialSafetyFactorsGammaMsShear == value)
					{
						return;
					}
					mConnection.FastenersPartialSafetyFactorsGammaMsShear = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.fastenersPartialSafetyFactorsGammaMsShear)]
			public bool IsVisibleFastenersPartialSafetyFactorsGammaMsShear
			{
				get { return mConnection.IsActive((int)UINames.fastenersPartialSafetyFactorsGammaMsShear); }
			}
			/// <summary>
			/// Double, id 45, OrderIndex 24, which opens the third group that runs to the end of
			/// the zone.
			/// </summary>
			[Property(45, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000040), typeof(LanguageStrings.ENStrings), OrderIndex = 24, Html = "NationalAnnexParameters", IsLeading = true)]
			public double LateralTorsionBucklingLambdaLT_x1
			{
				get
				{
					return mConnection.LateralTorsionBucklingLambdaLT_x1;
				}
				set
				{
					if (mConnection.LateralTorsionBucklingLambdaLT_x1 == value)
					{
						return;
					}
					mConnection.LateralTorsionBucklingLambdaLT_x1 = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.lateralTorsionBucklingLambdaLT_x1)]
			public bool IsVisibleLateralTorsionBucklingLambdaLT_x1
			{
				get { return mConnection.IsActive((int)UINames.lateralTorsionBucklingLambdaLT_x1); }
			}
			/// <summary>
			/// Double, id 46.
			/// </summary>
			[Property(46, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000041), typeof(LanguageStrings.ENStrings), OrderIndex = 25, Html = "NationalAnnexParameters", IsLeading = true)]
			public double LateralTorsionBucklingLambdaLT_x2
			{
				get
				{
					return mConnection.LateralTorsionBucklingLambdaLT_x2;
				}
				set
				{
					if (mConnection.LateralTorsionBucklingLambdaLT_x2 == value)
					{
						return;
					}
					mConnection.LateralTorsionBucklingLambdaLT_x2 = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.lateralTorsionBucklingLambdaLT_x2)]
			public bool IsVisibleLateralTorsionBucklingLambdaLT_x2
			{
				get { return mConnection.IsActive((int)UINames.lateralTorsionBucklingLambdaLT_x2); }
			}
			/// <summary>
			/// Enum dropdown, id 47, stored as ModificationFactor.
			/// </summary>
			[Property(47, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000042), typeof(LanguageStrings.ENStrings), OrderIndex = 26, Html = "NationalAnnexParameters", IsLeading = true)]
			public int LateralTorsionBucklingAlphaLTFactorType
			{
				get
				{
					return Convert.ToInt32(mConnection.LateralTorsionBucklingAlphaLTFactorType);
				}
				set
				{
					if ((int)(mConnection.LateralTorsionBucklingAlphaLTFactorType) == value)
					{
						return;
					}
					// The cast accepts any int, but the list below offers only 1 and 2.
					mConnection.LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys are 1 and 2, not the 0 and 1 used by the other ModificationFactor lists in this
			/// zone. A stored value of 0 therefore matches no entry in this list.
			/// </summary>
			[PropertyValues(47)]
			public General.Core.DisplayedKeyValuePair<int>[] LateralTorsionBucklingAlphaLTFactorTypeList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_00000011),
						new General.Core.DisplayedKeyValuePair<int>(2, LanguagesENStrings.DROPDOWN_SCR_00000012),
					};
				}
			}

			[PropertyVisible((int)UINames.lateralTorsionBucklingAlphaLTFactorType)]
			public bool IsVisibleLateralTorsionBucklingAlphaLTFactorType
			{
				get { return mConnection.IsActive((int)UINames.lateralTorsionBucklingAlphaLTFactorType); }
			}
			/// <summary>
			/// Double, id 48.
			/// </summary>
			[Property(48, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000043), typeof(LanguageStrings.ENStrings), OrderIndex = 27, Html = "NationalAnnexParameters", IsLeading = true)]
			public double LateralTorsionBucklingAlphaLT_x1
			{
				get
				{
					return mConnection.LateralTorsionBucklingAlphaLT_x1;
				}
				set
				{
					if (mConnection.LateralTorsionBucklingAlphaLT_x1 == value)
					{
						return;
					}
					mConnection.LateralTorsionBucklingAlphaLT_x1 = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.lateralTorsionBucklingAlphaLT_x1)]
			public bool IsVisibleLateralTorsionBucklingAlphaLT_x1
			{
				get { return mConnection.IsActive((int)UINames.lateralTorsionBucklingAlphaLT_x1); }
			}
			/// <summary>
			/// Double, id 49.
			/// </summary>
			[Property(49, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000044), typeof(LanguageStrings.ENStrings), OrderIndex = 28, Html = "NationalAnnexParameters", IsLeading = true)]
			public double LateralTorsionBucklingAlphaLT_x2
			{
				get
				{
					return mConnection.LateralTorsionBucklingAlphaLT_x2;
				}
				set
				{
					if (mConnection.LateralTorsionBucklingAlphaLT_x2 == value)
					{
						return;
					}
					mConnection.LateralTorsionBucklingAlphaLT_x2 = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.lateralTorsionBucklingAlphaLT_x2)]
			public bool IsVisibleLateralTorsionBucklingAlphaLT_x2
			{
				get { return mConnection.IsActive((int)UINames.lateralTorsionBucklingAlphaLT_x2); }
			}
			/// <summary>
			/// Enum dropdown, id 50, also stored as ModificationFactor.
			/// </summary>
			[Property(50, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000045), typeof(LanguageStrings.ENStrings), OrderIndex = 29, Html = "NationalAnnexParameters", IsLeading = true)]
			public int LateralTorsionBucklingModificationFactorType
			{
				get
				{
					return Convert.ToInt32(mConnection.LateralTorsionBucklingModificationFactorType);
				}
				set
				{
					if ((int)(mConnection.LateralTorsionBucklingModificationFactorType) == value)
					{
						return;
					}
					mConnection.LateralTorsionBucklingModificationFactorType = (ModificationFactor)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys 0 and 1, the same keys and labels as the fastener lists.
			/// </summary>
			[PropertyValues(50)]
			public General.Core.DisplayedKeyValuePair<int>[] LateralTorsionBucklingModificationFactorTypeList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_00000010),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_00000011),
					};
				}
			}

			[PropertyVisible((int)UINames.lateralTorsionBucklingModificationFactorType)]
			public bool IsVisibleLateralTorsionBucklingModificationFactorType
			{
				get { return mConnection.IsActive((int)UINames.lateralTorsionBucklingModificationFactorType); }
			}
			/// <summary>
			/// Double, id 51.
			/// </summary>
			[Property(51, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000046), typeof(LanguageStrings.ENStrings), OrderIndex = 30, Html = "NationalAnnexParameters", IsLeading = true)]
			public double LateralTorsionBucklingModificationFactor
			{
				get
				{
					return mConnection.LateralTorsionBucklingModificationFactor;
				}
				set
				{
					if (mConnection.LateralTorsionBucklingModificationFactor == value)
					{
						return;
					}
					mConnection.LateralTorsionBucklingModificationFactor = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.lateralTorsionBucklingModificationFactor)]
			public bool IsVisibleLateralTorsionBucklingModificationFactor
			{
				get { return mConnection.IsActive((int)UINames.lateralTorsionBucklingModificationFactor); }
			}
			/// <summary>
			/// Double, id 52, the last property of the zone (OrderIndex 31).
			/// </summary>
			[Property(52, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000047), typeof(LanguageStrings.ENStrings), OrderIndex = 31, Html = "NationalAnnexParameters", IsLeading = true)]
			public double LateralTorsionBucklingBetaFactor
			{
				get
				{
					return mConnection.LateralTorsionBucklingBetaFactor;
				}
				set
				{
					if (mConnection.LateralTorsionBucklingBetaFactor == value)
					{
						return;
					}
					mConnection.LateralTorsionBucklingBetaFactor = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility comes from UINames.lateralTorsionBucklingBetaFactor, the final code in
			/// this zone's activity list.
			/// </summary>
			[PropertyVisible((int)UINames.lateralTorsionBucklingBetaFactor)]
			public bool IsVisibleLateralTorsionBucklingBetaFactor
			{
				get { return mConnection.IsActive((int)UINames.lateralTorsionBucklingBetaFactor); }
			}
		}
		/// <summary>
		/// Zone2: column section, material and two offsets (ids 53 to 56). The single group range
		/// 0-3 covers all four OrderIndex values. The section and material are chosen from
		/// database-backed article pickers.
		/// </summary>
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_00000006), typeof(LanguageStrings.ENStrings), 0, 3)]
		private class BasePlateBiaxial_VM_Zone2 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			private readonly IBasePlateBiaxial mConnection;
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;


			/// <summary>
			/// Stores the references, then builds one article factory over the database sections
			/// and one over the materials. Each factory's filter delegate looks items up in the
			/// database by name.
			/// </summary>
			public BasePlateBiaxial_VM_Zone2(IBasePlateBiaxial Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{

				mConnection = Connection;
				mDatabase = Database;
				// The filter looks up each candidate name in mDatabase.Sections and accepts it
				// when its Shape is IBeam, Channel, Pipe or Rectangular. For example, a section
				// whose Shape is Channel is accepted, and any shape not in that list is rejected.
				mArticleFactoryColumnSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Channel || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular; });
				// Only materials whose MaterialType is Steel pass this filter.
				mArticleFactoryColumnMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}
			#region Article Content Properties
            /// <summary>
            /// Built once per zone in the constructor. The ArticleContent methods below only ask
            /// them for collections.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryColumnSection;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumnMaterial;
            #endregion
            /// <summary>
            /// True when any of the four column codes is active on the connection, false when none
            /// is.
            /// </summary>
            public override bool IsAnyDataActive()
			{

				foreach (int code in new int[] { (int)UINames.columnSection, (int)UINames.columnMaterial, (int)UINames.columnLongitudinalOffset, (int)UINames.columnTransversalOffset })
				{
					if (mConnection.IsActive(code))
					{
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Supplies picker items for the property whose code is UINames.columnSection. The link
			/// is made through that code, not through the Property id.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.columnSection, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008A), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] ColumnSectionArticleContent(string[] Criteria)
			{
				// With no criteria the collection is built without arguments. With one element it
				// gets Criteria[0]. With two or more it gets the first two, and any further
				// elements are ignored. For example, {"a","b","c"} passes "a" and "b".
				if (Criteria == null) return mArticleFactoryColumnSection.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryColumnSection.CreateCollection(Criteria[0]);
				return mArticleFactoryColumnSection.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Same criteria handling for materials, linked by UINames.columnMaterial and limited
			/// to steel by the constructor's filter.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.columnMaterial, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008B), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] ColumnMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryColumnMaterial.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryColumnMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryColumnMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// String, id 53. It holds a section name as the connection stores it. The picker above
			/// offers names, but the setter accepts any string.
			/// </summary>
			[Property(53, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000048), typeof(LanguageStrings.ENStrings), OrderIndex = 0, Html = "BPColumnSectionAllCodes", IsLeading = true)]
			public string ColumnSection
			{
				get
				{
					return mConnection.ColumnSection;
				}
				set
				{
					if (mConnection.ColumnSection == value)
					{
						return;
					}
					mConnection.ColumnSection = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.columnSection)]
			public bool IsVisibleColumnSection
			{
				get { return mConnection.IsActive((int)UINames.columnSection); }
			}
			/// <summary>
			/// String, id 54, holding a material name. The Html key MaterialEN is reused by every
			/// material property in Zone3.
			/// </summary>
			[Property(54, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000049), typeof(LanguageStrings.ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
			public string ColumnMaterial
			{
				get
				{
					return mConnection.ColumnMaterial;
				}
				set
				{
					if (mConnection.ColumnMaterial == value)
					{
						return;
					}
					mConnection.ColumnMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.columnMaterial)]
			public bool IsVisibleColumnMaterial
			{
				get { return mConnection.IsActive((int)UINames.columnMaterial); }
			}
			/// <summary>
			/// Quantity, id 55, whose specification text is given in cm rather than mm.
			/// </summary>
			[Property(55, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000004A), typeof(LanguageStrings.ENStrings), OrderIndex = 2, Html = "BPLongitudinalEccentricity", IsLeading = false)]
			[General.Core.QuantitySpecifications("0 cm")]
			public Quantity ColumnLongitudinalOffset
			{
				get
				{
					return mConnection.ColumnLongitudinalOffset;
				}
				set
				{
					if (mConnection.ColumnLongitudinalOffset == value)
					{
						return;
					}
					mConnection.ColumnLongitudinalOffset = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.columnLongitudinalOffset)]
			public bool IsVisibleColumnLongitudinalOffset
			{
				get { return mConnection.IsActive((int)UINames.columnLongitudinalOffset); }
			}
			/// <summary>
			/// Quantity, id 56, the last property of this zone.
			/// </summary>
			[Property(56, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000004B), typeof(LanguageStrings.ENStrings), OrderIndex = 3, Html = "BPTransverseEccentricity", IsLeading = false)]
			[General.Core.QuantitySpecifications("0 cm")]
			public Quantity ColumnTransversalOffset
			{
				get
				{
					return mConnection.ColumnTransversalOffset;
				}
				set
				{
					if (mConnection.ColumnTransversalOffset == value)
					{
						return;
					}
					mConnection.ColumnTransversalOffset = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.columnTransversalOffset)]
			public bool IsVisibleColumnTransversalOffset
			{
				get { return mConnection.IsActive((int)UINames.columnTransversalOffset); }
			}
		}
		/// <summary>
		/// Zone3: plate, shear key, support and anchor settings, with ids 57 to 122. The six group
		/// ranges 0-13, 14-22, 23-27, 28-37, 38-55 and 56-65 cover OrderIndex 0 to 65 without gaps.
		/// They start at ShearKeyType's group end, ShearLugMaterial, StubSection,
		/// SupportWithPedestal, AnchorGeometry and AnchorTensionReinforcement.
		/// </summary>
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008C), typeof(LanguageStrings.ENStrings), 0, 13)]
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008D), typeof(LanguageStrings.ENStrings), 14, 22)]
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008E), typeof(LanguageStrings.ENStrings), 23, 27)]
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008F), typeof(LanguageStrings.ENStrings), 28, 37)]
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_00000072), typeof(LanguageStrings.ENStrings), 38, 55)]
		[PropertyGroup(nameof(LanguageStrings.ENStrings.LABEL_SCR_00000090), typeof(LanguageStrings.ENStrings), 56, 65)]
		private class BasePlateBiaxial_VM_Zone3 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// The shared connection. Several options here read from it, and its IsActive answers
			/// decide visibility.
			/// </summary>
			private readonly IBasePlateBiaxial mConnection;
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;


			/// <summary>
			/// Builds eleven article factories and the anchor coordinate wrapper, all from
			/// mDatabase and mConnection. The database and connection must therefore be usable when
			/// the zone is created, not only when it is displayed.
			/// </summary>
			public BasePlateBiaxial_VM_Zone3(IBasePlateBiaxial Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{

				mConnection = Connection;
				mDatabase = Database;
				// Only sections whose Shape is Channel are offered for the stiffener.
				mArticleFactoryStiffenerChannelSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Channel; });
				// Base plate materials are limited to steel.
				mArticleFactoryBasePlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				// Null is passed where the other factories take a filter delegate.
				mArticleFactoryBasePlateWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// Shear lug materials use the same steel filter as the base plate.
				mArticleFactoryShearLugMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryShearLugWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// Stub sections are limited to the IBeam shape, narrower than the column filter in
				// Zone2.
				mArticleFactoryStubSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });
				// Stub materials are limited to steel.
				mArticleFactoryStubMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				// Null filter, as for the other two weld factories.
				mArticleFactoryShearStubWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// The support material is the one picker filtered to Concrete instead of Steel.
				mArticleFactorySupportMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Concrete; });
				// Wraps the connection's anchor coordinates once. The AnchorCoordinates property
				// then reads and writes records through it.
				mAnchorCoordinatesContent = new heBPAnchorGeometry_VM(mConnection.AnchorCoordinates);
				// Null filter for the anchor catalogue.
				mArticleFactoryAnchor = new ArticleCollectionFactory<Anchor, AnchorFilter>(mDatabase.Anchors, null);
				// Anchor materials are limited to steel.
				mArticleFactoryAnchorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}
			#region Article Content Properties
            /// <summary>
            /// One factory per picker. Each is created in the constructor and then only asked for
            /// collections by the matching ArticleContent method.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryStiffenerChannelSection;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBasePlateMaterial;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBasePlateWeld;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryShearLugMaterial;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryShearLugWeld;
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryStubSection;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryStubMaterial;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryShearStubWeld;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySupportMaterial;
            ArticleCollectionFactory<Anchor, AnchorFilter> mArticleFactoryAnchor;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryAnchorMaterial;
            #region Anchor Coordinates Fields
			/// <summary>
			/// Wrapper whose Records back the AnchorCoordinates worksheet.
			/// </summary>
			heBPAnchorGeometry_VM mAnchorCoordinatesContent;
			#endregion
            #endregion
            /// <summary>
            /// Returns true at the first of sixty-six UINames codes that the connection reports
            /// active, and false otherwise. The codes follow the properties' OrderIndex order.
            /// </summary>
            public override bool IsAnyDataActive()
			{

				foreach (int code in new int[] { (int)UINames.basePlateConnectionType, (int)UINames.stiffenerChannelSection, (int)UINames.basePlateLocation, (int)UINames.basePlateLongitudinalOffset, (int)UINames.basePlateTransversalOffset, (int)UINames.basePlateLongitudinalDim, (int)UINames.basePlateTransversalDim, (int)UINames.basePlateThickness, (int)UINames.basePlateMaterial, (int)UINames.basePlateWeld, (int)UINames.basePlateWeldSize, (int)UINames.overrideConcreteAreaPlateAreaRatio, (int)UINames.concreteAreaPlateAreaRatio, (int)UINames.shearKeyType, (int)UINames.shearLugMaterial, (int)UINames.shearLugOrientation, (int)UINames.considerShearLugWidthAsBasePlate, (int)UINames.shearLugWidth, (int)UINames.shearLugDepth, (int)UINames.shearLugThickness, (int)UINames.shearLugWeldType, (int)UINames.shearLugWeld, (int)UINames.shearLugWeldSize, (int)UINames.stubSection, (int)UINames.stubMaterial, (int)UINames.stubEffectiveDepth, (int)UINames.shearStubWeld, (int)UINames.shearStubWeldSize, (int)UINames.supportWithPedestal, (int)UINames.supportPedestalLongitudinalDim, (int)UINames.supportPedestalTransversalDim, (int)UINames.supportLongitudinalDim, (int)UINames.supportTransversalDim, (int)UINames.supportThickness, (int)UINames.supportMaterial, (int)UINames.supportConsiderGrout, (int)UINames.supportGroutThickness, (int)UINames.supportCover, (int)UINames.anchorGeometry, (int)UINames.anchorCoordinates, (int)UINames.anchorsNrRows, (int)UINames.anchorsNrPerRow, (int)UINames.anchorsLeV, (int)UINames.anchorsLeH, (int)UINames.anchorsSpa, (int)UINames.anchorType, (int)UINames.anchorHeadType, (int)UINames.anchorLockNutProvided, (int)UINames.anchor, (int)UINames.anchorsLength, (int)UINames.anchorMaterial, (int)UINames.splittingFailure, (int)UINames.crackedConcrete, (int)UINames.anchorBrittleSteel, (int)UINames.anchorsWelded, (int)UINames.leverArm, (int)UINames.anchorTensionReinforcement, (int)UINames.anchorTensionReinforcementDiameter, (int)UINames.anchorTensionReinforcementGrade, (int)UINames.anchorTensionReinforcementBarsNumber, (int)UINames.anchorShearReinforcement, (int)UINames.anchorShearReinforcementSurface, (int)UINames.anchorShearReinforcementDiameter, (int)UINames.anchorShearReinforcementGrade, (int)UINames.anchorShearReinforcementBarsNumberMajorAxis, (int)UINames.anchorShearReinforcementBarsNumberMinorAxis })
				{
					if (mConnection.IsActive(code))
					{
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Picker content for UINames.stiffenerChannelSection. The criteria handling is the
			/// same as in Zone2: null, one element, or the first two elements.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.stiffenerChannelSection, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008A), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] StiffenerChannelSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryStiffenerChannelSection.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryStiffenerChannelSection.CreateCollection(Criteria[0]);
				return mArticleFactoryStiffenerChannelSection.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker for UINames.basePlateMaterial, drawing on the steel-filtered factory.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.basePlateMaterial, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008B), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BasePlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryBasePlateMaterial.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryBasePlateMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryBasePlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker for UINames.basePlateWeld.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.basePlateWeld, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000091), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BasePlateWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryBasePlateWeld.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryBasePlateWeld.CreateCollection(Criteria[0]);
				return mArticleFactoryBasePlateWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker for UINames.shearLugMaterial, using its own factory instance, although its
			/// filter matches the base plate one.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.shearLugMaterial, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008B), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] ShearLugMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryShearLugMaterial.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryShearLugMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryShearLugMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker for UINames.shearLugWeld.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.shearLugWeld, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000091), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] ShearLugWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryShearLugWeld.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryShearLugWeld.CreateCollection(Criteria[0]);
				return mArticleFactoryShearLugWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker for UINames.stubSection, drawing on the IBeam-filtered factory.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.stubSection, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008A), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] StubSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryStubSection.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryStubSection.CreateCollection(Criteria[0]);
				return mArticleFactoryStubSection.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker for UINames.stubMaterial.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.stubMaterial, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008B), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] StubMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryStubMaterial.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryStubMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryStubMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker for UINames.shearStubWeld.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.shearStubWeld, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000091), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] ShearStubWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryShearStubWeld.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryShearStubWeld.CreateCollection(Criteria[0]);
				return mArticleFactoryShearStubWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker for UINames.supportMaterial, the only one drawing on the concrete-filtered
			/// factory.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.supportMaterial, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008B), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SupportMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactorySupportMaterial.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactorySupportMaterial.CreateCollection(Criteria[0]);
				return mArticleFactorySupportMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker for UINames.anchor, drawing on mDatabase.Anchors.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.anchor, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000092), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] AnchorArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryAnchor.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryAnchor.CreateCollection(Criteria[0]);
				return mArticleFactoryAnchor.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Picker for UINames.anchorMaterial.
			/// </summary>
			[PropertyArticleItemsValues((int)UINames.anchorMaterial, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000008B), typeof(LanguageStrings.ENStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] AnchorMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryAnchorMaterial.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryAnchorMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryAnchorMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Enum dropdown, id 57, OrderIndex 0, stored as BasePlateType.
			/// </summary>
			[Property(57, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000009B), typeof(LanguageStrings.ENStrings), OrderIndex = 0, Html = "BPConnectionTypeAllCodes", IsLeading = false)]
			public int BasePlateConnectionType
			{
				get
				{
					return Convert.ToInt32(mConnection.BasePlateConnectionType);
				}
				set
				{
					if ((int)(mConnection.BasePlateConnectionType) == value)
					{
						return;
					}
					// The int from the editor is cast to BasePlateType.
					mConnection.BasePlateConnectionType = (BasePlateType)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Three choices, keys 0 to 2.
			/// </summary>
			[PropertyValues(57)]
			public General.Core.DisplayedKeyValuePair<int>[] BasePlateConnectionTypeList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_00000035),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_00000036),
						new General.Core.DisplayedKeyValuePair<int>(2, LanguagesENStrings.DROPDOWN_SCR_00000037),
					};
				}
			}

			[PropertyVisible((int)UINames.basePlateConnectionType)]
			public bool IsVisibleBasePlateConnectionType
			{
				get { return mConnection.IsActive((int)UINames.basePlateConnectionType); }
			}
			/// <summary>
			/// String, id 58. This is the only Property attribute in the zone without an Html key.
			/// Its names come from the channel-only picker through the shared UINames code.
			/// </summary>
			[Property(58, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000009C), typeof(LanguageStrings.ENStrings), OrderIndex = 1, IsLeading = false)]
			public string StiffenerChannelSection
			{
				get
				{
					return mConnection.StiffenerChannelSection;
				}
				set
				{
					if (mConnection.StiffenerChannelSection == value)
					{
						return;
					}
					mConnection.StiffenerChannelSection = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.stiffenerChannelSection)]
			public bool IsVisibleStiffenerChannelSection
			{
				get { return mConnection.IsActive((int)UINames.stiffenerChannelSection); }
			}
			/// <summary>
			/// Enum dropdown, id 59, stored as BasePlateLocationOnSupport.
			/// </summary>
			[Property(59, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000004C), typeof(LanguageStrings.ENStrings), OrderIndex = 2, Html = "BPBasePlateLocation", IsLeading = false)]
			public int BasePlateLocation
			{
				get
				{
					return Convert.ToInt32(mConnection.BasePlateLocation);
				}
				set
				{
					if ((int)(mConnection.BasePlateLocation) == value)
					{
						return;
					}
					// The int is cast to BasePlateLocationOnSupport.
					mConnection.BasePlateLocation = (BasePlateLocationOnSupport)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Nine choices, keys 0 to 8, the longest list in this view model apart from the bar
			/// diameter lists.
			/// </summary>
			[PropertyValues(59)]
			public General.Core.DisplayedKeyValuePair<int>[] BasePlateLocationList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_00000013),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_00000014),
						new General.Core.DisplayedKeyValuePair<int>(2, LanguagesENStrings.DROPDOWN_SCR_00000015),
						new General.Core.DisplayedKeyValuePair<int>(3, LanguagesENStrings.DROPDOWN_SCR_00000016),
						new General.Core.DisplayedKeyValuePair<int>(4, LanguagesENStrings.DROPDOWN_SCR_00000017),
						new General.Core.DisplayedKeyValuePair<int>(5, LanguagesENStrings.DROPDOWN_SCR_00000018),
						new General.Core.DisplayedKeyValuePair<int>(6, LanguagesENStrings.DROPDOWN_SCR_00000019),
						new General.Core.DisplayedKeyValuePair<int>(7, LanguagesENStrings.DROPDOWN_SCR_0000001A),
						new General.Core.DisplayedKeyValuePair<int>(8, LanguagesENStrings.DROPDOWN_SCR_0000001B),
					};
				}
			}

			[PropertyVisible((int)UINames.basePlateLocation)]
			public bool IsVisibleBasePlateLocation
			{
				get { return mConnection.IsActive((int)UINames.basePlateLocation); }
			}
			/// <summary>
			/// Quantity, id 60, specification text 25 mm. It shares the Html key
			/// BPBasePlateLocation with the location dropdown.
			/// </summary>
			[Property(60, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000004D), typeof(LanguageStrings.ENStrings), OrderIndex = 3, Html = "BPBasePlateLocation", IsLeading = false)]
			[General.Core.QuantitySpecifications("25 mm")]
			public Quantity BasePlateLongitudinalOffset
			{
				get
				{
					return mConnection.BasePlateLongitudinalOffset;
				}
				set
				{
					if (mConnection.BasePlateLongitudinalOffset == value)
					{
						return;
					}
					mConnection.BasePlateLongitudinalOffset = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.basePlateLongitudinalOffset)]
			public bool IsVisibleBasePlateLongitudinalOffset
			{
				get { return mConnection.IsActive((int)UINames.basePlateLongitudinalOffset); }
			}
			/// <summary>
			/// Quantity, id 61, the transverse counterpart of the offset above, with the same 25 mm
			/// text.
			/// </summary>
			[Property(61, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000004E), typeof(LanguageStrings.ENStrings), OrderIndex = 4, Html = "BPBasePlateLocation", IsLeading = false)]
			[General.Core.QuantitySpecifications("25 mm")]
			public Quantity BasePlateTransversalOffset
			{
				get
				{
					return mConnection.BasePlateTransversalOffset;
				}
				set
				{
					if (mConnection.BasePlateTransversalOffset == value)
					{
						return;
					}
					mConnection.BasePlateTransversalOffset = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.basePlateTransversalOffset)]
			public bool IsVisibleBasePlateTransversalOffset
			{
				get { return mConnection.IsActive((int)UINames.basePlateTransversalOffset); }
			}
			/// <summary>
			/// Quantity, id 62, specification text 750 mm.
			/// </summary>
			[Property(62, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000004F), typeof(LanguageStrings.ENStrings), OrderIndex = 5, Html = "BPBasePlate", IsLeading = false)]
			[General.Core.QuantitySpecifications("750 mm")]
			public Quantity BasePlateLongitudinalDim
			{
				get
				{
					return mConnection.BasePlateLongitudinalDim;
				}
				set
				{
					if (mConnection.BasePlateLongitudinalDim == value)
					{
						return;
					}
					mConnection.BasePlateLongitudinalDim = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.basePlateLongitudinalDim)]
			public bool IsVisibleBasePlateLongitudinalDim
			{
				get { return mConnection.IsActive((int)UINames.basePlateLongitudinalDim); }
			}
			/// <summary>
			/// Quantity, id 63, specification text 500 mm.
			/// </summary>
			[Property(63, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000050), typeof(LanguageStrings.ENStrings), OrderIndex = 6, Html = "BPBasePlate", IsLeading = false)]
			[General.Core.QuantitySpecifications("500 mm")]
			public Quantity BasePlateTransversalDim
			{
				get
				{
					return mConnection.BasePlateTransversalDim;
				}
				set
				{
					if (mConnection.BasePlateTransversalDim == value)
					{
						return;
					}
					mConnection.BasePlateTransversalDim = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.basePlateTransversalDim)]
			public bool IsVisibleBasePlateTransversalDim
			{
				get { return mConnection.IsActive((int)UINames.basePlateTransversalDim); }
			}
			/// <summary>
			/// Quantity, id 64, specification text 30 mm.
			/// </summary>
			[Property(64, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000051), typeof(LanguageStrings.ENStrings), OrderIndex = 7, Html = "BPBasePlate", IsLeading = false)]
			[General.Core.QuantitySpecifications("30 mm")]
			public Quantity BasePlateThickness
			{
				get
				{
					return mConnection.BasePlateThickness;
				}
				set
				{
					if (mConnection.BasePlateThickness == value)
					{
						return;
					}
					mConnection.BasePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.basePlateThickness)]
			public bool IsVisibleBasePlateThickness
			{
				get { return mConnection.IsActive((int)UINames.basePlateThickness); }
			}
			/// <summary>
			/// String, id 65, a material name chosen through the steel-filtered picker.
			/// </summary>
			[Property(65, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000049), typeof(LanguageStrings.ENStrings), OrderIndex = 8, Html = "MaterialEN", IsLeading = false)]
			public string BasePlateMaterial
			{
				get
				{
					return mConnection.BasePlateMaterial;
				}
				set
				{
					if (mConnection.BasePlateMaterial == value)
					{
						return;
					}
					mConnection.BasePlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.basePlateMaterial)]
			public bool IsVisibleBasePlateMaterial
			{
				get { return mConnection.IsActive((int)UINames.basePlateMaterial); }
			}
			/// <summary>
			/// String, id 66, a weld name. The weld pickers pass null as their filter.
			/// </summary>
			[Property(66, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000052), typeof(LanguageStrings.ENStrings), OrderIndex = 9, Html = "BPFilletWeldEN", IsLeading = false)]
			public string BasePlateWeld
			{
				get
				{
					return mConnection.BasePlateWeld;
				}
				set
				{
					if (mConnection.BasePlateWeld == value)
					{
						return;
					}
					mConnection.BasePlateWeld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.basePlateWeld)]
			public bool IsVisibleBasePlateWeld
			{
				get { return mConnection.IsActive((int)UINames.basePlateWeld); }
			}
			/// <summary>
			/// Quantity, id 67, specification text 6 mm, the same as the shear lug and shear stub
			/// weld sizes.
			/// </summary>
			[Property(67, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000053), typeof(LanguageStrings.ENStrings), OrderIndex = 10, Html = "BPFilletWeldEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("6 mm")]
			public Quantity BasePlateWeldSize
			{
				get
				{
					return mConnection.BasePlateWeldSize;
				}
				set
				{
					if (mConnection.BasePlateWeldSize == value)
					{
						return;
					}
					mConnection.BasePlateWeldSize = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.basePlateWeldSize)]
			public bool IsVisibleBasePlateWeldSize
			{
				get { return mConnection.IsActive((int)UINames.basePlateWeldSize); }
			}
			/// <summary>
			/// Boolean, id 68. It is stored separately from the ratio below; the view model does
			/// not link the two.
			/// </summary>
			[Property(68, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000054), typeof(LanguageStrings.ENStrings), OrderIndex = 11, Html = "BPOverrideA2A1RatioAllCodes", IsLeading = false)]
			public bool OverrideConcreteAreaPlateAreaRatio
			{
				get
				{
					return mConnection.OverrideConcreteAreaPlateAreaRatio;
				}
				set
				{
					if (mConnection.OverrideConcreteAreaPlateAreaRatio == value)
					{
						return;
					}
					mConnection.OverrideConcreteAreaPlateAreaRatio = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.overrideConcreteAreaPlateAreaRatio)]
			public bool IsVisibleOverrideConcreteAreaPlateAreaRatio
			{
				get { return mConnection.IsActive((int)UINames.overrideConcreteAreaPlateAreaRatio); }
			}
			/// <summary>
			/// Double, id 69, OrderIndex 12. Exact double comparison applies, as for the Zone1
			/// factors.
			/// </summary>
			[Property(69, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000055), typeof(LanguageStrings.ENStrings), OrderIndex = 12, Html = "BPOverrideA2A1RatioAllCodes", IsLeading = false)]
			public double ConcreteAreaPlateAreaRatio
			{
				get
				{
					return mConnection.ConcreteAreaPlateAreaRatio;
				}
				set
				{
					if (mConnection.ConcreteAreaPlateAreaRatio == value)
					{
						return;
					}
					mConnection.ConcreteAreaPlateAreaRatio = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.concreteAreaPlateAreaRatio)]
			public bool IsVisibleConcreteAreaPlateAreaRatio
			{
				get { return mConnection.IsActive((int)UINames.concreteAreaPlateAreaRatio); }
			}
			/// <summary>
			/// Enum dropdown, id 70, OrderIndex 13, the last property of the first group.
			/// </summary>
			[Property(70, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000056), typeof(LanguageStrings.ENStrings), OrderIndex = 13, Html = "BPShearKeyTypeEN", IsLeading = false)]
			public int ShearKeyType
			{
				get
				{
					return Convert.ToInt32(mConnection.ShearKeyType);
				}
				set
				{
					if ((int)(mConnection.ShearKeyType) == value)
					{
						return;
					}
					// The enum is written with its full namespace because, inside this class, the
					// bare name ShearKeyType refers to the property itself.
					mConnection.ShearKeyType = (SteelFrameConnectionElements.ShearKeyType)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Three choices, keys 0 to 2.
			/// </summary>
			[PropertyValues(70)]
			public General.Core.DisplayedKeyValuePair<int>[] ShearKeyTypeList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_0000001C),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_0000001D),
						new General.Core.DisplayedKeyValuePair<int>(2, LanguagesENStrings.DROPDOWN_SCR_0000001E),
					};
				}
			}

			[PropertyVisible((int)UINames.shearKeyType)]
			public bool IsVisibleShearKeyType
			{
				get { return mConnection.IsActive((int)UINames.shearKeyType); }
			}
			/// <summary>
			/// String, id 71, OrderIndex 14, which opens the shear lug group.
			/// </summary>
			[Property(71, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000049), typeof(LanguageStrings.ENStrings), OrderIndex = 14, Html = "MaterialEN", IsLeading = false)]
			public string ShearLugMaterial
			{
				get
				{
					return mConnection.ShearLugMaterial;
				}
				set
				{
					if (mConnection.ShearLugMaterial == value)
					{
						return;
					}
					mConnection.ShearLugMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.shearLugMaterial)]
			public bool IsVisibleShearLugMaterial
			{
				get { return mConnection.IsActive((int)UINames.shearLugMaterial); }
			}
			/// <summary>
			/// Enum dropdown, id 72, stored as BasePlateShearLugOrientation.
			/// </summary>
			[Property(72, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000057), typeof(LanguageStrings.ENStrings), OrderIndex = 15, Html = "BPShearLugEN", IsLeading = false)]
			public int ShearLugOrientation
			{
				get
				{
					return Convert.ToInt32(mConnection.ShearLugOrientation);
				}
				set
				{
					if ((int)(mConnection.ShearLugOrientation) == value)
					{
						return;
					}
					mConnection.ShearLugOrientation = (BasePlateShearLugOrientation)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys 0 and 1.
			/// </summary>
			[PropertyValues(72)]
			public General.Core.DisplayedKeyValuePair<int>[] ShearLugOrientationList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_0000001F),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_00000020),
					};
				}
			}

			[PropertyVisible((int)UINames.shearLugOrientation)]
			public bool IsVisibleShearLugOrientation
			{
				get { return mConnection.IsActive((int)UINames.shearLugOrientation); }
			}
			/// <summary>
			/// Boolean, id 73, stored independently of ShearLugWidth. The view model does not copy
			/// the plate width into it.
			/// </summary>
			[Property(73, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000058), typeof(LanguageStrings.ENStrings), OrderIndex = 16, Html = "BPShearLugEN", IsLeading = false)]
			public bool ConsiderShearLugWidthAsBasePlate
			{
				get
				{
					return mConnection.ConsiderShearLugWidthAsBasePlate;
				}
				set
				{
					if (mConnection.ConsiderShearLugWidthAsBasePlate == value)
					{
						return;
					}
					mConnection.ConsiderShearLugWidthAsBasePlate = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.considerShearLugWidthAsBasePlate)]
			public bool IsVisibleConsiderShearLugWidthAsBasePlate
			{
				get { return mConnection.IsActive((int)UINames.considerShearLugWidthAsBasePlate); }
			}
			/// <summary>
			/// Quantity, id 74, specification text 100 mm.
			/// </summary>
			[Property(74, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000059), typeof(LanguageStrings.ENStrings), OrderIndex = 17, Html = "BPShearLugEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("100 mm")]
			public Quantity ShearLugWidth
			{
				get
				{
					return mConnection.ShearLugWidth;
				}
				set
				{
					if (mConnection.ShearLugWidth == value)
					{
						return;
					}
					mConnection.ShearLugWidth = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.shearLugWidth)]
			public bool IsVisibleShearLugWidth
			{
				get { return mConnection.IsActive((int)UINames.shearLugWidth); }
			}
			/// <summary>
			/// Quantity, id 75, with the same 100 mm text as the width.
			/// </summary>
			[Property(75, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000005A), typeof(LanguageStrings.ENStrings), OrderIndex = 18, Html = "BPShearLugEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("100 mm")]
			public Quantity ShearLugDepth
			{
				get
				{
					return mConnection.ShearLugDepth;
				}
				set
				{
					if (mConnection.ShearLugDepth == value)
					{
						return;
					}
					mConnection.ShearLugDepth = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.shearLugDepth)]
			public bool IsVisibleShearLugDepth
			{
				get { return mConnection.IsActive((int)UINames.shearLugDepth); }
			}
			/// <summary>
			/// Quantity, id 76, specification text 30 mm. Its label resource is also used by
			/// SupportThickness.
			/// </summary>
			[Property(76, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000005B), typeof(LanguageStrings.ENStrings), OrderIndex = 19, Html = "BPShearLugEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("30 mm")]
			public Quantity ShearLugThickness
			{
				get
				{
					return mConnection.ShearLugThickness;
				}
				set
				{
					if (mConnection.ShearLugThickness == value)
					{
						return;
					}
					mConnection.ShearLugThickness = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.shearLugThickness)]
			public bool IsVisibleShearLugThickness
			{
				get { return mConnection.IsActive((int)UINames.shearLugThickness); }
			}
			/// <summary>
			/// Enum dropdown, id 77, stored as WeldTypeDraw.
			/// </summary>
			[Property(77, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000005C), typeof(LanguageStrings.ENStrings), OrderIndex = 20, Html = "WeldTypeAllCodes", IsLeading = false)]
			public int ShearLugWeldType
			{
				get
				{
					return Convert.ToInt32(mConnection.ShearLugWeldType);
				}
				set
				{
					if ((int)(mConnection.ShearLugWeldType) == value)
					{
						return;
					}
					mConnection.ShearLugWeldType = (WeldTypeDraw)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys 0 and 1.
			/// </summary>
			[PropertyValues(77)]
			public General.Core.DisplayedKeyValuePair<int>[] ShearLugWeldTypeList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_00000021),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_00000022),
					};
				}
			}

			[PropertyVisible((int)UINames.shearLugWeldType)]
			public bool IsVisibleShearLugWeldType
			{
				get { return mConnection.IsActive((int)UINames.shearLugWeldType); }
			}
			/// <summary>
			/// String, id 78, a weld name. Its label resource is also used by ShearStubWeld.
			/// </summary>
			[Property(78, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000005D), typeof(LanguageStrings.ENStrings), OrderIndex = 21, Html = "BPFilletWeldEN", IsLeading = false)]
			public string ShearLugWeld
			{
				get
				{
					return mConnection.ShearLugWeld;
				}
				set
				{
					if (mConnection.ShearLugWeld == value)
					{
						return;
					}
					mConnection.ShearLugWeld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.shearLugWeld)]
			public bool IsVisibleShearLugWeld
			{
				get { return mConnection.IsActive((int)UINames.shearLugWeld); }
			}
			/// <summary>
			/// Quantity, id 79, OrderIndex 22, the last property of the shear lug group.
			/// </summary>
			[Property(79, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000005E), typeof(LanguageStrings.ENStrings), OrderIndex = 22, Html = "BPFilletWeldEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("6 mm")]
			public Quantity ShearLugWeldSize
			{
				get
				{
					return mConnection.ShearLugWeldSize;
				}
				set
				{
					if (mConnection.ShearLugWeldSize == value)
					{
						return;
					}
					mConnection.ShearLugWeldSize = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.shearLugWeldSize)]
			public bool IsVisibleShearLugWeldSize
			{
				get { return mConnection.IsActive((int)UINames.shearLugWeldSize); }
			}
			/// <summary>
			/// String, id 80, OrderIndex 23, which opens the stub group. Its names come from the
			/// IBeam-filtered picker.
			/// </summary>
			[Property(80, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000048), typeof(LanguageStrings.ENStrings), OrderIndex = 23, Html = "BPShearStubEN", IsLeading = false)]
			public string StubSection
			{
				get
				{
					return mConnection.StubSection;
				}
				set
				{
					if (mConnection.StubSection == value)
					{
						return;
					}
					mConnection.StubSection = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.stubSection)]
			public bool IsVisibleStubSection
			{
				get { return mConnection.IsActive((int)UINames.stubSection); }
			}
			/// <summary>
			/// String, id 81, the stub's material name.
			/// </summary>
			[Property(81, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000049), typeof(LanguageStrings.ENStrings), OrderIndex = 24, Html = "MaterialEN", IsLeading = false)]
			public string StubMaterial
			{
				get
				{
					return mConnection.StubMaterial;
				}
				set
				{
					if (mConnection.StubMaterial == value)
					{
						return;
					}
					mConnection.StubMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.stubMaterial)]
			public bool IsVisibleStubMaterial
			{
				get { return mConnection.IsActive((int)UINames.stubMaterial); }
			}
			/// <summary>
			/// Quantity, id 82, specification text 60 mm.
			/// </summary>
			[Property(82, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000005F), typeof(LanguageStrings.ENStrings), OrderIndex = 25, Html = "BPShearStubEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("60 mm")]
			public Quantity StubEffectiveDepth
			{
				get
				{
					return mConnection.StubEffectiveDepth;
				}
				set
				{
					if (mConnection.StubEffectiveDepth == value)
					{
						return;
					}
					mConnection.StubEffectiveDepth = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.stubEffectiveDepth)]
			public bool IsVisibleStubEffectiveDepth
			{
				get { return mConnection.IsActive((int)UINames.stubEffectiveDepth); }
			}
			/// <summary>
			/// String, id 83, a weld name from the null-filtered weld picker.
			/// </summary>
			[Property(83, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000005D), typeof(LanguageStrings.ENStrings), OrderIndex = 26, Html = "BPFilletWeldEN", IsLeading = false)]
			public string ShearStubWeld
			{
				get
				{
					return mConnection.ShearStubWeld;
				}
				set
				{
					if (mConnection.ShearStubWeld == value)
					{
						return;
					}
					mConnection.ShearStubWeld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.shearStubWeld)]
			public bool IsVisibleShearStubWeld
			{
				get { return mConnection.IsActive((int)UINames.shearStubWeld); }
			}
			/// <summary>
			/// Quantity, id 84, OrderIndex 27, the last property of the stub group.
			/// </summary>
			[Property(84, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000005E), typeof(LanguageStrings.ENStrings), OrderIndex = 27, Html = "BPFilletWeldEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("6 mm")]
			public Quantity ShearStubWeldSize
			{
				get
				{
					return mConnection.ShearStubWeldSize;
				}
				set
				{
					if (mConnection.ShearStubWeldSize == value)
					{
						return;
					}
					mConnection.ShearStubWeldSize = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.shearStubWeldSize)]
			public bool IsVisibleShearStubWeldSize
			{
				get { return mConnection.IsActive((int)UINames.shearStubWeldSize); }
			}
			/// <summary>
			/// Boolean, id 85, OrderIndex 28, which opens the support group. The pedestal
			/// dimensions below are separate properties with their own UINames codes.
			/// </summary>
			[Property(85, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000060), typeof(LanguageStrings.ENStrings), OrderIndex = 28, Html = "BPFootingEN", IsLeading = false)]
			public bool SupportWithPedestal
			{
				get
				{
					return mConnection.SupportWithPedestal;
				}
				set
				{
					if (mConnection.SupportWithPedestal == value)
					{
						return;
					}
					mConnection.SupportWithPedestal = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.supportWithPedestal)]
			public bool IsVisibleSupportWithPedestal
			{
				get { return mConnection.IsActive((int)UINames.supportWithPedestal); }
			}
			/// <summary>
			/// Quantity, id 86, specification text 1200 mm.
			/// </summary>
			[Property(86, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000061), typeof(LanguageStrings.ENStrings), OrderIndex = 29, Html = "BPFootingEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("1200 mm")]
			public Quantity SupportPedestalLongitudinalDim
			{
				get
				{
					return mConnection.SupportPedestalLongitudinalDim;
				}
				set
				{
					if (mConnection.SupportPedestalLongitudinalDim == value)
					{
						return;
					}
					mConnection.SupportPedestalLongitudinalDim = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.supportPedestalLongitudinalDim)]
			public bool IsVisibleSupportPedestalLongitudinalDim
			{
				get { return mConnection.IsActive((int)UINames.supportPedestalLongitudinalDim); }
			}
			/// <summary>
			/// Quantity, id 87, specification text 800 mm.
			/// </summary>
			[Property(87, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000062), typeof(LanguageStrings.ENStrings), OrderIndex = 30, Html = "BPFootingEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("800 mm")]
			public Quantity SupportPedestalTransversalDim
			{
				get
				{
					return mConnection.SupportPedestalTransversalDim;
				}
				set
				{
					if (mConnection.SupportPedestalTransversalDim == value)
					{
						return;
					}
					mConnection.SupportPedestalTransversalDim = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.supportPedestalTransversalDim)]
			public bool IsVisibleSupportPedestalTransversalDim
			{
				get { return mConnection.IsActive((int)UINames.supportPedestalTransversalDim); }
			}
			/// <summary>
			/// Quantity, id 88. It has the same 1200 mm text as the pedestal's longitudinal
			/// dimension but is a separate value.
			/// </summary>
			[Property(88, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000063), typeof(LanguageStrings.ENStrings), OrderIndex = 31, Html = "BPFootingEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("1200 mm")]
			public Quantity SupportLongitudinalDim
			{
				get
				{
					return mConnection.SupportLongitudinalDim;
				}
				set
				{
					if (mConnection.SupportLongitudinalDim == value)
					{
						return;
					}
					mConnection.SupportLongitudinalDim = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.supportLongitudinalDim)]
			public bool IsVisibleSupportLongitudinalDim
			{
				get { return mConnection.IsActive((int)UINames.supportLongitudinalDim); }
			}
			/// <summary>
			/// Quantity, id 89, specification text 800 mm.
			/// </summary>
			[Property(89, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000064), typeof(LanguageStrings.ENStrings), OrderIndex = 32, Html = "BPFootingEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("800 mm")]
			public Quantity SupportTransversalDim
			{
				get
				{
					return mConnection.SupportTransversalDim;
				}
				set
				{
					if (mConnection.SupportTransversalDim == value)
					{
						return;
					}
					mConnection.SupportTransversalDim = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.supportTransversalDim)]
			public bool IsVisibleSupportTransversalDim
			{
				get { return mConnection.IsActive((int)UINames.supportTransversalDim); }
			}
			/// <summary>
			/// Quantity, id 90, specification text 400 mm.
			/// </summary>
			[Property(90, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000005B), typeof(LanguageStrings.ENStrings), OrderIndex = 33, Html = "BPFootingEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("400 mm")]
			public Quantity SupportThickness
			{
				get
				{
					return mConnection.SupportThickness;
				}
				set
				{
					if (mConnection.SupportThickness == value)
					{
						return;
					}
					mConnection.SupportThickness = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.supportThickness)]
			public bool IsVisibleSupportThickness
			{
				get { return mConnection.IsActive((int)UINames.supportThickness); }
			}
			/// <summary>
			/// String, id 91, a material name from the concrete-filtered picker. Its Html key
			/// BPFootingMaterialEN differs from the MaterialEN key used by the steel materials.
			/// </summary>
			[Property(91, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000049), typeof(LanguageStrings.ENStrings), OrderIndex = 34, Html = "BPFootingMaterialEN", IsLeading = false)]
			public string SupportMaterial
			{
				get
				{
					return mConnection.SupportMaterial;
				}
				set
				{
					if (mConnection.SupportMaterial == value)
					{
						return;
					}
					mConnection.SupportMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.supportMaterial)]
			public bool IsVisibleSupportMaterial
			{
				get { return mConnection.IsActive((int)UINames.supportMaterial); }
			}
			/// <summary>
			/// Boolean, id 92, stored separately from the grout thickness.
			/// </summary>
			[Property(92, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000065), typeof(LanguageStrings.ENStrings), OrderIndex = 35, Html = "BPSupportConsiderGroutAllCodes", IsLeading = false)]
			public bool SupportConsiderGrout
			{
				get
				{
					return mConnection.SupportConsiderGrout;
				}
				set
				{
					if (mConnection.SupportConsiderGrout == value)
					{
						return;
					}
					mConnection.SupportConsiderGrout = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.supportConsiderGrout)]
			public bool IsVisibleSupportConsiderGrout
			{
				get { return mConnection.IsActive((int)UINames.supportConsiderGrout); }
			}
			/// <summary>
			/// Quantity, id 93, specification text 50 mm.
			/// </summary>
			[Property(93, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000066), typeof(LanguageStrings.ENStrings), OrderIndex = 36, Html = "BPSupportGroutThicknessEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("50 mm")]
			public Quantity SupportGroutThickness
			{
				get
				{
					return mConnection.SupportGroutThickness;
				}
				set
				{
					if (mConnection.SupportGroutThickness == value)
					{
						return;
					}
					mConnection.SupportGroutThickness = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.supportGroutThickness)]
			public bool IsVisibleSupportGroutThickness
			{
				get { return mConnection.IsActive((int)UINames.supportGroutThickness); }
			}
			/// <summary>
			/// Quantity, id 94, OrderIndex 37, the last property of the support group.
			/// </summary>
			[Property(94, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000067), typeof(LanguageStrings.ENStrings), OrderIndex = 37, Html = "BPSupportCoverEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("70 mm")]
			public Quantity SupportCover
			{
				get
				{
					return mConnection.SupportCover;
				}
				set
				{
					if (mConnection.SupportCover == value)
					{
						return;
					}
					mConnection.SupportCover = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.supportCover)]
			public bool IsVisibleSupportCover
			{
				get { return mConnection.IsActive((int)UINames.supportCover); }
			}
			/// <summary>
			/// Enum dropdown, id 95, OrderIndex 38, which opens the anchor group. It is stored as
			/// BasePlateAnchorsGeometry.
			/// </summary>
			[Property(95, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000068), typeof(LanguageStrings.ENStrings), OrderIndex = 38, Html = "BPAnchorsPlacement", IsLeading = false)]
			public int AnchorGeometry
			{
				get
				{
					return Convert.ToInt32(mConnection.AnchorGeometry);
				}
				set
				{
					if ((int)(mConnection.AnchorGeometry) == value)
					{
						return;
					}
					// The int is cast to BasePlateAnchorsGeometry.
					mConnection.AnchorGeometry = (BasePlateAnchorsGeometry)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys 1 to 3, with no entry for 0.
			/// </summary>
			[PropertyValues(95)]
			public General.Core.DisplayedKeyValuePair<int>[] AnchorGeometryList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_00000023),
						new General.Core.DisplayedKeyValuePair<int>(2, LanguagesENStrings.DROPDOWN_SCR_00000024),
						new General.Core.DisplayedKeyValuePair<int>(3, LanguagesENStrings.DROPDOWN_SCR_00000025),
					};
				}
			}

			[PropertyVisible((int)UINames.anchorGeometry)]
			public bool IsVisibleAnchorGeometry
			{
				get { return mConnection.IsActive((int)UINames.anchorGeometry); }
			}
			/// <summary>
			/// Worksheet property, id 96. Records are read from and written to the wrapper built in
			/// the constructor. As with Loads, the setter skips the equality check and always
			/// notifies.
			/// </summary>
			[Property(96, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000069), typeof(LanguageStrings.ENStrings), OrderIndex = 39, Html = "BPAnchorsPlacement", IsLeading = false)]
			[PropertyWorksheet(nameof(LanguageStrings.ENStrings.LABEL_SCR_00000093), typeof(LanguageStrings.ENStrings))]
			public heBPAnchorGeometryRecord_VM[] AnchorCoordinates
			{
				get
				{
					return mAnchorCoordinatesContent.Records;
				}
				set
				{
					mAnchorCoordinatesContent.Records = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility comes from UINames.anchorCoordinates.
			/// </summary>
			[PropertyVisible((int)UINames.anchorCoordinates)]
			public bool IsVisibleAnchorCoordinates
			{
				get { return mConnection.IsActive((int)UINames.anchorCoordinates); }
			}
			/// <summary>
			/// Plain int, id 97, with no enum or list. Any int, zero or negative included, is
			/// written through.
			/// </summary>
			[Property(97, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000006A), typeof(LanguageStrings.ENStrings), OrderIndex = 40, Html = "BPAnchorsPlacement", IsLeading = false)]
			public int AnchorsNrRows
			{
				get
				{
					return mConnection.AnchorsNrRows;
				}
				set
				{
					if (mConnection.AnchorsNrRows == value)
					{
						return;
					}
					mConnection.AnchorsNrRows = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorsNrRows)]
			public bool IsVisibleAnchorsNrRows
			{
				get { return mConnection.IsActive((int)UINames.anchorsNrRows); }
			}
			/// <summary>
			/// Plain int, id 98, handled the same way as the row count.
			/// </summary>
			[Property(98, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000006B), typeof(LanguageStrings.ENStrings), OrderIndex = 41, Html = "BPAnchorsPlacement", IsLeading = false)]
			public int AnchorsNrPerRow
			{
				get
				{
					return mConnection.AnchorsNrPerRow;
				}
				set
				{
					if (mConnection.AnchorsNrPerRow == value)
					{
						return;
					}
					mConnection.AnchorsNrPerRow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorsNrPerRow)]
			public bool IsVisibleAnchorsNrPerRow
			{
				get { return mConnection.IsActive((int)UINames.anchorsNrPerRow); }
			}
			/// <summary>
			/// Quantity, id 99, specification text 50 mm.
			/// </summary>
			[Property(99, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000006C), typeof(LanguageStrings.ENStrings), OrderIndex = 42, Html = "BPAnchorsPlacement", IsLeading = false)]
			[General.Core.QuantitySpecifications("50 mm")]
			public Quantity AnchorsLeV
			{
				get
				{
					return mConnection.AnchorsLeV;
				}
				set
				{
					if (mConnection.AnchorsLeV == value)
					{
						return;
					}
					mConnection.AnchorsLeV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorsLeV)]
			public bool IsVisibleAnchorsLeV
			{
				get { return mConnection.IsActive((int)UINames.anchorsLeV); }
			}
			/// <summary>
			/// Quantity, id 100, with the same 50 mm text.
			/// </summary>
			[Property(100, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000006D), typeof(LanguageStrings.ENStrings), OrderIndex = 43, Html = "BPAnchorsPlacement", IsLeading = false)]
			[General.Core.QuantitySpecifications("50 mm")]
			public Quantity AnchorsLeH
			{
				get
				{
					return mConnection.AnchorsLeH;
				}
				set
				{
					if (mConnection.AnchorsLeH == value)
					{
						return;
					}
					mConnection.AnchorsLeH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorsLeH)]
			public bool IsVisibleAnchorsLeH
			{
				get { return mConnection.IsActive((int)UINames.anchorsLeH); }
			}
			/// <summary>
			/// Quantity, id 101, specification text 75 mm.
			/// </summary>
			[Property(101, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000006E), typeof(LanguageStrings.ENStrings), OrderIndex = 44, Html = "BPAnchorsPlacement", IsLeading = false)]
			[General.Core.QuantitySpecifications("75 mm")]
			public Quantity AnchorsSpa
			{
				get
				{
					return mConnection.AnchorsSpa;
				}
				set
				{
					if (mConnection.AnchorsSpa == value)
					{
						return;
					}
					mConnection.AnchorsSpa = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorsSpa)]
			public bool IsVisibleAnchorsSpa
			{
				get { return mConnection.IsActive((int)UINames.anchorsSpa); }
			}
			/// <summary>
			/// Enum dropdown, id 102, stored as AnchorTypes.
			/// </summary>
			[Property(102, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000006F), typeof(LanguageStrings.ENStrings), OrderIndex = 45, Html = "BPAnchorsAllCodes", IsLeading = false)]
			public int AnchorType
			{
				get
				{
					return Convert.ToInt32(mConnection.AnchorType);
				}
				set
				{
					if ((int)(mConnection.AnchorType) == value)
					{
						return;
					}
					mConnection.AnchorType = (AnchorTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(102)]
			public General.Core.DisplayedKeyValuePair<int>[] AnchorTypeList
			{
				get
				{
					// Keys 0 to 2.
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_00000026),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_00000027),
						new General.Core.DisplayedKeyValuePair<int>(2, LanguagesENStrings.DROPDOWN_SCR_00000028),
					};
				}
			}

			[PropertyVisible((int)UINames.anchorType)]
			public bool IsVisibleAnchorType
			{
				get { return mConnection.IsActive((int)UINames.anchorType); }
			}
			/// <summary>
			/// Enum dropdown, id 103, stored as AnchorHeadTypes.
			/// </summary>
			[Property(103, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000070), typeof(LanguageStrings.ENStrings), OrderIndex = 46, Html = "BPAnchorsAllCodes", IsLeading = false)]
			public int AnchorHeadType
			{
				get
				{
					return Convert.ToInt32(mConnection.AnchorHeadType);
				}
				set
				{
					if ((int)(mConnection.AnchorHeadType) == value)
					{
						return;
					}
					mConnection.AnchorHeadType = (AnchorHeadTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(103)]
			public General.Core.DisplayedKeyValuePair<int>[] AnchorHeadTypeList
			{
				get
				{
					// Four choices, keys 0 to 3.
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(0, LanguagesENStrings.DROPDOWN_SCR_00000029),
						new General.Core.DisplayedKeyValuePair<int>(1, LanguagesENStrings.DROPDOWN_SCR_0000002A),
						new General.Core.DisplayedKeyValuePair<int>(2, LanguagesENStrings.DROPDOWN_SCR_0000002B),
						new General.Core.DisplayedKeyValuePair<int>(3, LanguagesENStrings.DROPDOWN_SCR_0000002C),
					};
				}
			}

			[PropertyVisible((int)UINames.anchorHeadType)]
			public bool IsVisibleAnchorHeadType
			{
				get { return mConnection.IsActive((int)UINames.anchorHeadType); }
			}
			/// <summary>
			/// Boolean, id 104.
			/// </summary>
			[Property(104, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000071), typeof(LanguageStrings.ENStrings), OrderIndex = 47, Html = "BPAnchorsAllCodes", IsLeading = false)]
			public bool AnchorLockNutProvided
			{
				get
				{
					return mConnection.AnchorLockNutProvided;
				}
				set
				{
					if (mConnection.AnchorLockNutProvided == value)
					{
						return;
					}
					mConnection.AnchorLockNutProvided = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorLockNutProvided)]
			public bool IsVisibleAnchorLockNutProvided
			{
				get { return mConnection.IsActive((int)UINames.anchorLockNutProvided); }
			}
			/// <summary>
			/// String, id 105, an anchor name chosen through the picker built over
			/// mDatabase.Anchors.
			/// </summary>
			[Property(105, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000072), typeof(LanguageStrings.ENStrings), OrderIndex = 48, Html = "AnchorParameters", IsLeading = false)]
			public string Anchor
			{
				get
				{
					return mConnection.Anchor;
				}
				set
				{
					if (mConnection.Anchor == value)
					{
						return;
					}
					mConnection.Anchor = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchor)]
			public bool IsVisibleAnchor
			{
				get { return mConnection.IsActive((int)UINames.anchor); }
			}
			/// <summary>
			/// Quantity, id 106, specification text 25 mm.
			/// </summary>
			[Property(106, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000073), typeof(LanguageStrings.ENStrings), OrderIndex = 49, Html = "BPAnchorsAllCodes", IsLeading = false)]
			[General.Core.QuantitySpecifications("25 mm")]
			public Quantity AnchorsLength
			{
				get
				{
					return mConnection.AnchorsLength;
				}
				set
				{
					if (mConnection.AnchorsLength == value)
					{
						return;
					}
					mConnection.AnchorsLength = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorsLength)]
			public bool IsVisibleAnchorsLength
			{
				get { return mConnection.IsActive((int)UINames.anchorsLength); }
			}
			/// <summary>
			/// String, id 107, a material name from the steel-filtered anchor material picker.
			/// </summary>
			[Property(107, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000049), typeof(LanguageStrings.ENStrings), OrderIndex = 50, Html = "MaterialEN", IsLeading = false)]
			public string AnchorMaterial
			{
				get
				{
					return mConnection.AnchorMaterial;
				}
				set
				{
					if (mConnection.AnchorMaterial == value)
					{
						return;
					}
					mConnection.AnchorMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorMaterial)]
			public bool IsVisibleAnchorMaterial
			{
				get { return mConnection.IsActive((int)UINames.anchorMaterial); }
			}
			/// <summary>
			/// Boolean, id 108.
			/// </summary>
			[Property(108, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000074), typeof(LanguageStrings.ENStrings), OrderIndex = 51, Html = "BPAnchorsSplittingFailure", IsLeading = false)]
			public bool SplittingFailure
			{
				get
				{
					return mConnection.SplittingFailure;
				}
				set
				{
					if (mConnection.SplittingFailure == value)
					{
						return;
					}
					mConnection.SplittingFailure = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.splittingFailure)]
			public bool IsVisibleSplittingFailure
			{
				get { return mConnection.IsActive((int)UINames.splittingFailure); }
			}
			/// <summary>
			/// Boolean, id 109.
			/// </summary>
			[Property(109, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000075), typeof(LanguageStrings.ENStrings), OrderIndex = 52, Html = "BPAnchorsCrackedConcrete", IsLeading = false)]
			public bool CrackedConcrete
			{
				get
				{
					return mConnection.CrackedConcrete;
				}
				set
				{
					if (mConnection.CrackedConcrete == value)
					{
						return;
					}
					mConnection.CrackedConcrete = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.crackedConcrete)]
			public bool IsVisibleCrackedConcrete
			{
				get { return mConnection.IsActive((int)UINames.crackedConcrete); }
			}
			/// <summary>
			/// Boolean, id 110.
			/// </summary>
			[Property(110, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000076), typeof(LanguageStrings.ENStrings), OrderIndex = 53, Html = "BPAnchorBrittleSteelAllCodes", IsLeading = false)]
			public bool AnchorBrittleSteel
			{
				get
				{
					return mConnection.AnchorBrittleSteel;
				}
				set
				{
					if (mConnection.AnchorBrittleSteel == value)
					{
						return;
					}
					mConnection.AnchorBrittleSteel = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorBrittleSteel)]
			public bool IsVisibleAnchorBrittleSteel
			{
				get { return mConnection.IsActive((int)UINames.anchorBrittleSteel); }
			}
			/// <summary>
			/// Boolean, id 111.
			/// </summary>
			[Property(111, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000077), typeof(LanguageStrings.ENStrings), OrderIndex = 54, Html = "BPAnchorsWeldedAllCodes", IsLeading = false)]
			public bool AnchorsWelded
			{
				get
				{
					return mConnection.AnchorsWelded;
				}
				set
				{
					if (mConnection.AnchorsWelded == value)
					{
						return;
					}
					mConnection.AnchorsWelded = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorsWelded)]
			public bool IsVisibleAnchorsWelded
			{
				get { return mConnection.IsActive((int)UINames.anchorsWelded); }
			}
			/// <summary>
			/// Boolean, id 112, OrderIndex 55, the last property of the anchor group.
			/// </summary>
			[Property(112, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000078), typeof(LanguageStrings.ENStrings), OrderIndex = 55, Html = "BPAnchorsLeverArm", IsLeading = false)]
			public bool LeverArm
			{
				get
				{
					return mConnection.LeverArm;
				}
				set
				{
					if (mConnection.LeverArm == value)
					{
						return;
					}
					mConnection.LeverArm = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.leverArm)]
			public bool IsVisibleLeverArm
			{
				get { return mConnection.IsActive((int)UINames.leverArm); }
			}
			/// <summary>
			/// Boolean, id 113, OrderIndex 56, which opens the reinforcement group that runs to the
			/// end of the zone.
			/// </summary>
			[Property(113, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000079), typeof(LanguageStrings.ENStrings), OrderIndex = 56, Html = "AnchorReinforcementEN", IsLeading = false)]
			public bool AnchorTensionReinforcement
			{
				get
				{
					return mConnection.AnchorTensionReinforcement;
				}
				set
				{
					if (mConnection.AnchorTensionReinforcement == value)
					{
						return;
					}
					mConnection.AnchorTensionReinforcement = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorTensionReinforcement)]
			public bool IsVisibleAnchorTensionReinforcement
			{
				get { return mConnection.IsActive((int)UINames.anchorTensionReinforcement); }
			}
			/// <summary>
			/// Enum dropdown, id 114, stored as ReinforcementBarSize.
			/// </summary>
			[Property(114, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000007A), typeof(LanguageStrings.ENStrings), OrderIndex = 57, Html = "AnchorReinforcementEN", IsLeading = false)]
			public int AnchorTensionReinforcementDiameter
			{
				get
				{
					return Convert.ToInt32(mConnection.AnchorTensionReinforcementDiameter);
				}
				set
				{
					if ((int)(mConnection.AnchorTensionReinforcementDiameter) == value)
					{
						return;
					}
					// The picked key is cast to ReinforcementBarSize, so the keys 11 to 18 below
					// reach the connection as enum values.
					mConnection.AnchorTensionReinforcementDiameter = (ReinforcementBarSize)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Eight choices with keys 11 to 18. The same keys and labels are repeated for the
			/// shear reinforcement diameter.
			/// </summary>
			[PropertyValues(114)]
			public General.Core.DisplayedKeyValuePair<int>[] AnchorTensionReinforcementDiameterList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(11, LanguagesENStrings.DROPDOWN_SCR_0000002D),
						new General.Core.DisplayedKeyValuePair<int>(12, LanguagesENStrings.DROPDOWN_SCR_0000002E),
						new General.Core.DisplayedKeyValuePair<int>(13, LanguagesENStrings.DROPDOWN_SCR_0000002F),
						new General.Core.DisplayedKeyValuePair<int>(14, LanguagesENStrings.DROPDOWN_SCR_00000030),
						new General.Core.DisplayedKeyValuePair<int>(15, LanguagesENStrings.DROPDOWN_SCR_00000031),
						new General.Core.DisplayedKeyValuePair<int>(16, LanguagesENStrings.DROPDOWN_SCR_00000032),
						new General.Core.DisplayedKeyValuePair<int>(17, LanguagesENStrings.DROPDOWN_SCR_00000033),
						new General.Core.DisplayedKeyValuePair<int>(18, LanguagesENStrings.DROPDOWN_SCR_00000034),
					};
				}
			}

			[PropertyVisible((int)UINames.anchorTensionReinforcementDiameter)]
			public bool IsVisibleAnchorTensionReinforcementDiameter
			{
				get { return mConnection.IsActive((int)UINames.anchorTensionReinforcementDiameter); }
			}
			/// <summary>
			/// Quantity, id 115. The same specification text is used for the shear reinforcement
			/// grade.
			/// </summary>
			[Property(115, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000007B), typeof(LanguageStrings.ENStrings), OrderIndex = 58, Html = "AnchorReinforcementEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("500 nw mm-2")]
			public Quantity AnchorTensionReinforcementGrade
			{
				get
				{
					return mConnection.AnchorTensionReinforcementGrade;
				}
				set
				{
					if (mConnection.AnchorTensionReinforcementGrade == value)
					{
						return;
					}
					mConnection.AnchorTensionReinforcementGrade = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorTensionReinforcementGrade)]
			public bool IsVisibleAnchorTensionReinforcementGrade
			{
				get { return mConnection.IsActive((int)UINames.anchorTensionReinforcementGrade); }
			}
			/// <summary>
			/// Plain int, id 116, written through without limits.
			/// </summary>
			[Property(116, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000007C), typeof(LanguageStrings.ENStrings), OrderIndex = 59, Html = "AnchorReinforcementEN", IsLeading = false)]
			public int AnchorTensionReinforcementBarsNumber
			{
				get
				{
					return mConnection.AnchorTensionReinforcementBarsNumber;
				}
				set
				{
					if (mConnection.AnchorTensionReinforcementBarsNumber == value)
					{
						return;
					}
					mConnection.AnchorTensionReinforcementBarsNumber = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorTensionReinforcementBarsNumber)]
			public bool IsVisibleAnchorTensionReinforcementBarsNumber
			{
				get { return mConnection.IsActive((int)UINames.anchorTensionReinforcementBarsNumber); }
			}
			/// <summary>
			/// Boolean, id 117, the shear counterpart of AnchorTensionReinforcement, with its own
			/// UINames code.
			/// </summary>
			[Property(117, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000007D), typeof(LanguageStrings.ENStrings), OrderIndex = 60, Html = "AnchorReinforcementEN", IsLeading = false)]
			public bool AnchorShearReinforcement
			{
				get
				{
					return mConnection.AnchorShearReinforcement;
				}
				set
				{
					if (mConnection.AnchorShearReinforcement == value)
					{
						return;
					}
					mConnection.AnchorShearReinforcement = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorShearReinforcement)]
			public bool IsVisibleAnchorShearReinforcement
			{
				get { return mConnection.IsActive((int)UINames.anchorShearReinforcement); }
			}
			/// <summary>
			/// Boolean, id 118.
			/// </summary>
			[Property(118, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000007E), typeof(LanguageStrings.ENStrings), OrderIndex = 61, Html = "AnchorReinforcementEN", IsLeading = false)]
			public bool AnchorShearReinforcementSurface
			{
				get
				{
					return mConnection.AnchorShearReinforcementSurface;
				}
				set
				{
					if (mConnection.AnchorShearReinforcementSurface == value)
					{
						return;
					}
					mConnection.AnchorShearReinforcementSurface = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorShearReinforcementSurface)]
			public bool IsVisibleAnchorShearReinforcementSurface
			{
				get { return mConnection.IsActive((int)UINames.anchorShearReinforcementSurface); }
			}
			/// <summary>
			/// Enum dropdown, id 119, also stored as ReinforcementBarSize.
			/// </summary>
			[Property(119, nameof(LanguageStrings.ENStrings.LABEL_SCR_0000007F), typeof(LanguageStrings.ENStrings), OrderIndex = 62, Html = "AnchorReinforcementEN", IsLeading = false)]
			public int AnchorShearReinforcementDiameter
			{
				get
				{
					return Convert.ToInt32(mConnection.AnchorShearReinforcementDiameter);
				}
				set
				{
					if ((int)(mConnection.AnchorShearReinforcementDiameter) == value)
					{
						return;
					}
					mConnection.AnchorShearReinforcementDiameter = (ReinforcementBarSize)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// A separate array holding the same eight keys, 11 to 18, as the tension list.
			/// </summary>
			[PropertyValues(119)]
			public General.Core.DisplayedKeyValuePair<int>[] AnchorShearReinforcementDiameterList
			{
				get
				{
					return new General.Core.DisplayedKeyValuePair<int>[]
					{
						new General.Core.DisplayedKeyValuePair<int>(11, LanguagesENStrings.DROPDOWN_SCR_0000002D),
						new General.Core.DisplayedKeyValuePair<int>(12, LanguagesENStrings.DROPDOWN_SCR_0000002E),
						new General.Core.DisplayedKeyValuePair<int>(13, LanguagesENStrings.DROPDOWN_SCR_0000002F),
						new General.Core.DisplayedKeyValuePair<int>(14, LanguagesENStrings.DROPDOWN_SCR_00000030),
						new General.Core.DisplayedKeyValuePair<int>(15, LanguagesENStrings.DROPDOWN_SCR_00000031),
						new General.Core.DisplayedKeyValuePair<int>(16, LanguagesENStrings.DROPDOWN_SCR_00000032),
						new General.Core.DisplayedKeyValuePair<int>(17, LanguagesENStrings.DROPDOWN_SCR_00000033),
						new General.Core.DisplayedKeyValuePair<int>(18, LanguagesENStrings.DROPDOWN_SCR_00000034),
					};
				}
			}

			[PropertyVisible((int)UINames.anchorShearReinforcementDiameter)]
			public bool IsVisibleAnchorShearReinforcementDiameter
			{
				get { return mConnection.IsActive((int)UINames.anchorShearReinforcementDiameter); }
			}
			/// <summary>
			/// Quantity, id 120, stored independently of the tension reinforcement grade.
			/// </summary>
			[Property(120, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000080), typeof(LanguageStrings.ENStrings), OrderIndex = 63, Html = "AnchorReinforcementEN", IsLeading = false)]
			[General.Core.QuantitySpecifications("500 nw mm-2")]
			public Quantity AnchorShearReinforcementGrade
			{
				get
				{
					return mConnection.AnchorShearReinforcementGrade;
				}
				set
				{
					if (mConnection.AnchorShearReinforcementGrade == value)
					{
						return;
					}
					mConnection.AnchorShearReinforcementGrade = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorShearReinforcementGrade)]
			public bool IsVisibleAnchorShearReinforcementGrade
			{
				get { return mConnection.IsActive((int)UINames.anchorShearReinforcementGrade); }
			}
			/// <summary>
			/// Plain int, id 121.
			/// </summary>
			[Property(121, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000081), typeof(LanguageStrings.ENStrings), OrderIndex = 64, Html = "AnchorReinforcementEN", IsLeading = false)]
			public int AnchorShearReinforcementBarsNumberMajorAxis
			{
				get
				{
					return mConnection.AnchorShearReinforcementBarsNumberMajorAxis;
				}
				set
				{
					if (mConnection.AnchorShearReinforcementBarsNumberMajorAxis == value)
					{
						return;
					}
					mConnection.AnchorShearReinforcementBarsNumberMajorAxis = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)UINames.anchorShearReinforcementBarsNumberMajorAxis)]
			public bool IsVisibleAnchorShearReinforcementBarsNumberMajorAxis
			{
				get { return mConnection.IsActive((int)UINames.anchorShearReinforcementBarsNumberMajorAxis); }
			}
			/// <summary>
			/// Plain int, id 122, the last property of the view model (OrderIndex 65).
			/// </summary>
			[Property(122, nameof(LanguageStrings.ENStrings.LABEL_SCR_00000082), typeof(LanguageStrings.ENStrings), OrderIndex = 65, Html = "AnchorReinforcementEN", IsLeading = false)]
			public int AnchorShearReinforcementBarsNumberMinorAxis
			{
				get
				{
					return mConnection.AnchorShearReinforcementBarsNumberMinorAxis;
				}
				set
				{
					if (mConnection.AnchorShearReinforcementBarsNumberMinorAxis == value)
					{
						return;
					}
					mConnection.AnchorShearReinforcementBarsNumberMinorAxis = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility comes from UINames.anchorShearReinforcementBarsNumberMinorAxis, the final
			/// code in this zone's activity list.
			/// </summary>
			[PropertyVisible((int)UINames.anchorShearReinforcementBarsNumberMinorAxis)]
			public bool IsVisibleAnchorShearReinforcementBarsNumberMinorAxis
			{
				get { return mConnection.IsActive((int)UINames.anchorShearReinforcementBarsNumberMinorAxis); }
			}
		}
		#endregion
	}
}
