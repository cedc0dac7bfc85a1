/*
 * Exposes the right-brace splice settings of a GPlateCVR connection to the property editor: plate
 * thickness, a double-plate flag and eccentricity. Each setter writes straight through to the
 * shared mConnection and then calls NotifyPropertiesChanged. Each setting is paired with an
 * IsVisible flag that asks mConnection.IsActive about the load-control id named in its
 * PropertyVisible attribute.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using General.Core;



namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// ViewModel for GPlateBrace Connection (GPlate-CV)
    /// </summary>
    public partial class GPlateCVR_VM : IConnectionViewModel
    {      
        /// <summary>
        /// ViewModel for GPlate-CV
        /// </summary>
        private partial class GPlateCVR_VM_Zone12 : RegionZoneViewModel
        {
            #region Zone 12            

            /// <summary>
            /// Carries no value of its own; it reports whether the connection counts this
            /// load-control id as active, reading the state afresh on each get.
            /// </summary>
            [PropertyVisible((int)GPlateCVR.GPlateCVR_LoadControl.CVR_GPLATE_ALWAYS_ACTIVE_FOR_RIGHT_BRACES)]
            public bool IsVisibleLRBrace_Splice_Lev => mConnection.IsActive((int)GPlateCVR.GPlateCVR_LoadControl.CVR_GPLATE_ALWAYS_ACTIVE_FOR_RIGHT_BRACES);

            /// <summary>
            /// OrderIndex 74, 75 and 76 place thickness, the double flag and eccentricity in that
            /// order, and QuantitySpecifications gives 0.375 in for thickness.
            /// </summary>
            [Property((ushort)GPlateCVR.GPlateCVR_PropertyControl.CVR_GPLATE_BRACE_SPLICE_THICKNESS, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 74, Html = "splatebs", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LRBrace_Splice_t
            {
                get { return mConnection.LRBrace_Splice_t; }
                set
                {
                    // Writing the same value, such as 0.375 in over 0.375 in, returns here before
                    // the write, so no change notification is raised.
                    if (mConnection.LRBrace_Splice_t == value)
                        return;
                    mConnection.LRBrace_Splice_t = value;
                    // Raised only after the new value is stored, so anything that reads
                    // mConnection in response sees the updated thickness.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GPlateCVR.GPlateCVR_LoadControl.CVR_GPLATE_SPLICE_THICKNESS_ACTIVE_FOR_RIGHT_BRACES)]
            public bool IsVisibleLRBrace_Splice_t => mConnection.IsActive((int)GPlateCVR.GPlateCVR_LoadControl.CVR_GPLATE_SPLICE_THICKNESS_ACTIVE_FOR_RIGHT_BRACES);

            /// <summary>
            /// A plain bool, so it has no QuantitySpecifications, unlike the two Quantity settings.
            /// </summary>
            [Property((int)GPlateCVR.GPlateCVR_PropertyControl.CVR_GPLATE_BRACE_SPLICE_DOUBLE, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 75, Html = "splatebs", IsLeading = false)]
            public bool LRBrace_Splice_Double
            {
                get { return mConnection.LRBrace_Splice_Double; }
                set
                {
                    if (mConnection.LRBrace_Splice_Double == value)
                        return;
                    mConnection.LRBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)GPlateCVR.GPlateCVR_LoadControl.CVR_GPLATE_SPLICE_DOUBLE_ACTIVE_FOR_RIGHT_BRACES)]
            public bool IsVisibleLRBrace_Splice_Double => mConnection.IsActive((int)GPlateCVR.GPlateCVR_LoadControl.CVR_GPLATE_SPLICE_DOUBLE_ACTIVE_FOR_RIGHT_BRACES);

            /// <summary>
            /// Its QuantitySpecifications gives 0.0 in, and its Html key differs from the
            /// "splatebs" key shared by the two other splice settings.
            /// </summary>
            [Property((int)GPlateCVR.GPlateCVR_PropertyControl.CVR_GPLATE_SPLICE_ECCENTRICITY, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 76, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRBrace_Splice_Ecc
            {
                get { return mConnection.LRBrace_Splice_Ecc; }
                set
                {
                    if (mConnection.LRBrace_Splice_Ecc == value)
                        return;
                    mConnection.LRBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Asks IsActive about its own eccentricity control id, so it can be shown or hidden
            /// apart from the thickness and double flags.
            /// </summary>
            [PropertyVisible((int)GPlateCVR.GPlateCVR_LoadControl.CVR_GPLATE_SPLICE_ECCENTRICITY_ACTIVE_FOR_RIGHT_BRACES)]
            public bool IsVisibleLRBrace_Splice_Ecc => mConnection.IsActive((int)GPlateCVR.GPlateCVR_LoadControl.CVR_GPLATE_SPLICE_ECCENTRICITY_ACTIVE_FOR_RIGHT_BRACES);
            #endregion
        }
    }
}
