using System;
using System.Collections.Generic;

namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// Type of report items for preview
    /// </summary>
    public enum ReportItemType
    {
        /// <summary>
        /// Report items of table type
        /// </summary>
        Table,

        /// <summary>
        /// Report items of image type
        /// </summary>
        Image,

        /// <summary>
        /// Report items of pagebreak type
        /// </summary>
        PageBreak,
    }
    /// <summary>
    /// Represents an item in the Report Template.
    /// </summary>
    public class ReportItem
    {
        #region Private Fields

        /// <summary>
        /// Type is fixed by each subclass constructor: Table for ReportTableItem, Image for
        /// ReportImageItem and PageBreak for ReportPageBreakItem, which carries only its ID. A new
        /// item kind needs its own case in both ReportTemplate.Save and ReportTemplate.Load.
        /// </summary>
        private readonly ReportItemType m_type;
        private readonly int m_ID;
        #endregion

        /// <summary>
        /// Constructor. Constructs an item in the Report Template.
        /// </summary>
        /// <param name="ID">ID of the Report Item.</param>
        /// <param name="type">Type of the Report Item.</param>
        public ReportItem(int ID, ReportItemType type)
        {
            m_ID = ID;
            m_type = type;
        }

        #region Public Properties

        /// <summary>
        /// ID of the Preview Report Item.
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID;
            }
        }
        /// <summary>
        ///  Type of the Report Item.
        /// </summary>
        public ReportItemType Type
        {
            get
            {
                return m_type;
            }
        }
        #endregion
    }

    /// <summary>
    /// Represents a group of reportTemplate Items in the Report Template.
    /// </summary>
    public class ReportGroupItem
    {
        #region Private Fields
        /// <summary>
        /// A group stores its ID, name and title as given. Nothing here checks that IDs are unique
        /// or that names are non-null.
        /// </summary>
        private int m_ID;
        private string m_name;
        private string m_title;
        private List<ReportItem> m_items;
        #endregion

        /// <summary>
        /// Constructor. Constructs an item in the Report Template.
        /// </summary>
        /// <param name="ID">ID of the Group.</param>
        /// <param name="name">Name of the Group.</param>
        /// <param name="title">Title of the Group.</param>
        /// <param name="items">Items of the Group.</param>
        public ReportGroupItem(int ID, string name, string title, List<ReportItem> items)
        {
            m_ID = ID;
            m_name = name;
            m_title = title;
            // The caller's list is kept by reference, not copied. Adding or removing items later
            // changes Items and what a later Save writes.
            m_items = items;
        }


        #region Public Properties
        /// <summary>
        /// ID of the Report Group.
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID;
            }
        }
        /// <summary>
        /// Name of the Report Group.
        /// </summary>
        public string Name
        {
            get
            {
                return m_name;
            }
        }
        /// <summary>
        ///  Title of the Report Group.
        /// </summary>
        public string Title
        {
            get
            {
                return m_title;
            }
        }
        /// <summary>
        /// List of Report Items in the Report Group.
        /// </summary>
        public List<ReportItem> Items
        {
            get
            {
                return m_items;
            }
        }
        #endregion
    }

    /// <summary>
    /// Represents an Image Item in the Report Template.
    /// </summary>
    public class ReportImageItem : ReportItem
    {
        #region Private Fields
        /// <summary>
        /// ImageHeader is saved as the Header attribute and Path as the FileName attribute. The
        /// path is kept as text and the file is not opened here.
        /// </summary>
        private string m_imageHeader;
        private string m_path;
        #endregion

        /// <summary>
        /// Constructor. Constructs an item in the Report Template.
        /// </summary>
        /// <param name="ID">ID Number of the Image Item.</param>
        /// <param name="imageHeader">Header of the Image.</param>
        /// <param name="path">Path of the Image.</param>
        public ReportImageItem(int ID, string imageHeader, string path)
            : base(ID, ReportItemType.Image)
        {
            m_imageHeader = imageHeader;
            m_path = path;
        }

        #region Public Properties
        /// <summary>
        /// Header of the Report Image.
        /// </summary>
        public string ImageHeader
        {
            get
            {
                return m_imageHeader;
            }
        }
        /// <summary>
        /// Image path of the Report image.
        /// </summary>
        public string Path
        {
            get
            {
                return m_path;
            }
        }

        #endregion
    }

    /// <summary>
    /// Represents an PageBreak Item in the Report Template.
    /// </summary>
    public class ReportPageBreakItem : ReportItem
    {
        /// <summary>
        /// Constructor. Constructs an item in the Report Template.
        /// </summary>
        /// <param name="ID">ID Number of the Page Break Item.</param>
        public ReportPageBreakItem(int ID)
            : base(ID, ReportItemType.PageBreak)
        {
        }
    }

    /// <summary>
    /// Represents an Table Item in the Report Template.
    /// </summary>
    public class ReportTableItem : ReportItem
    {
        #region Private Fields

        /// <summary>
        /// The name is saved as the Name attribute of a Table element and read back unchanged.
        /// </summary>
        private string m_name;
        #endregion

        /// <summary>
        /// Constructor. Constructs an item in the Report Template.
        /// </summary>
        /// <param name="ID">ID Number of the Report Table Item.</param>
        /// <param name="name">Name of the Report Table Item.</param>
        public ReportTableItem(int ID, string name)
            : base(ID, ReportItemType.Table)
        {
            m_name = name;
        }

        #region Public Properties

        /// <summary>
        /// Name of the Report Table Item.
        /// </summary>
        public string Name
        {
            get
            {
                return m_name;
            }
        }
        #endregion
    }
}
