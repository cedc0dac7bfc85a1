using System;
using General.Core;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
	///<summary>Format of articles (head - tables - item) dynamic with images.</summary>
	///<remarks>
	/// <note type="warning">
	///	This custom attribute should not be applied by class, because the function returned inside the article items,
	/// they cannot be serializable if they have the property save mode active. If this class will be applied, this needs that the object 
	/// does not have save mode.  To overcome this problem apply windows the function.
	///	</note>
	///	<para>A region can contain more than one table (subtitle), but each table can have a multiple items (changes).</para>
	///	<para>
	/// Example (Click on image to see animations):
	///	<br /><img alt="Property Items Editor - Combobox Articles" src="..\images\PropertyItemsValuesAttribute.png" width="40%"/>
	///	</para>
	/// <para>Each region can operate with the index by separate, this index is indetified by its ID</para>
	/// <para>In the editor you must press the month name to perform the change.</para>
	/// <para>
	/// The following class should be defined to display the Items
	/// <example>
	/// This example shows this custom attribute
	/// <code>
	/// [Category("CONFIGURACIÓN GENERAL")]
	/// public int DayOfTheWeekSelector { get; set; }
	/// [PropertyArticleItemsValues(91, "Days of the week")]
	/// private ArticleCombo DaysOfTheWeeksInMonth()
	/// {
	/// 	foreach (Months lMonth in Enum.GetValues(typeof(Months)))
	/// 	{
	/// 		lCombo.AddRegion(new NameImagePair() { Caption = lMonth.GetAttributeTextDescription() });
	/// 		lCombo.AddTable(lMonth.GetAttributeTextDescription(), new NameImagePair() { Caption = ArticleConstants.Holidays, Icon = "Holyday.ico"});
	/// 		lCombo.AddItem(lMonth.GetAttributeTextDescription(), ArticleConstants.Holidays, new NameImagePair() { Caption = "", Icon = "" });
	/// 	}
	/// 	return lCombo;
	/// }
	/// </code>
	/// </example>
	///	</para>
	///</remarks>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class PropertyArticleItemsValuesAttribute : Attribute
	{
		#region Attributes

		/// <summary>
		/// Allowed only on methods, once per method. Nothing here checks that Id is unique.
		/// </summary>
		private readonly int mId;
		private readonly string mTitle;

		#endregion

		#region Attibutes without access to values for properties

		/// <summary>
		/// Article constructor with the recurrent attributes
		/// </summary>
		/// <param name="Id">Unique identifier</param>
		/// <remarks>
		///This constructor does not have the Title since it does not have external access to the sxLanguageXprs read by: 
		/// Bentley.LorneRia.DesktopControls.sxLanguageXprsReader.AddSysLanguageXpr(...)
		/// </remarks>
		public PropertyArticleItemsValuesAttribute(int Id)
		{
			// Title stays null with this constructor.
			mId = Id;
		}
		#endregion

		#region Attributes with full access to the properties values

		///<summary>Article constructor with the recurrent attributes</summary>
		///<param name="Id">Unique identifier</param>
		///<param name="Title">Name of the functioning region for switches</param>
		///<remarks>
		///This constructor has the Title since it has external access to the sxLanguageXprs read by: 
		/// Bentley.LorneRia.DesktopControls.sxLanguageXprsReader.AddSysLanguageXpr(...)
		///</remarks>
		public PropertyArticleItemsValuesAttribute(int Id, string Title)
		{
			// The three-argument constructor passes Title through ResourcesType.ResourceString and
			// arrives here with the resolved text.
			mId = Id;
			mTitle = Title;
		}

		/// <summary>
		/// Article constructor with the recurrent attributes
		/// </summary>
		/// <param name="Id">Unique identifier</param>
		/// <param name="Title">Name of the functioning region for switches</param>
		/// <param name="ResourcesType">Type of resource to be done with</param>
		public PropertyArticleItemsValuesAttribute(int Id, string Title, Type ResourcesType) : this(Id, ResourcesType.ResourceString(Title))
		{
		}

		#endregion

		///<summary>Gets the ID of the article combo.</summary> 
		///<remarks>
		///The id help to the programmer to identify the region, command of the combo if it will be necesary. <br></br> 
		///Is very useful when a User selects an option in the article and should be performs operations over other properties or values.<br></br>
		///Ex. DESKTOP CATALOG - SELECT UNIT in the UNITS COMBO
		///</remarks>
		public int ID
		{
			// Returns the Id exactly as given, with no range check.
			get { return mId; }
		}

		///<summary>Gets the Title of the article combo.</summary>
		public string Title
		{
			// Null when the Id-only constructor was used.
			get { return mTitle; }
		}
	}
}
