namespace Bentley.Structural.ModelMeshGenerator
{
	/// <summary>
	/// A polygon embedded in a model polygon, as IModelPolygon.EmbeddedPolygons lists it.
	/// </summary>
	public interface IModelEmbeddedPolygon : IClosedElement
	{
	}
}
