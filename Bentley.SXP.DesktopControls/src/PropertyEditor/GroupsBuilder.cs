using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
	/// <summary>
	/// Create, validate and order the goups attributes of the type
	/// </summary>
	/// <remarks>
	/// Create, validate and order the group attributes of the type
	/// this reads the custom attriubutes: <see cref="PropertyGroupAttribute">PropertyGroupAttribute</see>
	/// </remarks>
	/// <example>
	/// IF IS USED THIS CUSTOM ATTRIBUTE DO IN THIS WAY:
	/// <code>
	///	[PropertyGroup("General", 1, 6)]
	///	private class CommandItem<TEnumeration> : Notification 
	///	{...}
	/// </code>
	/// </example>
	internal class GroupsBuilder
	{
		/// <summary>
		/// Check headings
		/// </summary>
		/// <remarks>
		/// This function is used to validate overlapping
		/// </remarks>
		/// <param name="PreviousData">Previous of the interval must be minus than Data</param>
		/// <param name="CurrentData">Compare previous of the interval must be major than Data</param>
		private void ValidateConsecutiveHeadingsGroups(PropertyGroupData PreviousData, PropertyGroupData CurrentData)
		{
			// Groups may not share a column. For example, a previous group 0–3 and a current group
			// 3–5 throw.
			if (CurrentData.Start <= PreviousData.End)
				throw new ArgumentOutOfRangeException("Headings group attribute", string.Format("Range error between Headings groups index columns: {0}  y {1}", PreviousData.ToString(), CurrentData.ToString()));
		}

		///<summary>Check ranges errors</summary>
		///<param name="Data">Object to validate</param>
		private void ValidateRangeColumns(PropertyGroupData Data)
		{
			// Start equal to End is allowed, giving a one-column group.
			if (Data.Start > Data.End)
				throw new ArgumentOutOfRangeException("Headings group attribute", string.Format("Range error columns index configuration: {0}", Data.ToString()));
		}

		/// <summary>
		/// Convert a collection of PropertyGroupAttribute and get the type of item PropertyGroupData type.
		/// </summary>
		/// <param name="ItemType">Item to Build</param>
		/// <returns>
		/// Correct and ordered colleciton of headings
		/// </returns>
		/// <seealso cref="PropertyGroupAttribute"/>
		/// <seealso cref="PropertyGroupData"/>
		private PropertyGroupData[] GetOrderedHeadingGroups(Type ItemType)
		{
			List<PropertyGroupData> lObjectList = new List<PropertyGroupData>();
			foreach (PropertyGroupAttribute lGroupAttribute in ItemType.GetCustomAttributes<PropertyGroupAttribute>())
			{
				lObjectList.Add(new PropertyGroupData(lGroupAttribute.Title, lGroupAttribute.StartColumnIndex, lGroupAttribute.EndColumnIndex));
			}

			//Order ascend
			lObjectList.Sort(POnCompareHeadingGroups);

			return lObjectList.ToArray();
		}

		/// <summary>
		/// A group sorts first only when it ends before the other starts. Overlapping groups get no
		/// defined order, but Build rejects them in either order.
		/// </summary>
		private int POnCompareHeadingGroups(PropertyGroupData Group1, PropertyGroupData Group2)
		{
			if (Group1.End < Group2.Start)
				return -1;

			return 1;
		}		

		/// <summary>
		/// Create a new collection of correct groups where if detects missing groups this is added automatically.
		/// </summary>
		/// <param name="ItemType">Item to Build</param>
		/// <returns>Headings colection for the type</returns>
		/// <seealso cref="PropertyGroupAttribute"/>
		/// <seealso cref="PropertyGroupData"/>
		public PropertyGroupData[] Build(Type ItemType)
		{
			PropertyGroupData[] lOrderedHeadingGroups = GetOrderedHeadingGroups(ItemType);

			// A type with no group attributes gives null, not an empty array.
			if(lOrderedHeadingGroups.Length == 0) return null;

			List<PropertyGroupData> lFinnalCollection = new List<PropertyGroupData>();

			PropertyGroupData lPrevious = null;
			foreach (PropertyGroupData lCurrent in lOrderedHeadingGroups)
			{
				// Each range is checked after sorting, so a reversed range throws when it is
				// reached.
				ValidateRangeColumns(lCurrent);

				//Discover if there is group on the start
				if (lPrevious == null && lCurrent.Start > 0)
					lFinnalCollection.Add(new PropertyGroupData(string.Empty, 0, lCurrent.Start - 1));

				//Discover if there is a missing group between the previous and the current
				if (lPrevious != null)
				{
					// Groups that are not adjacent must not overlap.
					if (((PropertyGroupData)lPrevious).End + 1 != lCurrent.Start)
						ValidateConsecutiveHeadingsGroups((PropertyGroupData)lPrevious, lCurrent);

					//If there is a gap between groups, create the intermediate group
					if (((PropertyGroupData)lPrevious).End + 1 < lCurrent.Start)
						lFinnalCollection.Add(new PropertyGroupData(string.Empty, ((PropertyGroupData)lPrevious).End + 1, lCurrent.Start - 1));
				}

				lFinnalCollection.Add(lCurrent);

				lPrevious = lCurrent;
			}
			return lFinnalCollection.ToArray();
		}
	}
}
