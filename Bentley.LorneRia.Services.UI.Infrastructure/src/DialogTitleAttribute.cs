using System;
using General.Core;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// Dialog title information for the attributed type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DialogTitleAttribute : Attribute
    {
        /// <summary>
        /// The title-only constructors leave Description as an empty string. In the resource
        /// constructors the title and description arguments are resource IDs, looked up when the
        /// attribute instance is created.
        /// </summary>
        private readonly string m_title;
        private readonly string m_description;

        /// <summary> DialogTitle constructor </summary>
        /// <param name="title">Dialog title</param>
        public DialogTitleAttribute(string title) : this(title, string.Empty)
        {
        }

        /// <summary> DialogTitle constructor </summary>
        /// <param name="title">Dialog title</param>
        /// <param name="description">Dialog description</param>
        public DialogTitleAttribute(string title, string description)
        {
            m_title = title;
            m_description = description;
        }

        /// <summary> DialogTitle constructor </summary>
        /// <param name="title">Dialog title</param>
        /// <param name="resourcesType">Resources type</param>
        public DialogTitleAttribute(string title, Type resourcesType) : this(resourcesType.ResourceString(title))
        {
        }

        /// <summary> DialogTitle constructor </summary>
        /// <param name="title">Dialog title</param>
        /// <param name="description">Dialog description</param>
        /// <param name="resourcesType">Resources type</param>
        public DialogTitleAttribute(string title, string description, Type resourcesType) : this(resourcesType.ResourceString(title), resourcesType.ResourceString(description))
        {
        }

        /// <summary> Returns the dialog caption </summary>
        public string Title
        { get { return m_title; } }

        /// <summary> Returns the dialog description </summary>
        public string Description
        { get { return m_description; } }
    }
}
