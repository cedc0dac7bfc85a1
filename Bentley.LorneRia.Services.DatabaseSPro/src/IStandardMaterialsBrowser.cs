using System.Collections.Generic;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
    /// <summary>
    /// Encapsulates the access to the standard materials
    /// database for the model catalog service.
    /// </summary>
    public interface IStandardMaterialsBrowser
    {
        /// <returns>
        /// The available material types in the database.
        /// </returns>
        IEnumerable<string> Types();

        /// <param name="materialType"></param>
        /// 
        /// <returns>
        /// The available material names that match the
        /// given <paramref name="materialType"/>.
        /// </returns>
        IEnumerable<string> Materials( string materialType );
    }
}
