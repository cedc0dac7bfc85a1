/*
 * Exposes six connection values (a clearance, two lengths, a weld string, a weld integer and a
 * spacing) as pass-through properties over mConnection, each paired with a visibility flag. Every
 * setter writes to mConnection only when the new value differs, then calls
 * NotifyPropertiesChanged. Each IsVisible property passes mConnection.IsActive the same number
 * that its value's Property attribute carries, and that number is what ties the two together.
 * Nothing is stored here beyond what mConnection holds.
 */
using System.Runtime.CompilerServices;
using Bentley.Structural.Units;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using AISCConnectionDesign.LanguageStrings;
namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
	{
		private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
		{
			/// <summary>
			/// The number 369 here must match the one in PropertyVisible and IsActive below.
			/// OrderIndex rises from 40 to 45 through this file in declaration order.
			/// </summary>
			[Property(369, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 40, IsLeading = false)]
			[QuantitySpecifications("0.75 in")]
			public Quantity LRBranch_FlattenedEndClearance
			{
				get
				{
					return mConnection.LRBranch_FlattenedEndClearance;
				}
				set
				{
					// Comparing first means assigning an equal value raises no change
					// notification.
					if (mConnection.LRBranch_FlattenedEndClearance != value)
					{
						mConnection.LRBranch_FlattenedEndClearance = value;
						NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// IsActive is asked again on every read and nothing is cached, so visibility follows
			/// later changes to the connection.
			/// </summary>
			[PropertyVisible(369)]
			public bool IsVisibleLRBranch_FlattenedEndClearance => mConnection.IsActive(369);

			[Property(370, "LABEL_SER_0000007A", typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
			[QuantitySpecifications("8 in")]
			public Quantity LRBranch_DC_Toe_L
			{
				get
				{
					return mConnection.LRBranch_DC_Toe_L;
				}
				set
				{
					if (mConnection.LRBranch_DC_Toe_L != value)
					{
						mConnection.LRBranch_DC_Toe_L = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(370)]
			public bool IsVisibleLRBranch_DC_Toe_L => mConnection.IsActive(370);

			[Property(371, "LABEL_SER_0000007B", typeof(AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
			[QuantitySpecifications("8 in")]
			public Quantity LRBranch_DC_Heel_L
			{
				get
				{
					return mConnection.LRBranch_DC_Heel_L;
				}
				set
				{
					if (mConnection.LRBranch_DC_Heel_L != value)
					{
						mConnection.LRBranch_DC_Heel_L = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(371)]
			public bool IsVisibleLRBranch_DC_Heel_L => mConnection.IsActive(371);

			/// <summary>
			/// Unlike its neighbours, this weld value is a string and carries no
			/// QuantitySpecifications attribute.
			/// </summary>
			[Property(372, "LABEL_SER_0000007C", typeof(AISCStrings), OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]
			public string LRBranch_DC_Weld
			{
				get
				{
					return mConnection.LRBranch_DC_Weld;
				}
				set
				{
					if (mConnection.LRBranch_DC_Weld != value)
					{
						mConnection.LRBranch_DC_Weld = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(372)]
			public bool IsVisibleLRBranch_DC_Weld => mConnection.IsActive(372);

			/// <summary>
			/// The value is a plain int, so the != check below compares numbers directly.
			/// </summary>
			[Property(373, "LABEL_SER_00000079", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
			public int LRBranch_DC_Weld_D
			{
				get
				{
					return mConnection.LRBranch_DC_Weld_D;
				}
				set
				{
					if (mConnection.LRBranch_DC_Weld_D != value)
					{
						mConnection.LRBranch_DC_Weld_D = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(373)]
			public bool IsVisibleLRBranch_DC_Weld_D => mConnection.IsActive(373);

			/// <summary>
			/// This is the last property of the zone, with number 374 and OrderIndex 45.
			/// </summary>
			[Property(374, "LABEL_SER_0000007D", typeof(AISCStrings), OrderIndex = 45, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
			[QuantitySpecifications("1 in")]
			public Quantity LRBranch_DC_s
			{
				get
				{
					return mConnection.LRBranch_DC_s;
				}
				set
				{
					if (mConnection.LRBranch_DC_s != value)
					{
						mConnection.LRBranch_DC_s = value;
						NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(374)]
			public bool IsVisibleLRBranch_DC_s => mConnection.IsActive(374);
		}
	}
}
