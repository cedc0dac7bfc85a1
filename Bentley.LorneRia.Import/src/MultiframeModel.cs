/*
 * Holds the imported model's collections as settable properties, which are null until assigned.
 * The log writer reads all of them except LoadGroups, so those collections must be set before
 * logging.
 */
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Import
{
	public class MultiframeModel
	{
		public Nodes Nodes { get; set; }
		public Members Members { get; set; }
		public Surfaces Surfaces { get; set; }
		public SurfaceOpenings SurfaceOpenings { get; set; }
		public Sections Sections { get; set; }
		public Materials Materials { get; set; }
		public LoadCases LoadCases { get; set; }
		public LoadGroups LoadGroups { get; set; }
	}
}
