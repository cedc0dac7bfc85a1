namespace Bentley.Staad.DBInterface.Material
{
    using System.Collections.Generic;
    /// <summary>представляет фабрику для работы с материалами в базе данных</summary>
    public interface IMaterialDbFactory
    {
        /// <summary>Gets material categories.</summary>
        IList<string> GetCategories();
        /// <summary>Gets material names of a specific category.</summary>
        IList<string> GetMaterialNames(string category);
        /// <summary>Gets table material of provided name.</summary>
        IMaterial GetTableMaterial(string name);
        /// <summary>Gets material input properties of a specific category.</summary>
        IPropertySet GetInputProperties(string category);
        /// <summary>Gets custom material.</summary>
        IMaterial GetCustomMaterial(string category);
        /// <summary>Gets all material input properties.</summary>
        IPropertySet GetInputProperties();
        /// <summary>Gets generic material.</summary>
        IMaterial GetGenericMaterial();
    }
}
