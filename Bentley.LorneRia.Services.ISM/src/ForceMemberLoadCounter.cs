/*
 * Counts loads per member and per load case in two levels: a sorted list keyed by member Id, where
 * each entry holds a LoadCaseCounter keyed by load case Id. Add creates the member entry on first
 * use, and MemberLoadCount returns 0 for an unknown member or case.
 */
using System.Collections.Generic;

namespace Bentley.LorneRia.Services.ISM
{
	internal class ForceMemberLoadCounter
	{
		private readonly SortedList<string, LoadCaseCounter> mItems;

		public ForceMemberLoadCounter()
		{
			mItems = new SortedList<string, LoadCaseCounter>();
		}

		public void Add(string MemberID, string LoadCaseID)
		{
			LoadCaseCounter mLoadCaseCounter;
			if (mItems.ContainsKey(MemberID))
			{
				mLoadCaseCounter = mItems[MemberID];
			}
			else
			{
				mLoadCaseCounter = new LoadCaseCounter();
				mItems.Add(MemberID, mLoadCaseCounter);
			}
			mLoadCaseCounter.Add(LoadCaseID);
		}

		/// <summary>
		/// Example: after Add("M1","LC1") runs twice, MemberLoadCount("M1","LC1") is 2 and
		/// MemberLoadCount("M1","LC2") is 0.
		/// </summary>
		public int MemberLoadCount(string MemberID, string LoadCaseID)
		{
			if (mItems.ContainsKey(MemberID))
			{
				return mItems[MemberID].LoadCaseCount(LoadCaseID);
			}
			return 0;
		}
	}
}
