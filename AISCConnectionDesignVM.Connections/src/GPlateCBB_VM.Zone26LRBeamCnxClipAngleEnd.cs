/*
 * Exposes three weld and length settings of the connection to a property editor, each reading and
 * writing straight through to the shared mConnection object. Each value is paired by its numeric
 * id with a flag that asks the connection whether that id is active, and each setter notifies only
 * when the stored value changes.
 */
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            #region Weld LR Beam to CA-BP

            /// <summary>
            /// The id 973 here must match the one in the PropertyVisible attribute and the IsActive
            /// call below, since that number ties the field to its visibility.
            /// </summary>
            [Property(973, "LABEL_SCR_00000185", typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string LRBeamCnx_CA_BP_welds_Weld
            {
                get => mConnection.LRBeamCnx_CA_BP_welds_Weld;
                set
                {
                    // Returning early on an equal value leaves the connection untouched and raises
                    // no notification.
                    if (mConnection.LRBeamCnx_CA_BP_welds_Weld == value)
                        return;

                    mConnection.LRBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(973)] public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld => mConnection.IsActive(973);

            [Property(974, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int LRBeamCnx_CA_BP_welds_Weld_D
            {
                get => mConnection.LRBeamCnx_CA_BP_welds_Weld_D;
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_welds_Weld_D == value)
                        return;

                    mConnection.LRBeamCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(974)] public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld_D => mConnection.IsActive(974);

            [Property(975, "LABEL_SCR_00000186", typeof(AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false), QuantitySpecifications("10.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_L
            {
                get => mConnection.LRBeamCnx_CA_SP_L;
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_L == value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_L = value;
                    // Notification comes only after the connection holds the new value, so
                    // anything reacting to it reads the updated length.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(975)] public bool IsVisibleLRBeamCnx_CA_SP_L => mConnection.IsActive(975);
            #endregion
        }
    }
}
