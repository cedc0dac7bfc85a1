/*
 * Exposes the application's start-screen and document-loaded flags for reading and writing, and
 * sets the base unit as an integer.
 */
namespace Bentley.Staad.Gui.Shared.Interfaces
{
    public interface IApplicationViewModel
    {
        #region Properties
        bool IsStartScreenVisible { get; set; }
        bool IsDocumentLoaded { get; set; }
        #endregion

        #region Methods
        void SetBaseUnit(int baseUnit);
        #endregion
    }
}
