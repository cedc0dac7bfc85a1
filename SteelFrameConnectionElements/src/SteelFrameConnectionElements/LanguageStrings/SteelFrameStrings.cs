/*
 * Looks up the text of the frame and truss connection elements by resource name. Each property
 * passes its own name as the key, together with the shared Culture, to one ResourceManager. The
 * members are internal. LanguageReport, LanguageDXF and ElementLocations re-expose some of them
 * publicly. LocationDescriptors and TrussLocationDescriptors use the manager and the location
 * properties directly.
 */
using System.Globalization;
using System.Resources;

namespace SteelFrameConnectionElements.LanguageStrings
{
    /// <summary>
    /// The strings of the steel frame and truss connection elements, read from the embedded
    /// SteelFrameStrings resources in the current UI culture.
    /// </summary>
    public class SteelFrameStrings
    {
        /// <summary>
        /// Only the ResourceManager getter assigns this. It is built on first use and then shared
        /// by every property and by LocationDescriptors.
        /// </summary>
        private static ResourceManager sResourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The first read builds the manager and later reads reuse it.
                if (sResourceManager == null)
                {
                    // The base name must match the namespace-qualified name of the embedded
                    // resources. If the namespace or the resource file is renamed without this
                    // string, lookups throw MissingManifestResourceException.
                    sResourceManager = new ResourceManager("SteelFrameConnectionElements.LanguageStrings.SteelFrameStrings", typeof(SteelFrameStrings).Assembly);
                }
                return sResourceManager;
            }
        }

        /// <summary>
        /// Null unless code in this assembly sets it. With a null culture,
        /// ResourceManager.GetString uses the thread's CurrentUICulture. Once set, it applies to
        /// every property here and to LocationDescriptors' lookups.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// The key is the property's own name. A name absent from the resources returns null
        /// instead of throwing.
        /// </summary>
        internal static string LABEL_SER_00000006
        {
            get { return ResourceManager.GetString("LABEL_SER_00000006", Culture); }
        }

        internal static string LABEL_SER_00000007
        {
            get { return ResourceManager.GetString("LABEL_SER_00000007", Culture); }
        }

        internal static string TopInterface
        {
            get { return ResourceManager.GetString("TopInterface", Culture); }
        }

        internal static string BottomInterface
        {
            get { return ResourceManager.GetString("BottomInterface", Culture); }
        }

        internal static string RightBranch
        {
            get { return ResourceManager.GetString("RightBranch", Culture); }
        }

        internal static string VerticalBranch
        {
            get { return ResourceManager.GetString("VerticalBranch", Culture); }
        }

        internal static string LeftBranch
        {
            get { return ResourceManager.GetString("LeftBranch", Culture); }
        }

        internal static string Loads
        {
            get { return ResourceManager.GetString("Loads", Culture); }
        }

        internal static string Notes
        {
            get { return ResourceManager.GetString("Notes", Culture); }
        }

        internal static string OtherReferences
        {
            get { return ResourceManager.GetString("OtherReferences", Culture); }
        }

        internal static string ReinforcementPlateTitle
        {
            get { return ResourceManager.GetString("ReinforcementPlateTitle", Culture); }
        }

        internal static string DxfGroupLayerGeometry
        {
            get { return ResourceManager.GetString("DxfGroupLayerGeometry", Culture); }
        }

        internal static string DxfLayerMembers
        {
            get { return ResourceManager.GetString("DxfLayerMembers", Culture); }
        }

        internal static string MainViewTitle
        {
            get { return ResourceManager.GetString("MainViewTitle", Culture); }
        }

        internal static string GussetDetailTitle
        {
            get { return ResourceManager.GetString("GussetDetailTitle", Culture); }
        }

        internal static string BeamOnColumnFlangeDetailTitle
        {
            get { return ResourceManager.GetString("BeamOnColumnFlangeDetailTitle", Culture); }
        }

        internal static string BeamOnColumnWebDetailTitle
        {
            get { return ResourceManager.GetString("BeamOnColumnWebDetailTitle", Culture); }
        }

        /// <summary>
        /// TrussLocationDescriptors.Name returns this text for location 0 and the bare number for
        /// any other location.
        /// </summary>
        internal static string LocationChordBranches
        {
            get { return ResourceManager.GetString("LocationChordBranches", Culture); }
        }

        /// <summary>
        /// LocationDescriptors looks up these four keys as plain strings in its own table. Renaming
        /// one of these resources means changing that table too, or its lookups return null.
        /// </summary>
        internal static string LocationRightBeamToGusset
        {
            get { return ResourceManager.GetString("LocationRightBeamToGusset", Culture); }
        }

        internal static string LocationFrontBeamToGusset
        {
            get { return ResourceManager.GetString("LocationFrontBeamToGusset", Culture); }
        }

        internal static string LocationRightBeam
        {
            get { return ResourceManager.GetString("LocationRightBeam", Culture); }
        }

        internal static string LocationFrontBeam
        {
            get { return ResourceManager.GetString("LocationFrontBeam", Culture); }
        }

        /// <summary>
        /// ElementLocations re-exposes these three keys as the side a part is on in the parts list,
        /// its ElementLocation text.
        /// </summary>
        internal static string ElementBeamSide
        {
            get { return ResourceManager.GetString("ElementBeamSide", Culture); }
        }

        internal static string ElementSupportSide
        {
            get { return ResourceManager.GetString("ElementSupportSide", Culture); }
        }

        internal static string ElementBothMembers
        {
            get { return ResourceManager.GetString("ElementBothMembers", Culture); }
        }
    }
}
