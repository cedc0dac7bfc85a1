using System;
using System.Xml;     // XmlDocument
using System.Reflection;

namespace Bentley.Staad.Utils.Helpers
{
    /// <summary>
    /// Base class for application settings to be stored in a configuration file. Loading and saving configuration information in this method uses
    /// reflection and therefore enables one to add more application settings properties without having to update methods that handle loading/saving.
    /// </summary>
    /// <example>
    /// The XML configuration file should have the following structure, with all values specified in individual value attributes rather than in element text:
    /// 
    /// <code>
    /// <?xml version="1.0" encoding="utf-8" ?> 
    /// <configuration> 
    ///    <appSettings> 
    ///           <add key="StartupClassName"   value="Bentley.Staad.MyApp" />
    ///           <add key="StartupWidth"       value="555" />
    ///           <add key="StartupHeight"      value="342" />
    ///           <add key="BaseDataFilePath"   value="" />
    ///           <add key="SQLUserName"        value="" />
    ///           <add key="SQLPassword"        value="" />
    ///           <add key="DefaultProfileName" value="GenericProfile" />
    ///     </appSettings> 
    /// </configuration> 
    /// </code>
    /// 
    /// Assume the properties were defined in the class as follows:
    /// 
    /// <code lang="C#">
    /// public string StartupClassName { get; set; }
    /// public int StartupWidth { get; set; }
    /// public int StartupHeight { get; set; }
    /// public string BaseDataFilePath { get; set; }
    /// public string SQLUserName { get; set; }
    /// public string SQLPassword { get; set; }
    /// public string DefaultProfileName { get; set; }
    /// </code>
    /// 
    /// In order to load the settings, create an instance of the class, set the Configfile property and call the LoadAppSetting method:
    /// 
    /// <code lang="C#">
    /// var setting = new MyAppSettings ();
    /// setting.Configfile = // whatever includes the path to the config file
    /// setting.LoadAppSettings();
    /// </code>
    /// 
    /// To save the settings, use the SaveAppSetting method.
    /// </example>
    public abstract class AppSettingsBase
    {
        protected string m_configFile = string.Empty;

        protected AppSettingsBase()
        {
        }

        /// <summary>
        /// Loading happens inside the base constructor. Values assigned later in a derived
        /// constructor body overwrite what was loaded.
        /// </summary>
        protected AppSettingsBase(string configFile)
        {
            ConfigFile = configFile;
        }

        /// <value>
        /// Property to set or get the location of the config file.
        /// </value>
        public string ConfigFile
        {
            // Assigning a non-empty path loads the settings immediately. A missing file throws
            // from the setter.
            set
            {
                m_configFile = value;
                if (!string.IsNullOrEmpty(m_configFile))
                    this.LoadAppSettings();
            }
            get
            {
                return m_configFile;
            }
        }

        #region Public Methods

        /// <summary>
        /// Loads all value from a configuration file into the instantiated object
        /// </summary>
        public void LoadAppSettings()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ConfigFile);
                XmlNode node = doc.SelectSingleNode("//appSettings");

                PropertyInfo[] pi = this.GetType().GetProperties();

