/*
 * Keeps a count per load case name in a sorted list. Add starts a new name at 1 and increments an
 * existing one, and LoadCaseCount returns 0 for a name never added.
 */
using System.Collections.Generic;

namespace Bentley.LorneRia.Services.ISM
{
	internal class LoadCaseCounter
	{
		private readonly SortedList<string, int> mItems;

		public LoadCaseCounter()
		{
			mItems = new SortedList<string, int>();
		}

		public void Add(string LoadCase)
		{
			if (mItems.ContainsKey(LoadCase))
			{
				mItems[LoadCase] = mItems[LoadCase] + 1;
				return;
			}
			mItems.Add(LoadCase, 1);
		}

		public int LoadCaseCount(string LoadCase)
		{
			if (mItems.ContainsKey(LoadCase))
			{
				return mItems[LoadCase];
			}
			return 0;
		}
	}
}
