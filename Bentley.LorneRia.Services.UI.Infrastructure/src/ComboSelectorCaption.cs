namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// Combines the caption for a combo box, represented by an distinct caption, for a specified application mode
    /// </summary>
    public struct ComboSelectorCaption
    {
        /// <summary>
        /// Immutable pair of a selector type and its caption. A default instance holds the enum's
        /// zero value and a null Caption.
        /// </summary>
        private readonly ComboSelectorType mComboSelectorType;
        private readonly string mCaption;
        #region Constructors
        /// <summary>
        /// Constructs a combo box caption for the given application mode
        /// </summary>
        /// <param name="ComboSelectorType">Application mode id</param>
        /// <param name="Caption">Combo box caption</param>
        public ComboSelectorCaption(ComboSelectorType ComboSelectorType, string Caption)
        {
            mComboSelectorType = ComboSelectorType;
            mCaption = Caption;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Contains application mode id
        /// </summary>
        public ComboSelectorType ComboSelectorType
        { get { return mComboSelectorType; } }

        /// <summary>
        /// Contains combo box caption
        /// </summary>
        public string Caption
        { get { return mCaption; } }
        #endregion
    }
}
