/*
 * Saves and restores a report template as XML: a list of groups, each holding table, image and
 * page-break items. AddGroup and AddGroupList append to the in-memory list, and Save writes that
 * whole list through XmlFile to the file named in the constructor. Load reads the same file back
 * and returns a new list built from the XML without touching the stored list. A loaded template
 * must therefore be passed to AddGroupList before Save can write it again.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Bentley.LorneRia.DesktopControls.FileIO;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// This class is used to save and restore report template.
    /// </summary>
    public class ReportTemplate
    {
        #region Private Fields

        /// <summary>
        /// Groups are kept in insertion order; only Save reads this list.
        /// </summary>
        private List<ReportGroupItem> m_reportGroups = new List<ReportGroupItem>();
        private readonly string m_storingName;

        /// <summary>
        /// Save and Load share these names. The ELEMENT_ and ATTRIBUTE_ names are all written as
        /// XML attributes, and renaming any of them breaks loading of files saved earlier.
        /// </summary>
        private const string ROOT = "ReportTemplate";
        private const string CHILD_GROUP = "Group";
        private const string CHILD_TABLE = "Table";
        private const string CHILD_IMAGE = "Image";
        private const string CHILD_PAGE_BREAK = "PageBreak";
        /// <summary>
        /// The image path is stored in an attribute called FileName.
        /// </summary>
        private const string ELEMENT_PATH = "FileName";
        private const string ELEMENT_NAME = "Name";
        private const string ELEMENT_HEADER = "Header";
        private const string ATTRIBUTE_ID = "ID";
        #endregion

        /// <summary>
        /// Constructor. This class is used to save and restore report template.
        /// </summary>
        /// <param name="storingName">Full file name with path.</param>
        public ReportTemplate(string storingName)
        {
            m_storingName = storingName;
        }

        /// <summary>
        /// Add a new reportTemplate group.
        /// </summary>
        /// <param name="ID">ID Number of the Group.</param>
        /// <param name="groupName">Name of the Group.</param>
        /// <param name="title">Header for the group.</param>
        /// <param name="items">List of reportTemplate items.</param>
        public void AddGroup(int ID, string groupName, string title, List<ReportItem> items)
        {
            m_reportGroups.Add(new ReportGroupItem(ID, groupName, title, items));
        }

        /// <summary>
        /// Add a new group for reportTemplate item.
        /// </summary>
        /// <param name="items">List of Group items.</param>
        public void AddGroupList(ReportGroupItem[] items)
        {
            m_reportGroups.AddRange(items);
        }

        /// <summary>
        /// Method to Load the custom report items., which is saved XML file.
        /// </summary>
        /// <returns>Returns the List of <see cref="ReportGroupItem"/></returns>
        public List<ReportGroupItem> Load()
        {
            // A null root from XmlFile.Load makes this method return null rather than an empty
            // list, so callers must check for null.
            XmlElement root = XmlFile.Load(m_storingName);
            if (root == null)
            {
                return null;
            }
            List<ReportGroupItem> rValue = new List<ReportGroupItem>();

            // A file whose root is not named ReportTemplate also yields null.
            if (!root.LocalName.Equals(ROOT))
            {
                return null;
            }

            // Every child of the root is read as a group, whatever its element name.
            foreach (XmlNode aNode in root)
            {
                List<ReportItem> items = new List<ReportItem>();
                // Children named other than Table, Image or PageBreak are skipped without error.
                foreach (XmlElement node in aNode)
                {
                    if (node.LocalName.Equals(CHILD_TABLE))
                    {
                        // Each ID goes through Convert.ToInt32, so a non-numeric ID throws
                        // FormatException; a missing attribute makes the indexer return null, and
                        // reading Value then throws.
                        items.Add(new ReportTableItem(Convert.ToInt32(node.Attributes[ATTRIBUTE_ID].Value), node.Attributes[ELEMENT_NAME].Value));
                    }
                    else if (node.LocalName.Equals(CHILD_IMAGE))
                    {
                        items.Add(new ReportImageItem(Convert.ToInt32(node.Attributes[ATTRIBUTE_ID].Value), node.Attributes[ELEMENT_HEADER].Value, node.Attributes[ELEMENT_PATH].Value));
                    }
                    else if (node.LocalName.Equals(CHILD_PAGE_BREAK))
                    {
                        items.Add(new ReportPageBreakItem(Convert.ToInt32(node.Attributes[ATTRIBUTE_ID].Value)));
                    }
                }
                // The group is built after its items, with ID, Name and Header taken from its own
                // attributes.
                rValue.Add(new ReportGroupItem(Convert.ToInt32(aNode.Attributes[ATTRIBUTE_ID].Value), aNode.Attributes[ELEMENT_NAME].Value, aNode.Attributes[ELEMENT_HEADER].Value, items));
            }

            return rValue;
        }


        /// <summary>
        /// Save the custom report items into an XML file.
        /// </summary>
        public void Save()
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement(ROOT);

            foreach (var reportGroup in m_reportGroups)
            {
                XmlElement aReportGroup = document.CreateElement(CHILD_GROUP);
                // For example, a group with ID 2, name Beams and title Results that holds table 5
                // named Forces becomes a Group element with attributes Name Beams, Header Results
                // and ID 2, plus one Table child with ID 5 and Name Forces.
                aReportGroup.SetAttribute(ELEMENT_NAME, reportGroup.Name);
                aReportGroup.SetAttribute(ELEMENT_HEADER, reportGroup.Title);

                foreach (ReportItem item in reportGroup.Items)
                {
                    // Each item's Type must match its subclass: the as-casts below give null for a
                    // plain ReportItem, and reading ID or Name from that null throws.
                    switch (item.Type)
                    {
                        case ReportItemType.Table:
                            {
                                XmlElement aTableItem = document.CreateElement(CHILD_TABLE);
                                aTableItem.SetAttribute(ATTRIBUTE_ID, (item as ReportTableItem).ID.ToString());
                                aTableItem.SetAttribute(ELEMENT_NAME, (item as ReportTableItem).Name);

                                aReportGroup.AppendChild(aTableItem);
                            }
                            break;

                        case ReportItemType.Image:
                            {
                                XmlElement aImageItem = document.CreateElement(CHILD_IMAGE);
                                aImageItem.SetAttribute(ATTRIBUTE_ID, (item as ReportImageItem).ID.ToString());
                                aImageItem.SetAttribute(ELEMENT_HEADER, (item as ReportImageItem).ImageHeader);
                                aImageItem.SetAttribute(ELEMENT_PATH, (item as ReportImageItem).Path);

                                aReportGroup.AppendChild(aImageItem);

                            }
                            break;

                        case ReportItemType.PageBreak:
                            {
                                XmlElement aPageBreakItem = document.CreateElement(CHILD_PAGE_BREAK);
                                aPageBreakItem.SetAttribute(ATTRIBUTE_ID, (item as ReportPageBreakItem).ID.ToString());
                                aReportGroup.AppendChild(aPageBreakItem);
                            }
                            break;
                    }
                }
                // The group ID is added after the children; attribute order does not matter to
                // Load.
                aReportGroup.SetAttribute(ATTRIBUTE_ID, reportGroup.ID.ToString());
                root.AppendChild(aReportGroup);
            }

            // Each call writes the full current group list from this root element.
            XmlFile.Save(m_storingName, root);
        }
    }
}
