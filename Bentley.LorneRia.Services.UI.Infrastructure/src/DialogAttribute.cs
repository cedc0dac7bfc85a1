using System;
using System.Reflection;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    #region DialogAttribute

    /// <summary>
    /// Provides information about a dialog to be shown and its buttons
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DialogAttribute : Attribute
    {
        /// <summary>
        /// Button captions for the dialog. The two-caption constructors set CaptionApply to an
        /// empty string, and an empty or unknown Apply resource ID gives the same result.
        /// </summary>
        private readonly string m_captionOK;
        private readonly string m_captionCancel;
        /// <summary>
        /// Width and Height default to 0, which selects the dialog's default size.
        /// </summary>
        private readonly string m_captionApply;

        #region Constructor

        /// <summary>
        /// Constructs new attribute to be attached to a certain class
        /// </summary>
        /// <param name="CaptionOK">The text that should be displayed on the Ok button</param>
        /// <param name="CaptionCancel">The text that should be displayed on the Cancel button</param>
        public DialogAttribute(string CaptionOK, string CaptionCancel) : this(CaptionOK, CaptionCancel, string.Empty)
        {
        }

        /// <summary>
        /// Constructs new attribute to be attached to a certain class
        /// </summary>
        /// <param name="CaptionOK">The text that should be displayed on the Ok button</param>
        /// <param name="CaptionCancel">The text that should be displayed on the Cancel button</param>
        /// <param name="CaptionApply">The text that should be displayed on the Apply button</param>
        public DialogAttribute(string CaptionOK, string CaptionCancel, string CaptionApply)
        {
            m_captionOK = CaptionOK;
            m_captionCancel = CaptionCancel;
            m_captionApply = CaptionApply;
        }

        /// <summary>Constructs new attribute to locate a dialog item - use this constructor when the 
        /// caption of the OK and Cancel buttons must be resource dependent</summary>
        /// <param name="CaptionOKResourceID">The lookup ID of the caption string in the resource file having the passed resource type</param>
        /// <param name="CaptionCancelResourceID">The lookup ID of the caption string in the resource file having the passed resource type</param>
        /// <param name="ResourcesType">The type of the resource file from which the caption strings should be obtained</param>
        public DialogAttribute(string CaptionOKResourceID, string CaptionCancelResourceID, Type ResourcesType) :
            this(
                GetResourceString(CaptionOKResourceID, ResourcesType),
                GetResourceString(CaptionCancelResourceID, ResourcesType)
            )
        {
        }

        /// <summary>Constructs new attribute to locate a dialog item - use this constructor when the 
        /// caption of the OK, Cancel and Apply buttons must be resource dependent</summary>
        /// <param name="CaptionOKResourceID">The lookup ID of the caption string in the resource file having the passed resource type</param>
        /// <param name="CaptionCancelResourceID">The lookup ID of the caption string in the resource file having the passed resource type</param>
        /// <param name="CaptionApplyResourceID">The lookup ID of the caption string in the resource file having the passed resource type</param>
        /// <param name="ResourcesType">The type of the resource file from which the caption strings should be obtained</param>
        public DialogAttribute(string CaptionOKResourceID, string CaptionCancelResourceID, string CaptionApplyResourceID, Type ResourcesType) :
            this(
                GetResourceString(CaptionOKResourceID, ResourcesType),
                GetResourceString(CaptionCancelResourceID, ResourcesType),
                GetResourceString(CaptionApplyResourceID, ResourcesType)
            )
        {
        }

        /// <summary>
        /// Reads a public property named CaptionResourceID from Resource. A null or empty ID and a
        /// missing property both give an empty string instead of throwing.
        /// </summary>
        private static string GetResourceString(string CaptionResourceID, Type Resource)
        {
            if (string.IsNullOrEmpty(CaptionResourceID)) { return string.Empty; }
            // Resource is used only when an ID is given, so a null type passes with empty IDs but
            // throws otherwise.
            PropertyInfo pi = Resource.GetProperty(CaptionResourceID);
            // Passing the type as the target works for static properties, whose target is ignored;
            // an instance property would fail here. A property that returns null throws on
            // ToString.
            return pi == null ? string.Empty : pi.GetValue(Resource, null).ToString();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Obtains the caption of the OK button associated with the attribute
        /// </summary>
        public string CaptionOK
        { get { return m_captionOK; } }

        /// <summary>
        /// Obtains the caption of the Cancel button associated with the attribute
        /// </summary>
        public string CaptionCancel
        { get { return m_captionCancel; } }

        /// <summary>
        /// Obtains the caption of the Apply button associated with the attribute
        /// </summary>
        public string CaptionApply
        { get { return m_captionApply; } }

        /// <summary>
        /// Obtains or sets the width of the dialog; it is important to note that around 25 logic units will be added 
        /// to the width specified - set to 0 to use the default width
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Obtains or sets the height of the dialog; it is important to note that around 90 logic units will be added 
        /// to the height specified - set to 0 to use the default height
        /// </summary>
        public double Height { get; set; }
        #endregion
    }

    #endregion
}
