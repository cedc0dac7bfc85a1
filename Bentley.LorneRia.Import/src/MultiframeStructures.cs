/*
 * Groups internal structs with public fields: a section property's value, unit and factor; an
 * object's section group, section and material numbers; and a surface edge's start and end nodes.
 * Because they are structs, they are copied on assignment.
 */
namespace Bentley.LorneRia.Import
{
	public class MultiframeStructures
	{
		internal struct SectionProperty
		{
			public string Name;
			public double Value;
			public string Unit;
			public double Factor;
		}

		internal struct ObjectToProfile
		{
			public string ObjectType;
			public int Object;
			public int SectionGroup;
			public int Section;
			public int Material;
		}

		internal struct SurfaceEdgeNode
		{
			public int Surface;
			public int SurfaceEdge;
			public int SurfaceEdgeStartNode;
			public int SurfaceEdgeEndNode;
		}
	}
}
