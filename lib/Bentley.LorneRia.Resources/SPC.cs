/*
 * Supplies the SPC error strings, each looked up by key in the resources with base name
 * Bentley.LorneRia.Resources.SPC embedded in this class's assembly. A lazily created
 * ResourceManager and a static Culture are shared by all the properties. Each read makes a fresh
 * GetString call with the property's own name as the key.
 */
using System.Globalization;
using System.Resources;

namespace Bentley.LorneRia.Resources
{
    /// <summary>
    /// Strings of the SPC group, looked up in SPC.resx.
    /// </summary>
    public class SPC
    {
        private static ResourceManager resourceMan;

        internal SPC()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must equal the namespace-qualified name under which the
                    // resources are embedded. If no matching resources exist at all, GetString
                    // throws MissingManifestResourceException instead of returning null.
                    resourceMan = new ResourceManager("Bentley.LorneRia.Resources.SPC", typeof(SPC).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// Example: with Culture set to fr-FR, the lookup tries the fr-FR resources, then fr, then
        /// the neutral resources, and returns the first value found for this key.
        /// </summary>
        public static string ERROR_CATALOG_NOTCONNECTED => ResourceManager.GetString("ERROR_CATALOG_NOTCONNECTED", Culture);

        public static string ERROR_CUSTOM_TEMPLATES_NOTAVAILABLE => ResourceManager.GetString("ERROR_CUSTOM_TEMPLATES_NOTAVAILABLE", Culture);

        public static string ERROR_MATERIALDETAIL_NOTAVAILABLE => ResourceManager.GetString("ERROR_MATERIALDETAIL_NOTAVAILABLE", Culture);

        public static string ERROR_MATERIALPROPERTY_NOTAVAILABLE => ResourceManager.GetString("ERROR_MATERIALPROPERTY_NOTAVAILABLE", Culture);

        public static string ERROR_MATERIALTYPE_NOTAVAILABLE => ResourceManager.GetString("ERROR_MATERIALTYPE_NOTAVAILABLE", Culture);

        public static string ERROR_MATERIAL_NOTAVAILABLE => ResourceManager.GetString("ERROR_MATERIAL_NOTAVAILABLE", Culture);

        public static string ERROR_PRISMATICSECTIONTEMPLATE_NOTAVAILABLE => ResourceManager.GetString("ERROR_PRISMATICSECTIONTEMPLATE_NOTAVAILABLE", Culture);

        public static string ERROR_SECTIONDESIGNATION_NOTAVAILABLE => ResourceManager.GetString("ERROR_SECTIONDESIGNATION_NOTAVAILABLE", Culture);

        public static string ERROR_SECTIONIMAGE_NOTAVAILABLE => ResourceManager.GetString("ERROR_SECTIONIMAGE_NOTAVAILABLE", Culture);

        public static string ERROR_SECTIONPROPERTY_NOTAVAILABLE => ResourceManager.GetString("ERROR_SECTIONPROPERTY_NOTAVAILABLE", Culture);

        public static string ERROR_SECTIONTYPE_NOTAVAILABLE => ResourceManager.GetString("ERROR_SECTIONTYPE_NOTAVAILABLE", Culture);

        public static string ERROR_WRONG_SECTIONPROFILE => ResourceManager.GetString("ERROR_WRONG_SECTIONPROFILE", Culture);
    }
}
