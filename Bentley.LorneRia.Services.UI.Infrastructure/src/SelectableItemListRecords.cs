/*
 * Adapts three delegates into an ISelectableItemList. The record collection is fetched once
 * through the collect delegate and cached until ResetRecords. Removals from that collection become
 * ID lists for the delete delegate, and CreateRecord defers to the new-record delegate.
 */
using Bentley.LorneRia.Constructs;
using Bentley.LorneRia.Services.UI.Infrastructure;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
	public class SelectableItemListRecords : ISelectableItemList
	{
		private readonly NewRecordDelegate m_newRecord;
		private readonly CollectRecordsDelegate m_collectRecords;
		private readonly DeleteRecordsDelegate m_deleteRecords;
		private readonly string m_iconResourceUri;
		private readonly string m_title;
		private ObservableCollection<Constructs.SelectableItemList.SelectableItem> m_records;

		void OnRecordCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Only Remove actions delete records; Clear raises Reset and Replace is its own
			// action, so neither of them reaches the delete delegate.
			if (e.Action == NotifyCollectionChangedAction.Remove)
				DeleteRecords(e.OldItems);
		}

		void UpdateRecords()
		{
			if (m_records != null)
				return;

			m_records = new ObservableCollection<Constructs.SelectableItemList.SelectableItem>(m_collectRecords());
			m_records.CollectionChanged += OnRecordCollectionChanged;
		}

		public SelectableItemListRecords(CollectRecordsDelegate collectRecords, DeleteRecordsDelegate deleteRecords, NewRecordDelegate newRecord, string iconResourceUri, string listTitle)
		{
			m_newRecord = newRecord;
			m_collectRecords = collectRecords;
			m_deleteRecords = deleteRecords;
			m_iconResourceUri = iconResourceUri;
			m_title = listTitle;
		}

		public object CreateRecord()
		{
			// The new record is not added to the cached collection here.
			return m_newRecord();
		}

		public void ResetRecords()
		{
			if (m_records == null)
				return;

			// Unsubscribing first means removals from the dropped collection no longer delete
			// records; the next Records read fetches a fresh collection.
			m_records.CollectionChanged -= OnRecordCollectionChanged;
			m_records = null;
		}

		public void DeleteRecords(IList list)
		{
			int[] res = new int[list.Count];
			int i = 0;
			// Every item must be a SelectableItemBind, since foreach casts each element and throws
			// InvalidCastException otherwise.
			foreach (Bentley.LorneRia.DesktopControls.SelectableItemList.SelectableItemBind item in list)
			{
				res[i++] = item.ID;
			}

			m_deleteRecords(res);
		}

		public IEnumerable Records 
		{ 
			get
			{
				UpdateRecords();
				return m_records;
			}
		}

		public string Title => m_title;

		public string IconResourceUri => m_iconResourceUri;
	}
}
