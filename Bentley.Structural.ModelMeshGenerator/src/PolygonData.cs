/*
 * Carries one polygon to be meshed: its border, its polygonal and circular openings, its mesh size
 * and its generation parameters. Source is the identity that PolygonMesher uses to look up the
 * intersection points and lines for this polygon. Every property except MeshParameters is fixed by
 * the constructor.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Geometry;
using System;
using System.Collections.Generic;

namespace Bentley.Structural.ModelMeshGenerator
{
	public class PolygonData
	{
		public PolygonData(Object source, Polygon border, IEnumerable<Polygon> openings, IEnumerable<CircleData> circularOpenings, double meshSize, MeshGenerationParameters meshParamters)
		{
			Source = source;
			Border = border;
			Openings = openings;
			CircularOpenings = circularOpenings;
			MeshSize = meshSize;
			MeshParameters = meshParamters;
		}

		public MeshGenerationParameters MeshParameters { get; set; }

		public Object Source { get; private set; }

		public Polygon Border { get; private set; }

		public IEnumerable<Polygon> Openings { get; private set; }

		public IEnumerable<CircleData> CircularOpenings { get; private set; }

		public double MeshSize { get; private set; }
	}
}
