/*
 * Loads an XML configuration file from a path and turns its settings into a name-to-value
 * dictionary. Read first checks that a ModuleConfiguration element exists anywhere in the
 * document. ReadConfigData then takes the first ModuleSettings element in document order and
 * collects the Name and Value attributes of its Setting children.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Bentley.Staad.Editor.FileTypes.Std.IO
{
    public class StdFileConfigFileReader
    {
        public static IDictionary<String, String> Read(String configFile)
        {
            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.Load(configFile);
            if (xmlDoc.SelectSingleNode("//ModuleConfiguration") == null)
            {
                throw new Exception("ModuleConfiguration not found in config xml");
            }

            return StdFileConfigFileReader.ReadConfigData(xmlDoc);
        }

        private static IDictionary<String, String> ReadConfigData(XmlNode xmlDoc)
        {
            XmlNode moduleSettingsNode = xmlDoc.SelectSingleNode("//ModuleSettings");
            if (moduleSettingsNode == null)
            {
                throw new Exception("ModuleSettings not found in config xml");
            }

            Dictionary<String, String> data = new Dictionary<String, String>();
            foreach (XmlNode childNode in moduleSettingsNode.ChildNodes)
            {
                // Only direct children named Setting are read; comments, text and other elements
                // under ModuleSettings are passed over.
                if (childNode.Name == "Setting" && childNode.Attributes != null)
                {
                    String name = childNode.Attributes["Name"].Value;
                    String value = childNode.Attributes["Value"].Value;
                    // Add throws on a repeated Name, so each setting name must be unique within
                    // ModuleSettings.
                    data.Add(name, value);
                }
            }
            return data;
        }
    }
}
