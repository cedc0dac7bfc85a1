/*
 * Queues titles, descriptions and actions in one list and replays them in order in Run. Titles and
 * descriptions go to the optional progress sink, and its fraction is advanced before each action.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Geometry {
	public class ProgressRunner {
		readonly IProgress m_progress;
		/// <summary>
		/// Counts only queued actions, not titles or descriptions, and serves as the denominator of
		/// the progress fraction.
		/// </summary>
		int m_actionsCount;
		readonly List<object> m_actions = new List<object>();

		public ProgressRunner(IProgress progress) {
			m_progress = progress;
		}

		public void AddTitle(string text) {
			m_actions.Add(new Title(text));
		}

		public void AddDescription (string text) {
			m_actions.Add(text);
		}
		
		public void AddAction(Action action, string description) {
			m_actions.Add(new ActionStep(action, description));
			m_actionsCount++;
		}

		public void AddAction(Action action) {
			m_actions.Add(action);
			m_actionsCount++;
		}

		public void Run() {
			var counter = 0;
			foreach (var action in m_actions) {
				var title = action as Title;
				if (title != null) {
					if (m_progress != null)
						m_progress.Title = title.Text;
					continue;
				}
				
				var description = action as string;
				if (description != null) {
					if (m_progress != null)
						m_progress.Description = description;
					continue;
				}
				
				var act = action as Action;
				if (act != null) {
					if (m_progress != null) {
						// Plain actions spread from 0 to 1: with three, progress reads 0, 0.5 and
						// 1 before each one runs. A single action reads 0.
						m_progress.Progress = m_actionsCount > 1 ? (double)counter / (m_actionsCount-1) : 0;
					}
					act();
					counter++;
					continue;
				}

				var step = action as ActionStep;
				if (step != null) {
					if (m_progress != null) {
						m_progress.Description = step.Description;
						// Described steps divide the counter by the full count instead, so three
						// steps read 0, 1/3 and 2/3, and the final 1 is set after the loop.
						m_progress.Progress = (double)counter/m_actionsCount;
					}
					var logTitle = "ActionStep "+step.Action.Method.Name;
					// The closing log entry is written only if the action returns; an exception
					// escapes Run before it.
					LogProgress.Add(logTitle, true);
					step.Action();
					LogProgress.Add(logTitle, false);
					counter++;
				}				
			}
			if (m_progress != null)
				m_progress.Progress = 1;
		}
		
		class Title {
			public Title(string text) {
				Text = text;
			}

			public string Text { get; private set; }
		}

		class ActionStep {
			public ActionStep(Action action, string description) {
				Action = action;
				Description = description;
			}

			public string Description { get; private set; }
			public Action Action { get; private set; }
		}
	}
}
