using System;
using General.Core;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    #region DialogAreaAttribute

    /// <summary>
    /// Provides information about a property that should be shown as nested chapter in a dialog
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DialogAreaAttribute : Attribute
    {
        /// <summary>
        /// Index orders this area among the dialog's tabs, and TabCaption is its tab title. Only
        /// one attribute is allowed per property.
        /// </summary>
        private readonly int m_orderIndex;
        /// <summary>
        /// With the resource constructor this already holds the looked-up string, resolved once
        /// when the attribute instance is created through reflection. It is not the resource ID.
        /// </summary>
        private readonly string m_tabCaption;

        /// <summary>
        /// Constructs new attribute to be attached to certain property
        /// </summary>
        /// <param name="index">The order index in which the property should be presented within the dialog</param>
        /// <param name="tabCaption">The caption to display in the title of the tab representing this area</param>
        public DialogAreaAttribute(int index, string tabCaption)
        {
            m_orderIndex = index;
            m_tabCaption = tabCaption;
        }

        /// <summary>
        /// Constructs new attribute to locate a nested chapter item - use this constructor when the 
        /// Title is resource dependent.
        /// </summary>
        /// <param name="index">The order index in which the property should be presented within the dialog</param>
        /// <param name="tabCaptionResourceID">The lookup ID of the caption string in the resource file having the passed resource type</param>
        /// <param name="resourcesType">The type of the resource file from which the title string should be obtained</param>
        public DialogAreaAttribute(int index, string tabCaptionResourceID, Type resourcesType) : this(index, resourcesType.ResourceString(tabCaptionResourceID))
        {
        }

        /// <summary>
        /// Obtains the order index of the attribute
        /// </summary>
        public int Index
        { get { return m_orderIndex; } }

        /// <summary>
        /// Obtains the title of the tab to be shown for this area
        /// </summary>
        public string TabCaption
        { get { return m_tabCaption; } }
    }
    #endregion
}
