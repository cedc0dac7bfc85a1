/*
 * Exposes two weld settings of the connection, one text and one integer, as editor properties of
 * one zone. Each getter reads straight from mConnection, each setter writes back to it and raises
 * a change notification, and each property has a visibility flag that asks the connection whether
 * that property's number is active.
 */
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        partial class GPlateBP_VM_Zone13 : RegionZoneViewModel //        GPlateBP CONNECTION WELD
        {
            [Property(403, "LABEL_SCR_00000042", typeof(AISCStrings), OrderIndex = 0, Html = "FilletWeld", IsLeading = false)]
            public string ULBeamCnx_DW_BP_welds_Weld
            {
                get => mConnection.ULBeamCnx_DW_BP_welds_Weld;
                set
                {
                    // Returning early on an equal value skips both the write and the notification,
                    // so reassigning the current value raises no change.
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld == value)
                        return;
                    mConnection.ULBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Uses 403, the same number as the Property attribute above, which pairs this flag
            /// with the weld property.
            /// </summary>
            [PropertyVisible(403)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld => mConnection.IsActive(403);

            /// <summary>
            /// OrderIndex 1 places this after the weld property, which has OrderIndex 0.
            /// </summary>
            [Property(404, "LABEL_SCR_00000188", typeof(AISCStrings), OrderIndex = 1, Html = "FilletWeld", IsLeading = false)]
            public int ULBeamCnx_DW_BP_welds_Weld_D
            {
                get => mConnection.ULBeamCnx_DW_BP_welds_Weld_D;
                set
                {
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld_D == value)
                        return;
                    mConnection.ULBeamCnx_DW_BP_welds_Weld_D = value;
                    // The notification is raised only after the connection already holds the new
                    // value.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(404)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld_D => mConnection.IsActive(404);
        }
    }
}
