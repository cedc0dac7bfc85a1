/*
 * Plain data carriers for an analysis dialog: AnalysisDialogData bundles the load cases, member
 * ids and existing analysis sets offered to the user together with a factory for configuration
 * data, and each AnalysisSetData records one set's chosen load cases and members. All lists are
 * stored as the references passed in, so the caller and the dialog share them.
 */
using System;
using System.Collections.Generic;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
	public class AnalysisDialogData
	{
		/// <summary>
		/// configFunc is stored without being invoked; whoever reads ConfigFunc decides when the
		/// configuration object gets built.
		/// </summary>
		public AnalysisDialogData(IList<AnalysisLoadCase> avaliableLoadCases, IList<int> availableMembers, IList<AnalysisSetData> analysisSetData, Func<object> configFunc)
		{
			AvaliableLoadCases = avaliableLoadCases;
			AvailableMembers = availableMembers;
			AnalysisSetData = analysisSetData;
			ConfigFunc = configFunc;
		}

		public IList<AnalysisLoadCase> AvaliableLoadCases { get; }
		public IList<int> AvailableMembers { get; }
		public IList<AnalysisSetData> AnalysisSetData { get; }
		public Func<object> ConfigFunc { get; }
	}

	public class AnalysisLoadCase
	{
		public AnalysisLoadCase(string name, int id, Guid guid, string loadType)
		{
			Name = name;
			Id = id;
			Guid = guid;
			LoadType = loadType;
		}

		public string Name { get; }
		public string LoadType { get; set; }
		public int Id { get; }
		public Guid Guid { get; }
		/// <summary>
		/// The constructor does not set this, so every load case starts unselected.
		/// </summary>
		public bool IsSelected { get; set; }
	}

	public class AnalysisSetData
	{
		public AnalysisSetData(int id, string name, object configData, IList<AnalysisLoadCase> selectedLoadCases, IList<int> selectedMembers, bool isActive)
		{
			ID = id;
			Name = name;
			ConfigurationData = configData;
			SelectedLoadCases = selectedLoadCases;
			SelectedMembers = selectedMembers;
			IsActive = isActive;
		}

		public int ID { get; }
		public string Name { get; set; }
		public object ConfigurationData { get; }
		public IList<AnalysisLoadCase> SelectedLoadCases { get; }
		public IList<int> SelectedMembers { get; }
		public bool IsActive { get; set; }
	}
}
