using System;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
	///<summary>
	///<para> Used to capture an event but of Id type. </para>
	///<para> When the user changes the value of a property, virtually the event can occur. <see cref="ColorbarCombo.MViewModelPropertyValueChanged(Telerik.Windows.Controls.ViewModelPropertyEventArgs)">Herencia</see></para>
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class PropertyDifferentValuesAttribute : Attribute
	{
		#region Atributes
		/// <summary>
		/// Any int is accepted, including negative or repeated values. At most one is allowed per
		/// property.
		/// </summary>
		private readonly int mID;
		#endregion

		#region Constructors

		///<param name="ID"> A sequential number that can be user-defined. </param>
		public PropertyDifferentValuesAttribute(int ID)
		{
			// No validation is done here.
			mID = ID;
		}

		#endregion

		///<summary>Gets the identifier of the attribute.</summary>
		///<seealso cref="Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyDifferentValuesAttribute.PropertyDifferentValuesAttribute(int)">Complementary constructor.</seealso>
		public int ID => mID;
	}
}
