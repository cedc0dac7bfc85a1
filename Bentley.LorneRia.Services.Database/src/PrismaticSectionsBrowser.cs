/*
 * Lets a caller browse rolled prismatic sections from a section catalog and from a table database.
 * At construction it collects the template and shape IDs of every catalog template that has a
 * shape, and Shapes and Templates filter that list. Properties and Image look a template up in the
 * catalog directly. Sections and PropertiesFromDatabase pass the template's input properties to
 * the table manager, with the template ID as the table name and that property set as the column
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.PropertyCatalog.Client;

namespace Bentley.LorneRia.Services.Database
{
    /// <summary>
    /// Template ID paired with the ID of its shape, one per catalog template that has a shape.
    /// </summary>
    struct PrismaticSectionData
    {
        public string Template { get; internal set; }
        public string Shape { get; internal set; }
    }

    class PrismaticSectionsBrowser : IPrismaticSectionsBrowser
    {
        readonly SpcCatalogManager m_catalogManager;
        readonly DBTableManager m_sectionsDB;
        private List<PrismaticSectionData> m_prismaticSectionDataList;                

        public PrismaticSectionsBrowser(SpcCatalogManager catalogManager, DBTableManager sectionsDB)
        {
            m_catalogManager = catalogManager;
            m_sectionsDB = sectionsDB;
            LoadSpcSectionTemplates();
        }

        /// <summary>
        /// Rebuilds the list from scratch; a null catalog leaves it empty, so Shapes yields nothing
        /// and Templates throws, instead of the constructor failing.
        /// </summary>
        private void LoadSpcSectionTemplates()
        {
            m_prismaticSectionDataList = new List<PrismaticSectionData>();

            if (m_catalogManager == null)
                return;

            foreach (SpcSectionTemplate template in m_catalogManager.SectionTemplates.Values)
            {
                if (template.Shape != null)
                {
                    var prismaticSectionData = new PrismaticSectionData
                    {
                        Template = template.ID,
                        Shape = template.Shape.ID
                    };

                    m_prismaticSectionDataList.Add(prismaticSectionData);
                }
            }          
        }

        /// <summary>
        /// Each shape ID once, even when several templates share it.
        /// </summary>
        public IEnumerable<string> Shapes()
        {
            if (m_prismaticSectionDataList == null)
                LoadSpcSectionTemplates();

            return m_prismaticSectionDataList.Select(item => item.Shape).Distinct();
        }

        /// <summary>
        /// Template IDs whose shape equals shape by ordinal, case-sensitive comparison, returned as
        /// a list; an empty shape or no match throws ArgumentException instead of giving an empty
        /// sequence.
        /// </summary>
        public IEnumerable<string> Templates(string shape)
        {
            if (string.IsNullOrEmpty(shape))
                throw new ArgumentException(SPC.ERROR_PRISMATICSECTIONTEMPLATE_NOTAVAILABLE);

            if (m_prismaticSectionDataList == null)
                LoadSpcSectionTemplates();

            var filteredTemplateNames = m_prismaticSectionDataList.FindAll(item => item.Shape.Equals(shape)).Select(item => item.Template).ToList();

            if (filteredTemplateNames.Count <= 0)
                throw new ArgumentException(SPC.ERROR_PRISMATICSECTIONTEMPLATE_NOTAVAILABLE);

            return filteredTemplateNames;
        }

        /// <summary>
        /// Copies the template's input properties into a rolled-section property set, leaving out
        /// Designation, DisplayName and every non-input property. A null catalog throws
        /// SpcConnectException; an empty or unknown template throws ArgumentException.
        /// </summary>
        public IPropertySet Properties(string template)
        {
            if (string.IsNullOrEmpty(template))
                throw new ArgumentException(SPC.ERROR_SECTIONPROPERTY_NOTAVAILABLE);

            if (m_catalogManager == null)
                throw new SpcConnectException();            

            if (!m_catalogManager.SectionTemplates.TryGetValue(template, out SpcSectionTemplate result))
                throw new ArgumentException(SPC.ERROR_SECTIONPROPERTY_NOTAVAILABLE);

            var list = new PropertyList();
            foreach (var item in result.Properties)
            {
                if (item.Value.IsInput)
                {
                    if (!item.Key.Equals("Designation") && !item.Key.Equals("DisplayName"))
                        list.Add(item.Key, item.Value.ToObjectValue());
                }
            }

            return PropertySet.New(list, SectionType.Rolled);
        }

        /// <summary>
        /// Same checks as Properties, then returns the template's large icon.
        /// </summary>
        public Image Image(string template)
        {
            if (string.IsNullOrEmpty(template))
                throw new ArgumentException(SPC.ERROR_SECTIONIMAGE_NOTAVAILABLE);

            if (m_catalogManager == null)
                throw new SpcConnectException();

            if (!m_catalogManager.SectionTemplates.TryGetValue(template, out SpcSectionTemplate result))
                throw new ArgumentException(SPC.ERROR_SECTIONIMAGE_NOTAVAILABLE);

            return result.IconLarge;
        }

        public IEnumerable<string> Tables()
        {
            return m_sectionsDB.Tables();
        }

        /// <summary>
        /// Properties(template) runs first, so an unknown template throws before the database is
        /// touched; the template ID, with any '-' mapped, is the table name.
        /// </summary>
        public IEnumerable<string> Sections(string template)
        {
            return m_sectionsDB.Items(Properties(template), template);
        }

        /// <summary>
        /// sectionName is the row key; when null or empty, the key property within the template's
        /// properties is used.
        /// </summary>
        public IPropertySet PropertiesFromDatabase(string template, string sectionName)
        {
            return m_sectionsDB.PropertiesFromDatabase(Properties(template), template, sectionName);
        }
    }
}
