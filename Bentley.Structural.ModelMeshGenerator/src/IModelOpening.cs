namespace Bentley.Structural.ModelMeshGenerator
{
	/// <summary>
	/// An opening of a model polygon, as IModelPolygon.Openings lists it.
	/// </summary>
	public interface IModelOpening : IClosedElement
	{
	}
}
