/*
 * Indexes the XML templates in one folder by the section name in each file's root element. Each
 * dimension or segment request opens a fresh CustomTemplate. A missing folder gives an empty
 * index, and files that fail to read or have no section name are skipped. When two files share a
 * section name, only the first file returned by the directory listing is kept. Dimensions and
 * Segments return null for unknown names.
 */
using System.Collections.Generic;
using System.IO;

using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using SteelSectionsLibrary;

namespace Bentley.LorneRia.Services.Database
{
    public class CustomTemplates
    {
        private const string TEMPLATE_EXTENSION = "*.xml";
        private Dictionary<string, string> m_templates;

        /// <summary>
        /// Any exception while opening the file or reading its root counts as failure, and so does
        /// an empty section name.
        /// </summary>
        private bool TryGetSectionName(string templateName, out string sectionName)
        {
            sectionName = string.Empty;
            try
            {
                var template = new CustomTemplate(templateName);
                sectionName = template.SectionName;
            }
            catch
            {
                return false;
            }
            return sectionName != string.Empty;
        }

        public CustomTemplates(string templatePath)
        {
            m_templates = new Dictionary<string, string>();
            if (!Directory.Exists(templatePath))
            {
                return;
            }

            var files = Directory.GetFiles(templatePath, TEMPLATE_EXTENSION);
            foreach (var file in files)
            {
                if (TryGetSectionName(file, out var sectionName))
                {
                    if (!m_templates.ContainsKey(sectionName))
                    {
                        m_templates.Add(sectionName, file);
                    }
                }
            }
        }

        public IEnumerable<string> Templates => m_templates.Keys;

        public PropertyList Dimensions(string sectionName)
        {
            // A null sectionName makes TryGetValue throw ArgumentNullException.
            // CustomSectionsBrowser rejects null and empty names before calling this method.
            if (!m_templates.TryGetValue(sectionName, out var templatePath))
            {
                return null;
            }

            var template = new CustomTemplate(templatePath);
            return template.GetDimensionsList();
        }

        public IEnumerable<CustomSectionSegment> Segments(string sectionName, IPropertySet property)
        {
            if (!m_templates.TryGetValue(sectionName, out var templatePath))
            {
                return null;
            }
            var template = new CustomTemplate(templatePath);
            return template.GetSegments(property);
        }
    }
}