                foreach (PropertyInfo info in pi)
                {
                    // Public properties are matched to keys by exact name. ConfigFile itself and
                    // array properties are never read from or written to the file.
                    if (string.CompareOrdinal(info.Name, "ConfigFile") != 0 && !info.PropertyType.IsArray && info.CanRead)
                    {
                        var appSetting = ReadAppSettings(doc, node, info.Name);

                        // A missing or empty value keeps the property's current value.
                        if (!string.IsNullOrEmpty(appSetting))
                        {
                            try
                            {
                                // Convert.ChangeType parses with the current culture and cannot
                                // produce enum or nullable types. Those values throw and keep
                                // their default.
                                info.SetValue(this, Convert.ChangeType(appSetting, info.PropertyType), null);
                            }
                            catch
                            {
                                // do nothing we just leave the default value
                            }
                        }
                    }
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                // Only a missing file is wrapped. A missing directory or malformed XML propagates
                // unchanged.
                throw new Exception("No configuration file found.", ex);
            }

        }

        /// <summary>
        /// Loads all value from a configuration file into the instantiated object
        /// </summary>
        public void LoadAppSettings(string key)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ConfigFile);
                XmlNode node = doc.SelectSingleNode("//appSettings");

                PropertyInfo[] pi = this.GetType().GetProperties();

                foreach (PropertyInfo info in pi)
                {
                    // Only the property named exactly by key is loaded.
                    if (string.CompareOrdinal(info.Name, "ConfigFile") != 0 && !info.PropertyType.IsArray && info.CanRead && (info.Name == key))
                    {
                        var appSetting = ReadAppSettings(doc, node, info.Name);

                        // Unlike the full load, an empty value is applied here, so a string
                        // property can be set to an empty string.
                        if (null != appSetting)
                        {
                            try
                            {
                                info.SetValue(this, Convert.ChangeType(appSetting, info.PropertyType), null);
                            }
                            catch
                            {
                                // do nothing we just leave the default value
                            }
                        }

                    }
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                throw new Exception("No configuration file found.", ex);
            }
        }

        /// <summary>
        /// Persists all properties of the instantiated class to a config file.
        /// </summary>
        public void SaveAppSettings()
        {
            XmlDocument doc = null;
            try
            {
                doc = new XmlDocument();
                doc.Load(ConfigFile);
                XmlNode node = doc.SelectSingleNode("//appSettings");

                PropertyInfo[] pi = this.GetType().GetProperties();

                foreach (PropertyInfo info in pi)
                {
                    // Properties without a setter are skipped, so read-only values are never
                    // written.
                    if (string.CompareOrdinal(info.Name, "ConfigFile") != 0 && !info.PropertyType.IsArray && info.CanWrite)
                    {
                        try
                        {
                            // ToString uses the current culture, which matches the parsing on
                            // load. A null property value throws here and leaves that key
                            // untouched.
                            WriteAppSettings(doc, node, info.Name, info.GetValue(this, null).ToString());
                        }
                        catch
                        {
                            // do nothing we don't want to change the value if it cannot be read
                        }
                    }
                }
                // The whole document is rewritten even when no value changed.
                doc.Save(ConfigFile);
            }
            catch (System.IO.FileNotFoundException ex)
            {
                throw new Exception("No configuration file found.", ex);
            }
        }

        /// <summary>
        /// Persists all properties of the instantiated class to a config file.
        /// </summary>
        public void SaveAppSettings(string key)
        {
            XmlDocument doc = null;
            try
            {
                doc = new XmlDocument();
                doc.Load(ConfigFile);

                XmlNode node = doc.SelectSingleNode("//appSettings");

                PropertyInfo[] pi = this.GetType().GetProperties();

                foreach (PropertyInfo info in pi)
                {
                    // Only the property named exactly by key is written, but the whole file is
                    // still saved.
                    if (string.CompareOrdinal(info.Name, "ConfigFile") != 0 && !info.PropertyType.IsArray && info.CanWrite && (info.Name == key))
                    {
                        try
                        {
                            WriteAppSettings(doc, node, info.Name, info.GetValue(this, null).ToString());
                        }
                        catch
                        {
                            // do nothing we don't want to change the value if it cannot be read
                        }
                    }
                }
                doc.Save(ConfigFile);
            }
            catch (System.IO.FileNotFoundException ex)
            {
                throw new Exception("No configuration file found.", ex);
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Returns an empty string when the appSettings section or the key is absent.
        /// </summary>
        private static string ReadAppSettings(XmlDocument doc, XmlNode node, string key)
        {
            string result = "";

            if (doc != null && node != null)
            {
                // The leading // searches the whole document, not just the given node. The first
                // add element with this key anywhere wins.
                XmlElement elem = (XmlElement)node.SelectSingleNode(string.Format("//add[@key='{0}']", key));
                if (elem != null)
                {
                    result = elem.Attributes["value"].Value;
                }
            }
            return result;
        }

        private static void WriteAppSettings(XmlDocument doc, XmlNode node, string key, string value)
        {
            if (doc != null && node != null)
            {
                XmlElement elem = (XmlElement)node.SelectSingleNode(string.Format("//add[@key='{0}']", key));
                if (elem != null)
                {
                    elem.SetAttribute("value", value);
                    return;
                }
                else
                {
                    // A key not yet present is appended as the last child of the appSettings node.
                    elem = doc.CreateElement("add");
                    elem.SetAttribute("key", key);
                    elem.SetAttribute("value", value);
                    node.AppendChild(elem);
                }
            }
        }

        #endregion
    }
}
