/*
 * Holds the polygonal and circular openings passed to SurfaceOpeningsValidator.Run, which writes
 * the combined outcome of all its checks back into Status.
 */
using Bentley.LorneRia.Services.ModelData;
using System.Collections.Generic;

namespace Bentley.LorneRia.ValidationTools
{
	public class OpeningsToValidate
	{
		public OpeningsToValidate(IEnumerable<SurfaceOpening> polygonalOpenings,
							 IEnumerable<SurfaceCircularOpening> circularOpenings)
			{
				PolygonalOpenings = polygonalOpenings;
				CircularOpenings = circularOpenings;
			}

		public IEnumerable<SurfaceOpening> PolygonalOpenings { get; private set; }

		public IEnumerable<SurfaceCircularOpening> CircularOpenings { get; private set; }

		/// <summary>
		/// Set by the validator only after every enabled check has run.
		/// </summary>
		public ValidationStatus Status { get; set; }
	}
}
