/*
 * Exposes a fixed set of localized strings as static read-only properties, each of which fetches
 * one named entry from the resources embedded in this assembly. Every property goes through the
 * lazily created ResourceManager and passes the shared resourceCulture field, so one assignment to
 * Culture changes the language returned by all of them for the rest of the process. While Culture
 * has never been set, the field stays null and each lookup follows the calling thread's
 * CurrentUICulture instead. No call order is required: the first property read builds the manager
 * and later reads reuse it.
 */
namespace ConnectionTagLink.Localization {
    /// <summary>
    /// The attributes mark the class as StronglyTypedResourceBuilder output and make the debugger
    /// step over its members. Adding a string therefore needs both an entry in the resource file
    /// and a property here. A property whose entry is absent still compiles and simply returns
    /// null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ConnectionTagLinkRes {
        
        /// <summary>
        /// Cached manager that stays null until the ResourceManager getter first runs. Every string
        /// property reads through that getter rather than through this field, so the null check
        /// there is the only place the manager is created.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every GetString call, null by default. With null, ResourceManager
        /// resolves against CultureInfo.CurrentUICulture of whichever thread is calling. Two
        /// threads with different UI cultures can therefore get different text from the same
        /// property until Culture is assigned.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is internal and empty because every member is static. Nothing in the
        /// class calls it, which the suppression attribute acknowledges, and code in other
        /// assemblies cannot create an instance.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ConnectionTagLinkRes() {
        }
        
        /// <summary>
        /// Public so callers can reach GetObject or GetStream for entries that are not strings. It
        /// is marked Advanced so editors may hide it from completion lists in favour of the typed
        /// string properties.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals compares references directly, so the test is a plain null check.
                // On first access the manager is created and stored; every later access returns
                // that same instance.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the manifest name of the embedded .resources file
                    // in the assembly that holds this type. Resources are located lazily, so a
                    // mismatch does not fail here: the first GetString call throws
                    // MissingManifestResourceException instead.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ConnectionTagLink.Localization.ConnectionTagLinkRes", typeof(ConnectionTagLinkRes).Assembly);
                    // The field is assigned only after construction has finished. If the
                    // constructor throws, resourceMan stays null and the next access tries again.
                    resourceMan = temp;
                }
                // Returning the one cached manager matters because ResourceManager keeps the
                // resource set it loads for each culture. After the first lookup in a culture,
                // later properties read from that cache instead of reloading the embedded data.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// The backing field is static, so setting this affects every property in the class at
        /// once; assigning null returns lookups to the thread's CurrentUICulture. Example: with
        /// Culture set to fr-CA, a lookup tries fr-CA resources, then fr, then the neutral
        /// resources in the main assembly, and returns the first match.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns only what was assigned and does not report the culture actually used.
                // While lookups are following CurrentUICulture, this reads null.
                return resourceCulture;
            }
            set {
                // No validation is done. A culture that has no satellite resources is not an
                // error, because lookups fall back through its parent cultures to the neutral
                // resources.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Every property follows the same pattern. The key literal equals the property name, and
        /// the string is fetched on each read rather than stored, so text already copied into a
        /// control does not change when Culture changes later.
        /// </summary>
        public static string CON_TAG_APPSETTING {
            get {
                // GetString returns null when the key is found in no culture along the fallback
                // chain. It throws InvalidOperationException when the entry exists but holds
                // something other than a string.
                return ResourceManager.GetString("CON_TAG_APPSETTING", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key matching is case-sensitive and depends only on the literal inside the getter.
        /// Renaming a property while keeping its literal leaves lookups working, whereas changing
        /// only the literal makes the getter return null.
        /// </summary>
        public static string CON_TAG_ASSIGN_EDITLIST {
            get {
                return ResourceManager.GetString("CON_TAG_ASSIGN_EDITLIST", resourceCulture);
            }
        }
        
        public static string CON_TAG_ASSIGN_FORM_LABEL_TAGFILE {
            get {
                return ResourceManager.GetString("CON_TAG_ASSIGN_FORM_LABEL_TAGFILE", resourceCulture);
            }
        }
        
        public static string CON_TAG_ASSIGN_FORM_LABEL_TAGS {
            get {
                return ResourceManager.GetString("CON_TAG_ASSIGN_FORM_LABEL_TAGS", resourceCulture);
            }
        }
        
        public static string CON_TAG_ASSIGN_FORM_TEXT {
            get {
                return ResourceManager.GetString("CON_TAG_ASSIGN_FORM_TEXT", resourceCulture);
            }
        }
        
        public static string CON_TAG_ASSIGN_METHOD_GC_TEXT {
            get {
                return ResourceManager.GetString("CON_TAG_ASSIGN_METHOD_GC_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and CON_TAG_NEW_MSG_BEAMNOTSELECTED share a suffix but are separate resource
        /// entries. Changing or translating one leaves the other as it was.
        /// </summary>
        public static string CON_TAG_ASSIGN_MSG_BEAMNOTSELECTED {
            get {
                return ResourceManager.GetString("CON_TAG_ASSIGN_MSG_BEAMNOTSELECTED", resourceCulture);
            }
        }
        
        public static string CON_TAG_ASSIGN_MSG_DELPROMPT {
            get {
                return ResourceManager.GetString("CON_TAG_ASSIGN_MSG_DELPROMPT", resourceCulture);
            }
        }
        
        public static string CON_TAG_ASSIGN_MSG_METHOD {
            get {
                return ResourceManager.GetString("CON_TAG_ASSIGN_MSG_METHOD", resourceCulture);
            }
        }
        
        public static string CON_TAG_ASSIGN_MSG_PROCEEDPROMPT {
            get {
                return ResourceManager.GetString("CON_TAG_ASSIGN_MSG_PROCEEDPROMPT", resourceCulture);
            }
        }
        
        public static string CON_TAG_ASSIGN_SELBEAMS {
            get {
                return ResourceManager.GetString("CON_TAG_ASSIGN_SELBEAMS", resourceCulture);
            }
        }
        
        public static string CON_TAG_ASSIGN_VIEW {
            get {
                return ResourceManager.GetString("CON_TAG_ASSIGN_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        /// A translated resource file that omits one of these keys does not cause null. The lookup
        /// falls through to the neutral entry, so that culture shows the neutral text for just that
        /// key.
        /// </summary>
        public static string CON_TAG_CAPCHK_MSG_CAPNOTFOUND {
            get {
                return ResourceManager.GetString("CON_TAG_CAPCHK_MSG_CAPNOTFOUND", resourceCulture);
            }
        }
        
        public static string CON_TAG_CAPCHK_MSG_EVALNOTDONE {
            get {
                return ResourceManager.GetString("CON_TAG_CAPCHK_MSG_EVALNOTDONE", resourceCulture);
            }
        }
        
        public static string CON_TAG_CAPCHK_MSG_TAGNOTDEF {
            get {
                return ResourceManager.GetString("CON_TAG_CAPCHK_MSG_TAGNOTDEF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Since each read returns the text for the current Culture, two reads of the same property
        /// on either side of a Culture change return different strings.
        /// </summary>
        public static string CON_TAG_CAPCHK_STATUS_ERROR {
            get {
                return ResourceManager.GetString("CON_TAG_CAPCHK_STATUS_ERROR", resourceCulture);
            }
        }
        
        public static string CON_TAG_CAPCHK_STATUS_FAIL {
            get {
                return ResourceManager.GetString("CON_TAG_CAPCHK_STATUS_FAIL", resourceCulture);
            }
        }
        
        public static string CON_TAG_CAPCHK_STATUS_PASS {
            get {
                return ResourceManager.GetString("CON_TAG_CAPCHK_STATUS_PASS", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_BTN_CHECK {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_BTN_CHECK", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_CAPACITY {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_CAPACITY", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_CHK_SELECTALL {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_CHK_SELECTALL", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_CHK_UNSELECTALL {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_CHK_UNSELECTALL", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_FORM_TEXT {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_FORM_TEXT", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_LABEL_SELECTLC {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_LABEL_SELECTLC", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_LABEL_SELECTLCTYPES {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_LABEL_SELECTLCTYPES", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_LC_ALL {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_LC_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        /// CON_TAG_CHECK_LC_COMB and CON_TAG_CHECK_LC_COMBINATIONLOADCASE are independent keys
        /// despite the shared start. Each needs its own entry in every translated resource file.
        /// </summary>
        public static string CON_TAG_CHECK_LC_COMB {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_LC_COMB", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_LC_COMBINATIONLOADCASE {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_LC_COMBINATIONLOADCASE", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_LC_PRIMARY {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_LC_PRIMARY", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_LC_PRIMARYLOADCASE {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_LC_PRIMARYLOADCASE", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_MSG_ANLNOTFOUND {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_MSG_ANLNOTFOUND", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_MSG_LCNOTSELECTED {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_MSG_LCNOTSELECTED", resourceCulture);
            }
        }
        
        public static string CON_TAG_CHECK_MSG_RESNOTFOUND {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_MSG_RESNOTFOUND", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and CON_TAG_CAPCHK_MSG_TAGNOTDEF end the same way but are looked up separately.
        /// An edit to one entry is not reflected in the other.
        /// </summary>
        public static string CON_TAG_CHECK_MSG_TAGNOTDEF {
            get {
                return ResourceManager.GetString("CON_TAG_CHECK_MSG_TAGNOTDEF", resourceCulture);
            }
        }
        
        public static string CON_TAG_CONFIGFILE {
            get {
                return ResourceManager.GetString("CON_TAG_CONFIGFILE", resourceCulture);
            }
        }
        
        public static string CON_TAG_CONNECTIONTAG {
            get {
                return ResourceManager.GetString("CON_TAG_CONNECTIONTAG", resourceCulture);
            }
        }
        
        public static string CON_TAG_CONNECTTAG {
            get {
                return ResourceManager.GetString("CON_TAG_CONNECTTAG", resourceCulture);
            }
        }
        
        /// <summary>
        /// ResourceManager matches whole keys only. CON_TAG_COPY, CON_TAG_COPYRESULTS and
        /// CON_TAG_COPYTOCLIPBOARD are three unrelated lookups, and a missing longer key never
        /// falls back to the shorter one.
        /// </summary>
        public static string CON_TAG_COPY {
            get {
                return ResourceManager.GetString("CON_TAG_COPY", resourceCulture);
            }
        }
        
        public static string CON_TAG_COPYRESULTS {
            get {
                return ResourceManager.GetString("CON_TAG_COPYRESULTS", resourceCulture);
            }
        }
        
        public static string CON_TAG_COPYTOCLIPBOARD {
            get {
                return ResourceManager.GetString("CON_TAG_COPYTOCLIPBOARD", resourceCulture);
            }
        }
        
        public static string CON_TAG_CREATENEWTAG {
            get {
                return ResourceManager.GetString("CON_TAG_CREATENEWTAG", resourceCulture);
            }
        }
        
        public static string CON_TAG_DATAFILE {
            get {
                return ResourceManager.GetString("CON_TAG_DATAFILE", resourceCulture);
            }
        }
        
        public static string CON_TAG_DEFINEPROPERLY {
            get {
                return ResourceManager.GetString("CON_TAG_DEFINEPROPERLY", resourceCulture);
            }
        }
        
        public static string CON_TAG_DELETE {
            get {
                return ResourceManager.GetString("CON_TAG_DELETE", resourceCulture);
            }
        }
        
        public static string CON_TAG_DELETETAG {
            get {
                return ResourceManager.GetString("CON_TAG_DELETETAG", resourceCulture);
            }
        }
        
        public static string CON_TAG_DISPLAY_TAGNAME {
            get {
                return ResourceManager.GetString("CON_TAG_DISPLAY_TAGNAME", resourceCulture);
            }
        }
        
        public static string CON_TAG_DOSTARTUP {
            get {
                return ResourceManager.GetString("CON_TAG_DOSTARTUP", resourceCulture);
            }
        }
        
        public static string CON_TAG_FORM_BTN_ASSIGN {
            get {
                return ResourceManager.GetString("CON_TAG_FORM_BTN_ASSIGN", resourceCulture);
            }
        }
        
        public static string CON_TAG_FORM_BTN_CLOSE {
            get {
                return ResourceManager.GetString("CON_TAG_FORM_BTN_CLOSE", resourceCulture);
            }
        }
        
        public static string CON_TAG_INITSTARTUP {
            get {
                return ResourceManager.GetString("CON_TAG_INITSTARTUP", resourceCulture);
            }
        }
        
        public static string CON_TAG_INSTANCEFILE {
            get {
                return ResourceManager.GetString("CON_TAG_INSTANCEFILE", resourceCulture);
            }
        }
        
        public static string CON_TAG_INSTANCEOBJ {
            get {
                return ResourceManager.GetString("CON_TAG_INSTANCEOBJ", resourceCulture);
            }
        }
        
        public static string CON_TAG_LOADCONNECTIONTAG {
            get {
                return ResourceManager.GetString("CON_TAG_LOADCONNECTIONTAG", resourceCulture);
            }
        }
        
        public static string CON_TAG_LOADDATA {
            get {
                return ResourceManager.GetString("CON_TAG_LOADDATA", resourceCulture);
            }
        }
        
        public static string CON_TAG_MSG_LOCNOTSELECTED {
            get {
                return ResourceManager.GetString("CON_TAG_MSG_LOCNOTSELECTED", resourceCulture);
            }
        }
        
        public static string CON_TAG_MSG_PRNLIBNOTFOUND {
            get {
                return ResourceManager.GetString("CON_TAG_MSG_PRNLIBNOTFOUND", resourceCulture);
            }
        }
        
        public static string CON_TAG_MSG_TAGNOTSELECTED {
            get {
                return ResourceManager.GetString("CON_TAG_MSG_TAGNOTSELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        /// CON_TAG_NEW is a key in its own right, not a prefix that expands to the CON_TAG_NEW_
        /// entries listed after it.
        /// </summary>
        public static string CON_TAG_NEW {
            get {
                return ResourceManager.GetString("CON_TAG_NEW", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CON_TAG_NEW_CHK_ properties from END through START are each a separate entry. A
        /// culture must supply all of them to avoid mixing its own text with neutral text inside
        /// one group.
        /// </summary>
        public static string CON_TAG_NEW_CHK_END {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_CHK_END", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_CHK_RELFX {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_CHK_RELFX", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_CHK_RELFY {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_CHK_RELFY", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_CHK_RELFZ {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_CHK_RELFZ", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_CHK_RELMX {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_CHK_RELMX", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_CHK_RELMY {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_CHK_RELMY", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_CHK_RELMZ {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_CHK_RELMZ", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_CHK_RELTEXT {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_CHK_RELTEXT", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_CHK_START {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_CHK_START", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_FORM_BTN_ADD {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_FORM_BTN_ADD", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_FORM_TEXT {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_FORM_TEXT", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_GC_RELEASES {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_GC_RELEASES", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_GC_TAGRELSPEC {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_GC_TAGRELSPEC", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_LABEL_LOCATION {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_LABEL_LOCATION", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_LABEL_SELCATEGORY {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_LABEL_SELCATEGORY", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_LABEL_SELTAGS {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_LABEL_SELTAGS", resourceCulture);
            }
        }
        
        public static string CON_TAG_NEW_MSG_BEAMNOTSELECTED {
            get {
                return ResourceManager.GetString("CON_TAG_NEW_MSG_BEAMNOTSELECTED", resourceCulture);
            }
        }
        
        public static string CON_TAG_PRINT {
            get {
                return ResourceManager.GetString("CON_TAG_PRINT", resourceCulture);
            }
        }
        
        public static string CON_TAG_PRINTRESULTS {
            get {
                return ResourceManager.GetString("CON_TAG_PRINTRESULTS", resourceCulture);
            }
        }
        
        public static string CON_TAG_PRINTTAG {
            get {
                return ResourceManager.GetString("CON_TAG_PRINTTAG", resourceCulture);
            }
        }
        
        /// <summary>
        /// These CON_TAG_REMOVE_CHK_ keys are looked up independently of the CON_TAG_NEW_CHK_START
        /// and CON_TAG_NEW_CHK_END entries, even where the suffix matches.
        /// </summary>
        public static string CON_TAG_REMOVE_CHK_END {
            get {
                return ResourceManager.GetString("CON_TAG_REMOVE_CHK_END", resourceCulture);
            }
        }
        
        public static string CON_TAG_REMOVE_CHK_REL {
            get {
                return ResourceManager.GetString("CON_TAG_REMOVE_CHK_REL", resourceCulture);
            }
        }
        
        public static string CON_TAG_REMOVE_CHK_START {
            get {
                return ResourceManager.GetString("CON_TAG_REMOVE_CHK_START", resourceCulture);
            }
        }
        
        public static string CON_TAG_REMOVE_FORM_BTN_REMOVE {
            get {
                return ResourceManager.GetString("CON_TAG_REMOVE_FORM_BTN_REMOVE", resourceCulture);
            }
        }
        
        public static string CON_TAG_REMOVE_FORM_TEXT {
            get {
                return ResourceManager.GetString("CON_TAG_REMOVE_FORM_TEXT", resourceCulture);
            }
        }
        
        public static string CON_TAG_REMOVE_LABEL_LOCATION {
            get {
                return ResourceManager.GetString("CON_TAG_REMOVE_LABEL_LOCATION", resourceCulture);
            }
        }
        
        public static string CON_TAG_REMOVE_MSG_TAG {
            get {
                return ResourceManager.GetString("CON_TAG_REMOVE_MSG_TAG", resourceCulture);
            }
        }
        
        public static string CON_TAG_REMOVE_MSG_TAGNREL {
            get {
                return ResourceManager.GetString("CON_TAG_REMOVE_MSG_TAGNREL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FORM_TEXT keys for the ASSIGN, CHECK, NEW, REMOVE and RES groups are five distinct
        /// entries. Sharing the same suffix does not make them share text.
        /// </summary>
        public static string CON_TAG_RES_FORM_TEXT {
            get {
                return ResourceManager.GetString("CON_TAG_RES_FORM_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The BAND keys and the plain RES_GRID_ keys below are unrelated entries even where a
        /// suffix repeats. Examples are BAND_MOMENT and GRID_MOMENT, or BAND_SHEAR and GRID_SHEAR.
        /// </summary>
        public static string CON_TAG_RES_GRID_BAND_BEAM {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_BAND_BEAM", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_BAND_CAP {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_BAND_CAP", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_BAND_COL {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_BAND_COL", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_BAND_MOMENT {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_BAND_MOMENT", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_BAND_OVERALL {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_BAND_OVERALL", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_BAND_SHEAR {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_BAND_SHEAR", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_BAND_TAG {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_BAND_TAG", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_BEAMNO {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_BEAMNO", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_BEAMSEC {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_BEAMSEC", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_COLNO {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_COLNO", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_CRITICALLC {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_CRITICALLC", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_FX {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_FX", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_FXCAP {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_FXCAP", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_FY {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_FY", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_FZCAP {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_FZCAP", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_LOCATION {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_LOCATION", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_MOMENT {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_MOMENT", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_MRATIO {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_MRATIO", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_MZ {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_MZ", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_MZCAP {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_MZCAP", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_OVERALLRATIO {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_OVERALLRATIO", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_REMARKS {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_REMARKS", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_SHEAR {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_SHEAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// CON_TAG_RES_GRID_SLNO and CON_TAG_VIEW_GRID_SLNO are separate keys. Each resolves on its
        /// own through the fallback chain.
        /// </summary>
        public static string CON_TAG_RES_GRID_SLNO {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_SLNO", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_TAGNAME {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_TAGNAME", resourceCulture);
            }
        }
        
        public static string CON_TAG_RES_GRID_VRATIO {
            get {
                return ResourceManager.GetString("CON_TAG_RES_GRID_VRATIO", resourceCulture);
            }
        }
        
        public static string CON_TAG_SELECTVALIDFILE {
            get {
                return ResourceManager.GetString("CON_TAG_SELECTVALIDFILE", resourceCulture);
            }
        }
        
        public static string CON_TAG_TABLE {
            get {
                return ResourceManager.GetString("CON_TAG_TABLE", resourceCulture);
            }
        }
        
        public static string CON_TAG_TOOLS {
            get {
                return ResourceManager.GetString("CON_TAG_TOOLS", resourceCulture);
            }
        }
        
        public static string CON_TAG_UNABLETOCONNECT {
            get {
                return ResourceManager.GetString("CON_TAG_UNABLETOCONNECT", resourceCulture);
            }
        }
        
        public static string CON_TAG_UNABLETOLOAD {
            get {
                return ResourceManager.GetString("CON_TAG_UNABLETOLOAD", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CON_TAG_VIEW_ properties read from the same shared manager and culture as every
        /// other group. A Culture assignment made for one form therefore also changes what these
        /// return.
        /// </summary>
        public static string CON_TAG_VIEW_CAP_ERROR {
            get {
                return ResourceManager.GetString("CON_TAG_VIEW_CAP_ERROR", resourceCulture);
            }
        }
        
        public static string CON_TAG_VIEW_GRID_BEAMS {
            get {
                return ResourceManager.GetString("CON_TAG_VIEW_GRID_BEAMS", resourceCulture);
            }
        }
        
        public static string CON_TAG_VIEW_GRID_CATEGORY {
            get {
                return ResourceManager.GetString("CON_TAG_VIEW_GRID_CATEGORY", resourceCulture);
            }
        }
        
        public static string CON_TAG_VIEW_GRID_LOCATION {
            get {
                return ResourceManager.GetString("CON_TAG_VIEW_GRID_LOCATION", resourceCulture);
            }
        }
        
        public static string CON_TAG_VIEW_GRID_SLNO {
            get {
                return ResourceManager.GetString("CON_TAG_VIEW_GRID_SLNO", resourceCulture);
            }
        }
        
        public static string CON_TAG_VIEW_GRID_TAG {
            get {
                return ResourceManager.GetString("CON_TAG_VIEW_GRID_TAG", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property here, reading this first in a process creates the shared manager if
        /// no earlier property or ResourceManager access has already done so.
        /// </summary>
        public static string CON_TAG_XMLFILE {
            get {
                return ResourceManager.GetString("CON_TAG_XMLFILE", resourceCulture);
            }
        }
    }
}
