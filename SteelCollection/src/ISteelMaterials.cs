/*
 * Holds grades by position and by name; Add takes only a name and returns a grade.
 */
namespace SteelCollection
{
    /// <summary>
    /// The material list.
    /// </summary>
    public interface ISteelMaterials
    {
        void Reset();

        int Count { get; }

        ISteelMaterial this[int Index] { get; }

        ISteelMaterial Add(string Name);

        ISteelMaterial Get(string Name);
    }
}
