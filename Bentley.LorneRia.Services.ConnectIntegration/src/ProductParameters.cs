using System;

namespace Bentley.LorneRia.Services.ConnectIntegration 
{
	/// <summary>
	/// Data structure used to associate to a project.
	/// </summary>
	public struct ProductParameters 
	{
		/// <summary>
        /// Holds the product's ID.
        /// </summary>     
        public readonly int ID;

        /// <summary>
        /// Holds the current project ID.
        /// This is an optional parameter and is used by the Connect Desktop Client window.
        /// </summary>     
        public readonly Guid CurrentProjectID;

        /// <summary>
        /// Holds the product's selected culture, i.e: en, fr, ...
        /// </summary>     
        public readonly string Culture;

        /// <summary>
        /// Holds the product's window title.
        /// </summary>     
        public readonly string WindowTitle;

        /// <summary>
        /// Holds the product's window notice.
        /// </summary>     
        public readonly string WindowNotice;

		/// <summary>
        /// Initialize a product parameters data structure.
        /// </summary>
        /// <param name="productID">Product's ID.</param>
        /// <param name="currentProjectID">If applicable the current project's ID.</param>
        /// <param name="culture">Selected culture for localization.</param>
        /// <param name="windowTitle">Product's title.</param>
        /// <param name="windowNotice">Product's notice.</param>
		public ProductParameters(int productID, Guid currentProjectID, string culture, string windowTitle, string windowNotice) 
		{
			// Stored as given, with no validation. default(ProductParameters) gives ID 0,
			// CurrentProjectID Guid.Empty and null strings. Culture is expected as a short code
			// such as "en". CurrentProjectID may be Guid.Empty when no project applies.
			ID = productID;
			CurrentProjectID = currentProjectID;
			Culture = culture;
			WindowTitle = windowTitle;
			WindowNotice = windowNotice;
		}
    }
}
