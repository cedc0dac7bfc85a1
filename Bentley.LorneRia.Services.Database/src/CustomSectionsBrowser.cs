/*
 * Answers section-browsing queries by combining the template list in CustomTemplates with the
 * tables in DBTableManager. A template's dimensions, wrapped as a Custom property set, are the
 * property layout handed to the database when listing sections and reading their properties.
 */
using System;
using System.Collections.Generic;

using General.Core;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.ModelData;
using SteelSectionsLibrary;

namespace Bentley.LorneRia.Services.Database
{
    internal class CustomSectionsBrowser : ICustomSectionsBrowser
    {
        private readonly DBTableManager m_sectionsDB;
        private readonly CustomTemplates m_templates;

        public CustomSectionsBrowser(DBTableManager sectionsDB, CustomTemplates templates)
        {
            m_sectionsDB = sectionsDB;
            m_templates = templates;
        }

        public IEnumerable<string> Templates() => m_templates.Templates;

        /// <summary>
        /// A null or empty name throws. A name with no template returns null, and Sections and
        /// PropertiesFromDatabase pass that null straight on to the database manager. Each call
        /// builds a new property set from a freshly opened template.
        /// </summary>
        public IPropertySet Properties(string templateSectionName)
        {
            if (string.IsNullOrEmpty(templateSectionName))
            {
                throw new ArgumentException(SPC.ERROR_SECTIONPROPERTY_NOTAVAILABLE);
            }

            var properties = m_templates.Dimensions(templateSectionName);
            if (properties == null)
            {
                return null;
            }
            return PropertySet.New(properties, SectionType.Custom);
        }

        public IEnumerable<string> Tables() => m_sectionsDB.Tables();

        public IEnumerable<string> Sections(string template)
        {
            return m_sectionsDB.Items(Properties(template), template);
        }

        public IPropertySet PropertiesFromDatabase(string template, string sectionName)
        {
            return m_sectionsDB.PropertiesFromDatabase(Properties(template), template, sectionName);
        }
    }
}
