using General.Core;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// The texts of a component's design results: capacity names, descriptions and the data
    /// type their values show in, location names, warning and error messages, each by its
    /// number.
    /// </summary>
    public interface ITextProvider
    {
        string CapacityName(int Capacity);

        string Location(int Location);

        DataType CapacityDataType(int Capacity);

        string CapacityDescription(int Capacity);

        string WarningMessage(int Warning);

        string ErrorMessage(int Error);
    }
}
